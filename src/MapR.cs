/*
 * Holds one map's data: its name, its position in the manager's list, price, sprite name, unlock
 * flag, paired scene object and flags for each player position. The setters only assign their
 * field. initMap reads posPlayerAtUp, so it must run after that array is set.
 */
using UnityEngine;
using System;

public class MapR {

    public string name;
    /// <summary>
    /// Zero-based position in the manager's list; the fifth map has index 4.
    /// </summary>
    public int index;
    public int price;
    public string spriteName;
    /// <summary>
    /// Unlock flag: the fifth map starts false, and UnlockAllMaps sets every map to true.
    /// </summary>
    public bool active;
    public GameObject pref;

    /// <summary>
    /// posPlayerAtUp and posPlayerMove are indexed by player position, so they need the same
    /// length.
    /// </summary>
    public int playerPosCount;
    public bool[] posPlayerAtUp;
    public bool[] posPlayerMove;

    public void setName(string name)
    {
        this.name = name;
    }

    public void setIndex(int index)
    {
        this.index = index;
    }

    public void setPrice(int price)
    {
        this.price = price;
    }

    public void setSpriteName(string spriteName)
    {
        this.spriteName = spriteName;
    }

    public void setActive(bool active)
    {
        this.active = active;
    }

    public void setPref(GameObject pref)
    {
        this.pref = pref;
    }

    /// <summary>
    /// A map given no posPlayerMove gets one of posPlayerAtUp's length in which every position moves.
    /// </summary>
    public void initMap()
    {
        // A move array that was already given is kept, which lets several maps share one array. If
        // both arrays are null, reading posPlayerAtUp.Length throws NullReferenceException.
        if (posPlayerMove == null)
        {
            posPlayerMove = new bool[posPlayerAtUp.Length];
            Array.Fill(posPlayerMove, true);
        }
    }
}

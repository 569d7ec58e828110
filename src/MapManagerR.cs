/*
 * Builds and holds a fixed list of five MapR objects, each given a name, index, price, sprite name
 * and per-slot boolean tables, and tracks which one is current. The constructor runs InitMaps,
 * which ends by setting the current index to 2. GetCurMap treats that index as one-based, while
 * GetMapByIndex is zero-based, so the starting current map is maps[1], "Slum". setMapsRref pairs
 * scene objects with maps by list position, ClearAllMaps destroys every scene object tagged "MAP",
 * and getZombieModeMap turns a level number into a map number.
 */
using UnityEngine;
using System.Collections;
using System;

public class MapManagerR {

	private GameResR gameRes;
    public MapR curUnlockMap;

    public ArrayList maps = new ArrayList();

    /// <summary>
    /// The constructor always runs InitMaps, which sets this to 2, so the initial 3 is replaced
    /// before any caller can read it.
    /// </summary>
    private int curMapIndexValue = 3;

    /// <summary>
    /// Each of these tables holds 20 entries, one per player slot, and is handed to a map by
    /// reference rather than copied by this class.
    /// </summary>
    public bool[] posPlayerAtUpMap1 = { false, true, false, true, false, true, false, true, true, 
                                 true, true, true, false, false, false, true,
                                 false, false, false, false };

    public bool[] posPlayerAtUpMap2 = { false, true, true, false, true, true, true, true, true, 
                                 true, true, true, false, true, false, true,
                                 false, true, false, true };

    public bool[] posPlayerAtUpMap3 = { false, true, true, true, true, true, true, false, false, 
                                 true, false, true, false, true, false,	true,
                                 false, true, false,	true };

    public bool[] posPlayerAtUpMap4 = { false, false, true, false, true,	true, true, true, true, 
                                   true, true, true, true, true, true, true, true, 
                                   true, true, true };

    /// <summary>
    /// All four move tables contain only true values.
    /// </summary>
    public bool[] posPlayerMoveMap1 = { true,	true, true,	true, true,	true, true,	true, true, 
                                   true, true,	true, true,	true, true,	true,
                                   true,	true, true,	true };

    public bool[] posPlayerMoveMap2 = { true,	true, true,	true, true,	true, true,	true, true, 
                                   true, true, true, true,	true, true,	true,
                                   true, true, true,	true };

    public bool[] posPlayerMoveMap3 = { true,	true, true,	true, true,	true, true,	true, true, 
                                   true, true, true, true,	true, true,	true,
                                   true, true, true,	true };


    public bool[] posPlayerMoveMap4 = { true,	true, true,	true, true,	true, true,	true, true, 
                                   true, true,	true, true,	true, true,	true,
                                   true,	true, true,	true };

    /// <summary>
    /// Ten entries, which getZombieModeMap cycles through.
    /// </summary>
    public int[] mapMaping = {9, 10, 7, 8, 5, 6, 11, 12, 13, 14};


    public MapManagerR()
    {
        this.InitMaps();
    }

    public int curMapIndex
    {
        get { return curMapIndexValue; }
        set { curMapIndexValue = value; }
    }

    public void SetCurMapIndex(int cmi)
    {
        curMapIndex = cmi;
    }

    public int GetCurMapIndex()
    {
        return curMapIndex;
    }

    /// <summary>
    /// The index is one-based here: 1 gives maps[0], and 0 or any value above the list count makes
    /// ArrayList throw ArgumentOutOfRangeException.
    /// </summary>
    public MapR GetCurMap()
    {
        return (MapR)maps[curMapIndex - 1];
    }

    /// <summary>
    /// Zero-based, unlike GetCurMap, so GetMapByIndex(0) and GetCurMap with curMapIndex 1 return
    /// the same map.
    /// </summary>
    public MapR GetMapByIndex(int index)
    {
        return (MapR)maps[index];
    }

    /// <summary>
    /// maps is never cleared, so a second call appends five more maps after the first five. The
    /// order of the Add calls matches the setIndex values.
    /// </summary>
    public void InitMaps()
    {
        MapR map = new MapR();
        map.setName("Cross Street");
        map.setIndex(0);
        map.setPrice(20000);
        map.setSpriteName("map1");
        map.playerPosCount = 9;
        map.setActive(true);
        map.posPlayerAtUp = posPlayerAtUpMap1;
        map.posPlayerMove = posPlayerMoveMap1;
        map.initMap();
        maps.Add(map);

        map = new MapR();
        map.setName("Slum");
        map.setIndex(1);
        map.setPrice(20000);
        map.setSpriteName("map2");
        map.playerPosCount = 9;
        map.setActive(true);
        map.posPlayerAtUp = posPlayerAtUpMap2;
        map.posPlayerMove = posPlayerMoveMap2;
        map.initMap();
        maps.Add(map);

        map = new MapR();
        map.setName("Dead Street");
        map.setIndex(2);
        map.setPrice(20000);
        map.setSpriteName("map3");
        map.playerPosCount = 9;
        map.setActive(true);
        map.posPlayerAtUp = posPlayerAtUpMap3;
        map.posPlayerMove = posPlayerMoveMap3;
        map.initMap();
        maps.Add(map);

        map = new MapR();
        map.setName("Oil Storage");
        map.setIndex(3);
        map.setPrice(21000);
        map.setSpriteName("map4");
        map.playerPosCount = 8;
        map.setActive(true);
        map.posPlayerAtUp = posPlayerAtUpMap4;
        map.posPlayerMove = posPlayerMoveMap4;
        map.initMap();
        maps.Add(map);

        // This map is not set active and gets neither a playerPosCount nor a move table. It shares
        // map 2's posPlayerAtUp array, so a change to one changes both.
        map = new MapR();
        map.setName("map5");
        map.setIndex(4);
        map.setPrice(22000);
        map.setSpriteName("map3t");
        map.posPlayerAtUp = posPlayerAtUpMap2;
        map.initMap();
        maps.Add(map);

        // Since GetCurMap is one-based, 2 selects maps[1].
        curMapIndex = 2;
    }

    public void CreateMap()
    {

    }

    /// <summary>
    /// Only scene objects are destroyed; the maps list and their stored references stay as they
    /// are. Unity carries out Destroy after the current frame update.
    /// </summary>
    public void ClearAllMaps()
    {
        GameObject[] mapGameObjs = GameObject.FindGameObjectsWithTag("MAP");

        foreach (GameObject go in mapGameObjs)
        {
            UnityEngine.Object.Destroy(go.gameObject);
        }
    }

    public void SetCurUnlockMap(MapR map)
    {
        this.curUnlockMap = map;
    }

    /// <summary>
    /// Includes the fifth map, which InitMaps leaves without setActive.
    /// </summary>
    public void UnlockAllMaps()
    {
        for (int i = 0; i < this.maps.Count; i++)
        {
            ((MapR)maps[i]).setActive(true);
        }
    }

    /// <summary>
    /// mapsO[i] is matched to maps[i] by position, so more than five entries makes the ArrayList
    /// index throw.
    /// </summary>
    public void setMapsRref(GameObject[] mapsO)
    {
        for (int i = 0; i < mapsO.Length; i++)
        {
            ((MapR)maps[i]).setPref(mapsO[i]);
        }
    }


    public int getZombieModeMap(int level)
    {
        // This cycles through the 10 entries of mapMaping, so levels 1 and 11 both give slot 0.
        // Level 0 or below gives a negative remainder and indexes out of range. The result is
        // one-based. For example, level 1 gives mapMaping[0] = 9 and returns 10.
        return mapMaping[(level - 1) % mapMaping.Length] + 1;
    }

}

/*
 * Checks MapManagerR through its public members: the contents of the map list, the one-based
 * current index, the zero-based lookup, pairing by position, unlocking, clearing by tag and the
 * zombie-mode cycle. xunit builds a new class instance for each test, so each test gets a fresh
 * manager. The scene list is static and shared, so a test that adds tagged objects also removes
 * them, either through ClearAllMaps or Destroy.
 */
using System;
using UnityEngine;
using Xunit;

// One class, since the stand-in's scene is shared and xunit runs a class's tests one at a time.
public class MapManagerRTests {

    private readonly MapManagerR manager = new MapManagerR();

    [Fact]
    public void MapListHoldsFiveMapsInIndexOrder()
    {
        Assert.Equal(5, manager.maps.Count);
        MapR first = (MapR)manager.maps[0];
        // The tuple comparison checks six fields of the first map in a single assertion.
        Assert.Equal(("Cross Street", 0, 20000, "map1", 9, true), (first.name, first.index, first.price, first.spriteName, first.playerPosCount, first.active));
        // Assert.Same compares references, so the map must hold the manager's own array.
        Assert.Same(manager.posPlayerMoveMap1, first.posPlayerMove);
        MapR fifth = (MapR)manager.maps[4];
        Assert.Equal(("map5", 4, 22000, "map3t", false), (fifth.name, fifth.index, fifth.price, fifth.spriteName, fifth.active));
        Assert.Same(manager.posPlayerAtUpMap2, fifth.posPlayerAtUp);
        // The fifth map got no move array, so initMap made one with posPlayerAtUpMap2's length,
        // 20, and every entry true.
        Assert.Equal(20, fifth.posPlayerMove.Length);
        Assert.All(fifth.posPlayerMove, Assert.True);
    }

    [Fact]
    public void CurrentMapIsOneBased()
    {
        Assert.Equal("Slum", manager.GetCurMap().name);
        manager.SetCurMapIndex(4);
        Assert.Equal(4, manager.GetCurMapIndex());
        Assert.Equal("Oil Storage", manager.GetCurMap().name);
        manager.SetCurMapIndex(0);
        // Index 0 has no map when counting from one, so GetCurMap throws.
        Assert.Throws<ArgumentOutOfRangeException>(() => manager.GetCurMap());
    }

    [Fact]
    public void MapByIndexIsZeroBased()
    {
        Assert.Equal("Cross Street", manager.GetMapByIndex(0).name);
    }

    [Fact]
    public void SetMapsRrefPairsObjectsByPosition()
    {
        GameObject a = new GameObject("a"), b = new GameObject("b");
        manager.setMapsRref(new[] { a, b });
        Assert.Same(a, manager.GetMapByIndex(0).pref);
        Assert.Same(b, manager.GetMapByIndex(1).pref);
        Assert.Null(manager.GetMapByIndex(2).pref);
        // Six objects for five maps throws, while two objects leave the remaining prefs null.
        Assert.Throws<ArgumentOutOfRangeException>(() => manager.setMapsRref(new GameObject[6]));
    }

    [Fact]
    public void UnlockAllMapsActivatesEveryMap()
    {
        MapR map5 = manager.GetMapByIndex(4);
        manager.SetCurUnlockMap(map5);
        Assert.Same(map5, manager.curUnlockMap);
        manager.UnlockAllMaps();
        Assert.All(manager.maps.ToArray(), m => Assert.True(((MapR)m).active));
    }

    [Fact]
    public void ClearAllMapsDestroysOnlyMapObjects()
    {
        new GameObject("map").tag = "MAP";
        new GameObject("map").tag = "MAP";
        GameObject player = new GameObject("player") { tag = "Player" };
        manager.ClearAllMaps();
        Assert.Empty(GameObject.FindGameObjectsWithTag("MAP"));
        Assert.Equal(new[] { player }, GameObject.FindGameObjectsWithTag("Player"));
        // Removes the Player object so that no leftover Player reaches later tests through the
        // shared scene.
        UnityEngine.Object.Destroy(player);
    }

    [Fact]
    public void ZombieModeMapCyclesEveryTenLevels()
    {
        Assert.Equal(10, manager.getZombieModeMap(1));
        Assert.Equal(10, manager.getZombieModeMap(11));
        Assert.Equal(8, manager.getZombieModeMap(3));
        // Calling getZombieModeMap also changes the current map index, which is 2 after level 3.
        Assert.Equal(2, manager.GetCurMapIndex());
        // Level 0 throws IndexOutOfRangeException, the exception for an array index out of range.
        Assert.Throws<IndexOutOfRangeException>(() => manager.getZombieModeMap(0));
    }
}

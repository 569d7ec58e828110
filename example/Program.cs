/*
 * Builds three scene objects tagged "MAP" and one tagged "Player", then creates a MapManagerR and
 * prints each map in its list. It then uses the manager's members in turn: the current map, lookup
 * by index, pairing scene objects with maps, unlocking, clearing the scene and the zombie-mode
 * lookup. The scene objects must exist before setMapsRref and ClearAllMaps run, since both work on
 * them.
 */
using System;
using UnityEngine;

// The engine's part: the scene's map objects, and one object of another tag.
GameObject[] mapObjects = { new GameObject("map1"), new GameObject("map2"), new GameObject("map3") };
foreach (GameObject go in mapObjects)
{
    go.tag = "MAP";
}
new GameObject("player").tag = "Player";

MapManagerR manager = new MapManagerR();
foreach (MapR map in manager.maps)
{
    Console.WriteLine($"map {map.index}: {map.name}, price {map.price}, sprite {map.spriteName}, active {map.active}");
}

Console.WriteLine($"current map {manager.GetCurMapIndex()}: {manager.GetCurMap().name}");
// The current index counts from one, as the tests show, so 4 selects "Oil Storage".
manager.SetCurMapIndex(4);
Console.WriteLine($"current map {manager.GetCurMapIndex()}: {manager.GetCurMap().name}");
Console.WriteLine($"map by index 0: {manager.GetMapByIndex(0).name}");

// Object i is paired with map i by position, so maps 3 and 4 keep a null pref here.
manager.setMapsRref(mapObjects);
Console.WriteLine($"map 0 is paired with {manager.GetMapByIndex(0).pref.name}");

manager.SetCurUnlockMap(manager.GetMapByIndex(4));
manager.UnlockAllMaps();
Console.WriteLine($"{manager.curUnlockMap.name} active after UnlockAllMaps: {manager.curUnlockMap.active}");

// Only objects tagged "MAP" are destroyed, so this prints 0 MAP objects and 1 Player object.
manager.ClearAllMaps();
Console.WriteLine($"after ClearAllMaps: {GameObject.FindGameObjectsWithTag("MAP").Length} MAP objects, {GameObject.FindGameObjectsWithTag("Player").Length} Player object");

// Prints 10, 10 and 8: levels 1 and 11 give the same map.
Console.WriteLine($"zombie-mode map for levels 1, 11 and 3: {manager.getZombieModeMap(1)}, {manager.getZombieModeMap(11)}, {manager.getZombieModeMap(3)}");

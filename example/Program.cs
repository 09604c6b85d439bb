// Stands in for the loader and the game: loads the plugin once, then starts one spider per argument x,y,z,webs.
using System;
using System.Linq;
using F_CKspiders;
using UnityEngine;

new FuckSpiders();
foreach (string arg in args)
{
    float[] v = Array.ConvertAll(arg.Split(','), float.Parse);
    var spider = new SandSpiderAI { meshContainerPosition = new Vector3(v[0], v[1], v[2]) };
    for (int i = 0; i < v[3]; i++)
        spider.webTraps.Add(new SandSpiderWebTrap { trapID = i });
    spider.Start();
    int broken = spider.webTraps.Count(trap => trap.gameObject.destroyed);
    Console.WriteLine($"dead: {spider.isEnemyDead}, position: {spider.meshContainerPosition}, destroyed: {spider.gameObject.destroyed}, webs broken: {broken} of {v[3]}");
}

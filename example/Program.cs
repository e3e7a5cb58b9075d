/*
 * Turns the command line into a scene and runs MiniMaps and MapPosition on it. The first argument
 * becomes SwitchDistance, and each later argument becomes an enemy position. Each script then gets
 * its fields through reflection and runs Start and then Update, once each. For each enemy, the
 * line printed pairs its position with the entry at the same index in the script's non-public
 * border list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// Does the engine's part: lays out the enemies, sets up, starts and updates each script.
public static class Program
{
    public static void Main(string[] args)
    {
        // Each argument after args[0], such as "3,0,4", becomes an enemy at (3, 0, 4); fewer than
        // three parts throws on xyz[2].
        foreach (string enemy in args[1..])
        {
            float[] xyz = Array.ConvertAll(enemy.Split(','), float.Parse);
            new GameObject { tag = "Flesh", transform = { position = new Vector3 { x = xyz[0], y = xyz[1], z = xyz[2] } } };
        }
        // Queried once, before any script runs, so objects the scripts create are never in this
        // array.
        GameObject[] enemies = GameObject.FindGameObjectsWithTag("Flesh");
        foreach (MonoBehaviour script in new MonoBehaviour[] { new MiniMaps(), new MapPosition() })
        {
            Type type = script.GetType();
            BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            // GetField without binding flags finds only public fields, so a missing or hidden
            // field gives null and SetValue throws.
            type.GetField("EmenyPointPrefab").SetValue(script, new GameObject());
            type.GetField("SwitchDistance").SetValue(script, float.Parse(args[0]));
            type.GetField("help").SetValue(script, new Transform());
            type.GetMethod("Start", hidden).Invoke(script, null);
            type.GetMethod("Update", hidden).Invoke(script, null);
            // Indexed by the enemy's place, so border needs at least one entry per enemy, in the
            // same order.
            List<GameObject> border = (List<GameObject>)type.GetField("border", hidden).GetValue(script);
            for (int i = 0; i < enemies.Length; i++)
            {
                Console.WriteLine(type.Name + ": enemy at " + enemies[i].transform.position + ", on the border at " + border[i].transform.position);
            }
        }
    }
}

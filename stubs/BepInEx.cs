// Stand-in for the BepInEx loader, and HarmonyX's PatchAll(Type) handed on to Lib.Harmony.
using System;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Drops its arguments; BepInEx's attribute keeps them as GUID, Name and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin : MonoBehaviour;
}

namespace BepInEx.Logging
{
    public class ManualLogSource(string name)
    {
        public void LogInfo(object data) => Console.WriteLine($"[Info: {name}] {data}");
    }

    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string name) => new ManualLogSource(name);
    }
}

namespace HarmonyLib
{
    public static class HarmonyXExtensions
    {
        public static void PatchAll(this Harmony harmony, Type type) => harmony.CreateClassProcessor(type).Patch();
    }
}

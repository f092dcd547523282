// Stand-in for BepInEx (the game's mod loader), HarmonyX's UnpatchSelf and the game's StartupMessages, none of which is served here.
using System;
using System.Reflection;

namespace BepInEx
{
    public sealed class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public sealed class BepInProcess : Attribute { public BepInProcess(string processName) { } }
    public sealed class Log { public void LogInfo(object data) { Console.WriteLine(data); } public void LogError(object data) { Console.WriteLine(data); } }
    public abstract class BaseUnityPlugin
    {
        protected Log Logger { get; } = new Log();
        // Unity calls a plug-in's private Awake on load and OnDestroy on unload.
        public void SendMessage(string methodName) { GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null); }
    }
}

namespace HarmonyLib
{
    public static class HarmonyExtensions { public static void UnpatchSelf(this Harmony harmony) { harmony.UnpatchAll(harmony.Id); } }
}

public class StartupMessages
{
    public static int Shown;
    public void DisplayWindowsVulkanAMDCrashMessage() { Shown++; Console.WriteLine("Warning: Vulkan on AMD may crash the game."); }
}

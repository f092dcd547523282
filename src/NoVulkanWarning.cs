/*
 * Suppresses a Valheim startup warning by attaching a Harmony prefix to a parameterless void
 * instance method of StartupMessages, so the method's body never runs. The patch is removed when
 * the plugin is destroyed or if patching throws.
 */
using System.Reflection;
using BepInEx;
using HarmonyLib;

[BepInPlugin(Id, "NoVulkanWarning", "1.0.0")]
[BepInProcess("valheim.exe")]
public sealed class NoVulkanWarning : BaseUnityPlugin
{
    internal const string Id = "local.valheim.novulkanwarning";
    private Harmony harmony;

    private void Awake()
    {
        var method = AccessTools.DeclaredMethod(typeof(StartupMessages), "DisplayWindowsVulkanAMDCrashMessage", System.Type.EmptyTypes);
        // The signature is checked so the prefix fits the target; otherwise nothing is patched.
        if (method == null || method.IsStatic || method.ReturnType != typeof(void)) { Logger.LogError("Unsupported game: Vulkan warning method not found. No patch applied."); return; }
        // The harmony field is assigned before Patch so the catch can undo a partial patch.
        try { harmony = new Harmony(Id); harmony.Patch(method, prefix: new HarmonyMethod(typeof(NoVulkanWarning).GetMethod("SkipWarning", BindingFlags.Static | BindingFlags.NonPublic))); Logger.LogInfo("Patched StartupMessages.DisplayWindowsVulkanAMDCrashMessage only."); }
        catch (System.Exception ex) { harmony?.UnpatchSelf(); Logger.LogError(ex); }
    }
    /// <summary>
    /// A Harmony prefix returning false skips the original method.
    /// </summary>
    private static bool SkipWarning() { return false; }
    /// <summary>
    /// UnpatchSelf removes only patches made under this Id.
    /// </summary>
    private void OnDestroy() { harmony?.UnpatchSelf(); }
}

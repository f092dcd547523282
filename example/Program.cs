// Does BepInEx's and the game's part: loads the plug-in, shows the warning, unloads it, shows it again.
var plugin = new NoVulkanWarning();
plugin.SendMessage("Awake");
new StartupMessages().DisplayWindowsVulkanAMDCrashMessage();
plugin.SendMessage("OnDestroy");
new StartupMessages().DisplayWindowsVulkanAMDCrashMessage();

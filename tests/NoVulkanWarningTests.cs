/*
 * Expects the warning to be skipped between Awake and OnDestroy, and shown again after unloading.
 */
using Xunit;

public class NoVulkanWarningTests
{
    [Fact]
    public void SkipsWarningWhileLoadedOnly()
    {
        var plugin = new NoVulkanWarning();
        plugin.SendMessage("Awake");
        new StartupMessages().DisplayWindowsVulkanAMDCrashMessage();
        plugin.SendMessage("OnDestroy");
        new StartupMessages().DisplayWindowsVulkanAMDCrashMessage();
        // Shown is static, so other code can change this count.
        Assert.Equal(1, StartupMessages.Shown);
    }
}

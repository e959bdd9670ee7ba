/*
 * A new main window shows the six test tabs and the trace and keeps communication settings and
 * calibrations hidden. Its connect button offers /dev/ttyUSB0, not Phone.Port, since ExitTests
 * writes back the settings files it changed.
 */
using DevComponents.DotNetBar;
using Xunit;

namespace NorneLin.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithTheTestTabsAndTheTrace()
        {
            using (MainForm form = Ui.Open())
            {
                foreach (string tab in new[] { "_dockContainerItemTxRx", "_dockContainerItemAudioRadio", "_dockContainerItemLogic",
                                               "_dockContainerItemMMI", "_dockContainerItemGeneral", "_dockContainerItemTrace" })
                    Assert.True(Ui.Get<DockContainerItem>(form, tab).Visible, tab);
                Assert.False(Ui.Get<DockContainerItem>(form, "_dockContainerItemCommunicationSettings").Visible);
                Assert.False(Ui.Get<DockContainerItem>(form, "_panelDockContainerCalibrations").Visible);
                Assert.Equal("&Connect /dev/ttyUSB0", Ui.Get<ButtonItem>(form, "_buttonItemConnectSerPort").Text);
            }
        }
    }
}

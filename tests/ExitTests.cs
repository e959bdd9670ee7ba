/*
 * Checks that leaving through the Exit handler stores the window's place and size and the
 * connected port, so the next MainForm built comes back with them. The .config and
 * Configuration.xml bytes are read before anything changes and are written back in finally, the
 * .layout file is deleted, and the configuration cache is dropped again, so later tests start from
 * the old settings even when an assertion fails.
 */
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace NorneLin.Tests
{
    public class ExitTests
    {
        /// <summary>A new start reads the .config again; Mono's RefreshSection keeps its cached copy.</summary>
        private static void ForgetConfig()
        {
            // If this runtime's ConfigurationManager has no private static configSystem field,
            // GetField returns null and the GetValue call throws.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Ui.Set(system, "cfg", null);
        }

        [Fact]
        public void ExitKeepsWindowLayoutAndPortForTheNextStart()
        {
            string config = Assembly.GetEntryAssembly().Location + ".config";
            string settings = Path.Combine(Application.StartupPath, "Configuration.xml");
            string layout = typeof(MainForm).Assembly.Location + ".layout";
            byte[] configBefore = File.ReadAllBytes(config);
            byte[] settingsBefore = File.ReadAllBytes(settings);
            try
            {
                MainForm form = Ui.Open();
                form.Location = new Point(123, 77);
                form.Size = new Size(1000, 700);
                // Opening communication settings before Exit lets the restarted window be checked
                // for that panel still being visible.
                Ui.Click(form, "_menuComSettings_Click");
                Ui.Connect(form);
                Ui.Click(form, "_buttonItemExit_Click");
                Assert.True(form.IsDisposed);

                // Without this, the new window would be built from settings cached before Exit
                // wrote the file.
                ForgetConfig();
                using (MainForm next = Ui.Open())
                {
                    Assert.Equal(new Point(123, 77), next.Location);
                    Assert.Equal(new Size(1000, 700), next.Size);
                    Assert.Equal(Phone.Port, Ui.Get<ComboBoxEx>(next, "_comboBoxExComPortSelection").SelectedItem);
                    Assert.Equal("&Connect " + Phone.Port, Ui.Get<ButtonItem>(next, "_buttonItemConnectSerPort").Text);
                    Assert.True(Ui.Get<DockContainerItem>(next, "_dockContainerItemCommunicationSettings").Visible);
                }
            }
            finally
            {
                File.WriteAllBytes(config, configBefore);
                File.WriteAllBytes(settings, settingsBefore);
                File.Delete(layout);
                ForgetConfig();
            }
        }
    }
}

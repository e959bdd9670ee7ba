/*
 * Checks the Help and About handlers. The help test ends any running xchm processes first, so a
 * process found afterwards was started by the click, and it polls for one every 100 ms for up to
 * 10 seconds. The About test registers its answer before clicking, so the timer is already polling
 * when the dialog appears.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorneLin.Tests
{
    public class HelpTests
    {
        [Fact]
        public void HelpOpensTheHelpFileInTheSystemsViewer()
        {
            foreach (Process old in Process.GetProcessesByName("xchm"))
                old.Kill();
            using (MainForm form = Ui.Open())
            {
                Ui.Click(form, "_openHelpDocs_Click");
                Process viewer = null;
                for (int i = 0; i < 100 && viewer == null; i++)
                {
                    Thread.Sleep(100);
                    viewer = Process.GetProcessesByName("xchm").FirstOrDefault();
                }
                Assert.NotNull(viewer);
                viewer.Kill();
            }
        }

        [Fact]
        public void AboutShowsNameAndVersionAndClosesWithOk()
        {
            using (MainForm form = Ui.Open())
            {
                string text = null;
                Ui.Answer("About", about =>
                {
                    text = about.Controls.OfType<Label>().Single().Text;
                    about.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                });
                Ui.Click(form, "_about_Click");
                Assert.StartsWith("NorneLin\nVersion 1.0.0.0\n", text);
                // Clicking OK must have closed the dialog, so no About form is left open.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is About);
            }
        }
    }
}

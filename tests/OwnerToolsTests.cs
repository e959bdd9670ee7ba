/*
 * Checks the hidden owner tools on copies of the sample program and its two part files in a
 * temporary folder, so the files under Projects are not changed. With password "load" each copy is
 * decrypted in place, and the plain program is opened with _cryptedOrNot checked. All three copies
 * are then encrypted back, and the program is opened again with the box cleared. Both loads must
 * build six controls in the Tx settings panel.
 */
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace NorneLin.Tests
{
    public class OwnerToolsTests
    {
        private static readonly string[] Sample = { "Sample_Program.xml", "Sample_Part_Radio.xml", "Sample_Part_Logic.xml" };

        [Fact]
        public void OwnerToolsAreHiddenYetDecryptLoadPlainAndEncryptBack()
        {
            string folder = Path.Combine(Path.GetTempPath(), "nornelin-owner");
            Directory.CreateDirectory(folder);
            foreach (string name in Sample)
                File.Copy(Path.Combine(Application.StartupPath, "Projects", name), Path.Combine(folder, name), true);
            using (MainForm form = Ui.Open())
            {
                Assert.False(Ui.Get<ButtonItem>(form, "_buttonItemTools").Visible);
                Assert.False(Ui.Get<CheckBoxItem>(form, "_cryptedOrNot").Visible);

                Ui.Get<TextBoxItem>(form, "_textBoxItemPassword").TextBox.Text = "load";
                foreach (string name in Sample)
                    Ui.ChooseFile(form, "_buttonItemDecrypt_Click", Path.Combine(folder, name));
                Assert.StartsWith("<?xml", File.ReadAllText(Path.Combine(folder, "Sample_Program.xml")));
                // Line endings are trimmed so the check holds whether or not the file ends with a
                // newline.
                Assert.EndsWith("</Parts>", File.ReadAllText(Path.Combine(folder, "Sample_Program.xml")).TrimEnd('\r', '\n'));

                Ui.Get<CheckBoxItem>(form, "_cryptedOrNot").Checked = true;
                Ui.ChooseFile(form, "_buttonItemToolBarOpenFile_Click", Path.Combine(folder, "Sample_Program.xml"));
                Assert.Equal(6, Ui.Get<FlowLayoutPanel>(form, "_flowLayoutPanelGmTxSettings").Controls.Count);

                foreach (string name in Sample)
                    Ui.ChooseFile(form, "_buttonItemEncryptAndSave_Click", Path.Combine(folder, name));
                Assert.DoesNotContain("<?xml", File.ReadAllText(Path.Combine(folder, "Sample_Program.xml")));
                Ui.Get<CheckBoxItem>(form, "_cryptedOrNot").Checked = false;
                Ui.ChooseFile(form, "_buttonItemToolBarOpenFile_Click", Path.Combine(folder, "Sample_Program.xml"));
                // This revision text, with its four leading spaces, is only there if the reload
                // really read the encrypted program.
                Assert.Equal("    NL-1000 sample R1A", Ui.Get<LabelItem>(form, "_labelItemTPRevision").Text);
                Assert.Equal(6, Ui.Get<FlowLayoutPanel>(form, "_flowLayoutPanelGmTxSettings").Controls.Count);
            }
        }
    }
}

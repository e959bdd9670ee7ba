/*
 * Tests of the calibration screen. Each test opens the Calibration_Program project in a fresh
 * MainForm, calls the calibrator's private handlers by name and checks its labels, error panel and
 * tab, the form's trace, and the values the phone holds afterwards. Tests that reach the phone
 * first call Phone.Reset. They call Ui.Connect before any process runs, because with the port
 * closed Start only shows the error panel. The phone's state file is read again for every command,
 * so a test can change a reply between two clicks by editing it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace NorneLin.Tests
{
    public class CalibrationTests
    {
        private static Calibrator_Component OpenCalibration(MainForm form)
        {
            // The project file is looked up under the Projects folder next to the running
            // application, and opening it fills calibrator_Component1.
            Ui.ChooseFile(form, "_buttonItemToolBarOpenFile_Click", Path.Combine(Application.StartupPath, "Projects", "Calibration_Program.xml"));
            return Ui.Get<Calibrator_Component>(form, "calibrator_Component1");
        }

        /// <summary>Start, Next at the Step, then the tester's reading typed at GetInput.</summary>
        private static void RunStandard(Calibrator_Component calibrator, string typed)
        {
            // Start shows the Next label. Next then shows the input box, and the Enter key press
            // hands the typed reading to the calibrator.
            Ui.Call(calibrator, "button1_Click", calibrator, EventArgs.Empty);
            Assert.True(Ui.Get<Label>(calibrator, "nextLabel1").Visible);
            Ui.Call(calibrator, "next1_Click", calibrator, EventArgs.Empty);
            TextBox input = Ui.Get<TextBox>(calibrator, "inputBox1");
            Assert.True(input.Visible);
            input.Text = typed;
            // The key press carries '\r', which is how the handler recognises Enter and takes the
            // reading.
            Ui.Call(calibrator, "textBox1_KeyPress", input, new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void OpeningACalibrationShowsOnlyTheCalibrator()
        {
            using (MainForm form = Ui.Open())
            {
                Calibrator_Component calibrator = OpenCalibration(form);
                Assert.True(Ui.Get<DockContainerItem>(form, "_panelDockContainerCalibrations").Visible);
                Assert.True(Ui.Get<DockContainerItem>(form, "_panelDockContainerCalibrations").Selected);
                Assert.False(Ui.Get<DockContainerItem>(form, "_dockContainerItemTxRx").Visible);
                // Limits show as low/high. "+" stands for no upper bound, so Rx noise passes any
                // value from 3 up, as checkValue shows further down.
                Assert.Equal("Model: NL-1000", Ui.Get<Label>(calibrator, "modelLabel").Text);
                Assert.Equal("Tx power: 25/35", Ui.Get<Label>(calibrator, "LimitsLabel11").Text);
                Assert.Equal("Rx noise: 3/+", Ui.Get<Label>(calibrator, "LimitsLabel22").Text);
            }
        }

        [Fact]
        public void StartRunsBothProcessesToPass()
        {
            Phone.Reset();
            using (MainForm form = Ui.Open())
            {
                Calibrator_Component calibrator = OpenCalibration(form);
                Ui.Connect(form);
                RunStandard(calibrator, "15");
                Assert.Equal("Pass", Ui.Get<Label>(calibrator, "passIndicator1").Text);
                Assert.Equal("62", Ui.Get<Label>(calibrator, "ResultLabel12").Text);
                Assert.Equal("60", Ui.Get<Label>(calibrator, "ResultLabel14").Text);
                // The phone stores a command's arguments under its first word, so these are the
                // arguments the calibrator sent with TXCALSET and RXCALSET.
                Assert.Equal("0x0,0x1F", Phone.Value("TXCALSET"));
                Assert.Equal("12", Phone.Value("RXCALSET"));
                // The phone's replies are appended to the trace, so the RXGAIN answer must appear
                // there.
                Assert.Contains("RXGAIN: 12, OK", Ui.Get<RichTextBox>(form, "_richTextBoxTraceOutput").Text);
            }
        }

        [Fact]
        public void AValueOutOfLimitsFailsAndIsNotWritten()
        {
            Phone.Reset();
            // A Tx power of 50 is above the 25/35 limits, so the first process fails.
            Phone.Set("TXPWR", "50");
            using (MainForm form = Ui.Open())
            {
                Calibrator_Component calibrator = OpenCalibration(form);
                Ui.Connect(form);
                RunStandard(calibrator, "15");
                Assert.Equal("Fail", Ui.Get<Label>(calibrator, "passIndicator1").Text);
                Assert.Equal("Fail", Ui.Get<Label>(calibrator, "passIndicator2").Text);
                Assert.Equal("Pass", Ui.Get<Label>(calibrator, "passIndicator3").Text);
                Assert.Equal("50", Ui.Get<Label>(calibrator, "ResultLabel11").Text);
                Assert.Equal(Color.Red, Ui.Get<Label>(calibrator, "ResultLabel11").ForeColor);
                // A failed process sends no TXCALSET, so the phone never stores that key.
                Assert.Null(Phone.Value("TXCALSET"));
                // After a failure the calibrator switches to its advance tab.
                Assert.Same(Ui.Get<TabPage>(calibrator, "advance"), Ui.Get<System.Windows.Forms.TabControl>(calibrator, "tabControl1").SelectedTab);
            }
        }

        [Fact]
        public void AdvanceRunsTheSecondProcessAlone()
        {
            Phone.Reset();
            using (MainForm form = Ui.Open())
            {
                Calibrator_Component calibrator = OpenCalibration(form);
                Ui.Connect(form);
                // button3 runs only the second process, so the first process's result label stays
                // empty and nothing is written to TXCALSET.
                Ui.Call(calibrator, "button3_Click", calibrator, EventArgs.Empty);
                Assert.Equal("Pass", Ui.Get<Label>(calibrator, "passIndicator3").Text);
                Assert.Equal("12", Ui.Get<Label>(calibrator, "ResultLabel21").Text);
                Assert.Equal("", Ui.Get<Label>(calibrator, "ResultLabel11").Text);
                Assert.Null(Phone.Value("TXCALSET"));

                // The phone answers KILL without the restart acknowledgement.
                File.AppendAllText(Phone.State, "KILL=busy\n");
                Ui.Call(calibrator, "button3_Click", calibrator, EventArgs.Empty);
                Assert.Equal("Fail", Ui.Get<Label>(calibrator, "passIndicator3").Text);
                // After the failure button3 is enabled again, so the run can be repeated.
                Assert.True(Ui.Get<Button>(calibrator, "button3").Enabled);
            }
        }

        [Fact]
        public void ClosedPortSilentPhoneAndWrongModelShowTheErrorPanel()
        {
            Phone.Reset();
            using (MainForm form = Ui.Open())
            {
                Calibrator_Component calibrator = OpenCalibration(form);
                Error_Message panel = Ui.Get<Error_Message>(calibrator, "error_Message1");
                // The port is not yet connected, so Start stops at the port check.
                Ui.Call(calibrator, "button1_Click", calibrator, EventArgs.Empty);
                Assert.True(panel.Visible);
                Assert.StartsWith("Port is not Open", panel.Message);
                Button ok = panel.Controls.OfType<Button>().Single();
                // Both the panel and its OK button must lie inside visible bounds, or the user
                // could not dismiss it.
                Assert.True(calibrator.ClientRectangle.Contains(panel.Bounds));
                Assert.True(panel.ClientRectangle.Contains(ok.Bounds));
                ok.PerformClick();
                Assert.False(panel.Visible);

                Ui.Connect(form);
                // XX-2000 does not match the NL-1000 model of the project.
                Phone.Set("ITPV", "XX-2000 ITP R1A");
                Ui.Call(calibrator, "button1_Click", calibrator, EventArgs.Empty);
                Assert.StartsWith("Wrong Model", panel.Message);

                // With the ITPV line gone, the phone answers that query with an error.
                File.WriteAllLines(Phone.State, File.ReadAllLines(Phone.State).Where(l => !l.StartsWith("ITPV=")).ToArray());
                Ui.Call(calibrator, "button1_Click", calibrator, EventArgs.Empty);
                Assert.StartsWith("ITP Response Fail", panel.Message);
                Assert.True(Ui.Get<Button>(calibrator, "button1").Visible);
            }
        }

        [Fact]
        public void FindValueAndCheckValueReadAndJudgeReplies()
        {
            using (MainForm form = Ui.Open())
            {
                Calibrator_Component calibrator = OpenCalibration(form);
                // Worked examples: field 2 of "X:12,0x1F OK" read as hex is 0x1F, or 31, and field
                // 1 read as dec is 12. A reply with no number gives -1, and in the RSSI reply the
                // 3 before the colon is not counted.
                Assert.Equal(31, Ui.Call(calibrator, "findValue", "X:12,0x1F OK", 2, "hex"));
                Assert.Equal(12, Ui.Call(calibrator, "findValue", "X:12,0x1F OK", 1, "dec"));
                Assert.Equal(-1, Ui.Call(calibrator, "findValue", "X: none", 1, "dec"));
                Assert.Equal(7, Ui.Call(calibrator, "findValue", "RSSI 3: 7, OK", 1, "dec"));

                // Against the Rx noise limit of 3 with no upper bound, 100 passes and 2 fails, and
                // the result label turns red.
                Ui.Call(calibrator, "checkValue", "VALUE22", 100);
                Assert.True(Ui.Get<bool>(calibrator, "insideLimits2"));
                Ui.Call(calibrator, "checkValue", "VALUE22", 2);
                Assert.False(Ui.Get<bool>(calibrator, "insideLimits2"));
                Assert.Equal(Color.Red, Ui.Get<Label>(calibrator, "ResultLabel22").ForeColor);
                // The Tx power upper limit of 35 is inclusive: 35 passes and 36 fails.
                Ui.Call(calibrator, "checkValue", "VALUE11", 35);
                Assert.True(Ui.Get<bool>(calibrator, "insideLimits1"));
                Ui.Call(calibrator, "checkValue", "VALUE11", 36);
                Assert.False(Ui.Get<bool>(calibrator, "insideLimits1"));
            }
        }
    }
}

/*
 * Drives the serial-port controls against the phone process that Phone attaches to Phone.Port.
 * Trace lines are checked by colour: navy for what was sent, teal for replies and red for errors.
 * Tests that connect click _buttonReleaseSerial_Click at the end, so the port is free when the
 * next test opens it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace NorneLin.Tests
{
    public class SerialTests
    {
        /// <summary>
        /// Color equality also compares whether a colour is named, so these are built from ARGB
        /// values instead of Color.Navy and the like.
        /// </summary>
        private static readonly Color Navy = Color.FromArgb(0, 0, 128);
        private static readonly Color Teal = Color.FromArgb(0, 128, 128);
        private static readonly Color Red = Color.FromArgb(255, 0, 0);

        private static Color ColourOf(RichTextBox trace, string text)
        {
            // Only the first occurrence is checked: for "ITPV" that is the sent command, not the
            // reply that contains it.
            int at = trace.Text.IndexOf(text);
            Assert.True(at >= 0, "trace lacks " + text + ": " + trace.Text);
            // Select moves the trace's selection, and SelectionColor then reports the colour of
            // the selected text.
            trace.Select(at, text.Length);
            return trace.SelectionColor;
        }

        private static void Type(Control box, char key)
        {
            // OnKeyPress is protected, so it is invoked by reflection; it raises the control's
            // KeyPress handlers as a typed key would, without changing Text.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new KeyPressEventArgs(key) });
        }

        [Fact]
        public void CommunicationSettingsShowApplyAndHide()
        {
            using (MainForm form = Ui.Open())
            {
                Ui.Click(form, "_menuComSettings_Click");
                Assert.True(Ui.Get<DockContainerItem>(form, "_dockContainerItemCommunicationSettings").Selected);
                Assert.Contains(Phone.Port, Ui.Get<ComboBoxEx>(form, "_comboBoxExComPortSelection").Items.Cast<string>());
                // These are set before Connect applies them, and the checks below read them back
                // from the open SerialPort.
                Ui.Get<ComboBoxEx>(form, "_comboBoxExBaudrate").SelectedItem = 9600;
                Ui.Get<ComboBoxEx>(form, "_comboBoxExParity").SelectedItem = "Even";
                Ui.Connect(form);
                SerialPort port = Ui.Get<SerialPort>(form, "_serialPort");
                Assert.Equal(9600, port.BaudRate);
                Assert.Equal(Parity.Even, port.Parity);
                Ui.Click(form, "_comSetupOk_Click");
                Assert.False(Ui.Get<DockContainerItem>(form, "_dockContainerItemCommunicationSettings").Visible);
                Ui.Click(form, "_buttonReleaseSerial_Click");
            }
        }

        [Fact]
        public void SerialTimeoutTakesANumberUpToTenSeconds()
        {
            using (MainForm form = Ui.Open())
            {
                TextBoxX timeout = Ui.Get<TextBoxX>(form, "_textBoxXSerialTimeout");
                timeout.Text = "2500";
                Type(timeout, '\r');
                Assert.Equal(2500, Ui.Get<int>(form, "globalSerialTimeout"));
                // 10001 is over the limit and replaces the text with a message, as a non-number
                // does below; in both cases the stored timeout stays 2500.
                timeout.Text = "10001";
                Type(timeout, '\r');
                Assert.Equal("Max is 10 seconds", timeout.Text);
                timeout.Text = "fast";
                Type(timeout, '\r');
                Assert.Equal("Only numerical values", timeout.Text);
                Assert.Equal(2500, Ui.Get<int>(form, "globalSerialTimeout"));
            }
        }

        [Fact]
        public void ConnectAndDisconnectOpenAndCloseThePort()
        {
            using (MainForm form = Ui.Open())
            {
                Ui.Connect(form);
                Assert.True(Ui.Get<SerialPort>(form, "_serialPort").IsOpen);
                // Connecting names the port in the status bar and on the connect button.
                Assert.Equal("Connected on " + Phone.Port + "...", Ui.Get<LabelItem>(form, "_StatusBarLabelItem").Text);
                Assert.Equal("&Connect " + Phone.Port, Ui.Get<ButtonItem>(form, "_buttonItemConnectSerPort").Text);
                Ui.Click(form, "_buttonItemSerialPrtDisconnect_Click");
                Assert.False(Ui.Get<SerialPort>(form, "_serialPort").IsOpen);
                Assert.Equal("Serial disconnected...", Ui.Get<LabelItem>(form, "_StatusBarLabelItem").Text);
                // The toolbar connect button reopens the same port after a disconnect.
                Ui.Click(form, "_buttonItemConnectSerPort_Click");
                Assert.True(Ui.Get<SerialPort>(form, "_serialPort").IsOpen);
                Ui.Click(form, "_buttonReleaseSerial_Click");
                Assert.False(Ui.Get<SerialPort>(form, "_serialPort").IsOpen);

                // A port that was listed and has gone since.
                Ui.Get<ComboBoxEx>(form, "_comboBoxExComPortSelection").Items.Add("/dev/ttyUSB8");
                // This is registered before the click so the timer is already polling when the
                // message box appears; the box is closed after its text is read.
                string message = null;
                Ui.Answer("MessageBoxForm", box =>
                {
                    message = Ui.Get<string>(box, "msgbox_text");
                    box.Close();
                });
                Ui.Get<ComboBoxEx>(form, "_comboBoxExComPortSelection").SelectedItem = "/dev/ttyUSB8";
                Ui.Click(form, "_buttonConnectSerialPort_Click");
                Assert.StartsWith("Serial port occupied by other resource or does not exist", message);
                Assert.False(Ui.Get<SerialPort>(form, "_serialPort").IsOpen);
                // A failed connect leaves the port closed and the status showing disconnected.
                Assert.Equal("Serial disconnected...", Ui.Get<LabelItem>(form, "_StatusBarLabelItem").Text);
            }
        }

        [Fact]
        public void TraceConsoleSendsReadsRepeatsQueriesAndClears()
        {
            // The reply below comes from the phone's state file, so the shipped state is put back
            // first.
            Phone.Reset();
            using (MainForm form = Ui.Open())
            {
                Ui.Connect(form);
                TextBoxItem command = Ui.Get<TextBoxItem>(form, "_textBoxItemWriteSerialCommands");
                RichTextBox trace = Ui.Get<RichTextBox>(form, "_richTextBoxTraceOutput");
                command.TextBox.Text = "ITPV";
                // Enter sends the command and empties the box.
                Type(command.TextBox, '\r');
                Assert.Equal("", command.TextBox.Text);
                Ui.Click(form, "_buttonItemReadSerial_Click");
                Assert.Equal(Navy, ColourOf(trace, "ITPV"));
                Assert.Equal(Teal, ColourOf(trace, "ITPV: NL-1000 ITP R1A, OK"));
                Ui.Click(form, "_buttonItemClearTrace_Click");
                Assert.Equal("", trace.Text.Trim());
                // After the clear, the trace holds two sent ITPV lines and one reply, so these two
                // clicks together send twice and read once.
                Ui.Click(form, "_buttonItemLastSerialCommand_Click");
                Ui.Click(form, "_buttonItemQuerySerial_Click");
                Assert.Equal(new[] { "ITPV", "ITPV", "ITPV: NL-1000 ITP R1A, OK" },
                             trace.Text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
                // The second reply is read too, so that no later start finds it waiting.
                Ui.Click(form, "_buttonItemReadSerial_Click");
                Ui.Click(form, "_buttonReleaseSerial_Click");
            }
        }

        [Fact]
        public void ReadWithNothingToComeAndSendOnAClosedPortShowRedErrors()
        {
            using (MainForm form = Ui.Open())
            {
                RichTextBox trace = Ui.Get<RichTextBox>(form, "_richTextBoxTraceOutput");
                Ui.Get<TextBoxItem>(form, "_textBoxItemWriteSerialCommands").TextBox.Text = "ITPV";
                Ui.Click(form, "_buttonItemSendSerial_Click");
                // Sending before connecting writes a red error to the trace; after connecting, a
                // read with nothing coming writes a red timeout.
                Assert.Equal(Red, ColourOf(trace, "Port has not been succesfully opened"));
                Ui.Connect(form);
                Ui.Click(form, "_buttonItemReadSerial_Click");
                Assert.Equal(Red, ColourOf(trace, "...timeout when reading"));
                Ui.Click(form, "_buttonReleaseSerial_Click");
            }
        }
    }
}

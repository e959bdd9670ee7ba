/*
 * Calls MainForm's private rule methods by reflection and checks what they return or store: reply
 * formatting, spreading one reply over several controls, combo values, placeholder filling and
 * special commands. Tests that need built controls or filled dictionaries open the sample first,
 * then overwrite single dictionary entries to set up their case. Steps are chained with "@", each
 * working on the previous step's output.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace NorneLin.Tests
{
    /// <summary>
    /// The formatting and command rules that the built controls run on, on the loaded sample.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// field picks which "_"-separated part a STRING step keeps: with 1, "a_b" gives "b".
        /// </summary>
        private static string Format(MainForm form, string rule, string reply, int field = 0)
        {
            return (string)Ui.Call(form, "UseFormatting", rule, reply, field);
        }

        /// <summary>Calls a method whose last parameter is an out string and returns that string.</summary>
        private static string Out(MainForm form, string method, params object[] args)
        {
            // One extra slot for the out parameter; Invoke writes the out value back into this
            // array, so it is read from the last slot. A failure here surfaces as
            // TargetInvocationException, not the inner exception.
            object[] all = new object[args.Length + 1];
            args.CopyTo(all, 0);
            typeof(MainForm).GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form, all);
            return (string)all[args.Length];
        }

        private static string Special(MainForm form, string tag, string send)
        {
            return Out(form, "SpecialCommands", tag, send);
        }

        private static string ComboValue(MainForm form, string tag)
        {
            return Ui.Get<Dictionary<string, string>>(form, "_comboValueDict")[tag];
        }

        [Fact]
        public void FormattingStepsComputeTheShownValue()
        {
            using (MainForm form = Ui.Open())
            {
                Assert.Equal("26", Format(form, "HEXTODEC", "0x1A"));
                // REM drops ", OK", SPLIT on ":" with DISPLAY1 keeps " 0x1A2B\r", and HEXTODEC
                // turns 0x1A2B into 6699.
                Assert.Equal("6699", Format(form, "REM , OK@SPLIT :@DISPLAY1@HEXTODEC", "HWID: 0x1A2B, OK\r"));
                Assert.Equal("001a", Format(form, "DECTOHEX", "26"));
                // CALCVALUE applies the expression to the value, 5*2+1 = 11; CALC on the next line
                // ignores the reply and keeps precedence, 1+2*3 = 9.
                Assert.Equal("11", Format(form, "SPLIT :@DISPLAY1@CALCVALUE*2+1", "X:5"));
                Assert.Equal("9", Format(form, "CALC1+2*3", "X"));
                Assert.Equal("4", Format(form, "SPLIT :@DISPLAYROUND1@STRING", "X:3.6"));
                Assert.Equal("b", Format(form, "STRING", "a_b", 1));
            }
        }

        [Fact]
        public void EscapedSeparatorsStayInTheirRule()
        {
            using (MainForm form = Ui.Open())
            {
                // "/@" escapes the separator, so SPLIT splits on "@" instead of the rule ending
                // there; field 1 of "a@b" is "b".
                Assert.Equal("b", Format(form, "SPLIT/@@DISPLAY1@STRING", "a@b"));

                Ui.OpenSample(form);
                Ui.Get<Dictionary<string, string>>(form, "_outputDic")["ReadRssi"] = "TxBox,RssiBox";
                // An unescaped ";" separates the two outputs' rules. TxBox splits on ";" to "b_c",
                // then STRING keeps part 0, "b"; RssiBox's STRING keeps part 1 of "a;b_c", "c",
                // each output taking the part at its own position.
                Ui.Get<Dictionary<string, string>>(form, "_outputFormatting")["ReadRssi"] = "SPLIT/;@DISPLAY1@STRING;STRING";
                Ui.Call(form, "UseReadValue", "ReadRssi", "a;b_c");
                Assert.Equal("b", Ui.Control<TextBoxX>(form, "TxBox").Text);
                Assert.Equal("c", Ui.Control<TextBoxX>(form, "RssiBox").Text);
            }
        }

        [Fact]
        public void LimitAndTruthRulesGiveTheVerdict()
        {
            using (MainForm form = Ui.Open())
            {
                // Both bounds are excluded: 10 and 20 fail, 19 passes. Hex bounds and values are
                // read too, and 0x2A = 42 lies within 16..64.
                Assert.Equal("TEST FAILED", Format(form, "SPLIT :@DISPLAY1@LIMIT=10,20", "X:10"));
                Assert.Equal("TEST PASSED", Format(form, "SPLIT :@DISPLAY1@LIMIT=10,20", "X:19"));
                Assert.Equal("TEST FAILED", Format(form, "SPLIT :@DISPLAY1@LIMIT=10,20", "X:20"));
                Assert.Equal("TEST PASSED", Format(form, "SPLIT :@DISPLAY1@LIMIT=0x10,0x40", "X:0x2A"));
                // A missing field 3 fails, and with two limits one failing limit fails the whole
                // rule.
                Assert.Equal("TEST FAILED", Format(form, "SPLIT :@DISPLAY3@LIMIT=10,20", "X:15"));
                Assert.Equal("TEST FAILED", Format(form, "SPLIT :@DISPLAY1@LIMIT=10,12@LIMIT=10,20", "X:15"));
                Assert.Equal("PASSED", Format(form, "STRING@BOOL", "1"));
                Assert.Equal("FAILED", Format(form, "STRING@BOOL", "0"));
                Assert.Equal("PASSED", Format(form, "STRING@INVB", "0"));
                Assert.Equal("HIGH", Format(form, "STRING@HIGHLOW", "1"));
            }
        }

        [Fact]
        public void ComboValuesFollowTheirListOrRange()
        {
            using (MainForm form = Ui.Open())
            {
                Ui.OpenSample(form);
                // The stored value is the index in hex: 1 gives "0x1", 30 gives "0x1E".
                Ui.Call(form, "SetComboValue", "BandMain", 1, -1);
                Assert.Equal("0x1", ComboValue(form, "BandMain"));
                Ui.Call(form, "SetComboValue", "Channel", 30, 1);
                Assert.Equal("0x1E", ComboValue(form, "Channel"));
                // With the manual-change flag set, 500 is cut to 124, stored as "0x7C" and shown
                // as "124" in the combo box.
                Ui.Set(form, "_manuallyChangedCombo", true);
                Ui.Call(form, "SetComboValue", "Channel", 500, 0);
                Assert.Equal("0x7C", ComboValue(form, "Channel"));
                Assert.Equal("124", Ui.Control<ComboBoxEx>(form, "Channel").Text);
                // A "Range,<start>" entry adds the start to the index: 0x10 + 3 = 0x13.
                Ui.Get<Dictionary<string, string>>(form, "_serialDict")["Offset"] = "Range,0x10";
                Ui.Call(form, "SetComboValue", "Offset", 3, -1);
                Assert.Equal("0x13", ComboValue(form, "Offset"));
            }
        }

        [Fact]
        public void ReformatFillsPlaceholdersInOrderAndStopsAtAMissingValue()
        {
            using (MainForm form = Ui.Open())
            {
                Ui.OpenSample(form);
                // Placeholders are filled in order from _comboValueDict; once Channel's value is
                // removed, filling stops there and REPLACE1 and REPLACE2 stay as written.
                Assert.Equal("SETTX 0x0 0x0 0", Out(form, "ReformatString", "SetTx"));
                Ui.Get<Dictionary<string, string>>(form, "_comboValueDict").Remove("Channel");
                Assert.Equal("SETTX 0x0 REPLACE1 REPLACE2", Out(form, "ReformatString", "SetTx"));
                // REPLACEH writes the value as four hex digits after "0x": 26 becomes "0x001a".
                Ui.Get<Dictionary<string, string>>(form, "_serialDict")["VolumeSet"] = "SETVOL REPLACEH0";
                Ui.Get<Dictionary<string, string>>(form, "_comboValueDict")["VolumeBox"] = "26";
                Assert.Equal("SETVOL 0x001a", Out(form, "ReformatString", "VolumeSet"));
            }
        }

        [Fact]
        public void SpecialCommandsActOnTheirControlsAndFlags()
        {
            using (MainForm form = Ui.Open())
            {
                Ui.OpenSample(form);
                // {p} controls are shown when VERIFY passes and {f} controls when it fails; 15
                // lies within 10,20, while 10 is on the excluded lower bound. VERIFY leaves
                // nothing to send.
                Ui.Get<Dictionary<string, string>>(form, "_comboDependDict")["SetTx"] = "{p}TxBox,{f}RssiBox";
                Assert.Equal("", Special(form, "SetTx", "VERIFY=15,10,20"));
                Assert.True(Ui.Control<TextBoxX>(form, "TxBox").Visible);
                Assert.False(Ui.Control<TextBoxX>(form, "RssiBox").Visible);
                Special(form, "SetTx", "VERIFY=10,10,20");
                Assert.False(Ui.Control<TextBoxX>(form, "TxBox").Visible);
                Assert.True(Ui.Control<TextBoxX>(form, "RssiBox").Visible);

                Special(form, "TxFrequency", "FREQTX,0x0,0x7D");
                Assert.Equal("710.2 Mhz", Ui.Control<ButtonX>(form, "TxFrequency").Text);
                Special(form, "TxFrequency", "FREQRX,0x0,0x64");
                Assert.Equal("955 Mhz", Ui.Control<ButtonX>(form, "TxFrequency").Text);

                Ui.Set(form, "_localTestPassed", false);
                // With the local-test flag false, CONDITIONAL sends nothing; STOP@GO ahead of it
                // still yields "SETVOL 1" and leaves the stop flag cleared.
                Assert.Equal("", Special(form, "VolumeSet", "CONDITIONAL@SETVOL 1"));
                Assert.Equal("SETVOL 1", Special(form, "VolumeSet", "STOP@GO@CONDITIONAL@SETVOL 1"));
                Assert.False(Ui.Get<bool>(form, "_stopRecursiveExecution"));

                // KEYPRESS=TRUE turns on key-press detection with the tag's control as its output;
                // KEYPRESS=FALSE clears that output.
                Special(form, "ReadBattery", "KEYPRESS=TRUE");
                Assert.True(Ui.Get<bool>(form, "_keyPressedDetectorEnabled"));
                Assert.Same(Ui.Control<Bar>(form, "BatteryBar"), Ui.Get<Control>(form, "_keyPressedOutput"));
                Special(form, "ReadBattery", "KEYPRESS=FALSE");
                Assert.Null(Ui.Get<Control>(form, "_keyPressedOutput"));
            }
        }
    }
}

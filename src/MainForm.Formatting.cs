/*
 * Turns per-tag settings held in the form's dictionaries into serial command strings, and turns
 * serial replies into text, colors and selections on output controls. SetComboValue records the
 * value a control's selection stands for in _comboValueDict, either a listed entry or a number
 * from a Range definition. ReformatString substitutes those stored values into the REPLACEn or
 * REPLACEHn placeholders of the tag's command template, which GetFormattedSerialCommand returns
 * with the expected reply and timeout. On the way back, UseReadValue finds the tag's output
 * controls and formatting rule and hands each reply piece to UseFormatting, which runs the
 * '@'-separated rule steps in order over a small shared state. Lookup helpers throw a plain
 * Exception naming the tag when a required entry is missing, while GetComboValue and GetControl
 * yield null instead.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NorneLin
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form
    {
        #region Settings Control interractions

        /// <summary>
        /// Leaves ctrl null when the tag has no control, because TryGetValue assigns the default on
        /// a miss; ReformatString passes such a null on to an 'as' cast, which also yields null.
        /// </summary>
        void GetControl(string input, out Control ctrl)
        {
            _outputControlDic.TryGetValue(input, out ctrl);
        }

        /// <summary>
        /// Returns the stored string as is and throws when the tag has no entry; how the string is
        /// read is left to the caller.
        /// </summary>
        string GetExecute(string input)
        {
            string executed;
            if (!_executeDict.TryGetValue(input, out executed))
            {
                string error = string.Format("{0} Does not contain any value if weither to execute a secondary control or not", input);
                throw new Exception(error);
            }
            return executed;
        }

        string GetStandAlone(string input)
        {
            string standAlone;
            if (!_standAloneDict.TryGetValue(input, out standAlone))
            {
                string error = string.Format("{0} Does not contain any value indicating if it is a standalone component or not", input);
                throw new Exception(error);
            }
            return standAlone;
        }
        /// <summary>
        /// Reads the same _comboSerialDict entry that ReformatString splits on ',' into the tags
        /// whose stored values fill the command template.
        /// </summary>
        string GetSerialCombo(string input)
        {
            string serialCombo;
            if (!_comboSerialDict.TryGetValue(input, out serialCombo))
            {
                string error = string.Format("{0} Does not contain any SerialCombo value", input);
                throw new Exception(error);
            }
            return serialCombo;
        }
        /// <summary>
        /// Returns null instead of throwing on a miss; ReformatString treats that null as "no value
        /// chosen yet" and stops substituting.
        /// </summary>
        string GetComboValue(string tag)
        {
            string comboS;
            if (!_comboValueDict.TryGetValue(tag, out comboS))
            {
                return null;
            }
            return comboS;
        }
        /// <summary>
        /// Works out the value a control's selection stands for and stores it under tag in
        /// _comboValueDict, replacing any older value, for ReformatString to insert later. The
        /// tag's _serialDict entry describes the choices: with motherIndex &gt;= 0 it holds
        /// ';'-separated groups and motherIndex picks one, and with a negative motherIndex the
        /// whole entry is one group. A group is either "Range,min,max" or a ','-separated list
        /// whose entry selectedIndex is taken verbatim.
        /// </summary>
        void SetComboValue(string tag, int selectedIndex, int motherIndex)
        {
            string serialCommand="";
            string[][] outVal;
            string[] totalArray;
            int groupCount = 1;
            int groupIndex = 0;
            int result = 0;
            bool hexType;
            string value;
            if (!_serialDict.TryGetValue(tag, out serialCommand))
            {
                string error = string.Format("{0} Does not contain any SerialCommand value", tag);
                throw new Exception(error);
            }

            if (motherIndex >= 0)
            {


                // Counting ';' and adding one gives exactly the number of pieces Split(';')
                // returns below, so outVal has one slot per group.
                foreach (char C in serialCommand)
                {
                    if (C == ';')
                    {
                        groupCount++;
                    }
                }

                outVal = new string[groupCount][];
                totalArray = serialCommand.Split(';');

                // Each group is split again by ',', so outVal[g][k] is entry k of group g.
                foreach (string s in totalArray)
                {
                    outVal[groupIndex++] = s.Split(',');
                }

                {
                    hexType = false;
                    int minInt, maxInt;
                    // In a grouped Range, selectedIndex is treated as the number itself, not as an
                    // offset from the minimum.
                    if (outVal[motherIndex][0] == "Range")
                    {
                        string hexVal;
                        if (outVal[motherIndex][1].Contains("0x"))
                        {
                            // Replacing 'x' with '0' turns a bound such as "0x1F" into "001F",
                            // which base-16 parsing reads as 31; hex output is chosen only by
                            // whether the minimum bound contains "0x".
                            hexVal = outVal[motherIndex][1].Replace('x', '0');
                            minInt = Convert.ToInt32(hexVal, 16);
                            hexType = true;
                            hexVal = outVal[motherIndex][2].Replace('x', '0');
                            maxInt = Convert.ToInt32(hexVal, 16);
                        }
                        else
                        {
                            minInt = Convert.ToInt32(outVal[motherIndex][1], 10);
                            maxInt = Convert.ToInt32(outVal[motherIndex][2], 10);
                            hexType = false;
                        }
                        // Only a manually edited value is range-checked: for "Range,0x10,0x20" a
                        // typed 40 exceeds 32, so 32 is used and written back to the control as
                        // decimal "32", while 24 passes through unchanged. Without a manual
                        // change, selectedIndex is stored unchecked.
                        if (_manuallyChangedCombo)
                        {
                            if ((selectedIndex <= maxInt) && (selectedIndex >= minInt))
                            {
                                result = selectedIndex;
                            }
                            else
                            {
                                result = maxInt;
                                Control rangeControl;
                                GetControl(tag, out rangeControl);
                                // The flag is raised before the Text assignment, which can fire
                                // the control's TextChanged event while the flag is set.
                                _controlUpdating = true;
                                rangeControl.Text = Convert.ToString(result);
                            }
                        }
                        else
                        {
                            result = selectedIndex;
                        }
                        if (hexType)
                        {
                            // "0x{0:X}" gives uppercase hex without padding, so 31 becomes "0x1F";
                            // the decimal branch would give "31".
                            value = string.Format("0x{0:X}", result);
                        }
                        else
                        {
                            value = string.Format("{0}", result);
                        }
                    }
                    else
                    {
                        // For a group "A,B,C" and selectedIndex 1 the stored value is "B"; an
                        // index past the list throws IndexOutOfRangeException.
                        value = string.Format("{0}", outVal[motherIndex][selectedIndex]);
                    }
                    // Removing before Add keeps a single value per tag, since Dictionary.Add
                    // throws on an existing key.
                    if (_comboValueDict.ContainsKey(tag))
                    {
                        _comboValueDict.Remove(tag);
                    }
                    _comboValueDict.Add(tag, value);
                    return;
                }
            }
            else
            {
                int baseValue;
                bool hexFormat;
                {
                    // Here the selection is an offset from the minimum: "Range,0x10,0x20" with
                    // index 3 stores "0x13", and "Range,5,9" with index 3 stores "8"; the maximum
                    // is not consulted in this branch.
                    totalArray = serialCommand.Split(',');
                    if (totalArray[0] == "Range")
                    {
                        if (totalArray[1].Contains("0x"))
                        {
                            string hexText = totalArray[1].Replace('x', '0');
                            baseValue = Convert.ToInt32(hexText, 16);
                            hexFormat = true;
                        }
                        else
                        {
                            baseValue = Convert.ToInt32(totalArray[1]);
                            hexFormat = false;
                        }
                        if (hexFormat)
                        {
                            value = string.Format("0x{0:X}", baseValue + selectedIndex);
                        }
                        else
                        {
                            value = string.Format("{0}", baseValue + selectedIndex);
                        }
                    }
                    else
                    {
                        // Same verbatim list lookup as the grouped case, taken from the whole
                        // entry.
                        value = string.Format("{0}", totalArray[selectedIndex]);
                    }


                    if (_comboValueDict.ContainsKey(tag))
                    {
                        _comboValueDict.Remove(tag);
                    }
                    _comboValueDict.Add(tag, value);
                }
            }
        }

        /// <summary>
        /// Builds the send string for tag from its _serialDict template: for each tag listed in its
        /// ','-separated _comboSerialDict entry, a numbered placeholder is replaced with that tag's
        /// stored value from _comboValueDict. The n-th listed tag fills REPLACEn, or REPLACEHn
        /// while the template still contains "REPLACEH", in which case the value is read as decimal
        /// and written as four-digit lowercase hex.
        /// </summary>
        void ReformatString(string tag, out string newSendstr)
        {
            string comboKeys = "";
            string[] outVal;
            string tempCom;
            string listComVal;
            int i = 0;
            newSendstr = "";
            string error;
            if (!_comboSerialDict.TryGetValue(tag, out comboKeys))
            {
                error = string.Format("{0} Does not contain any SerialCombo value", tag);
                throw new Exception(error);
            }

            outVal = comboKeys.Split(',');
            if (!_serialDict.TryGetValue(tag, out tempCom))
            {
                error = string.Format("{0} Does not contain any SerialSend value", tag);
                throw new Exception(error);
            }

            string loadValSelect = "REPLACE";
            string tempLoadVal;
            string loadIncVal = "REPLACEH";
            Control inControl;
            foreach (string key in outVal)
            {
                GetControl(key, out inControl);

                listComVal = GetComboValue(key);
                // When a listed tag has no stored value yet, the method returns at once with the
                // template only as far as the earlier tags have filled it, leaving later
                // placeholders in place.
                if (listComVal == null)
                {
                    newSendstr = tempCom;
                    return;
                }
                else
                {
                    {

                        // An unchecked radio-style CheckBoxX contributes an empty string, so its
                        // placeholder is removed instead of carrying its stored value; ordinary
                        // check boxes and other controls keep the stored value.
                        CheckBoxX rc = inControl as CheckBoxX;
                        if (rc != null)
                        {
                            if (rc.CheckBoxStyle == eCheckBoxStyle.RadioButton)
                            {
                                if (!rc.Checked)
                                {
                                    listComVal = "";
                                }
                            }
                        }
                    }
                }
                // Example: template "SET REPLACEH0" with stored value "255" becomes "SET 0x00ff".
                // The check runs per key, so once every REPLACEH marker is gone, later keys use
                // REPLACEn with their own running index.
                if (tempCom.Contains(loadIncVal))
                {
                    tempLoadVal = string.Format("{0}{1}", loadIncVal, i++);
                    listComVal = listComVal.Trim(); long tempNum;
                    string secComVal;
                    tempNum = Convert.ToInt64(listComVal, 10);
                    secComVal = string.Format("0x{0:x4}", tempNum);
                    newSendstr = tempCom.Replace(tempLoadVal, secComVal);
                    tempCom = newSendstr;
                }
                else
                {
                    tempLoadVal = string.Format("{0}{1}", loadValSelect, i++);
                    // A placeholder the template lacks is simply not found, and Replace leaves the
                    // string unchanged.
                    newSendstr = tempCom.Replace(tempLoadVal, listComVal);
                    tempCom = newSendstr;

                }
            }
            newSendstr = tempCom;
        }

        /// <summary>
        /// Fetches the raw template without placeholder substitution, plus the expected reply and
        /// timeout; lookups run in the order timeout, command, reply, so the first missing one is
        /// the one reported.
        /// </summary>
        void GetSerialCommand(string tag, out string serialCmd, out string serialExp, out int timeOut)
        {
            if (!_serialTimeoutDict.TryGetValue(tag, out timeOut))
            {
                string error = string.Format("{0} Does not contain any timeout value", tag);
                throw new Exception(error);
            }
            if (!_serialDict.TryGetValue(tag, out serialCmd))
            {
                string error = string.Format("{0} Does not contain any SerialSend value", tag);
                throw new Exception(error);
            }
            if (!_serialResponseDict.TryGetValue(tag, out serialExp))
            {
                string error = string.Format("{0} Does not contain any ReadSend value", tag);
                throw new Exception(error);
            }
        }

        /// <summary>
        /// Same raw template lookup, without reply or timeout.
        /// </summary>
        void GetSerialCommand(string tag, out string serialCmd)
        {
            if (!_serialDict.TryGetValue(tag, out serialCmd))
            {
                string error = string.Format("{0} Does not contain any SerialSend value", tag);
                throw new Exception(error);
            }
        }

        /// <summary>
        /// Unlike GetSerialCommand, the command comes from ReformatString, so placeholders are
        /// filled from stored combo values, and a missing SerialCombo or SerialSend entry is
        /// reported before timeout or reply.
        /// </summary>
        void GetFormattedSerialCommand(string tag, out string serialCmd, out string serialExp, out int timeOut)
        {
            ReformatString(tag, out serialCmd);
            if (!_serialTimeoutDict.TryGetValue(tag, out timeOut))
            {
                string error = string.Format("{0} Does not contain any timeout value", tag);
                throw new Exception(error);
            }
            if (!_serialResponseDict.TryGetValue(tag, out serialExp))
            {
                string error = string.Format("{0} Does not contain any ReadSend value", tag);
                throw new Exception(error);
            }
        }

        #endregion
        #region OUTPUT

        /// <summary>
        /// Shows a serial reply on the controls named by the tag's _outputDic entry. The entry "NO"
        /// or an empty reply does nothing; a ','-separated entry sends one reply to several
        /// controls, each with its own rule; a single name fills one combo box or text box, with
        /// verdict coloring and value storing for text boxes.
        /// </summary>
        void UseReadValue(string tag, string recievedValue)
        {
            string tmpOut;
            if (!_outputDic.TryGetValue(tag, out tmpOut))
            {
                string error = string.Format("{0} Does not contain any output window value", tag);
                throw new Exception(error);
            }
            string[] formatingArray;
            string tempFormatingString;
            string[] outVal;
            if (tmpOut != "NO" && recievedValue != "")
            {
                if (!_outputFormatting.TryGetValue(tag, out tempFormatingString))
                {
                    string error = string.Format("{0} Does not contain any formatting rule", tag);
                    throw new Exception(error);
                }
                /////////////////////
                /////FORMATTING//////
                /////////////////////
                if (tmpOut.Contains(","))
                {
                    outVal = tmpOut.Split(',');
                    int ruleIndex = 0;
                    // A rule may hold a literal ';' written as "/;": it is hidden as "@@" during
                    // the split and comes back as " ;", with a leading space.
                    tempFormatingString = tempFormatingString.Replace("/;", "@@");
                    formatingArray = tempFormatingString.Split(';');

                    for (int R = 0; R < formatingArray.Length; R++)
                    {
                        formatingArray[R] = formatingArray[R].Replace("@@", " ;");
                    }

                    // Outputs and rules pair up by position: the k-th output uses rule k and,
                    // unless that rule says SINGLE, the k-th '_'-separated piece of the reply. For
                    // reply "12_34" and outputs "A,B", A formats "12" and B formats "34".
                    foreach (string output in outVal)
                    {
                        Control outputControl;
                        if (!_outputControlDic.TryGetValue(output, out outputControl))
                        {
                            string error = string.Format("{0} Does not contain any output window value", tag);
                            throw new Exception(error);
                        }
                        TextBoxX outputTextBox = outputControl as TextBoxX;
                        bool super = false;
                        // "No Formatting" is compared against the whole rule string, so in that
                        // case every output shows the raw reply and ruleIndex never advances.
                        if (tempFormatingString != "No Formatting")
                        {
                            string[] toSizeVal;
                            // A SINGLE rule always formats piece 0 of the reply, whatever the
                            // output's position.
                            if (formatingArray[ruleIndex].Contains("SINGLE"))
                            {
                                outputControl.Text = UseFormatting(formatingArray[ruleIndex], recievedValue, 0);
                            }
                            else
                            {
                                toSizeVal = null;
                                // A "SUPERSIZE=w,h" step makes a TextBoxX multiline at that size,
                                // saving and restoring its text around the resize, and super then
                                // skips the automatic widening below. The step text goes on to
                                // UseFormatting, where it matches none of the step keywords.
                                if (formatingArray[ruleIndex].Contains("SUPERSIZE"))
                                {
                                    string[] steps = formatingArray[ruleIndex].Split('@');
                                    foreach (string y in steps)
                                    {
                                        string sup = y;
                                        if (sup.Contains("SUPERSIZE"))
                                        {
                                            sup = sup.Replace("SUPERSIZE=", "");
                                            toSizeVal = sup.Split(',');
                                        }
                                    }
                                    if (toSizeVal != null)
                                    {
                                        Size toSize = new Size(Convert.ToInt32(toSizeVal[0]), Convert.ToInt32(toSizeVal[1]));
                                        if (outputTextBox != null)
                                        {
                                            string holdText = outputTextBox.Text;
                                            outputTextBox.Multiline = true;
                                            outputTextBox.Size = toSize;
                                            outputTextBox.Text = holdText;
                                            super = true;
                                        }
                                    }
                                }

                                string singleOut = UseFormatting(formatingArray[ruleIndex], recievedValue, ruleIndex);
                                if (outputTextBox != null)
                                {
                                    // Width / Font.Size estimates how many characters fit: a
                                    // 100-wide box in 8.25-point text fits about 12, so a
                                    // 15-character result widens the box to 15 * 7 = 105 and
                                    // switches it to 7-point bold Tahoma.
                                    if (!super)
                                    {
                                        //Adjust the size in order to get all onboard
                                        if (singleOut.Length >= (outputTextBox.Size.Width / outputTextBox.Font.Size))
                                        {
                                            Font tFont = new Font("Tahoma", 7F, FontStyle.Bold, GraphicsUnit.Point, 0);
                                            int tChar = singleOut.Length * (int)tFont.Size;
                                            Size tSizeS = new Size(tChar, outputTextBox.Size.Height);
                                            outputTextBox.Size = tSizeS;
                                            outputTextBox.Font = tFont;
                                        }
                                    }
                                    super = false;
                                }
                                outputControl.Text = singleOut;
                            }
                            ruleIndex++;
                        }
                        else
                        {
                            outputControl.Text = recievedValue;
                        }
                    }
                }
                else
                {
                    //Only one reading
                    {
                        Control outputControl;
                        if (!_outputControlDic.TryGetValue(tmpOut, out outputControl))
                        {
                            string error = string.Format("{0} Does not contain any output window value", tag);
                            throw new Exception(error);
                        }
                        {
                            // With a single output, a ComboBoxEx takes the formatted or raw reply
                            // as a SelectedIndex, while any other control takes text.
                            ComboBoxEx cControl = outputControl as ComboBoxEx;
                            bool comboBox = false;
                            if (cControl!=null)
                            {
                                comboBox = true;
                            }
                            if (tempFormatingString != "No Formatting")
                            {
                                if (comboBox)
                                {
                                    // A result that is not an integer, or an index the combo box
                                    // rejects, is rethrown as a new Exception whose message is the
                                    // original's full ToString text, stack trace included.
                                    try
                                    {
                                        cControl.SelectedIndex = Convert.ToInt32(UseFormatting(tempFormatingString, recievedValue, 0));
                                    }
                                    catch (Exception E)
                                    {
                                        string error = string.Format("{0}", E);
                                        throw new Exception(error);
                                    }
                                }
                                else
                                {
                                    int index = 0;
                                    string indexText = "";
                                    string singleOut;

                                    TextBoxX txtControl = outputControl as TextBoxX;
                                    if (txtControl != null)
                                    {

                                        // An "INDEX=n" step picks which '_'-separated piece of the
                                        // reply to format; a value RegExHelper.IsInteger rejects
                                        // falls back to piece 0, and with several INDEX steps the
                                        // last one wins.
                                        if (tempFormatingString.Contains("INDEX"))
                                        {
                                            string[] indexer = tempFormatingString.Split('@');
                                            foreach (string s in indexer)
                                            {
                                                if (s.Contains("INDEX"))
                                                {
                                                    indexText = s.Replace("INDEX=", "");
                                                }
                                            }
                                            if (RegExHelper.IsInteger(indexText))
                                            {
                                                index = Convert.ToInt32(indexText);
                                            }
                                            else
                                            {
                                                index = 0;
                                            }
                                        }

                                        try
                                        {
                                            Font savedFont = txtControl.Font;
                                            Font verdictFont = new Font("Tahoma", 7F, FontStyle.Bold, GraphicsUnit.Point, 0);

                                            // A reply of exactly "_" is shown as "FAILED" without
                                            // running the rule.
                                            if(recievedValue=="_")
                                            {
                                                singleOut = "FAILED";
                                            }
                                            else
                                            {
                                                singleOut = UseFormatting(tempFormatingString, recievedValue, index);
                                            }
                                            // A result containing FAILED turns the box red and one
                                            // containing PASSED turns it green; otherwise the box
                                            // keeps its previous color. LIMIT yields "TEST PASSED"
                                            // or "TEST FAILED" and BOOL or INVB yield "PASSED" or
                                            // "FAILED", so these all match.
                                            if (singleOut.Contains("FAILED"))
                                            {
                                                txtControl.BackColor = Color.Red;
                                                txtControl.Font = verdictFont;
                                            }
                                            else if (singleOut.Contains("PASSED"))
                                            {
                                                txtControl.BackColor = Color.Green;
                                            }
                                            // The font is set back to savedFont right after the
                                            // text is written and verdictFont is then disposed, so
                                            // of the verdict styling the back color remains.
                                            txtControl.Text = singleOut;
                                            txtControl.Font = savedFont;
                                            verdictFont.Dispose();
                                        }
                                        catch (Exception E)
                                        {
                                            string tempProcess = string.Format("Can not handle argument /{0}/", E);
                                            throw new Exception(tempProcess);
                                        }
                                    }
                                    // When the tag is its own output, the text now on the control
                                    // is stored in _comboValueDict, so a later ReformatString can
                                    // put this read-back value into a command. For a control that
                                    // is not a TextBoxX this stores its current, unchanged text.
                                    if (tag == tmpOut)
                                    {
                                        if (_comboValueDict.ContainsKey(tag))
                                        {
                                            _comboValueDict.Remove(tag);
                                        }
                                        _comboValueDict.Add(tag, outputControl.Text);
                                    }
                                }
                            }
                            else
                            {
                                if (comboBox)
                                {
                                    // Without formatting, the raw reply is parsed as the combo
                                    // box's selected index.
                                    cControl.SelectedIndex = Convert.ToInt32(recievedValue);
                                }
                                else
                                {
                                    outputControl.Text = recievedValue;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs a rule over one piece of a reply and returns the text to show. The reply is split
        /// on '_' and piece recIndex is used; the rule is split on '@' into steps applied in order,
        /// a literal '@' being written "/@" and coming back as " @". Steps share hold (a remembered
        /// field), remember (whether hold is the current value), numbers (fields from the last
        /// SPLIT) and tmpRecieved (the output, which some steps append to and others replace).
        /// </summary>
        string UseFormatting(string formattingRule, string recievedValue, int recIndex)
        {

            string[] outVal;
            string[] multistring;
            int r;
            string hold, tmpRecieved;
            bool remember, rememberF;
            string removeText;
            char toSplit;
            string[] numbers;
            double dRound;
            string sRound;
            long tempprocess;
            char[] operators;
            int operatorCount;
            string[] operands;
            int operatorIndex, minLim, maxLim, rssi;
            bool hex;
            string[] rssiLimits;
            string tmp;
            string tempCalc;
            string splitText;

            {
                multistring = new string[1];
                multistring[0] = "";
                // If recIndex is past the last piece, the exception is swallowed with multistring
                // still holding one empty step, so no step matches and the method returns "".
                try
                {
                    outVal = recievedValue.Split('_');
                    recievedValue = outVal[recIndex];
                    formattingRule = formattingRule.Replace("/@", "&&");
                    multistring = formattingRule.Split('@');
                }
                catch (Exception)
                {
                }
                for (r = 0; r < multistring.Length; r++)
                {
                    multistring[r] = multistring[r].Replace("&&", " @");
                }
                hold = "";
                tmpRecieved = "";
                numbers = new string[50];
                remember = false;
                rememberF = false;
                foreach (string format in multistring)
                {

                    // Most keywords are tested with Contains, while HEXTODEC, DECTOHEX, SPACE and
                    // STRING need an exact match, and each step is checked against every keyword.
                    // "REM text" replaces each occurrence of text in the reply with a space, so
                    // "REM mV" turns "12mV" into "12 ".
                    if (format.Contains("REM"))
                    {
                        removeText = format.Replace("REM", "");
                        removeText = removeText.Trim();
                        recievedValue = recievedValue.Replace(removeText, " ");
                        remember = false;
                    }
                    if (format.Contains("SPLIT"))
                    {
                        // "SPLIT/," and "SPLIT ," both give ','; the trimmed remainder must be
                        // exactly one character or Convert.ToChar throws, and that exception
                        // leaves this method.
                        if (format.Contains("/"))
                        {
                            splitText = format.Replace("SPLIT/", "");
                        }
                        else
                        {
                            splitText = format.Replace("SPLIT", "");
                        }
                        splitText = splitText.Trim();
                        toSplit = Convert.ToChar(splitText);
                        numbers = recievedValue.Split(toSplit);
                        remember = false;
                    }
                    if (format.Contains("DISPLAY"))
                    {
                        // "DISPLAY n" remembers field n of the last SPLIT; "DISPLAYROUND n" first
                        // rounds that field to a whole number, so "3.6" becomes "4". A bad index
                        // or number sets hold to "NO DATA", which LIMIT later treats as 9999.
                        string tempRemember = format.Replace("DISPLAY", "");
                        try
                        {

                            if (tempRemember.Contains("ROUND"))
                            {
                                tempRemember = tempRemember.Replace("ROUND", "");
                                dRound = Convert.ToDouble(numbers[Convert.ToInt16(tempRemember)]);
                                sRound = string.Format("{0:0}", dRound);
                                numbers[Convert.ToInt16(tempRemember)] = sRound;
                            }
                            hold = numbers[Convert.ToInt16(tempRemember)];
                            remember = true;
                        }
                        catch (Exception)
                        {
                            hold = "NO DATA";
                        }
                    }
                    if (format == "HEXTODEC")
                    {
                        // With a remembered field, hold is converted, or the whole reply if hold
                        // is empty, and its decimal value is appended; a value
                        // RegExHelper.IsHexNumber rejects replaces the output instead. A parse
                        // failure is swallowed and appends nothing.
                        if (remember)
                        {

                            if (hold == "")
                            {
                                hold = recievedValue;
                            }
                            hold = hold.Trim();
                            hold = hold.Replace("0x", "");
                            hold = hold.Trim();
                            if (RegExHelper.IsHexNumber(hold))
                            {
                                try
                                {
                                    tempprocess = Convert.ToInt64(hold, 16);
                                    tmpRecieved += string.Format("{0}", tempprocess);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            else
                            {
                                tmpRecieved = hold;
                            }

                        }
                        else
                        {
                            //Remove the extra characters
                            recievedValue = recievedValue.Trim();
                            // Example: "0x1A, OK" becomes " 1A, OK", then " 1A" once ", OK" is
                            // removed, then "1A" after trimming, which is appended as "26".
                            recievedValue = recievedValue.Replace("0x", " ");
                            if (recievedValue.Contains(", OK"))
                            {
                                recievedValue = recievedValue.Replace(", OK", "");
                            }
                            if (recievedValue.Contains(",OK"))
                            {
                                recievedValue = recievedValue.Replace(",OK", "");
                            }
                            if (recievedValue.Contains(":"))
                            {
                                recievedValue = recievedValue.Replace(":", "");
                            }
                            recievedValue = recievedValue.Trim();
                            if (RegExHelper.IsHexNumber(recievedValue))
                            {
                                tempprocess = Convert.ToInt64(recievedValue, 16);
                                tmpRecieved += string.Format("{0}", tempprocess);
                            }
                            else
                            {
                                tmpRecieved = recievedValue;
                            }
                        }
                    }
                    // Appends lowercase hex padded to at least four digits: 255 gives "00ff",
                    // while 70000 gives "11170" because x4 only pads and never truncates.
                    if (format == "DECTOHEX")
                    {
                        if (remember)
                        {
                            tempprocess = Convert.ToInt64(hold, 10);
                            tmpRecieved += string.Format("{0:x4}", tempprocess);
                        }
                        else
                        {
                            tempprocess = Convert.ToInt64(recievedValue, 10);
                            tmpRecieved += string.Format("{0:x4}", tempprocess);
                        }
                    }
                    // CALC evaluates left to right with integer arithmetic and no precedence: with
                    // hold "10", "CALCVALUE*2+{neg}5" gives operators '*','+' and operands
                    // "10","2","-5", so 10*2 = 20, then 20 + -5 = 15. A negative literal is
                    // written {neg} because '-' is read as an operator, and '/' truncates, so 7/2
                    // gives 3. The result replaces the output.
                    if (format.Contains("CALC"))
                    {
                        operators = new char[format.Length];
                        operatorCount = 0;
                        foreach (char c in format)
                        {
                            switch (c)
                            {
                                case '+':
                                case '-':
                                case '*':
                                case '/':
                                    operators[operatorCount++] = c;
                                    break;
                            }
                        }
                        tempCalc = format.Replace("+", ",");
                        tempCalc = tempCalc.Replace("-", ",");
                        tempCalc = tempCalc.Replace("*", ",");
                        tempCalc = tempCalc.Replace("/", ",");
                        tempCalc = tempCalc.Replace("CALC", "");
                        operands = tempCalc.Split(',');
                        hold = hold.Trim();
                        for (int i = 0; i < operands.Length; i++)
                        {
                            if (operands[i].Contains("VALUE"))
                            {
                                // An empty hold becomes "10000", and that value stays in hold for
                                // later steps.
                                if (hold == "")
                                {
                                    hold = "10000";
                                }
                                operands[i] = operands[i].Replace("VALUE", hold);
                            }
                            if (operands[i].Contains("{neg}"))
                            {
                                string neg = operands[i].Replace("{neg}", "");
                                operands[i] = "-" + neg;
                            }
                        }
                        if (RegExHelper.IsNumber(operands[0]))
                        {
                            int x = Convert.ToInt32(operands[0]);
                            operatorIndex = 0;
                            for (int i = 0; i < operands.Length; operatorIndex++, i++)
                            {
                                switch (operators[operatorIndex])
                                {
                                    case '+':
                                        x += Convert.ToInt32(operands[i + 1]);
                                        break;
                                    case '-':
                                        x -= Convert.ToInt32(operands[i + 1]);
                                        break;
                                    case '*':
                                        x *= Convert.ToInt32(operands[i + 1]);
                                        break;
                                    case '/':
                                        x /= Convert.ToInt32(operands[i + 1]);
                                        break;
                                }
                            }
                            tmpRecieved = string.Format("{0}", x);
                        }
                        else
                        {
                            // When the first operand is not a number per RegExHelper.IsNumber,
                            // such as a remembered "NO DATA", that text is shown as is.
                            tmpRecieved = operands[0];
                        }
                    }
                    // SPACE and STRING append, so after a SPLIT the rule "DISPLAY
                    // 0@STRING@SPACE@DISPLAY 1@STRING" joins the first two fields with a space.
                    if (format == "SPACE")
                    {
                        tmpRecieved += " ";
                    }
                    if (format == "STRING")
                    {
                        if (remember)
                        {
                            tmpRecieved += hold;
                        }
                        else
                        {
                            tmpRecieved += recievedValue;
                        }
                    }
                    // "LIMIT=min,max" checks the remembered value and passes only when it lies
                    // strictly between the bounds: with LIMIT=-90,-30, -50 passes and -30 fails.
                    // Both bounds are read as hex if the limit text contains 0x, independently of
                    // hold, which is read as hex only with its own 0x prefix; missing data counts
                    // as 9999.
                    if (format.Contains("LIMIT"))
                    {
                        rssi = 0;
                        minLim = 0;
                        maxLim = 0;
                        hex = false;
                        tmp = format.Replace("LIMIT=", "");
                        if (tmp.Contains("0x"))
                        {
                            hex = true;
                        }
                        else
                        {
                            hex = false;
                        }
                        tmp = tmp.Replace("0x", "");
                        tmp = tmp.Trim();
                        rssiLimits = tmp.Split(',');
                        if (hex)
                        {
                            minLim = Convert.ToInt32(rssiLimits[0], 16);
                            maxLim = Convert.ToInt32(rssiLimits[1], 16);
                        }
                        else
                        {
                            minLim = Convert.ToInt32(rssiLimits[0], 10);
                            maxLim = Convert.ToInt32(rssiLimits[1], 10);
                        }
                        if (hold.Contains("0x"))
                        {
                            hold = hold.Replace("0x", "");
                            hold = hold.Trim();
                            rssi = Convert.ToInt32(hold, 16);
                        }
                        else if ((hold.Contains("NO DATA")) || (hold==""))
                        {
                            rssi = 9999;
                        }
                        else
                        {
                            rssi = Convert.ToInt32(hold, 10);
                        }
                        if ((rssi < maxLim) && (rssi > minLim))
                        {
                            // rememberF makes a failure stick for the rest of this call: after one
                            // LIMIT fails, a later passing LIMIT leaves "TEST FAILED" in place and
                            // _localTestPassed stays false.
                            if (!rememberF)
                            {
                                tmpRecieved = "TEST PASSED";
                               
                                _localTestPassed = true;
                            }
                        }
                        else
                        {
                            rememberF = true;
                            tmpRecieved = "TEST FAILED";
                           
                            _localTestPassed = false;
                        }
                    }
                    // BOOL, HIGHLOW and INVB read the accumulated output, not hold, as a number:
                    // commas become spaces and any nonzero value counts as true, so "1," gives
                    // PASSED, HIGH or FAILED respectively and "0" gives the opposite.
                    if (format.Contains("BOOL"))
                    {
                        tmpRecieved = tmpRecieved.Replace(',', ' ');
                        tmpRecieved = tmpRecieved.Trim();
                        if (Convert.ToBoolean(Convert.ToInt16(tmpRecieved)))
                        {
                            tmpRecieved = "PASSED";
                        }
                        else
                        {
                            tmpRecieved = "FAILED";
                        }
                    }
                    if (format.Contains("HIGHLOW"))
                    {
                        tmpRecieved = tmpRecieved.Replace(',', ' ');
                        tmpRecieved = tmpRecieved.Trim();
                        if (Convert.ToBoolean(Convert.ToInt16(tmpRecieved)))
                        {
                            tmpRecieved = "HIGH";
                        }
                        else
                        {
                            tmpRecieved = "LOW";
                        }
                    }
                    if (format.Contains("INVB"))
                    {
                        tmpRecieved = tmpRecieved.Replace(',', ' ');
                        tmpRecieved = tmpRecieved.Trim();
                        if (Convert.ToBoolean(Convert.ToInt16(tmpRecieved)))
                        {
                            tmpRecieved = "FAILED";
                        }
                        else
                        {
                            tmpRecieved = "PASSED";
                        }
                    }



                }
                //Got to the end and have interpreted value
            }
            // Returns "" when no step writes the output, as with a rule made only of SPLIT and
            // DISPLAY steps.
            return tmpRecieved;
        }
        #endregion
    }
}

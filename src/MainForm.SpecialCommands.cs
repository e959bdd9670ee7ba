//=========================================
//===   Boring Namespace Inclusions     ===
//=========================================
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Media;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents;



//===========================
//===   Our namespace     ===
//===========================
namespace NorneLin
{
    /// <summary>
    /// This is the main windows form for the Selvoza workshop tester.
    /// </summary>
    public partial class MainForm : Office2007Form
    {
        /// <summary>
        /// Applies command keywords embedded in the send string for the control named by input, and
        /// strips each keyword it handles together with an adjacent '@' separator. Each keyword
        /// block changes form controls or shared execution flags. Blocks are tested in a fixed
        /// order, and each block reads send as rewritten by the blocks before it. Many blocks look
        /// up input in _comboDependDict, whose value is a comma list of control names tagged with
        /// markers such as {s}, {h}, {p}, {f} and {b}. Most blocks from VERIFY onward set newSend
        /// to empty so nothing is passed on. The result tells the caller whether anything remains
        /// to send.
        /// </summary>
        private bool SpecialCommands(string input, string send, out string newSend)
        {
            // Starting newSend as send means a string with no keywords comes back unchanged, and
            // the method then returns true if that string is not empty.
            newSend = send;

            if (send.Contains("SHOW"))
            {
                // The control is used here without a null test, so input must name a control that
                // GetControl can resolve.
                Control control; GetControl(input, out control);
                control.Visible = true;
                if (send.Contains("WAIT"))
                {
                    // WAIT clears _textChangedSucessfully and saves the input as _recursiveTag
                    // with its execute list in _crossFunctionExecs. This block only sets these
                    // fields and does not read them.
                    _textChangedSucessfully = false;
                    string executeList = this.GetExecute(input);
                    this._recursiveTag = input;
                    // Splitting on commas turns an execute list such as "A,B" into {"A","B"}. A
                    // list with no comma becomes a single-element array.
                    this._crossFunctionExecs = executeList.Split(',');
                    this._stopRecursiveExecution = true; // Hold off while the promt is on screen 

                    // Show wait replace
                    if (send.Contains("WAIT@"))
                        newSend = send.Replace("WAIT@", "");
                    else if (send.Contains("@WAIT"))
                        newSend = send.Replace("@WAIT", "");
                    else
                        newSend = send.Replace("WAIT", "");

                    // Updating send lets the SHOW removal below work on the already stripped text.
                    // For example, "SHOW@WAIT@X" loses "WAIT@" to give "SHOW@X", then loses
                    // "SHOW@" to give "X".
                    send = newSend;
                }

                // Show only replace
                if (send.Contains("SHOW@"))
                    newSend = send.Replace("SHOW@", "");
                else if (send.Contains("@SHOW"))
                    newSend = send.Replace("@SHOW", "");
                else
                    newSend = send.Replace("SHOW", "");

                send = newSend;
            }

            // Stops all recursive operations
            if (send.Contains("STOP"))
            {
                // STOP sets both stop flags, but GO is tested later in the same call and clears
                // them. So "STOP@GO" ends with both flags false.
                _stopRecursiveExecution = true;
                _executionStopped = true;

                // Show only replace
                if (send.Contains("STOP@"))
                    newSend = send.Replace("STOP@", "");
                else if (send.Contains("@STOP"))
                    newSend = send.Replace("@STOP", "");
                else
                    newSend = send.Replace("STOP", "");

                send = newSend;
            }

            // GO
            if (send.Contains("GO"))
            {
                // This is a substring test, so GO also matches when it appears inside any longer
                // word in send.
                _stopRecursiveExecution = false;
                _executionStopped = false;
                // Setting _localTestPassed here means that "GO@CONDITIONAL@X" always passes the
                // CONDITIONAL test later in the same call.
                _localTestPassed = true;

                // Show only replace
                if (send.Contains("GO@"))
                    newSend = send.Replace("GO@", "");
                else if (send.Contains("@GO"))
                    newSend = send.Replace("@GO", "");
                else
                    newSend = send.Replace("GO", "");

                send = newSend;
            }

            // BGCOLOR
            if (send.Contains("BGCOLOR"))
            {
                // As with SHOW, the control is dereferenced without a null check.
                Control control; GetControl(input, out control);

                // successive commands
                string orig = send;
                // The colour is chosen by substring. If neither RED nor GREEN appears, BackColor
                // is left unchanged.
                string process = send.Replace("BGCOLOR=", "");


                if (process.Contains("RED"))
                    control.BackColor = System.Drawing.Color.Red;

                // GREEN is assigned after RED, so a string containing both ends up green.
                if (process.Contains("GREEN"))
                    control.BackColor = System.Drawing.Color.Green;

                // Remove command from send
                if (send.Contains(orig + "@"))
                    newSend = send.Replace((orig + "@"), "");
                else if (send.Contains("@" + orig))
                    newSend = send.Replace(("@" + orig), "");
                else
                    newSend = send.Replace(orig, "");


                send = newSend;
            }

            // Hide Relay
            if (send.Contains("HIDE"))
            {
                // HIDE needs a dependents entry for input and throws with the input name if there
                // is none. The exception is not caught in this method.
                if (!_comboDependDict.TryGetValue(input, out string dependents))
                {
                    string error = string.Format("{0} Does not contain any value when looking for mother dependent", input);
                    throw new System.Exception(error);
                }

                string[] dependentList;
                // Split on a string with no comma would also give a single element, so both
                // branches produce the same list.
                if (dependents.Contains(","))
                    dependentList = dependents.Split(',');
                else
                    dependentList = new string[] { dependents };

                foreach (string dependent in dependentList)
                {
                    // Markers decide the action: {s} shows the control, {h} hides it, and an
                    // unmarked name toggles its visibility. For example, "lblA{s},lblB{h},lblC"
                    // shows lblA, hides lblB and flips lblC.
                    if (dependent.Contains("{s}"))
                    {
                        string controlName = dependent.Replace("{s}", "");

                        Control control;
                        GetControl(controlName, out control);
                        if (control != null)
                            control.Visible = true;
                    }
                    else if (dependent.Contains("{h}"))
                    {
                        string controlName = dependent.Replace("{h}", "");

                        Control control;
                        GetControl(controlName, out control);
                        if (control != null)
                            control.Visible = false;
                    }
                    else
                    {
                        Control control;
                        // Unlike the marked cases, the toggle path has no null test, so an
                        // unmarked name must resolve to a control.
                        GetControl(dependent, out control);

                        if (control.Visible)
                            control.Visible = false;
                        else
                            control.Visible = true;
                    }

                }

                // Nothing earlier in this block changes newSend, so this assignment leaves send as
                // it already was.
                send = newSend;

                // Show only replace
                if (send.Contains("HIDE@"))
                    newSend = send.Replace("HIDE@", "");
                else if (send.Contains("@HIDE"))
                    newSend = send.Replace("@HIDE", "");
                else
                    newSend = send.Replace("HIDE", "");


                send = newSend;
            }

            // Execute Calculater
            if (send.Contains("CALC"))
            {
                // Removing before adding means the key ends up holding exactly one value, "100",
                // whatever it held before.
                if (_comboValueDict.ContainsKey(input))
                    _comboValueDict.Remove(input);

                _comboValueDict.Add(input, "100");

                send = newSend;

                if (send.Contains("CALC@"))
                    newSend = send.Replace("CALC@", "");
                else if (send.Contains("@CALC"))
                    newSend = send.Replace("@CALC", "");
                else
                    newSend = send.Replace("CALC", "");

                send = newSend;
            }

            // TRIPPLE indicates 3 writes always   
            if (send.Contains("TRIPPLE"))
            {
                // TRIPPLE lowers _delayWrite by one and clears _overrideDelayWrite. Because of the
                // else branch, every call sets _overrideDelayWrite one way or the other.
                _delayWrite--; // The other half of tripple

                if (send.Contains("TRIPPLE@"))
                    newSend = send.Replace("TRIPPLE@", "");
                else if (send.Contains("@TRIPPLE"))
                    newSend = send.Replace("@TRIPPLE", "");
                else
                    newSend = send.Replace("TRIPPLE", "");

                _overrideDelayWrite = false;
                send = newSend;
            }
            else
                _overrideDelayWrite = true;

            // Force Relay
            if (send.Contains("FORCE"))
            {
                // FORCE throws in the same way as HIDE when input has no dependents entry.
                if (!_comboDependDict.TryGetValue(input, out string dependents))
                {
                    string error = string.Format("{0} Does not contain any value when looking for mother dependent", input);
                    throw new System.Exception(error);
                }

                string[] dependentList;
                if (dependents.Contains(","))
                    dependentList = dependents.Split(',');
                else
                    dependentList = new string[] { dependents };

                // Unlike HIDE, unmarked names are ignored here. Only {s} and {h} entries act.
                foreach (string dependent in dependentList)
                {
                    if (dependent.Contains("{s}"))
                    {
                        string controlName = dependent.Replace("{s}", "");

                        Control control;
                        GetControl(controlName, out control);
                        // Neither FORCE branch tests for null, so every marked name must resolve
                        // to a control.
                        control.Visible = true;
                        // Invalidate queues a repaint of the control that has just been shown.
                        control.Invalidate();

                    }
                    else if (dependent.Contains("{h}"))
                    {
                        string controlName = dependent.Replace("{h}", "");

                        Control control;
                        GetControl(controlName, out control);
                        control.Visible = false;
                    }
                }

                send = newSend;

                if (send.Contains("FORCE@"))
                    newSend = send.Replace("FORCE@", "");
                else if (send.Contains("@FORCE"))
                    newSend = send.Replace("@FORCE", "");
                else
                    newSend = send.Replace("FORCE", "");

                send = newSend;
            }

            // Unselect Mother Readout Relay
            if (send.Contains("UNSELECT"))
            {
                if (!_comboDependDict.TryGetValue(input, out string dependents))
                {
                    string error = string.Format("{0} Does not contain any value when looking for mother dependent", input);
                    throw new System.Exception(error);
                }

                string[] dependentList;
                if (dependents.Contains(","))
                    dependentList = dependents.Split(',');
                else
                    dependentList = new string[] { dependents };

                foreach (string dependent in dependentList)
                {
                    // {s} entries are shown and repainted, as in FORCE.
                    if (dependent.Contains("{s}"))
                    {
                        string controlName = dependent.Replace("{s}", "");

                        Control control;
                        GetControl(controlName, out control);
                        control.Visible = true;
                        control.Invalidate();
                    }
                    else if (dependent.Contains("{h}"))
                    {
                        string controlName = dependent.Replace("{h}", "");

                        Control control;
                        GetControl(controlName, out control);

                        // For {h} entries, a CheckBoxX is unchecked and its visibility is left
                        // alone. Controls of any other type are skipped.
                        CheckBoxX item = control as CheckBoxX;

                        if (item != null)
                        {
                            item.Checked = false;
                        }
                    }
                }

                send = newSend;

                if (send.Contains("UNSELECT@"))
                    newSend = send.Replace("UNSELECT@", "");
                else if (send.Contains("@UNSELECT"))
                    newSend = send.Replace("@UNSELECT", "");
                else
                    newSend = send.Replace("UNSELECT", "");

                send = newSend;
            }

            // Suppress Write
            if (send.Contains("SUPRESSWRITE"))
            {
                // Successive
                string orig = send;
                // The text left after the prefix must be a plain decimal integer. For example,
                // "SUPRESSWRITE=3" sets _delayWrite to 3, and any leftover text makes
                // Convert.ToInt32 throw.
                string process = send.Replace("SUPRESSWRITE=", "");

                // This overwrites _delayWrite, so in "TRIPPLE@SUPRESSWRITE=3" the decrement from
                // TRIPPLE is lost and the value ends at 3.
                this._delayWrite = Convert.ToInt32(process);

                // Remove command from send
                if (send.Contains(orig + "@"))
                    newSend = send.Replace((orig + "@"), "");
                else if (send.Contains("@" + orig))
                    newSend = send.Replace(("@" + orig), "");
                else
                    newSend = send.Replace(orig, "");


                send = newSend;
            }

            // Conditional:
            if (send.Contains("CONDITIONAL"))
            {
                // When the local test has not passed, the whole command is dropped. send becomes
                // empty too, so no later keyword block matches.
                if (!_localTestPassed)
                {
                    newSend = "";
                }
                else if (send.Contains("CONDITIONAL@"))
                    newSend = send.Replace("CONDITIONAL@", "");
                else if (send.Contains("@CONDITIONAL"))
                    newSend = send.Replace("@CONDITIONAL", "");
                else
                    newSend = send.Replace("CONDITIONAL", "");

                send = newSend;
            }

            // Verify:
            // Verify can be used in any output strings and then determines
            // whether or not a value lies between thresholds or not.
            if (send.Contains("VERIFY"))
            {
                // The expected form is "VERIFY=value,low,high". Fewer than three fields makes the
                // indexing below throw.
                string process = send.Replace("VERIFY=", "");
                string[] vSend = process.Split(',');

                int lowerThresh = 0;
                int upperThresh = 0;
                int currPos = 0;

                // vSend[1] alone picks the base for both thresholds. Convert.ToInt32 with base 16
                // accepts a leading "0x".
                if (vSend[1].Contains("0x"))
                {
                    lowerThresh = Convert.ToInt32(vSend[1], 16);
                    upperThresh = Convert.ToInt32(vSend[2], 16);
                }
                else
                {
                    lowerThresh = Convert.ToInt32(vSend[1], 10);
                    upperThresh = Convert.ToInt32(vSend[2], 10);
                }

                // Example: "VERIFY=0x32,10,100" gives currPos 50, lowerThresh 10 and upperThresh
                // 100.
                if (vSend[0].Contains("0x"))
                    currPos = Convert.ToInt32(vSend[0], 16);
                else
                    currPos = Convert.ToInt32(vSend[0], 10);
                if (!_comboDependDict.TryGetValue(input, out string dependents))
                {
                    string error = string.Format("{0} Does not contain any value when looking for mother dependent", input);
                    throw new System.Exception(error);
                }

                bool inLimits = false;

                // If we're in the limits
                if (currPos < upperThresh && currPos > lowerThresh)
                    inLimits = true;
                else
                    inLimits = false;

                string[] dependentList;

                // This split is not guarded like the others; a list with no comma still yields a
                // single element.
                dependentList = dependents.Split(',');

                foreach (string dependent in dependentList)
                {
                    if (inLimits)
                    {
                        // In limits, {p} controls are shown and their control data is executed,
                        // and {f} controls are hidden without executing.
                        if (dependent.Contains("{p}"))
                        {
                            string controlName = dependent.Replace("{p}", "");

                            Control control;
                            GetControl(controlName, out control);
                            control.Visible = true;
                            control.Invalidate();

                            this.ExecuteControlData(controlName);
                        }

                        if (dependent.Contains("{f}"))
                        {
                            string controlName = dependent.Replace("{f}", "");

                            Control control;
                            GetControl(controlName, out control);
                            control.Visible = false;
                            control.Invalidate();
                        }
                    }
                    else
                    {
                        // Out of limits, {p} controls are hidden and still executed, and {f}
                        // controls are shown and executed.
                        if (dependent.Contains("{p}"))
                        {
                            string controlName = dependent.Replace("{p}", "");

                            Control control;
                            GetControl(controlName, out control);
                            control.Visible = false;
                            control.Invalidate();

                            this.ExecuteControlData(controlName);
                        }

                        if (dependent.Contains("{f}"))
                        {
                            string controlName = dependent.Replace("{f}", "");

                            Control control;
                            GetControl(controlName, out control);
                            control.Visible = true;
                            control.Invalidate();

                            this.ExecuteControlData(controlName);
                        }
                    }

                    if (!inLimits)
                    {
                        // An out-of-limits {b} control is shown and sets _stopRecursiveExecution.
                        if (dependent.Contains("{b}"))
                        {
                            string controlName = dependent.Replace("{b}", "");

                            Control control;
                            GetControl(controlName, out control);
                            control.Visible = true;
                            control.Invalidate();

                            this._stopRecursiveExecution = true;
                        }
                    }
                }

                // send keeps its text while newSend is cleared, so the VERIFY text is not passed
                // on. The next keyword block that matches copies this empty newSend into send.
                send = newSend;
                newSend = "";
            }


            // frequency
            if (send.Contains("FREQTX"))
            {
                // The expected form is "FREQTX,band,channel". Anything other than exactly two
                // fields after the prefix leaves the control text untouched.
                string process = send.Replace("FREQTX,", "");
                string[] freq = process.Split(',');
                Control control; GetControl(input, out control);

                if (freq.Length == 2)
                {
                    // Bands are compared as exact strings, so "0x00" or a band outside "0x0" to
                    // "0x4" sets no text.
                    switch (freq[0])
                    {
                        case "0x0":
                            string val = freq[1].Replace("0x", "");
                            long conv = Convert.ToInt64(val, 16);

                            // Example: channel "0x0A" is 10, which is not above 124. The result is
                            // 10*0.2+890.0, shown as "892 Mhz".
                            if(conv > 124)
                            {
                                // Channel "0x7D" is 125, which is above 124. The result is
                                // 125*0.2+685.2, giving "710.2 Mhz".
                                string item = string.Format("{0} Mhz", (conv * 0.2) + 685.2);
                                control.Text = item;
                                // This break is inside a nested block but still exits the switch.
                                break;
                            }
                            else
                            {
                                string item = string.Format("{0} Mhz", (conv * 0.2) + 890.0);
                                control.Text = item;
                                break;
                            }
                        case "0x1":
                            val = freq[1].Replace("0x", "");
                            conv = Convert.ToInt64(val, 16);
                            {
                                string item = string.Format("{0} Mhz", (conv * 0.2) + 1747.8);
                                control.Text = item;
                                break;
                            }
                        case "0x2":
                            val = freq[1].Replace("0x", "");
                            conv = Convert.ToInt64(val, 16);
                            {
                                string item = string.Format("{0} Mhz", (conv * 0.2) + 1607.8);
                                control.Text = item;
                                break;
                            }
                        case "0x3":
                            val = freq[1].Replace("0x", "");
                            conv = Convert.ToInt64(val, 16);
                            {
                                string item = string.Format("{0} Mhz", (conv * 0.2) + 798.6);
                                control.Text = item;
                                break;
                            }
                        case "0x4":
                            val = freq[1].Replace("0x", "");
                            // Band 0x4 parses the channel as decimal after removing "0x" and
                            // divides by 5. For example, "4500" gives "900 Mhz".
                            conv = Convert.ToInt64(val);
                            {
                                string item = string.Format("{0} Mhz", conv / 5d);
                                control.Text = item;
                                break;
                            }
                    }
                }


                send = newSend;
                newSend = "";
            }

            // frequency
            if (send.Contains("FREQRX"))
            {
                // FREQRX uses the same format and band layout as FREQTX, with its own offsets.
                string process = send.Replace("FREQRX,", "");
                string[] freq = process.Split(',');
                Control control; GetControl(input, out control);

                if (freq.Length == 2)
                {
                    switch (freq[0])
                    {
                        case "0x0":
                            string val = freq[1].Replace("0x", "");
                            long conv = Convert.ToInt64(val, 16);

                            // Example: channel "0x0A" is 10, giving 10*0.2+935.0, which is "937
                            // Mhz".
                            if(conv > 124)
                            {
                                string item = string.Format("{0} Mhz", (conv * 0.2) + 730.2);
                                control.Text = item;
                                break;
                            }
                            else
                            {
                                string item = string.Format("{0} Mhz", (conv * 0.2) + 935.0);
                                control.Text = item;
                                break;
                            }
                        case "0x1":
                            val = freq[1].Replace("0x", "");
                            conv = Convert.ToInt64(val, 16);
                            {
                                string item = string.Format("{0} Mhz", (conv * 0.2) + 1827.8);
                                control.Text = item;
                                break;
                            }
                        case "0x2":
                            val = freq[1].Replace("0x", "");
                            conv = Convert.ToInt64(val, 16);
                            {
                                string item = string.Format("{0} Mhz", (conv * 0.2) + 1702.8);
                                control.Text = item;
                                break;
                            }
                        case "0x3":
                            val = freq[1].Replace("0x", "");
                            conv = Convert.ToInt64(val, 16);
                            {
                                string item = string.Format("{0} Mhz", (conv * 0.2) + 843.6);
                                control.Text = item;
                                break;
                            }
                        case "0x4":
                            val = freq[1].Replace("0x", "");
                            // As in FREQTX band 0x4, the value is read as decimal. For example,
                            // "4500" gives "900 Mhz".
                            conv = Convert.ToInt64(val, 10);
                            {
                                string item = string.Format("{0} Mhz", conv / 5d);
                                control.Text = item;
                                break;
                            }
                    }
                }
                
                send = newSend;
                newSend = "";
            }

            // Set Combo sets a combobox index programmaticaly:
            if (send.Contains("SETCOMBO"))
            {
                // Any exception in this block, including the one thrown for missing dependents, is
                // caught below. In that case newSend keeps the value it had before the block.
                try
                {
                    // Successive
                    string process;
                    if (send.Contains("="))
                        process = send.Replace("SETCOMBO=", "");
                    else
                        process = send.Replace("SETCOMBO", "");

                    string[] targets;

                    if (!_comboDependDict.TryGetValue(input, out string dependents))
                    {
                        string error = string.Format("{0} Does not contain any value when looking for mother dependent", input);
                        throw new System.Exception(error);
                    }

                    // The words INDEX, LOW, MID and HIGH set the flags below. Every other field is
                    // parsed as a decimal long and stored in order in details, and counter records
                    // how many were stored.
                    string[] inSplit = process.Split(',');

                    long[] details = new long[inSplit.Length];
                    int counter = 0;
                    bool index = false;
                    bool low = false;
                    bool mid = false;
                    bool high = false;

                    // With only one field nothing is parsed, so details holds a single zero and
                    // every flag stays false.
                    if (inSplit.Length > 1)
                    {
                        foreach (string str in inSplit)
                        {
                            if (str == "INDEX")
                                index = true;
                            else if (str == "LOW")
                            {
                                index = true;
                                low = true;
                            }
                            else if (str == "MID")
                            {
                                index = true;
                                mid = true;
                            }
                            else if (str == "HIGH")
                            {
                                index = true;
                                high = true;
                            }
                            else
                            {
                                details[counter] = Convert.ToInt64(str);
                                counter++;
                            }
                        }
                    }

                    // The targets come from the execute list of input. Names containing "Dummy"
                    // are skipped below.
                    string exec = this.GetExecute(input);

                    if(exec.Contains(","))
                        targets = exec.Split(',');
                    else
                        targets = new string[] { exec };


                    int multiplyUp = 0;
                    // _hinderSecondaryExecs is set before any SelectedIndex changes. ZERO and
                    // UNSUPRESS clear it again.
                    this._hinderSecondaryExecs = true;
                    foreach (string targetName in targets)
                    {
                        if (!targetName.Contains("Dummy"))
                        {
                            if (targetName != null)
                            {
                                Control targetControl; GetControl(targetName, out targetControl);
                                // Here dependents is used whole as a single control name, not
                                // split on commas.
                                Control control; GetControl(dependents, out control);

                                ComboBoxEx backer = control as ComboBoxEx;

                                ComboBoxEx dependant = targetControl as ComboBoxEx;
                                // A target that is not a combo has no index to set.
                                if (dependant == null)
                                    continue;

                                // When the dependents control is a ComboBoxEx, every target copies
                                // its SelectedIndex, and the numbers from the command are not
                                // used.
                                if (backer != null)
                                {
                                    dependant.SelectedIndex = backer.SelectedIndex;
                                }
                                else
                                {
                                    if (!index)
                                    {
                                        // Pair mode gives each target the difference of the next
                                        // two numbers. For example, "SETCOMBO=7,2,5,5" sets the
                                        // first target to 5 and the second to 0, then stops once
                                        // multiplyUp reaches counter.
                                        dependant.SelectedIndex = (int)details[multiplyUp] - (int)details[multiplyUp + 1];
                                        multiplyUp += 2;

                                        if (counter <= multiplyUp)
                                            break;
                                    }
                                    else
                                    {
                                        // HIGH picks the last item and MID picks Items.Count/2, so
                                        // 5 items give index 2; LOW picks 0. HIGH takes precedence
                                        // over MID, and MID over LOW.
                                        if (high || mid || low)
                                        {
                                            if (high)
                                                dependant.SelectedIndex = dependant.Items.Count - 1;
                                            else if (mid)
                                                dependant.SelectedIndex = dependant.Items.Count / 2;
                                            else if (low)
                                                dependant.SelectedIndex = 0;
                                        }
                                        else
                                            dependant.SelectedIndex = (int)details[multiplyUp];
                                    }
                                }
                            }
                        }
                    }
                    // newSend is cleared only when the whole block finishes without an exception.
                    newSend = "";
                }
                catch (Exception)
                {
                }


                send = newSend;
            }

            // Range sets the combobox values we need for programmatic operations
            if (send.Contains("Range"))
            {

                // Range has no effect of its own beyond consuming the command.
                send = newSend;
                newSend = "";
            }

            // Supersize toggles selection boxes between big and normal:
            if (send.Contains("SUPERSIZE"))
            {
                // The text after "SUPERSIZE=" names the control to enlarge.
                string process = send.Replace("SUPERSIZE=", "");
                Size superSize = new Size(510, 250);

                Control control;
                GetControl(process, out control);
                // The text is read before the type test, so the named control must exist even when
                // it is not a TextBoxX.
                string txtOption1 = control.Text;

                TextBoxX item = control as TextBoxX;
                if (item != null)
                {
                    item.Multiline = true;
                    item.Size = superSize;
                    // The text read before the resize is assigned again after Multiline and Size
                    // change.
                    item.Text = txtOption1;
                }

                send = newSend;
                newSend = "";
            }

            // Supersize toggles selection boxes between big and normal:
            if (send.Contains("NORMALSIZE"))
            {
                // Unlike SUPERSIZE, this applies _globalCtrlSize to a control of any type and
                // skips a null one.
                string process = send.Replace("NORMALSIZE=", "");

                Control control;
                GetControl(process, out control);

                if (control != null)
                    control.Size = _globalCtrlSize;

                send = newSend;
                newSend = "";
            }

            // Zero zeros the wait and supression counters:
            if (send.Contains("ZERO"))
            {
                // ZERO and UNSUPRESS have identical effects: both clear _hinderSecondaryExecs,
                // _stopInfLoops and _supressCounter.
                _hinderSecondaryExecs = false;
                _stopInfLoops = 0;
                _supressCounter = 0;

                send = newSend;
                newSend = "";
            }

            // Zero zeros the wait and supression counters:
            if (send.Contains("UNSUPRESS"))
            {
                _hinderSecondaryExecs = false;
                _stopInfLoops = 0;
                _supressCounter = 0;

                send = newSend;
                newSend = "";
            }

            // Toggles KeyPress Detect For operation either on or off
            if (send.Contains("KEYPRESS"))
            {
                // Successive
                newSend = send.Replace("KEYPRESS=", "");

                // Only "true" or "TRUE" enables the detector. Mixed case such as "True" falls
                // through to the disabling branch.
                if (newSend.Contains("true") || newSend.Contains("TRUE"))
                {
                    // Lowercasing affects the whole remaining string, so "KEYPRESS=TRUE@X" becomes
                    // "@x".
                    newSend = newSend.ToLower();
                    newSend = newSend.Replace("true", "");

                    _keyPressedDetectorEnabled = true;
                    // Enabling needs an output entry for input in _outputDic and throws if there
                    // is none. The output control is stored only when it resolves.
                    if (!_outputDic.TryGetValue(input, out string outputTag))
                    {
                        string error = string.Format("{0} Does not contain any output window value", input);
                        throw new System.Exception(error);
                    }

                    Control control;
                    GetControl(outputTag, out control);
                    if (control != null)
                        this._keyPressedOutput = control;
                }
                else
                {
                    // Remove command from send
                    if (send.Contains("KEYPRESS=FALSE@"))
                        newSend = send.Replace("KEYPRESS=FALSE@", "");
                    else if (send.Contains("@KEYPRESS=FALSE"))
                        newSend = send.Replace("@KEYPRESS=FALSE", "");
                    else
                        newSend = send.Replace("KEYPRESS=FALSE", "");

                    _keyPressedDetectorEnabled = false;
                    _keyPressedOutput = null;
                }

                // KEYPRESS does not clear newSend, so leftover text can still make the method
                // return true.
                send = newSend;

            }

            // We have to decide at this point what to do with the execution stuff
            // We can't have crosstalk on execution because we're in but not quite in the middle of a previous
            // so we have to defer to the next operation.
            Control inputControl;
            // The input control is looked up again here to decide the return value.
            this.GetControl(input, out inputControl);

            // For a button input, the result is true only when text remains and _recursiveClick is
            // set.
            if (this.CheckControlType(inputControl) == _controlTypeButton)
            {
                if (newSend != "" && this._recursiveClick)
                    return true;
                else
                    return false;
            }


            // For any other control type, the result is true whenever text remains to be sent.
            if (newSend != "")
                return true;
            else
                return false;
        }


    }
}

using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace NorneLin
{
    public partial class MainForm : Office2007Form
    {
        #region Dynamic Control Allocation

        private void AllocateText(Control control, int index)
        {
            _bar[_textCounter] = new Bar();
            _label[_textCounter] = new LabelItem();

            _bar[_textCounter].Size = new System.Drawing.Size(160, 35);
            control.Controls.Add(_bar[_textCounter]);

            _bar[_textCounter].Name = _controlLabels[index];

            if (_standAlone[index].Contains("_small"))
                {
                    _standAlone[index] = _standAlone[index].Replace("_small", "");
                    _bar[_textCounter].Width = _globalIoWidth;
                }
            else
                {
                    _bar[_textCounter].Width = 250;
                }


            _bar[_textCounter].BarType = eBarType.StatusBar;
            _bar[_textCounter].Style = eDotNetBarStyle.Office2007;
            _bar[_textCounter].TabIndex = 0;
            _bar[_textCounter].TabStop = false;

            _bar[_textCounter].Items.AddRange(new BaseItem[] { _label[_textCounter] });
            _bar[_textCounter].Tag = _tag[index];

            if (_standAlone[index] == "DISABLED")
            {
                _bar[_textCounter].Visible = false;
            }

            _label[_textCounter].BorderType = eBorderType.None;
            _label[_textCounter].Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            _label[_textCounter].Name = _controlLabels[index];
            _label[_textCounter].Text = _controlText[index];
            _label[_textCounter].Width = 160;
            _label[_textCounter].Size = new System.Drawing.Size(160, 35);
            _label[_textCounter].Tag = _tag[index];

            _outputControlDic.Add(_tag[index], _bar[_textCounter]);
            _textCounter++;
        }

        private void AllocateButton(Control control, int index)
        {
            _buttons[_buttonCounter] = new ButtonX();
            control.Controls.Add(_buttons[_buttonCounter]);
           
            _buttons[_buttonCounter].AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            _buttons[_buttonCounter].ColorScheme.DockSiteBackColorGradientAngle = 0;
            _buttons[_buttonCounter].Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _buttons[_buttonCounter].Name = _controlLabels[index];
            _buttons[_buttonCounter].TabIndex = index;
            _buttons[_buttonCounter].Text = _controlText[index];
            _buttons[_buttonCounter].Tag = _tag[index];
            _buttons[_buttonCounter].Location = new System.Drawing.Point(3, 3);

            if (_standAlone[index].Contains("_small"))
            {
                _standAlone[index] = _standAlone[index].Replace("_small", "");
                _buttons[_buttonCounter].Size = new System.Drawing.Size(_globalIoWidth, 35);
            }
            else
            {
                _buttons[_buttonCounter].Size = new System.Drawing.Size(160, 35);
            }

            if (_standAlone[index] == "DISABLED")
            {
                _buttons[_buttonCounter].Visible = false;
            }

            _buttons[_buttonCounter].Click += new System.EventHandler(MainFormButton_Click);
            _outputControlDic.Add(_tag[index], _buttons[_buttonCounter]);
            _buttonCounter++;
        }
        #endregion //Dynamic Control Allocation

        #region Initiate Program
        #region MainFormButton_Click
        private void MainFormButton_Click(object sender, EventArgs e)
        {
            var senderButtonSend = sender as ButtonX;

            for (var i = 0; i < _buttonCounter; i++)
            {
                if (senderButtonSend.Tag == _buttons[i].Tag)
                {
                    var tag = Convert.ToString(senderButtonSend.Tag);
                    _recursiveClick = true;
                    ExecuteControlData(tag);
                    if (tag == _recursiveTag && _stopRecursiveExecution)
                    {
                        _stopRecursiveExecution = false;
                        foreach (string execNext in _crossFunctionExecs)
                        {
                            if (execNext != "FALSE" && execNext != "false")
                            {
                                ExecuteControlData(execNext);
                            }
                            
                        }
                    }
                    _recursiveClick = false;
                }

            }
        }
        #endregion //MainFormButton_Click
        #region MainForm_ComboSelectedIndexChanged
        private void MainForm_ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            var senderComboSend = sender as ComboBoxEx;
            for (var i = 0; i < _comboCounter; i++)
            {
                if (senderComboSend.Tag == _comboBoxExes[i].Tag)
                {
                    if (_controlUpdating)
                    {
                        _controlUpdating = false;
                        return;
                    }
                    if (_commingFromLostFocus)
                    {
                        if (!RegExHelper.IsInteger(senderComboSend.Text))
                        {
                            _commingFromLostFocus = false;
                            _manuallyChangedCombo = false;
                            return;
                        }
                        else
                        {
                            _comboValue = Convert.ToInt32(senderComboSend.Text);

                            _comboValue = senderComboSend.Items.IndexOf(_comboValue);

                            if (_comboValue < 0 | _comboValue > senderComboSend.Items.Count)
                            {
                                _comboValue = 0;
                            }
                            _commingFromLostFocus = false;
                            int previousIndex = 0;
                            
                            try
                            {
                                previousIndex = senderComboSend.SelectedIndex;
                                if (senderComboSend.SelectedIndex != _comboValue)
                                {
                                    // Setting the index runs this handler again, which handles the combos.
                                    if (senderComboSend.SelectedIndex == -1)
                                    {
                                        senderComboSend.SelectedIndex = _comboValue;
                                    }
                                    else
                                    {
                                        HandleComboBoxes(senderComboSend, i);
                                    }
                                }
                                _manuallyChangedCombo = false;
                            }
                            catch (Exception)
                            {
                                senderComboSend.SelectedIndex = previousIndex;
                                _manuallyChangedCombo = false;
                                HandleComboBoxes(senderComboSend, i);
                                
                            }
                            
                           
                            break;
                        }
                        
                    }
                    else
                    {
                        HandleComboBoxes(_comboBoxExes[i], i);
                        _comboValue = -1;
                    }
                }
            }
        }

        private void HandleComboBoxes(ComboBoxEx comboBox, int index)
        {
            if (comboBox.Name.Contains("Main"))
            {
                _delayWrite = _trippleDelay;

                SetComboValue(Convert.ToString(_comboBoxExes[index].Tag), comboBox.SelectedIndex,
                    -1);

                if (_comboDaugtherAtMain[_indexMain[index]] > 0)
                {
                    var oldIndex = _comboBoxExes[index].SelectedIndex;
                    for (var i = 0; i < _comboDaugtherAtMain[_indexMain[index]]; i++)
                    {
                        var mainIndex = _indexMain[index];
                        var daughterIndex = _comboDaugthersControls[mainIndex][i];
                        _comboBoxExes[daughterIndex].Items.Clear();

                        if (_comboData[mainIndex][i][oldIndex][0] == "Range")
                        {
                            for (var j = Convert.ToInt32(_comboData[mainIndex][i][oldIndex][1]);
                                j <= Convert.ToInt32(_comboData[mainIndex][i][oldIndex][2]);
                                j++)
                            {
                                _comboBoxExes[daughterIndex].Items.Add(j);
                            }
                        }
                        else
                        {
                            foreach (string value in _comboData[mainIndex][i][oldIndex])
                            {
                                _comboBoxExes[daughterIndex].Items.Add(value);
                            }
                        }

                        _manuallyChangedCombo = true;

                        _comboBoxExes[daughterIndex].SelectedIndex = 0;

                        if (
                            _comboValueDict.ContainsKey(
                                Convert.ToString(_comboBoxExes[daughterIndex].Tag)))
                            _comboValueDict.Remove(Convert.ToString(_comboBoxExes[daughterIndex].Tag));

                        SetComboValue(Convert.ToString(_comboBoxExes[daughterIndex].Tag),
                            _comboBoxExes[daughterIndex].SelectedIndex, oldIndex);
                    }
                    ComboExecuteSecondary(index);
                    return;
                }

                if (!_suspendSerialReadWrite)
                {
                    ComboExecuteSecondary(index);
                    return;
                }

            }
            else
            {
                var sValue = comboBox.Text;
                var iValue = Convert.ToInt32(sValue);
                if (iValue < 0 )
                {
                    iValue = 1;
                    comboBox.SelectedIndex = iValue;
                    return;
                }
                var strDependDictValue = GetComboDependency(index);
                Control control;
                if (!_outputControlDic.TryGetValue(strDependDictValue, out control))
                {
                    var error = string.Format("{0} Does not contain any mother combo control", strDependDictValue);
                
                    throw new Exception(error);
                }
                var mother = control as ComboBoxEx;
                var motherIndex = mother.SelectedIndex;

                SetComboValue(Convert.ToString(_comboBoxExes[index].Tag),iValue, motherIndex);

                ComboExecuteSecondary(index);
            }
        }

        private string GetComboDependency(int index)
        {
            var strDependDict = "";
            if (!_comboDependDict.TryGetValue(Convert.ToString(_comboBoxExes[index].Tag), out strDependDict))
            {
                var error = string.Format("{0} Does not contain any value when looking for mother dependent",
                    Convert.ToString(_comboBoxExes[index].Tag));
                throw new Exception(error);
            }
            return strDependDict;
        }

        private void ComboExecuteSecondary(int index)
        {
            var strExec = Convert.ToString(_comboBoxExes[index].Tag);
            var strExecSecondary = GetExecute(strExec);

            if (strExecSecondary != "false")
            {
                if (strExecSecondary.Contains(","))
                {
                    var split = strExecSecondary.Split(',');
                    var i = 0;
                    foreach (var strExecute in split)
                    {
                        if (i <= 0 || !_hinderSecondaryExecs)
                        {
                            Control outControl;
                            GetControl(strExecute, out outControl);
                            if (CheckControlType(outControl) == _controlTypeRadio)
                            {
                                var chkBox =
                                    outControl as CheckBoxX;
                                if (chkBox.Checked)
                                {
                                    _radioNotTriggedInternal = false;
                                    MainForm_RadioCheckedChangedEx(outControl, _ev);
                                }
                            }
                            else if (CheckControlType(outControl) == _controlTypeCheck)
                            {

                            }
                            else if (CheckControlType(outControl) == _controlTypeCombo)
                            {

                            }
                            else if (CheckControlType(outControl) == _controlTypeButton)
                            {

                            }
                            else if (CheckControlType(outControl) == _controlTypeBar)
                            {

                            }
                            else if (CheckControlType(outControl) == _controlTypeTextBox)
                            {
                                ExecuteControlData(strExecute);
                            }
                            i++;
                        }

                    }
                }
                else
                {
                    Control outControl;
                    GetControl(strExecSecondary, out outControl);
                    if (CheckControlType(outControl) == _controlTypeRadio)
                    {
                        var chkBox =
                            outControl as CheckBoxX;
                        if (chkBox.Checked)
                        {
                            _radioNotTriggedInternal = false;
                            MainForm_RadioCheckedChangedEx(outControl, _ev);
                        }
                    }
                    else if (CheckControlType(outControl) == _controlTypeCheck)
                    {

                    }
                    else if (CheckControlType(outControl) == _controlTypeCombo)
                    {

                    }
                    else if (CheckControlType(outControl) == _controlTypeButton)
                    {
                        ExecuteControlData(strExecSecondary);
                    }
                    else if (CheckControlType(outControl) == _controlTypeBar)
                    {

                    }
                    else if (CheckControlType(outControl) == _controlTypeTextBox)
                    {
                        ExecuteControlData(strExecSecondary);
                    }
                    
                }

            }
        }


        private string CheckControlType(Control ctrl)
        {
            var asChk = ctrl as CheckBoxX;
            if (asChk != null)
            {
                if (asChk.CheckBoxStyle == eCheckBoxStyle.CheckBox)
                {
                    return _controlTypeCheck;
                }
                else
                {
                    return _controlTypeRadio;
                }

            }
            var asCombo = ctrl as ComboBoxEx;
            if (asCombo != null)
            {
                return _controlTypeCombo;
            }
            var asText = ctrl as TextBoxX;
            if (asText != null)
            {
                return _controlTypeTextBox;
            }
            var asBar = ctrl as Bar;
            if (asBar != null)
            {
                return _controlTypeBar;
            }

            var asButton = ctrl as ButtonX;
            if (asButton != null)
            {
                return _controlTypeButton;
            }
            return "NONE";
        }
        #endregion //MainForm_ComboSelectedIndexChanged
        #region MainForm_CheckCheckedChangedEx
        private void MainForm_CheckCheckedChangedEx(object sender, CheckBoxXChangeEventArgs e)
        {
            var senderCheckSend = sender as CheckBoxX;

            for (var i = 0; i < _checkBoxesCounter; i++)
            {
                if (senderCheckSend.Tag == _checkCheckBoxes[i].Tag)
                {
                    var tag = Convert.ToString(senderCheckSend.Tag);
                    string test;
                    if (_serialDict.TryGetValue(tag, out test))
                    {
                        _serialDict.Remove(tag);
                    }
                    if (e.NewChecked.Checked)
                    {
                        var key = tag +
                                  "ON";
                        if (!_checkBoxSerial.TryGetValue(key, out test))
                        {
                            var error = string.Format("{0} Does not contain any control", key);
                            throw new Exception(error);
                        }
                    }
                    else
                    {
                        var key = tag +
                                  "OFF";
                        if (!_checkBoxSerial.TryGetValue(key, out test))
                        {
                            var error = string.Format("{0} Does not contain any control", key);
                            throw new Exception(error);
                        }
                    }

                    _serialDict.Add(tag, test);

                    ExecuteControlData(tag);

                    //For Read / Write Operations
                    string comando;
                    GetSerialCommand(tag, out comando);

                    if (comando.Contains("{0}"))
                    {
                        comando = comando.Replace("{0}", "");
                        comando = comando.Trim();
                        if (_comboValueDict.ContainsKey(tag))
                        {
                            _comboValueDict.Remove(tag);
                        }
                        _comboValueDict.Add(tag, comando);
                    }
                }
            }
        }
        #endregion //MainForm_CheckCheckedChangedEx
        #region MainForm_RadioCheckedChangedEx

        private void MainForm_RadioCheckedChangedEx(object sender, CheckBoxXChangeEventArgs e)
        {
            var senderRadioSend = sender as CheckBoxX;

            for (var i = 0; i < _radioCheckBoxesCounter; i++)
            {
                if (senderRadioSend.Tag == _radioCheckBoxes[i].Tag && e.NewChecked.Checked)
                {
                    if (_radioNotTriggedInternal)
                    {
                        _radioPressedOveridesTripple = true;
                    }
                    
                    
                    _radioNotTriggedInternal = true;
                    _ev = e;
                    
                    var tag = Convert.ToString(senderRadioSend.Tag);
                
                    ExecuteControlData(tag);

                    //For Read / Write Operations
                                    string comando;
                    GetSerialCommand(tag, out comando);

                    if (comando.Contains("{0}"))
                    {
                        comando = comando.Replace("{0}", "");
                        comando = comando.Trim();
                        if (_comboValueDict.ContainsKey(tag))
                        {
                            _comboValueDict.Remove(tag);
                        }
                        _comboValueDict.Add(tag, comando);
                    }
                    _radioPressedOveridesTripple = false;
                    _stopInfLoops = 0;
                    _supressCounter = 0;

                }
            }
        }

        #endregion //MainForm_RadioCheckedChangedEx

        #region ExecuteControlData
        private void ExecuteControlData(string input)
        {
            var strOutData = GetSerialCombo(input);
            var strStandAlone = GetStandAlone(input);

            if (strStandAlone != "false")
            {
                var strExec = GetExecute(input);
                if (strExec == "false")
                {
                    SingleExecution(input, strOutData);
                }
                else
                {
                    MultiExecution(input, strOutData, strExec);
                }
            }
        }
        #endregion //ExecuteControlData

        #region MultiExecution

        private void MultiExecution(string input, string outData, string execSec)
        {
            var send = "";
            var recieve = "";
            var rec = "";
            var timeOutValue = 0;

            if (_stopInfLoops > 2 && _hinderSecondaryExecs)
            {
                return;
            }
            _stopInfLoops++;

            if (outData == "FALSE")
            {
                GetSerialCommand(input, out send, out recieve, out timeOutValue);
            }
            else
            {
                GetFormattedSerialCommand(input, out send, out recieve, out timeOutValue);
            }

            if (send != "FALSE")
            {
               
                    rec = DoOwnCommand(input, send, recieve, rec, timeOutValue);
                
            }

            if (_stopRecursiveExecution)
            {
                execSec = "";
            }

            if (execSec != "" && execSec != "FALSE" && execSec != "false")
            {
                _recursiveClick = false;
                var splitList = execSec.Split(',');
                foreach (var splitter in splitList)
                {
                    if (outData == "FALSE")
                    {
                        GetSerialCommand(splitter, out send, out recieve, out timeOutValue);
                    }
                    else
                    {
                        GetFormattedSerialCommand(splitter, out send, out recieve, out timeOutValue);
                    }

                    string tempSend;
                    if (SpecialCommands(splitter, send, out tempSend))
                    {
                        send = tempSend;

                        if (send.Contains("@"))
                        {
                            var comp = FormatSendString(send);

                            var splitterSend = comp.Split('@');


                            var splitterRec = recieve.Split('@');

                            if (splitterSend.Length != splitterRec.Length)
                            {
                                throw new Exception("the sending string and the expected reply does not contain the same amount of elements");
                            }
                            var writeStringTotal = "";
                            var counter = 0;
                            foreach (var splitSend in splitterSend)
                            {
                                if (splitSend == "")
                                {
                                    break;
                                }
                                QuerySerial(splitSend, out rec, timeOutValue, splitterRec[counter]);
                                writeStringTotal += rec;
                                writeStringTotal += "_";
                                counter++;
                            }
                            UseReadValue(splitter, writeStringTotal);
                        }
                        else
                        {
                            QuerySerial(send, out rec, timeOutValue, recieve);
                            UseReadValue(splitter, rec);
                        }


                    }
                    var strExecSecondary = GetExecute(splitter);


                    if (strExecSecondary != "false" && !_stopRecursiveExecution)
                    {

                        if (strExecSecondary.Contains(","))
                        {
                            var split = strExecSecondary.Split(',');
                            foreach (var strExecute in split)
                            {
                                Control outControl;
                                GetControl(strExecute, out outControl);
                                if (CheckControlType(outControl) == _controlTypeRadio)
                                {
                                    var checkText =
                                        outControl as CheckBoxX;
                                    if (checkText.Checked)
                                    {
                                        ExecuteControlData(strExecute);
                                    }
                                }
                                else
                                {
                                    ExecuteControlData(strExecute);
                                }
                            }
                        }
                        else
                        {
                            Control outControl;
                            GetControl(strExecSecondary, out outControl);
                            if (CheckControlType(outControl) == _controlTypeRadio)
                            {
                                var checkText =
                                    outControl as CheckBoxX;
                                if (checkText.Checked)
                                {
                                    ExecuteControlData(strExecSecondary);
                                }
                            }
                            else
                            {
                                ExecuteControlData(strExecSecondary);
                            }
                        }
                    }

                }

            }

        }

        private string DoOwnCommand(string input, string send, string recieve, string rec, int timeOutValue)
        {
            string temp;
            if (SpecialCommands(input, send, out temp))
            {
                send = temp;

                if (send.Contains("@"))
                {
                    var comp = FormatSendString(send);

                    var splitterSend = comp.Split('@');


                    var splitterRec = recieve.Split('@');

                    if (splitterSend.Length != splitterRec.Length)
                    {
                        throw new Exception("the sending string and the expected reply does not contain the same amount of elements");
                    }
                    var writeStringTotal = "";
                    var counter = 0;
                    foreach (var splitSend in splitterSend)
                    {
                        if (splitSend == "")
                        {
                            break;
                        }
                        QuerySerial(splitSend, out rec, timeOutValue, splitterRec[counter]);
                        rec = rec.Replace("_", "");
                        writeStringTotal += rec;
                        writeStringTotal += "_";
                        counter++;
                    }
                    UseReadValue(input, writeStringTotal);
                }
                else
                {
                    QuerySerial(send, out rec, timeOutValue, recieve);
                    UseReadValue(input, rec);
                }
                return rec;
            }
            return "";


        }

        private static string FormatSendString(string comp)
        {
            if (comp.Contains("WAIT@"))
            {
                comp = comp.Replace("WAIT@", "");
            }
            else if (comp.Contains("@WAIT"))
            {
                comp = comp.Replace("@WAIT", "");
            }
            else if (comp.Contains("WAIT"))
            {
                comp = comp.Replace("WAIT", "");
            }
            else if (comp.Contains("SHOW@"))
            {
                comp = comp.Replace("SHOW@", "");
            }
            else if (comp.Contains("@SHOW"))
            {
                comp = comp.Replace("@SHOW", "");
            }
            else if (comp.Contains("SHOW"))
            {
                comp = comp.Replace("SHOW", "");
            }
            else if (comp.Contains("HIDE@"))
            {
                comp = comp.Replace("HIDE@", "");
            }
            else if (comp.Contains("@HIDE"))
            {
                comp = comp.Replace("@HIDE", "");
            }
            else if (comp.Contains("HIDE"))
            {
                comp = comp.Replace("HIDE", "");
            }
            else if (comp.Contains("CALC@"))
            {
                comp = comp.Replace("CALC@", "");
            }
            else if (comp.Contains("@CALC"))
            {
                comp = comp.Replace("@CALC", "");
            }
            else if (comp.Contains("CALC"))
            {
                comp = comp.Replace("CALC", "");
            }
            else if (comp.Contains("FORCE@"))
            {
                comp = comp.Replace("FORCE@", "");
            }
            else if (comp.Contains("@FORCE"))
            {
                comp = comp.Replace("@FORCE", "");
            }
            else if (comp.Contains("FORCE"))
            {
                comp = comp.Replace("FORCE", "");
            }
            return comp;
        }
        #endregion

        #region SingleExecution
        private void SingleExecution(string input, string outData)
        {
            var send = "";
            var recieve = "";
            var rec = "";
            var timeOutValue = 0;

          
            if (outData == "FALSE")
            {
                GetSerialCommand(input, out send, out recieve, out timeOutValue);
            }
            else
            {
                GetFormattedSerialCommand(input, out send, out recieve, out timeOutValue);
            }

            string temp;
            if (SpecialCommands(input, send, out temp))
            {
                send = temp;

                if (send.Contains("@"))
                {
                    var comp = FormatSendString(send);

                    var splitterSend = comp.Split('@');


                    var splitterRec = recieve.Split('@');



                    if (splitterSend.Length != splitterRec.Length)
                    {
                        throw new Exception("the sending string and the expected reply does not contain the same amount of elements");
                    }
                    var writeStringTotal = "";
                    var counter = 0;
                    foreach (var splitSend in splitterSend)
                    {
                        if (splitSend == "")
                        {
                            break;
                        }
                        QuerySerial(splitSend, out rec, timeOutValue, splitterRec[counter]);
                        rec = rec.Replace("_", " ");                        
                        writeStringTotal += rec;
                        writeStringTotal += "_";
                        counter++;
                    }
                    UseReadValue(input, writeStringTotal);
                }
                else
                {
                    if (send.Contains(",,"))
                    {
                        send = send.Replace(",,", ",");
                    }
                    QuerySerial(send, out rec, timeOutValue, recieve);

                    UseReadValue(input, rec);

                }

            }
        }
        #endregion
        #endregion
    }
}

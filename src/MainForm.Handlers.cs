namespace NorneLin
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.IO;
    using System.IO.Ports;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    public partial class MainForm : Office2007Form
    {
        static MainForm()
        {
            // RTF header for the trace view. Pieces 2 to 5 declare Verdana as font 0 and a colour
            // table whose first entry is the default, so \cf5 is red (255,0,0), \cf6 teal
            // (0,128,128) and \cf7 navy (0,0,128).
            _beginRtf1 = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang2057\n";
            _beginRtf2 = "{\\fonttbl{\\f0\\fmodern\\fprq1\\fcharset0 Verdana;}}\n";
            _beginRtf3 = "{\\colortbl ;\\red128\\green128\\blue128;\\red128\\green128\\blue0;\\red0\\green0\\blue255;\n";
            _beginRtf4 = "\\red128\\green0\\blue0;\\red255\\green0\\blue0;\\red0\\green128\\blue128;\\red0\\green0\\blue128;\n";
            _beginRtf5 = "\\red0\\green0\\blue0;\\red0\\green128\\blue0;\\red128\\green0\\blue128;}\n";
            _beginRtf6 = "{\\*\\generator Liquid faultracing;}\\viewkind4\\uc1\\pard\\f0";
            _beginRtf = _beginRtf1 + _beginRtf2 + _beginRtf3 + _beginRtf4 + _beginRtf5 + _beginRtf6;
            // Format templates for one trace entry; {0} is filled by string.Format. \fs18 is in
            // half-points, so 9 pt bold. Writes show in navy (\cf7), reads in teal (\cf6) and
            // system errors in red (\cf5).
            _serialWrite = "\\f0\\cf7\\b\\fs18 {0}\\b0 ";
            _serialRead = "\\f0\\cf6\\b\\fs18 {0}\\b0 ";
            _systemError = "\\f0\\cf5\\b\\fs18 {0}\\b0 ";
            _controlTypeRadio = "RadioBox";
            _controlTypeCheck = "CheckBox";
            _controlTypeCombo = "ComboBox";
            _controlTypeButton = "Button";
            _controlTypeBar = "Bar";
            _controlTypeTextBox = "TextBox";
            // The _delayWrite value QuerySerial treats as the triple delay, which lets a query
            // through while a delay is set.
            _trippleDelay = 5;
            _numberOfClicks = 0;
        }

        // write serial wrapper function

        /// <summary>
        /// Wrapper function to the SerialIO class. It handles 
        /// conditions needed to be checked before operationg serial I/O. It also
        /// catches exceptions during attempts to serial I/O. This is to minimize
        /// the risk of an application crash, due to serial I/O and intermittent
        /// comunication over the serial link.
        /// </summary>
        /// <param name="send">String send to the serial link</param>
        /// <param name="recieve">Response wrom the serial link</param>
        /// <param name="timeOut">The timeout for reading a serial response</param>
        void QuerySerial(string send, out string recieve, int timeOut, string expected)
        {
            // Check of this is a control that sets _delayWrite to tripple delay.
            recieve = "";

            // Skip the query when a positive delay other than the triple delay is set, unless an
            // override flag is raised. A zero or negative _delayWrite never blocks here.
            if (_delayWrite != _trippleDelay && _delayWrite > 0 &&
                !_overrideDelayWrite && !_radioPressedOveridesTripple)
              return;

            // Check if this command was from the radiocontrol that overrides the _delayWrite
            if ( _radioPressedOveridesTripple )
                _delayWrite = _trippleDelay;

            // While serial I/O is suspended nothing is written and recieve stays empty.
            if (_suspendSerialReadWrite)
                return;

            // Check if this was the Kill. It needs a global temporary timeout
            if (send.Contains("KILL"))
            {
                // KILL ignores the caller's expected text and timeout. It uses ",TP" and
                // _rebootTimeout instead.
                expected = ",TP";
                timeOut = _rebootTimeout;
            }

            // CLEAR never reaches the port. The caller gets "_" back as a fixed reply.
            if (send.Contains("CLEAR"))
            {
                recieve = "_";
                return;
            }

            // Once any SUPRESS command has been sent, every later query returns here with an empty
            // reply for as long as the counter stays above zero. Nothing in this method lowers it.
            if (_supressCounter > 0)
            {
                return;
            }


            // The SUPRESS prefix, including its trailing space, is stripped so the device gets the
            // bare command, and the counter goes up.
            if (send.Contains("SUPRESS"))
            {
                send = send.Replace("SUPRESS ", "");
                _supressCounter++;
            }

            // Stale bytes are dropped before writing, so the read below only sees the reply to
            // this command.
            try
            {
                _serialPort.DiscardOutBuffer();
                _serialPort.DiscardInBuffer();
            }
            // The serial port could in some case be null
            catch (Exception e)
            {
                
                    // Only a timeout aborts the query. Any other exception from the discard calls
                    // is ignored and the command is still written.
                    if (e.Message.Contains("timed out"))
                    {
                        string message = string.Format(_systemError, "...timeout when reading");
                        _richTextBoxTraceOutput.Append(message);
                        
                        return;
                    }
              
            }


            // write command
            WriteSerial(send);

            // KILL and POFF get no read. The device restarts or powers off, so the method waits
            // _rebootTimeout ms instead.
            if (send.Contains("KILL") || send.Contains("POFF"))
            {
                Thread.Sleep(_rebootTimeout);
                if (send.Contains("POFF"))
                {
                    // After POFF the port is set up again and recieve stays empty. After KILL the
                    // method just ends, also with an empty reply.
                    SetupGlobalSerial();
                    return;
                }
                    

            
            }
            else 
            // wait for expected response and timout
                ReadSerial(out recieve, timeOut, expected);
        }

        /// <summary>
        /// Wrapper function to the serial port read
        /// </summary>
        /// <param name="str">Response wrom the serial link</param>
        /// <param name="timeOut">The timeout for reading a serial response</param>
        /// <returns>If reading was sucessful</returns>
        bool ReadSerial(out string str, int timeOut, string expected)
        {
            // Suspended I/O counts as a successful read with an empty reply.
            if (_suspendSerialReadWrite)
            {
                str = "";
                return true;
            }
            

            // Any timeout of zero or less means "use the global timeout", e.g. the -1 passed by
            // the Read button.
            if (timeOut <= 0)
                timeOut = globalSerialTimeout;
            
            // ReadTimeout applies to each ReadLine on its own. Waiting for an expected text can
            // therefore take several timeouts in total.
            _serialPort.ReadTimeout = timeOut;

            // string to hold reading
            string recieve = "";
            string where = "timeout";
            try
            {
                
                    try
                    {
                        if (expected != null && expected != "")
                        {
                                // Reads line after line until one contains the expected text. Each
                                // line replaces the previous one, so only the matching line is
                                // returned and traced.
                                while (!recieve.Contains(expected))
                                {
                                    if (_simulateSerialPort)
                                    {
                                        // The simulated reply always ends in the expected text, so
                                        // the loop ends after one pass.
                                        recieve = "LTCX: 0x7FF , " + expected;
                                    }
                                    else
                                    {
                                        recieve = _serialPort.ReadLine();

                                    }
                                    // A device line containing "Error" stops the wait. It is
                                    // caught just below and, not being a timeout, is traced once
                                    // and the read fails.
                                    if (recieve.Contains("Error"))
                                    {
                                        where = string.Format("Command failed due to : {0}", recieve);
                                        throw new Exception(where);
                                    }
                            }
                            
                        }
                        else
                        {
                            
                                // With no expected text only one line is read, whatever it holds.
                                recieve = _serialPort.ReadLine();
                                
        
                        }
                    }
                    

                    catch (Exception e) when (!(e is InvalidOperationException))
                    {
                        // Timeouts are recognised by the text of the exception message. The trace
                        // gets a red notice, the caller gets an empty string and false. A closed
                        // port goes on to the handler below.
                        if (e.Message.Contains("timed out"))
                        {
                            recieve = string.Format(_systemError, "...timeout when reading");
                            _richTextBoxTraceOutput.Append(recieve);
                            str = "";
                            return false;
                        }
                        else
                        {
                            _richTextBoxTraceOutput.Append(recieve);
                            str = "";
                            return false;
                }
                    }
                   

                    
                
            }
            catch (InvalidOperationException e)
            {
                // Only messages mentioning "port" are traced. Any InvalidOperationException still
                // returns false with an empty reply.
                if (e.Message.Contains("port"))
                {
                    recieve = string.Format(_systemError, ".........Port has not been succesfully opened");
                    _richTextBoxTraceOutput.Append(recieve);
                }
                str = "";
                return false;
            }

            // Return the string
            str = recieve;

            // Print the response from the serialport
            _richTextBoxTraceOutput.Append(recieve);

            return true;
        }

        // handler of buttonItem. IT writes the string in the textbox to the serial port
        private void _buttonItemSendSerial_Click(object sender, EventArgs e)
        {
            string entry = _textBoxItemWriteSerialCommands.TextBox.Text;
            WriteSerial(entry);
            // The sent text is kept so the repeat and query buttons can reuse it.
            _undoString = entry;
            _textBoxItemWriteSerialCommands.TextBox.Clear();
        }

        // handler of buttonItem. It uses the last command in the textbox one more time.
        private void _buttonItemLastSerialCommand_Click(object sender, EventArgs e)
        {
            string entry = _undoString;
            WriteSerial(entry);
            // The repeated command is shown as the watermark, so the empty box still shows what
            // will go out again.
            _textBoxItemWriteSerialCommands.WatermarkText = _undoString;
        }

        // Handler of textbox click event. It clears the watermark text.
        private void _textBoxItemWriteSerialCommands_Click(object sender, EventArgs e)
        {
            _textBoxItemWriteSerialCommands.TextBox.Clear();
        }

        //Buttonitem handler to clear the trace window 
        private void _buttonItemClearTrace_Click(object sender, EventArgs e)
        {
            _richTextBoxTraceOutput.Clear();
            _richTextBoxTraceOutput.Append("");
        }

        // Buttonitem handler to read from the serial port
        private void _buttonItemReadSerial_Click(object sender, EventArgs e)
        {
            string recieve = "";
            ReadSerial(out recieve, -1, null);
        }

        // Handler of textbox, when return will be webtyped to trigger writing
        private void _textBoxItemWriteSerialCommands_InputTextChanged(object sender)
        {
            // To remove the returncharacter, set focus to anything beside texbox.
            TextBoxItem textBoxItem = sender as TextBoxItem;
            // Focus is moved away from the text box so the typed return character does not stay in
            // it.
            _buttonItemSendSerial.Focus();

            // Each carriage return in the text sends the box content once and then empties it.
            foreach (char c in textBoxItem.ControlText)
            {
                if (c == '\r')
                {
                    
                    string entry = _textBoxItemWriteSerialCommands.TextBox.Text;

                    WriteSerial(entry);
                    _undoString = entry;
                    _textBoxItemWriteSerialCommands.TextBox.Clear();
                }
            }

        }

        private void _textBoxItemWriteSerialCommands_TextChanged(object sender, EventArgs e)
        {

        }

        private void _buttonItemQuerySerial_Click(object sender, EventArgs e)
        {
            string entry = _textBoxItemWriteSerialCommands.TextBox.Text;
            // An empty box repeats the last command, then waits for one line using the global
            // timeout.
            if (entry == "")
                entry = _undoString;

            WriteSerial(entry);
            _undoString = entry;
            _textBoxItemWriteSerialCommands.TextBox.Clear();
            string recieve = "";
            ReadSerial( out recieve, globalSerialTimeout, null);
        }

        private void _textBoxXSerialTimeout_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Digits and backspace pass through unchanged. Enter applies the value, and any other
            // key empties the box.
            if (RegExHelper.IsInteger(Convert.ToString(e.KeyChar)) || e.KeyChar == '\b')
            {
                return;
            }
            else if (e.KeyChar == '\r')
            {

                if (RegExHelper.IsInteger(_textBoxXSerialTimeout.Text))
                {
                    int timeout = Convert.ToInt32(_textBoxXSerialTimeout.Text);
                    // max is ten seconds
                    if (timeout > 10000)
                    {
                        _textBoxXSerialTimeout.Text = "Max is 10 seconds";
                        _textBoxXSerialTimeout.SelectAll();
                        return;
                    }
                    globalSerialTimeout = timeout;
                }
                else
                {
                    _textBoxXSerialTimeout.Clear();
                    _textBoxXSerialTimeout.Text = "Only numerical values";
                    _textBoxXSerialTimeout.SelectAll();
                    return;
                }
            }
            else
            {
                _textBoxXSerialTimeout.Clear();
                e.Handled = true;
            }
        }
        private void _tableLayoutPanelFmRadio_Paint(object sender, PaintEventArgs e)
        {

        }


        private void _tableLayoutPanelGeneralSWInfo_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Communication Form

        /// <summary>
        /// Buttonitem that connects up the serial port to the
        /// serial number that is user entered.
        /// </summary>
        /// 
        private void _buttonItemConnectSerial_Click(object sender, EventArgs e)
        {

            SetupGlobalSerial();
        }
       

        /// <summary>
        /// Buttonitem that disconnects the serial port and sets a status text.
        /// </summary>
        private void _buttonItemReleaseSerial_Click(object sender, EventArgs e)
        {
            // remove the handler first, otherwise the last frameanalyser
            // will start to run! It is a corner case, wheen closing a frameanalyser
            // that was sent to the close list when changing configuration
            _serialPort.DataReceived -= _serialPort_DataReceived;

            _serialPort.Close();
            _StatusBarLabelItem.Text = "Serial disconnected...";
        }

        #endregion

   
        // Event handler for the close of application button
        private void _buttonItemCloseProgram_Click(object sender, EventArgs e)
        {
            // All connect and disconnect buttons are disabled before the unload, because the port
            // is replaced by a new, unopened SerialPort.
            _buttonItemConnectSerPort.Enabled = false;
            _buttonItemSerialPrtDisconnect.Enabled = false;
            _buttonConnectSerialPort.Enabled = false;
            _buttonReleaseSerial.Enabled = false;
            UnloadProgram();
        }

        // What is needed to unload the program and to ready it for next config file
        private void UnloadProgram()
        {
            // Tears down every control built from the current configuration and resets all state.
            // The order matters: handlers are removed before each control is disposed, and the
            // panels are cleared before the arrays are reallocated.
            _labelItemTPRevision.Text = "";

            // remove the handler first, otherwise the last frameanalyser
            // will start to run! It is a corner case, wheen closing a frameanalyser
            // that was sent to the close list when changing configuration
            _serialPort.DataReceived -= _serialPort_DataReceived;

            _serialPort.Close();
            _StatusBarLabelItem.Text = "Serial disconnected...";

            // remove the reference in the instance of the component
            calibrator_Component1.SerialPort = null;

            // Arrays can have unused null slots when a configuration holds fewer controls than
            // their size.
            foreach (CheckBoxX cbx in _radioCheckBoxes)
            {
                if (cbx != null)
                {
                    cbx.CheckedChangedEx -= MainForm_RadioCheckedChangedEx;
                    cbx.Dispose();
                }
            }

            foreach (CheckBoxX cbx in _checkCheckBoxes)
            {
                if (cbx != null)
                {
                    cbx.CheckedChangedEx -= MainForm_CheckCheckedChangedEx;
                    cbx.Dispose();
                }
            }

            foreach (ComboBoxEx com in _comboBoxExes)
            {
                if (com != null)
                {
                    com.SelectedIndexChanged -= MainForm_ComboSelectedIndexChanged;
                    com.Leave -= MainForm_Leave;
                    com.Dispose();
                }
            }
            foreach (Control ba in _bar)
                if (ba != null)
                    ba.Dispose();

            foreach (LabelItem li in _label)
                if (li != null)
                    li.Dispose();

            foreach (Control bu in _buttons)
                if (bu != null)
                    bu.Dispose();

            foreach (Control tb in _textBoxes)
                if (tb != null)
                    tb.Dispose();

            _flowLayoutPanelGmTxSettings.Controls.Clear();
            _tableLayoutPanelGsmRadioSettings.Controls.Clear();
            _tableLayoutPanelRSSIMeasurements.Controls.Clear();
            _flowLayoutPanelGsmTxModulation.Controls.Clear();
            _flowLayoutPanelVCOCalibration.Controls.Clear();
            _tableLayoutPanelVCXOControl.Controls.Clear();
            _flowLayoutPanelAudioLoop.Controls.Clear();
            _tableLayoutPanelFmRadio.Controls.Clear();
            _flowLayoutPanelAudioInput.Controls.Clear();
            _flowLayoutPanelAudioLoopMode.Controls.Clear();
            _flowLayoutPanelAudioLoopOutput.Controls.Clear();
            _flowLayoutPanelFMRadioAudioOutput.Controls.Clear();
            _tableLayoutPanelAdcValues.Controls.Clear();
            _tableLayoutPanelSimCardControl.Controls.Clear();
            _tableLayoutPanelPhonePower.Controls.Clear();
            _flowLayoutPanelAdcChannels.Controls.Clear();
            _tableLayoutPanelMMIMisc.Controls.Clear();
            _flowLayoutPanelMMILight.Controls.Clear();
            _flowLayoutPanelMMIDisplay.Controls.Clear();
            _tableLayoutPanelGeneralSWInfo.Controls.Clear();
            _tableLayoutPanelGeneralProdData.Controls.Clear();
            _tableLayoutPanelGeneralASIC.Controls.Clear();
            _tableLayoutPanelGeneralSelftest.Controls.Clear();

            // The lookup dictionaries are emptied here and then allocated again below, so every
            // lookup starts empty for the next configuration.
            _serialDict.Clear();
            _serialResponseDict.Clear();
            _serialTimeoutDict.Clear();
            _outputDic.Clear();
            _outputControlDic.Clear();
            _standAloneDict.Clear();
            _executeDict.Clear();
            _comboValueDict.Clear();
            _comboSerialDict.Clear();
            _comboDependDict.Clear();
            _checkBoxSerial.Clear();

            _outputFormatting.Clear();
            _textChangedSucessfully = true;
            _dataValue = 0;

            // Recursive execution is blocked while state is reset and released again once the
            // reset is complete.
            _stopRecursiveExecution = true;
            _recursiveTag = "";
            _recursiveClick = false;

            _commingFromLostFocus = false;
            _manuallyChangedCombo = false;
            _controlUpdating = false;
            _keyPressedDetectorEnabled = false;

            _keyPressedOutput = null;

            _controlTypes = null;
            _controlLabels = null;
            _controlText = null;
            _tag = null;

            _comboContent = null;
            _comboData = null;
            _comboDaugthers = null;

            _serialCommands = null;
            _serialResponse = null;

            _outputTag = null;
            _outputFormats = null;

            _comboSerial = null;
            _comboDepends = null;
            
            _crossFunctionExecs = null;
            _suspendSerialReadWrite = false;

            _standAlone = null;
            _execute = null;
            _serialTimeout = null;

            _textBoxReadOnly = null;
            _comboDaugthersIndex = 0;
            _comboMainIndex = 0;
            _comboDaugthersControls = null;
            _comboDaugtherAtMain = null;

            _buttonCounter = 0;
            _textCounter = 0;
            _textBoxCounter = 0;
            _comboCounter = 0;
            _radioCheckBoxesCounter = 0;
            _checkBoxesCounter = 0;
            _totalControlCounter = 0;
            _comboMain = 0;

            _commingFromLostFocus = false;
            _manuallyChangedCombo = false;
            _controlUpdating = false;
            _keyPressedDetectorEnabled = false;

            _stopRecursiveExecution = false;

            _serialPort = new SerialPort();
            _suspendSerialReadWrite = false;
            // Create a reader
            var reader = new AppSettingsReader();

            // temorary holder of the serial port name
            string name;
            // Read the serial port number that is stored in the app.config file
            _storedSerialPortNumber = (string)reader.GetValue("SerialPortNumber", typeof(string));

            // If null put in a default
            if (_storedSerialPortNumber == null)
                _storedSerialPortNumber = "COM1";

            // Setup the serial port connect button and the text

            name = string.Format("&Connect {0}", _storedSerialPortNumber);
            _buttonItemConnectSerPort.Text = name;

            // Will setup the communication settings form that comes up with the dockcontrolor
            SetupCommunicationWindow();


            // give the dockcontainers their names textwise
            _dockContainerItemCommunicationSettings.Text = "Communication Settings";
            _dockContainerItemTxRx.Text = "Tx and Rx";
            _dockContainerItemAudioRadio.Text = "Audio and FM Radio";
            _dockContainerItemLogic.Text = "Logic";
            _dockContainerItemMMI.Text = "MMI";
            _dockContainerItemGeneral.Text = "General";
            _dockContainerItemTrace.Text = "Trace";




            // initialize the different dicts.
            _radioCheckBoxes = new CheckBoxX[_numberOfRadioControls];
            _radioCheckBoxData = new string[_numberOfRadioControls];

            // The check box arrays are sized with the radio control count, not a separate check
            // box count.
            _checkCheckBoxes = new CheckBoxX[_numberOfRadioControls];
            _checkCheckBoxData = new string[_numberOfRadioControls];


            _comboBoxExes = new ComboBoxEx[_numberOfComboBoxes];


            _comboDaugtherAtMain = new Int32[_numberOfComboBoxes];
            _indexMain = new Int32[_numberOfComboBoxes];
            _comboDaugthersControls = new Int32[_numberOfComboBoxes][];

            _comboData = new string[_numberOfComboBoxes][][][];

            _bar = new Bar[_numberOfBars];
            _label = new LabelItem[_numberOfLabels];
         
            _buttons = new ButtonX[_numberOfButtons];
            _textBoxes = new TextBoxX[_numberOfTextBoxes];

            // Combo content has a fixed 50 slots, no matter what _numberOfComboBoxes is.
            _comboContent = new string[50][];

            _serialDict = new Dictionary<string, string>();
            _serialResponseDict = new Dictionary<string, string>();
            _serialTimeoutDict = new Dictionary<string, int>();
            _outputDic = new Dictionary<string, string>();
            _outputControlDic = new Dictionary<string, Control>();
            _outputFormatting = new Dictionary<string, string>();
            _standAloneDict = new Dictionary<string, string>();
            _executeDict = new Dictionary<string, string>();
            _comboValueDict = new Dictionary<string, string>();
            _comboSerialDict = new Dictionary<string, string>();
            _comboDependDict = new Dictionary<string, string>();
            _checkBoxSerial = new Dictionary<string, string>();
            // Serial tiomeout will be set to one second as the most general default.
            // Can be changed with a component in the gui.
            globalSerialTimeout = 1000;
        }

        private void _buttonItemConnectSerPort_Click(object sender, EventArgs e)
        {
            SetupGlobalSerial();
        }

        private void _buttonItemSerialPrtDisconnect_Click(object sender, EventArgs e)
        {
            _serialPort.Close();
            _StatusBarLabelItem.Text = "Serial disconnected...";
        }

        // Help document event handler
        private void _openHelpDocs_Click(object sender, EventArgs e)
        {
            var p = new Process();
            if (vincenne)
            {
                // The help file lies in the startup folder and is opened by its shell
                // association.
                p.StartInfo.FileName = "Vincenne Help Project_V2.chm";
            }
            else
            {
                p.StartInfo.FileName = "faultrace.chm";
            }
            var dir = System.Windows.Forms.Application.StartupPath;
            p.StartInfo.WorkingDirectory = dir;
            // Mono looks a relative name up in the current directory, which Open moves to Projects.
            p.StartInfo.FileName = Path.Combine(dir, p.StartInfo.FileName);

            
            p.Start();
        }

        // about screen event handler

        private void _about_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog();
        }

        private void EncryptAndSave()
        {
            Encryptor encryptor;
            var opFileDlg = new OpenFileDialog();
            Stream inputStream;
            MemoryStream streamInput;
            MemoryStream streamOutput;
            // Sets the process current directory to the Projects folder next to the executable, so
            // the dialog opens there. RestoreDirectory then puts the directory back when the
            // dialog closes.
            var currentDir = Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Projects");
            Directory.SetCurrentDirectory(currentDir);
            opFileDlg.Filter = "All files (*.*)|*.*|xml files (*.xml)|*.xml|pan files (*.pan)|*.pan";
            opFileDlg.FilterIndex = 1;
            opFileDlg.RestoreDirectory = true;
            opFileDlg.Multiselect = true;

            if (opFileDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                string[] fileNames = opFileDlg.FileNames;
                // Each selected file is overwritten in place with its encrypted bytes. If one file
                // fails, the files already done stay encrypted and the rest are left untouched.
                foreach (string fileName in fileNames)
                {

                    encryptor = new Encryptor();
                    streamInput = new MemoryStream();
                    streamOutput = new MemoryStream();
                    byte[] storeStreamInput = null;
                    byte[] storeStreamOutput = null;
                    inputStream = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);

                    //Store the chars in the stream into a byte array, unsing the length of the file stream.
                    storeStreamInput = new byte[inputStream.Length];
                    // A single Read of the whole length; the file size must fit in an int.
                    inputStream.Read(storeStreamInput, 0, (int)inputStream.Length);

                    //Convert the byte array with the chars into a memory stream
                    streamInput.Write(storeStreamInput, 0, (int)inputStream.Length);

                    // set the password
                    encryptor.Password = _textBoxItemPassword.TextBox.Text;

                    // start the encryption by the private field in the Encryptor class
                    streamOutput = encryptor.Encrypt(streamInput);

                   storeStreamOutput = new byte[streamOutput.Length];
                    // The returned stream starts at position 0, so one Read copies all the
                    // encrypted bytes.
                    streamOutput.Read(storeStreamOutput, 0, (int)streamOutput.Length);

                    inputStream.Close();
                    File.WriteAllBytes(fileName, storeStreamOutput);
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the inner exception's text added to the message.
                throw new Exception("Failed to encrypt and save file" + ex);
            }
        }

        private void DecryptAndSave()
        {
            Encryptor encryptor;
            var opFileDlg = new OpenFileDialog();
            Stream inputStream;
            MemoryStream streamInput;
            MemoryStream streamOutput;
            var currentDir = Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Projects");
            Directory.SetCurrentDirectory(currentDir);
            opFileDlg.Filter = "All files (*.*)|*.*|xml files (*.xml)|*.xml|pan files (*.pan)|*.pan";
            opFileDlg.FilterIndex = 1;
            opFileDlg.RestoreDirectory = true;
            opFileDlg.Multiselect = true;
            // Remembers the file being processed so the error message can name it.
            string currentFile = "";
            if (opFileDlg.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                string[] fileNames = opFileDlg.FileNames;
                foreach (string fileName in fileNames)
                {
                currentFile = fileName;
                    encryptor = new Encryptor();
                    streamInput = new MemoryStream();
                    streamOutput = new MemoryStream();
                    inputStream = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);

                    //Store the chars in the stream into a byte array, unsing the lenth of the file stream.
                    byte[] storeStreamInput = new byte[inputStream.Length];
                    inputStream.Read(storeStreamInput, 0, (int)inputStream.Length);

                    //Convert the byte array with the chars into a memory stream
                    streamInput.Write(storeStreamInput, 0, (int)inputStream.Length);

                    // set the password
                    encryptor.Password = _textBoxItemPassword.TextBox.Text;

                    // start the decryption by the private field in the Encryptor class
                    streamOutput = encryptor.Decrypt(streamInput);

                    byte[] storeStreamOutput = new byte[streamOutput.Length];
                    streamOutput.Read(storeStreamOutput, 0, (int)streamOutput.Length);

                    inputStream.Close();
                    // The decrypted bytes replace the file content in place.
                    File.WriteAllBytes(fileName, storeStreamOutput);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to decrypt and save file" + ex + " " + currentFile);
            }
        }

        /// <summary>
        /// Opens a project file and decrypts it with _loadValue as the password. The file is closed
        /// on both the success and the failure path.
        /// </summary>
        private void LoadAndDecrypt(out MemoryStream decryptedFile, string fileName)
        {
            Encryptor encryptor = new Encryptor();
            var streamInput = new MemoryStream();
            decryptedFile = new MemoryStream();

            Stream inputStream = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                //Store the chars in the stream into a byte array, unsing the lenth of the file stream.
                byte[] storeStreamInput = new byte[inputStream.Length];
                inputStream.Read(storeStreamInput, 0, (int)inputStream.Length);

                //Convert the byte array with the chars into a memory stream
                streamInput.Write(storeStreamInput, 0, (int)inputStream.Length);


                // set the password
                encryptor.Password = _loadValue;

                // start the decryption by the private field in the Encryptor class
                decryptedFile = encryptor.Decrypt(streamInput);

                byte[] plainBytes = new byte[decryptedFile.Length];
                // This Read leaves the returned stream positioned at its end. A caller reading
                // from the start must seek back to 0 first.
                decryptedFile.Read(plainBytes, 0, (int)decryptedFile.Length);
                inputStream.Close();
            }
            catch (Exception ex)
            {
                inputStream.Close();
                throw new Exception("Failed to load and decrypt the file" + ex);
            }
        }

        /// <summary>
        /// Copies a plain project file into memory. After the Write the stream's position is at the
        /// end, not at 0.
        /// </summary>
        private void  LoadWithoutDecrypt(out System.IO.MemoryStream fileStream, string fileName)
        {
            Stream inputStream = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                fileStream = new MemoryStream();

                //Store the chars in the stream into a byte array, unsing the lenth of the file stream.
                byte[] storeStreamInput = new byte[inputStream.Length];
                inputStream.Read(storeStreamInput, 0, (int)inputStream.Length);

                //Convert the byte array with the chars into a memory stream
                fileStream.Write(storeStreamInput, 0, (int)inputStream.Length);
                inputStream.Close();
            }
            catch (Exception ex)
            {
                inputStream.Close();
                throw new Exception("Failed to load a non-decrypted file" + ex);
            }
        }
        // Encrypt and save file
        private void _buttonItemEncryptAndSave_Click(object sender, EventArgs e)
        {

            EncryptAndSave();

        }

        // Decrypt file
        private void _buttonItemDecrypt_Click(object sender, EventArgs e)
        {
            DecryptAndSave();
        }
        #region Communication Settings

        /// <summary>
        /// Showns the communication settings gui.
        /// </summary>
        private void _menuComSettings_Click(object sender, EventArgs e)
        {
            _dockContainerItemCommunicationSettings.Visible = true;
            _dockContainerItemCommunicationSettings.Focus();
            _calibrations.SelectedDockTab = 0;
        }

        // also hides the communication settings tab
        private void _comSetupOk_Click(object sender, EventArgs e)
        {
            _dockContainerItemCommunicationSettings.Visible = false;
        }
        #endregion

        private void _buttonItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _buttonUpdateSerial_Click(object sender, EventArgs e)
        {
            SetupGlobalSerial();
        }

        private void _cryptedOrNot_Click(object sender, EventArgs e)
        {

        }

        private void _panelDockContainerCommunicationSettings_Click(object sender, EventArgs e)
        {

        }

        private void _tableLayoutPanelSimCardControl_Paint(object sender, PaintEventArgs e)
        {

        }

        private void _labelItemTPRevision_DoubleClick(object sender, EventArgs e)
        {
            // The click count runs from 0 to 5. The double-click after reaching 5 sets it back to
            // 0.
            if (_numberOfClicks == 5)
            {
                _numberOfClicks = 0;
                return;
            }
            _numberOfClicks++;
        }

        private void _labelItemParity_Click(object sender, EventArgs e)
        {

        }

        public delegate void WrtToKeyControl();

       
    }
}

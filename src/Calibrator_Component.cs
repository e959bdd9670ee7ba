/*
 * Runs per-model test processes, read from an XML file through xr, against the device on the
 * serial port, and shows the results. Each Start button runs, through processHandler, either both
 * process lists, the first list only or the second list only. processHandler blocks the UI thread
 * and returns true when it pauses at a Step or GetInput node; the matching Next label, or Enter in
 * the input box, resumes it from the saved step. Values parsed from replies or typed in pass
 * through checkValue, which fills the result labels, stores in-limit values in results for later
 * SendVariable commands, and clears insideLimits1 or insideLimits2. Those flags and
 * communicationFailed decide the Pass/Fail indicators. SerialPort, TextBox and
 * ProgramAndPhoneModel must be set before a run, and each Start click first calls resetAll and
 * then check.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Xml;
using System.Resources;

namespace NorneLin
{
    public partial class Calibrator_Component : UserControl
    {
        /// <summary>
        /// Reply to the last command that was sent and read; Save nodes parse it and check compares
        /// it with the phone ID.
        /// </summary>
        private string lastReply = "";
        /// <summary>
        /// Scratch slot for the latest value parsed by findValue.
        /// </summary>
        private int value;
        /// <summary>
        /// Scratch slot shared by SendVariable and Loop; a Variable with an unknown name reuses
        /// whatever it holds.
        /// </summary>
        private int temp;

        /// <summary>
        /// Holds the model file; ProgramAndPhoneModel must load one before any run, since check,
        /// the limits and the process lists all read from it.
        /// </summary>
        private xml_reader xr = new xml_reader();

        /// <summary>
        /// Slots 0 to 3 hold VALUE11 to VALUE14 and slots 4 to 7 hold VALUE21 to VALUE24;
        /// checkValue writes only values that are inside their limits.
        /// </summary>
        private int[] results = new int[8];

        /// <summary>
        /// Cleared by checkValue when a checked value is out of limits; this gates the
        /// SendIfInsideLimits and SendVariable nodes of the matching list and sets the indicators.
        /// </summary>
        private bool insideLimits1 = true;
        private bool insideLimits2 = true;

        /// <summary>
        /// Dereferenced by check, send and read without a null test, so it must be assigned before
        /// any Start click.
        /// </summary>
        private SerialPort port;
        private RichTextBox textBox;

        /// <summary>
        /// Node index where a paused run resumes, counted across all the lists of that run.
        /// </summary>
        private byte step;

        /// <summary>
        /// Constructor
        /// </summary>
        public Calibrator_Component()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets SerialPort
        /// </summary>
        public SerialPort SerialPort
        {
            // The port is stored as given; check tests IsOpen before each run.
            set
            {
                port = value;
            }
        }

        /// <summary>
        /// Sets program and phone model and reads either all or parts of these depending on model
        /// </summary>
        public string[]  ProgramAndPhoneModel
        {
            set
            {
                // value[0] and value[1] are passed to findFile in that order, so the array needs
                // at least two entries. The file is read before the GUI is filled, because
                // putValuesInGui and the empty-process checks both read from xr.
                if (xr.findFile(value[0], value[1]))
                {
                    xr.readFile();
                    putValuesInGui();

                    // see which process missions that is needed
                    if (xr.Process1IsEmpty)
                    {
                        // A process list with no nodes hides its group on the Advance tab, so that
                        // process cannot be started there.
                        groupBox2.Visible = false;
                    }
                    else
                    {
                        groupBox2.Visible = true;
                    }

                    if (xr.Process2IsEmpty)
                    {
                        groupBox3.Visible = false;
                    }
                    else
                    {
                        groupBox3.Visible = true;
                    }

                }
                else
                {
                   // The GUI is not refilled in this case. The error overlay covers the whole
                   // control and sits on top of the other controls.
                   error("Model Not in Libary \nTry:\nReinstall the program from CSPN\nfor support of new models");
                }
            }
        }

        /// <summary>
        /// Sets RichTextBox
        /// </summary>
        public RichTextBox TextBox
        {
            set
            {
                // send, read and the Loop node write every logged command and reply at the current
                // selection of this box, so it must be set before a run.
                textBox = value;
            }
        }

        /// <summary>
        /// Shows error message
        /// </summary>
        public void error(string message)
        {
            // check also calls this, so a failed check leaves the overlay shown and discards any
            // half-read data.
            error_Message1.Message = message;
            error_Message1.Visible = true;

            try
            {
                // A closed port throws InvalidOperationException here, which is ignored so the
                // message still shows.
                port.DiscardInBuffer();
                port.DiscardOutBuffer();
            }
            catch (InvalidOperationException)
            { }
        }

        /// <summary>
        /// Runs both process lists (chooseProcess 0) from the first node. The Start button stays
        /// hidden until the run ends or check fails.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            disableButtons();

            button1.Visible = false;
            resetAll();

            if (check())
            {
                // true means the run paused at a Step or GetInput node; next1_Click continues it
                // from step.
                if (processHandler(progressBar1, infoLabel1, inputBox1, 0, 0))
                {
                    nextLabel1.Visible = true;
                }
                else
                {
                    fillInPassIndicators();

                    nextLabel2.Visible = false; // just to mow the next label out into a less crash position

                    button1.Visible = true;
                    enableButtons();

                    if (!insideLimits1 || !insideLimits2)
                    {
                        // Switches to the Advance tab, where the per-value results and limits of
                        // both processes are shown.
                        tabControl1.SelectedTab = advance;                        
                    }
                }
            }
            else
            {
                // check has already shown its error; the Start button comes back so the operator
                // can retry.
                button1.Visible = true;
                enableButtons();
            }
        }

        /// <summary>
        /// Runs only the first process list (chooseProcess 1); when it ends, only passIndicator2 is
        /// updated.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            disableButtons();

            button2.Visible = false;
            resetAll();

            if (check())
            {
                if (processHandler(progressBar2, infoLabel2, inputBox2, 1, 0))
                {
                    nextLabel2.Visible = true;
                }
                else
                {
                    fillInPassIndicator(passIndicator2);

                    nextLabel2.Visible = false; // just to mow the next label out into a less crash position

                    button2.Visible = true;
                    enableButtons();                    
                }
            }
            else
            {
                button2.Visible = true;
                enableButtons();
            }
        }

        /// <summary>
        /// Runs only the second process list (chooseProcess 2); when it ends, only passIndicator3
        /// is updated.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            disableButtons();

            button3.Visible = false;
            resetAll();

            if (check())
            {
                if (processHandler(progressBar3, infoLabel3, inputBox3, 2, 0))
                {
                    nextLabel3.Visible = true;
                }
                else
                {
                    fillInPassIndicator(passIndicator3);

                    nextLabel3.Visible = false; // just to mow the next label out into a less crash position

                    button3.Visible = true;
                    enableButtons();
                }
            }
            else
            {
                button3.Visible = true;
                enableButtons();
            }
        }

        /// <summary>
        /// resetAll set both flags to true, so in a single-process run the outcome depends on which
        /// VALUE names that list's nodes check.
        /// </summary>
        private void fillInPassIndicator(Label passIndicator)
        {
            if (insideLimits1 && insideLimits2 && !communicationFailed)
            {
                passIndicator.Text = "Pass";
                passIndicator.BackColor = Color.Green;
            }
            else
            {
                passIndicator.Text = "Fail";
                passIndicator.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// The combined run's indicator needs both flags. The other two indicators each need only
        /// their own flag, and all three show Fail after a communication failure.
        /// </summary>
        private void fillInPassIndicators()
        {
            if (insideLimits1 && insideLimits2 && !communicationFailed)
            {
                passIndicator1.Text = "Pass";
                passIndicator1.BackColor = Color.Green;
            }
            else
            {
                passIndicator1.Text = "Fail";
                passIndicator1.BackColor = Color.Red;
            }

            if (insideLimits1 && !communicationFailed)
            {
                passIndicator2.Text = "Pass";
                passIndicator2.BackColor = Color.Green;
            }
            else
            {
                passIndicator2.Text = "Fail";
                passIndicator2.BackColor = Color.Red;
            }

            if (insideLimits2 && !communicationFailed)
            {
                passIndicator3.Text = "Pass";
                passIndicator3.BackColor = Color.Green;
            }
            else
            {
                passIndicator3.Text = "Fail";
                passIndicator3.BackColor = Color.Red;
            }
        }
     
        /// <summary>
        /// Bound to clicks on nextLabel1 and progressBar1, and called on Enter in inputBox1. The
        /// Visible test ignores these unless a run is paused.
        /// </summary>
        private void next1_Click(object sender, EventArgs e)
        {
            if (nextLabel1.Visible)
            {
                // Continues at the saved step, which is either the GetInput node itself or the
                // node after a Step node.
                if (processHandler(progressBar1, infoLabel1, inputBox1, 0, step))
                {
                    nextLabel1.Visible = true;
                }
                else
                {
                    fillInPassIndicators();

                    nextLabel1.Visible = false; // just to mow the next label out into a less crash position

                    button1.Visible = true;
                    enableButtons();

                    if (!insideLimits1 || !insideLimits2)
                    {
                        tabControl1.SelectedTab = advance;                        
                    }
                }
            }
        }

        private void next2_Click(object sender, EventArgs e)
        {
            if (nextLabel2.Visible)
            {
                if (processHandler(progressBar2, infoLabel2, inputBox2, 1, step))
                {
                    nextLabel2.Visible = true;
                }
                else
                {
                    fillInPassIndicator(passIndicator2);

                    nextLabel2.Visible = false; // just to mow the next label out into a less crash position

                    button2.Visible = true;
                    enableButtons();
                }
            }
        }

        private void next3_Click(object sender, EventArgs e)
        {
            if (nextLabel3.Visible)
            {
                if (processHandler(progressBar3, infoLabel3, inputBox3, 2, step))
                {
                    nextLabel3.Visible = true;
                }
                else
                {
                    fillInPassIndicator(passIndicator3);

                    nextLabel3.Visible = false; // just to mow the next label out into a less crash position

                    button3.Visible = true;
                    enableButtons();
                }
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter resumes the run while the typed digits are still in the box, so the GetInput
            // node can read them.
            if (e.KeyChar == (char)Keys.Enter)
            {
                next1_Click(sender, e);
            }
            // Any other key that is not a digit or a control character is swallowed, so typed
            // input stays parseable by Convert.ToInt32.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                next2_Click(sender, e);
            }
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                next3_Click(sender, e);
            }
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only the Start buttons are disabled. The Next labels stay clickable, but their handlers
        /// do nothing unless the label is visible.
        /// </summary>
        private void disableButtons()
        {
            button1.Enabled = false;
            button2.Enabled = false;
            button3.Enabled = false;
        }

        private void enableButtons()
        {
            // Lets pending messages run before the buttons accept clicks again, since the finished
            // run held the UI thread the whole time.
            Application.DoEvents();

            button1.Enabled = true;
            button2.Enabled = true;
            button3.Enabled = true;
        }

        /// <summary>
        /// Returns false, after showing an error, when the port is closed, when ITPV gets no reply,
        /// or when the reply lacks xr.PhoneID. It uses the unlogged send and read, so this probe
        /// never shows in the log.
        /// </summary>
        private bool check()
        {
            if (!port.IsOpen)
            {
                error("Port is not Open \nCheck:\nAre the connections settings correct?");

                return false;
            }

            try
            {
                // Stale bytes would otherwise be read as the ITPV reply; any exception from
                // discarding is ignored.
                port.DiscardInBuffer();
                port.DiscardOutBuffer();
            }
            catch
            {}

            sendWithoutText("ITPV");
            // Waits with whatever ReadTimeout the port has at this point. processHandler sets
            // 10000 ms only after check passes, and a Kill node leaves 1000 ms.
            lastReply = readWithoutText();

            if (lastReply == string.Empty)
            {               
                error("ITP Response Fail \nCheck:\nAre ITP loaded into the phone?\nAre the phone turned on?\nAre the Sepi box green LED on?\notherwise go to help menu");

                return false; 
            }
            else
            {
                // A substring test, so a reply that contains the ID anywhere passes.
                if (!lastReply.Contains(xr.PhoneID))
                {
                    error("Wrong Model \nCheck:\nAre the correct model seleted?");

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Set by read or by a Kill timeout. Once it is set, read no longer touches the port,
        /// processHandler stops at its next node, checkValue ignores values and every indicator
        /// shows Fail. Only resetAll clears it.
        /// </summary>
        private bool communicationFailed = false;

        private void putValuesInGui()
        {
            // Old results are cleared because the limits they were judged against belong to the
            // previous model.
            resetAll();

            // The head titles need at least three entries; a null entry keeps the group's current
            // caption.
            string[] tempHeadTitles = xr.getHeadTitles;

            if (tempHeadTitles[0] != null)
                groupBox1.Text = tempHeadTitles[0];

            if (tempHeadTitles[1] != null)
                groupBox2.Text = tempHeadTitles[1];

            if (tempHeadTitles[2] != null)
                groupBox3.Text = tempHeadTitles[2];                

            // Each titles and limits array is indexed 0 to 3 below, so the model file must give
            // four of each. A null limits entry shows the title alone.
            string[] values1Titles = xr.getVALUES1TITLES;            
            string[] values2Titles = xr.getVALUES2TITLES;
            int[][] values1MinMax = xr.getVALUES1_Min_Max;
            int[][] values2MinMax = xr.getVALUES2_Min_Max;

            if(xr.PhoneModel != "")
            {
                modelLabel.Text = "Model: " + xr.PhoneModel;
                modelLabel.Visible = true;
            }
            else modelLabel.Visible = false;
          
        
            fillInLimitsLabels(LimitsLabel11, values1Titles[0], values1MinMax[0]);
            fillInLimitsLabels(LimitsLabel12, values1Titles[1], values1MinMax[1]);
            fillInLimitsLabels(LimitsLabel13, values1Titles[2], values1MinMax[2]);
            fillInLimitsLabels(LimitsLabel14, values1Titles[3], values1MinMax[3]);

            fillInLimitsLabels(LimitsLabel21, values2Titles[0], values2MinMax[0]);
            fillInLimitsLabels(LimitsLabel22, values2Titles[1], values2MinMax[1]);
            fillInLimitsLabels(LimitsLabel23, values2Titles[2], values2MinMax[2]);
            fillInLimitsLabels(LimitsLabel24, values2Titles[3], values2MinMax[3]);
        }

        /// <summary>
        /// Example: the title "Gain" with {10, 20} shows "Gain: 10/20", and with {10} it shows
        /// "Gain: 10/+", which matches the minimum-only test in checkValue.
        /// </summary>
        private void fillInLimitsLabels(Label limitsLabel, string VALUESTITLE, int[] minMax)
        {
            limitsLabel.Text = VALUESTITLE;
            if (minMax != null)
            {
                if (minMax.Length == 1)
                {
                    limitsLabel.Text += ": " + minMax[0] + "/+";
                }
                else
                {
                    limitsLabel.Text += ": " + minMax[0] + "/" + minMax[1];
                }
            }

        }

        private void send(string st)
        {

            // The command is written with CRLF and echoed as the same text into the log box.
            port.Write(st + "\r\n");
            textBox.SelectedText = st + "\r\n";
        }

        /// <summary>
        /// ReadTo returns the text before the first "OK\r\n" and consumes that marker. Every CRLF
        /// inside the reply is removed and "OK" plus a blank line is appended. Example: "VAL:
        /// 12\r\nOK\r\n" becomes "VAL: 12OK\r\n\r\n".
        /// </summary>
        private string read()
        {
            string re = "";

            // After one failure, every later read returns "" at once without waiting on the port,
            // so the rest of the run ends quickly.
            if (communicationFailed)
            {
                textBox.SelectionColor = Color.Red;
                textBox.SelectedText = "...communication failed\r\n\r\n";
                
                return "";
            }

            try
            {
                // Blocks the UI thread for up to port.ReadTimeout.
                re = port.ReadTo("OK\r\n");
            }
            catch (TimeoutException)
            {
                // A timeout marks the whole run as failed, not just this command.
                communicationFailed = true;
                textBox.SelectionColor = Color.Red;
                textBox.SelectedText = "...timeout when reading\r\n\r\n";

                return "";
            }
            catch (InvalidOperationException)
            {
                communicationFailed = true;
                textBox.SelectionColor = Color.Red;
                textBox.SelectedText = "...port has not been succesfully opened\r\n\r\n";

                return "";
            }

            re = re.Replace("\r\n", string.Empty); 
            re += "OK\r\n\r\n";
        
            textBox.SelectionColor = Color.Green;
            textBox.SelectedText += re;

            return re;
        }

        private void sendWithoutText(string st)
        {
            // Unlogged write, used by check, Loop and Kill.
            port.Write(st + "\r\n");
        }

        /// <summary>
        /// Parses like read but appends a single CRLF and logs nothing. Any exception gives ""
        /// without setting communicationFailed, and callers treat "" as no reply.
        /// </summary>
        private string readWithoutText()
        {
            string re = "";

            try
            {
                re = port.ReadTo("OK\r\n");
            }
            catch (Exception)
            {
                return "";
            }  

            re = re.Replace("\r\n", string.Empty); 
            re += "OK\r\n";

            return re;
        }

        /// <summary>
        /// Runs the nodes of the chosen lists in order, starting at node index startAt counted
        /// across all the lists. Returns true on a pause at Step or GetInput, with step set to
        /// where the run should resume. Returns false once every node has run, or has been passed
        /// over after a failure.
        /// </summary>
        private bool processHandler(ProgressBar progressBar, Label infoLabel, TextBox inputBox, byte chooseProcess, byte startAt)
        {
            XmlNodeList[] xmlProcessNodeLists = null;          

            bool isStandard = false;

            // isStandard is flipped at the start of each list, so it is true for the first process
            // list and false for the second: case 0 gives true then false, case 1 gives true and
            // case 2 gives false. True gates on insideLimits1 and false on insideLimits2.
            switch (chooseProcess)
            {
                case 0:
                    xmlProcessNodeLists = new XmlNodeList[] { xr.getProcess1, xr.getProcess2 };
                    isStandard = false; // is used to get the standard values
                    break;
                case 1:
                    xmlProcessNodeLists = new XmlNodeList[] { xr.getProcess1 };
                    isStandard = false;
                    break;
                case 2:
                    xmlProcessNodeLists = new XmlNodeList[] { xr.getProcess2 };
                    isStandard = true;
                    break;
            }

            // Numbers every node in all lists, including those passed over; it is a byte, so
            // positions only reach 255.
            byte stepCount = 0;
            bool stepStarted = false;

            // Set on every call, which also undoes the 1000 ms left by an earlier Kill node.
            port.ReadTimeout = 10000;

            int totalNodes = 0;
            foreach (XmlNodeList xmlProcessNodeList in xmlProcessNodeLists)
            {
                if (xmlProcessNodeList != null)
                    totalNodes += xmlProcessNodeList.Count;
            }

            int increment = 0;

            // Each node gets an equal integer share of the bar. With 7 nodes each adds 14, 98 in
            // total, and the bar is set to 100 at the end. With more than 100 nodes the share is
            // 0.
            if (totalNodes != 0)
                increment = 100 / totalNodes;

            // On resume, the bar restarts at the share of the nodes before startAt.
            progressBar.Value = startAt * increment;

            foreach (XmlNodeList xmlProcessNodeList in xmlProcessNodeLists)
            {
                isStandard = !isStandard;

                if (xmlProcessNodeList != null)
                {
                    foreach (XmlNode xmlProcessNode in xmlProcessNodeList)
                    {
                        // Breaks only the inner loop, but every later list also breaks at its
                        // first node, so the method falls through to its end and returns false.
                        if (communicationFailed)
                        {
                            break;
                        }

                        // Nodes before startAt are passed over but still counted.
                        if (stepCount == startAt)
                        {
                            stepStarted = true;
                        }

                        if (stepStarted)
                        {
                            progressBar.Value += increment;

                            switch (xmlProcessNode.Name)
                            {
                                case "Send":
                                    {
                                        // Logged send and read; the reply stays in lastReply for a
                                        // following Save.
                                        send(xmlProcessNode.InnerText);
                                        lastReply = read();
                                        break;
                                    }

                                case "SendIfInsideLimits":
                                    {
                                        // Skipped once a value checked against this list's flag
                                        // has been out of limits.
                                        if ((isStandard && insideLimits1) || (!isStandard && insideLimits2))
                                        {                                        
                                            send(xmlProcessNode.InnerText);
                                            lastReply = read();
                                        }
                                        break;
                                    }

                                // Parses lastReply, the reply kept from the last command sent. If that
                                // send was skipped, lastReply still holds an earlier reply.
                                case "Save":
                                    {                                      
                                        // parameter is the 1-based position of the number after
                                        // the colon in the reply, type is hex or dec, and
                                        // InnerText names the value. A missing number gives -1,
                                        // which checkValue tests like any other value.
                                        value = findValue(lastReply, Convert.ToInt32(xmlProcessNode.Attributes.GetNamedItem("parameter").InnerText), xmlProcessNode.Attributes.GetNamedItem("type").InnerText);

                                        checkValue(xmlProcessNode.InnerText, value);

                                        break;
                                    }

                                // The command is built from Text pieces and formatted results. It
                                // is skipped, leaving lastReply unchanged, once a value of this list's
                                // process has been out of limits.
                                case "SendVariable":
                                    {
                                        if ((isStandard && insideLimits1) || (!isStandard && insideLimits2))
                                        {
                                            XmlNodeList SubChildNodes = xmlProcessNode.ChildNodes;
                                            string str = string.Empty;

                                            // Text children are copied as they are; Variable
                                            // children insert a stored result.
                                            foreach (XmlNode node in SubChildNodes)
                                            {
                                                switch (node.Name)
                                                {
                                                    case "Text":
                                                        {
                                                            str += node.InnerText;
                                                            break;
                                                        }
                                                    case "Variable":
                                                        {
                                                            // results holds only in-limit values, including
                                                            // those from earlier runs. An unknown name leaves
                                                            // temp as it was.
                                                            switch (node.InnerText)
                                                            {
                                                                case "VALUE11":
                                                                    {
                                                                        temp = results[0];
                                                                        break;
                                                                    }
                                                                case "VALUE12":
                                                                    {
                                                                        temp = results[1];
                                                                        break;
                                                                    }
                                                                case "VALUE13":
                                                                    {
                                                                        temp = results[2];
                                                                        break;
                                                                    }
                                                                case "VALUE14":
                                                                    {
                                                                        temp = results[3];
                                                                        break;
                                                                    }
                                                                case "VALUE21":
                                                                    {
                                                                        temp = results[4];
                                                                        break;
                                                                    }
                                                                case "VALUE22":
                                                                    {
                                                                        temp = results[5];
                                                                        break;
                                                                    }
                                                                case "VALUE23":
                                                                    {
                                                                        temp = results[6];
                                                                        break;
                                                                    }
                                                                case "VALUE24":
                                                                    {
                                                                        temp = results[7];
                                                                        break;
                                                                    }
                                                            }

                                                            // Any type other than hex or dec adds nothing for
                                                            // this Variable.
                                                            switch (node.Attributes.GetNamedItem("type").Value)
                                                            {
                                                                case "hex":
                                                                    {
                                                                        if (node.Attributes.GetNamedItem("digits") != null)
                                                                        {
                                                                            // digits "start-stop" selects hex digit positions
                                                                            // counted from the right, with 0 as the lowest; stop
                                                                            // is made exclusive by adding one.
                                                                            int start = Convert.ToInt32(node.Attributes.GetNamedItem("digits").Value.Split('-')[0]);
                                                                            int stop = Convert.ToInt32(node.Attributes.GetNamedItem("digits").Value.Split('-')[1]) + 1;

                                                                            // X2 pads the value to at least two upper-case hex
                                                                            // digits.
                                                                            string hexText = String.Format("{0:X2}", temp);

                                                                            // When the value has fewer digits than the range
                                                                            // end, the digits above start are sent. For example,
                                                                            // 0x5A with "1-3" sends 0x5. If it has no digits
                                                                            // from start on, 0x0 is sent.
                                                                            if (hexText.Length < stop)
                                                                            {
                                                                                if (hexText.Length <= start)
                                                                                {
                                                                                    str += "0x0";
                                                                                }
                                                                                else
                                                                                {
                                                                                    str += "0x" + hexText.Substring(0, hexText.Length - start);
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                // Example: 0x1234 formats as "1234"; with "0-1"
                                                                                // Substring(2, 2) gives "34", sent as 0x34, and with
                                                                                // "2-3" it gives "12".
                                                                                str += "0x" + hexText.Substring(hexText.Length - stop, stop - start);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // Without a digits attribute the whole value is
                                                                            // sent; for example, 10 is sent as 0x0A.
                                                                            str += "0x" + String.Format("{0:X2}", temp);
                                                                        }
                                                                        break;
                                                                    }

                                                                case "dec":
                                                                    {
                                                                        // The decimal value is added with no prefix or
                                                                        // padding.
                                                                        str += temp;
                                                                        break;
                                                                    }
                                                            }
                                                            break;
                                                        }
                                                }
                                            }
                                            
                                            // Sent and logged like a Send node; the reply is kept
                                            // for a later Save.
                                            send(str);
                                            lastReply = read();
                                        }                                        
                                        break;
                                    }

                                case "Loop":
                                    {
                                        // Reset here because temp holds the running sum of the
                                        // replies.
                                        temp = 0;

                                        // Attributes are read by position: repeat, wait in ms,
                                        // multiplier and offset. repeat must be at least 1, since
                                        // the sum is divided by it.
                                        int repeat = Convert.ToInt32(xmlProcessNode.Attributes[0].Value);
                                        int waitTime = Convert.ToInt32(xmlProcessNode.Attributes[1].Value);
                                        double multiplier = Convert.ToDouble(xmlProcessNode.Attributes[2].Value);
                                        int offset = Convert.ToInt32(xmlProcessNode.Attributes[3].Value);
                                        string[] answerBefore = new string[repeat];
                                        string[] answerAfter = new string[repeat];

                                        for (int i = 0; i < repeat; i++)
                                        {
                                            // The same Send child is sent each time; answerBefore
                                            // only keeps a copy for the log.
                                            answerBefore[i] = xmlProcessNode.SelectSingleNode("Send").InnerText;
                                            sendWithoutText(answerBefore[i]);
                                            Thread.Sleep(waitTime);
                                        }
                                       
                                        // All commands are sent before any reply is read, so the
                                        // replies wait in the port's input buffer until the loop
                                        // below.
                                        XmlNode averageNode = xmlProcessNode.SelectSingleNode("Average");

                                        for (int i = 0; i < repeat; i++)
                                        {
                                            // Each read takes the next reply that ends in OK. A
                                            // failed read gives "" and adds nothing, but the sum
                                            // is still divided by repeat.
                                            answerAfter[i] = readWithoutText();

                                            if (answerAfter[i] != "")
                                            {
                                                value = findValue(answerAfter[i], Convert.ToInt32(averageNode.Attributes.GetNamedItem("parameter").InnerText), averageNode.Attributes.GetNamedItem("type").InnerText);

                                                temp += value;
                                            }
                                        }

                                        // Commands and replies are logged only after all the
                                        // reads, in pairs.
                                        for (int i = 0; i < repeat; i++)
                                        {
                                            textBox.SelectedText += answerBefore[i] + "\r\n";
                                            textBox.SelectionColor = Color.Green;
                                            textBox.SelectedText += answerAfter[i] + "\r\n\r\n";
                                        }

                                        // Integer average plus offset, then scaled and rounded to
                                        // the nearest integer, with ties going to even. Example:
                                        // replies 10, 11 and 13, repeat 3, offset 2 and multiplier
                                        // 1.5 give 34 / 3 = 11, 11 + 2 = 13 and 13 * 1.5 = 19.5,
                                        // which Convert.ToInt32 rounds to 20.
                                        temp = Convert.ToInt32(temp / repeat) + offset;
                                        temp = Convert.ToInt32(temp * multiplier);

                                        // The average is checked under the name given by the
                                        // Average node's InnerText.
                                        checkValue(averageNode.InnerText, temp);

                                        break;
                                    }

                                case "GetInput":
                                    {
                                        // On the first visit the box is shown and the run pauses
                                        // with step at this node, so resuming runs this node
                                        // again. That second visit checks the typed number under
                                        // InnerText and clears the box. A resume with the box
                                        // still empty pauses here again.
                                        if (inputBox.Visible && inputBox.Text != "")
                                        {
                                            checkValue(xmlProcessNode.InnerText, Convert.ToInt32(inputBox.Text));

                                            inputBox.Visible = false;
                                            inputBox.Text = "";
                                        }
                                        else
                                        {
                                            inputBox.Visible = true;
                                            inputBox.Focus();

                                            step = stepCount;

                                            return true;
                                        }

                                        break;
                                    }

                                case "Show":
                                    {
                                        // Literal backslash-n sequences in the XML text become
                                        // line breaks.
                                        infoLabel.Text = xmlProcessNode.InnerText.Replace("\\n", Environment.NewLine);
                                        infoLabel.Visible = true;

                                        break;
                                    }

                                case "Step":
                                    {
                                        // Pauses after this node; step points at the next node, so
                                        // Next continues there.
                                        step = stepCount = (byte)(stepCount + 1);
                                        return true;
                                    }

                                case "Wait":
                                    {
                                        // Blocks the UI thread for the number of milliseconds in
                                        // the first attribute.
                                        Thread.Sleep(Convert.ToInt32(xmlProcessNode.Attributes[0].Value));

                                        break;
                                    }

                                case "Kill":
                                    {
                                        // Sent unlogged. The acknowledgement it waits for is
                                        // "TP,OK\r\n", not the usual "OK\r\n".
                                        sendWithoutText(xmlProcessNode.InnerText);

                                        // The Kill node gives its own timeout for the
                                        // acknowledgement; without one the run has failed. After
                                        // that, reads in this run wait only 1000 ms, until the next
                                        // processHandler call resets the timeout.
                                        port.ReadTimeout = Convert.ToInt32(xmlProcessNode.Attributes.GetNamedItem("timeoutInMs").Value);

                                        try
                                        {
                                            port.ReadTo("TP,OK\r\n");
                                        }
                                        catch (TimeoutException)
                                        {
                                            communicationFailed = true;
                                            textBox.SelectionColor = Color.Red;
                                            textBox.SelectedText = "...timeout when reading\r\n\r\n";
                                        }
                                        port.ReadTimeout = 1000;
                                        break;
                                    }
                            }
                        }

                        // Incremented for every node, run or not, so startAt and step index the
                        // same sequence.
                        stepCount++;
                    }
                }
            }

            // Reached only when no node paused the run.
            progressBar.Value = 100;
            infoLabel.Visible = false;

            return false;
        }

        /// <summary>
        /// Maps a value name to its result label, its limits and its slot in results. VALUE1x names
        /// clear insideLimits1 and VALUE2x names clear insideLimits2. An unknown name, or a name
        /// without limits, changes nothing.
        /// </summary>
        private void checkValue(string valuenumber, int value)
        {           
            // Values are ignored after a communication failure, when every reply is empty.
            if (communicationFailed)
            {
                return;
            }

            Label currentLabel = null;

            int[] minMax = null;

            int i = 0;

            bool isStandard = true;

            switch (valuenumber)
            {
                case "VALUE11":
                    {
                        currentLabel = ResultLabel11;
                        minMax = xr.getVALUES1_Min_Max[0];
                        i = 0;
                        isStandard = true;
                        break;
                    }

                case "VALUE12":
                    {
                        currentLabel = ResultLabel12;
                        minMax = xr.getVALUES1_Min_Max[1];
                        i = 1;
                        isStandard = true;
                        break;
                    }

                case "VALUE13":
                    {
                        currentLabel = ResultLabel13;
                        minMax = xr.getVALUES1_Min_Max[2];
                        i = 2;
                        isStandard = true;
                        break;
                    }

                case "VALUE14":
                    {
                        currentLabel = ResultLabel14;
                        minMax = xr.getVALUES1_Min_Max[3];
                        i = 3;
                        isStandard = true;
                        break;
                    }

                case "VALUE21":
                    {
                        currentLabel = ResultLabel21;
                        minMax = xr.getVALUES2_Min_Max[0];
                        i = 4;
                        isStandard = false;
                        break;
                    }

                case "VALUE22":
                    {
                        currentLabel = ResultLabel22;
                        minMax = xr.getVALUES2_Min_Max[1];
                        i = 5;
                        isStandard = false;
                        break;
                    }

                case "VALUE23":
                    {
                        currentLabel = ResultLabel23;
                        minMax = xr.getVALUES2_Min_Max[2];
                        i = 6;
                        isStandard = false;
                        break;
                    }

                case "VALUE24":
                    {
                        currentLabel = ResultLabel24;
                        minMax = xr.getVALUES2_Min_Max[3];
                        i = 7;
                        isStandard = false;
                        break;
                    }
            }

            if (minMax != null)
            {
                if (currentLabel != null)
                {
                    // A one-entry limit is a minimum only: with {10}, 9 fails and any value from
                    // 10 up passes.
                    if (minMax.Length == 1)
                    {
                        if (value < minMax[0])
                        {
                            currentLabel.ForeColor = Color.Red;
                            // An out-of-limit value is shown in red but not stored, so a later
                            // SendVariable uses whatever value that slot held before.
                            currentLabel.Text = value.ToString();

                            if (isStandard)
                            {
                                insideLimits1 = false;
                            }
                            else
                            {
                                insideLimits2 = false;
                            }
                        }
                        else
                        {
                            currentLabel.ForeColor = SystemColors.ControlText;                           
                            
                            results[i] = value;
                            currentLabel.Text = value.ToString();
                        }
                    }
                    else
                    {
                        // Both bounds are inclusive: with {10, 20}, 10 and 20 pass and 21 fails.
                        if ((value < minMax[0]) || (value > minMax[1]))
                        {
                            currentLabel.ForeColor = Color.Red;
                            currentLabel.Text = value.ToString();

                            if (isStandard)
                            {
                                insideLimits1 = false;
                            }
                            else
                            {
                                insideLimits2 = false;
                            }
                        }
                        else
                        {
                            currentLabel.ForeColor = SystemColors.ControlText;
                  
                            results[i] = value;
                            currentLabel.Text = value.ToString();
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Skips everything up to the first colon, then splits the rest into numbers made of 0-9
        /// and upper-case A-F. An x counts as part of a number but is not kept, and any other
        /// character ends a number. Example: "VAL: 0x1A,25OK" with 2 collects "01A", which the
        /// comma ends as number 1 and drops, then "25", which the O ends as number 2. dec returns
        /// 25 and hex returns 37.
        /// </summary>
        private int findValue(string answer, int selectedValueNumber, string type)
        {
            int valueNumber = 0;

            bool beforeColon = true;
            bool inNumber = false;
            bool valueFound = false;
            string text = "";

            foreach (char c in answer)
            {
                if (beforeColon)
                {
                    switch (c)
                    {
                        case ':':
                            {
                                beforeColon = false;
                                break;
                            }
                    }
                }
                else
                {
                    switch (c)
                    {
                        case '0':
                        case '1':
                        case '2':
                        case '3':
                        case '4':
                        case '5':
                        case '6':
                        case '7':
                        case '8':
                        case '9':
                        // Lower-case a-f end a number, while capitals A to F in words after the
                        // colon are taken as digits.
                        case 'A':
                        case 'B':
                        case 'C':
                        case 'D':
                        case 'E':
                        case 'F':
                            text += c;
                            inNumber = true;
                            break;

                        case 'x':
                            inNumber = true;
                            break;

                        default:

                            if (inNumber)
                            {
                                valueNumber++;
                                
                                if (valueNumber == selectedValueNumber)
                                {
                                    valueFound = true;
                                }
                                else
                                {
                                    text = "";
                                    inNumber = false;
                                }
                            }
                            break;
                    }

                    // Stops scanning as soon as the selected number has ended, keeping its digits
                    // in text.
                    if (valueFound)
                    {
                        break;
                    }
                }
            }
           
            // Returns -1 when no digits were kept, for example when there is no colon or when a
            // reply ending in OK has fewer numbers than requested, and also when type is neither
            // hex nor dec.
            if (text != "")
            {
                switch (type)
                {
                    case "hex":
                        {
                            return Convert.ToInt32(text, 16);
                        }
                    case "dec":
                        {
                            return Convert.ToInt32(text);
                        }
                }
            }

            return -1;
        }

        private void resetAll()
        {
            // Prepares flags and displays for a new run; results keeps the values of earlier runs.
            insideLimits1 = true;
            insideLimits2 = true;
            communicationFailed = false;

            passIndicator1.Text = "";
            passIndicator2.Text = "";
            passIndicator3.Text = "";

            passIndicator1.BackColor = SystemColors.ControlDark;
            passIndicator2.BackColor = SystemColors.ControlDark;
            passIndicator3.BackColor = SystemColors.ControlDark;

            ResultLabel11.Text = "";
            ResultLabel12.Text = "";
            ResultLabel13.Text = "";
            ResultLabel14.Text = "";
            ResultLabel21.Text = "";
            ResultLabel22.Text = "";
            ResultLabel23.Text = "";
            ResultLabel24.Text = "";

            // Repaints at once, since the run that follows blocks the UI thread.
            Update();
        }        
    }
}

/*
 * Builds and tears down the main window of a serial-port control panel whose controls are
 * described in XML. The constructor does several things in turn. It restores the window bounds
 * from Configuration.xml and reads the stored serial port name from the application settings. It
 * then creates the fixed-size control arrays and the tag-keyed lookup dictionaries, restores the
 * docking layout, and applies the vincenne, owner and calibration-only visibility modes in that
 * order. PopulateLayoutPanel walks the parallel per-control arrays, copies each row into the
 * dictionaries under its tag, and hands the row to an Allocate method that creates the control,
 * adds it to the given parent and wires its handler. OnFormClosing writes the bounds, layout and
 * port name back so the next start picks them up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace NorneLin
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form
    {
        #region Class declarations
        #region Private variable declarations

        /// <summary>
        /// Sizes both the radio-style and the check-style CheckBoxX arrays and their data arrays.
        /// The Allocate methods fill these arrays through running counters, so a 501st control of
        /// either kind throws IndexOutOfRangeException.
        /// </summary>
        private int _numberOfRadioControls = 500;

        /// <summary>
        /// These capacities size the arrays created in the constructor. The combo and text box
        /// arrays are also filled through running counters, so more than 500 of either throws when
        /// the next slot is indexed.
        /// </summary>
        private int _numberOfComboBoxes = 500;
        private int _numberOfLabels = 500;
        private int _numberOfBars = 500;
        private int _numberOfButtons = 500;
        private int _numberOfTextBoxes = 500;
        private int _rebootTimeout = 5000;
        private int _delayWrite = _trippleDelay;
        private bool _overrideDelayWrite = true;
        /// <summary>
        /// Width in pixels given to radio boxes and text boxes whose StandAlone field carries the
        /// "_small" suffix.
        /// </summary>
        private int _globalIoWidth = 90;
        private int _comboValue = -1;

        private bool _radioNotTriggedInternal = true;

        #endregion Private variable declarations

        #region Public

        /// <summary>
        /// Order matters here: the culture is set before anything is parsed, and the arrays and
        /// dictionaries exist before the mode methods at the end run. IsVincenne may load a project
        /// through _loadSelectedFile, so it comes after all of them.
        /// </summary>
        public MainForm()
        {

            _onlyCalibration = false;

            DevComponents.DotNetBar.RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black);
            System.Windows.Forms.Application.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            InitializeComponent();

            string location, size;

            // XPath Document creation
            XPathDocument document = new XPathDocument(Path.Combine(System.Windows.Forms.Application.StartupPath, "Configuration.xml"));

            // Create navigator to read the XmlDocument.
            XPathNavigator navigator = document.CreateNavigator();

            // Navigate the document to get the selected item.
            XPathNavigator settingsNav = navigator.SelectSingleNode("Configuration/Settings");

            // Without a Settings node, the designer's size and location stay. Both values are
            // "a;b" pairs as written by OnFormClosing: Size "800;600" gives width 800 and height
            // 600, and Location "100;50" puts the top-left corner at (100, 50).
            if (settingsNav != null)
            {
                location = settingsNav.SelectSingleNode("Location").Value;
                size = settingsNav.SelectSingleNode("Size").Value;
                string[] locationsArray = location.Split(';');
                string[] sizeArray = size.Split(';');

                int width = System.Convert.ToInt32(sizeArray[0]);
                int height = System.Convert.ToInt32(sizeArray[1]);

                this.Size = new Size(width, height);

                int valueForX = System.Convert.ToInt32(locationsArray[0]);
                int valueForY = System.Convert.ToInt32(locationsArray[1]);

                this.Location = new Point(valueForX, valueForY);
            }

            // These flags, together with _onlyCalibration set at the top, are read by IsVincenne,
            // ifOwner and IsOnlyCalibrations at the end of the constructor.
            _owner = false;
            _loadValue = "load";
            _useNonEncrypt = true;

            vincenne = false;

            // The communication settings and calibration docks start hidden, and all four serial
            // connect and release buttons start disabled. IsVincenne is what re-enables the
            // buttons, and IsOnlyCalibrations decides whether the calibration panel is shown.
            _dockContainerItemCommunicationSettings.Visible = false;
            _panelDockContainerCalibrations.Visible = false;
            _buttonItemConnectSerPort.Enabled = false;
            _buttonItemSerialPrtDisconnect.Enabled = false;
            _buttonConnectSerialPort.Enabled = false;
            _buttonReleaseSerial.Enabled = false;
            _simulateSerialPort = false;
            _commingFromLostFocus = false;
            _manuallyChangedCombo = false;

            _controlUpdating = false;

            _keyPressedDetectorEnabled = false;

            _executionStopped = false;

            _hinderSecondaryExecs = false;

            _stopRecursiveExecution = false;

            // The port object is created here but not opened, and serial reads and writes start
            // unsuspended.
            _serialPort = new SerialPort();
            _suspendSerialReadWrite = false;

            // Get the serial port from the stored application config file.
            AppSettingsReader settingsReader = new AppSettingsReader();
            // Reads the SerialPortNumber key from the appSettings that OnFormClosing writes. A
            // null value falls back to COM6, and the menu then reads "&Connect COM6", where &
            // marks C as the access key.
            _storedSerialPortNumber = (string)settingsReader.GetValue("SerialPortNumber"
                                                                            , typeof(string));

            if (_storedSerialPortNumber == null)
            {
                _storedSerialPortNumber = "COM6";
            }

            _buttonItemConnectSerPort.Text = string.Format("&Connect {0}", _storedSerialPortNumber);

            // Set up the communication window
            SetupCommunicationWindow();

            // My docking controls - set the captions.
            _dockContainerItemCommunicationSettings.Text = "Communication Settings";
            _dockContainerItemTxRx.Text = "Tx and Rx";
            _dockContainerItemAudioRadio.Text = "Audio and FM Radio";
            _dockContainerItemLogic.Text = "Logic";
            _dockContainerItemMMI.Text = "MMI";
            _dockContainerItemGeneral.Text = "General";
            _dockContainerItemTrace.Text = "Trace";

            // Create the arrays based on the number of controls
            // Checkbox arrays
            _radioCheckBoxes = new DevComponents.DotNetBar.Controls.CheckBoxX[_numberOfRadioControls];
            _radioCheckBoxData = new string[_numberOfRadioControls];

            _checkCheckBoxes = new DevComponents.DotNetBar.Controls.CheckBoxX[_numberOfRadioControls];
            _checkCheckBoxData = new string[_numberOfRadioControls];

            // Combo box
            _comboBoxExes = new DevComponents.DotNetBar.Controls.ComboBoxEx[_numberOfComboBoxes];
            // Combo bookkeeping: _comboDaugtherAtMain counts daughter combos, _indexMain records
            // which main combo a slot is, and _comboDaugthersControls maps a main combo and
            // daughter position to a slot in _comboBoxExes. Only the outer level of these jagged
            // arrays is created here, so the inner arrays must exist before AllocateCombo
            // registers a daughter.
            _comboDaugtherAtMain = new int[_numberOfComboBoxes];
            _indexMain = new int[_numberOfComboBoxes];
            _comboDaugthersControls = new int[_numberOfComboBoxes][];
            _comboData = new string[_numberOfComboBoxes][][][];

            // Bar control
            _bar = new DevComponents.DotNetBar.Bar[_numberOfBars];

            // Labels
            _label = new DevComponents.DotNetBar.LabelItem[_numberOfLabels];

            // Button arrays
            _buttons = new DevComponents.DotNetBar.ButtonX[_numberOfButtons];

            //Text boxes
            _textBoxes = new DevComponents.DotNetBar.Controls.TextBoxX[_numberOfTextBoxes];

            // AllocateCombo reads only row 0 of this array, so that row must be filled before a
            // combo is allocated.
            _comboContent = new string[50][]; // This will set the number of array field available - this is arbitrary

            // Initialize the serial command dictionary
            _serialDict = new Dictionary<string, string>();
            // These dictionaries and the ones below are keyed by a control's tag and filled row by
            // row in PopulateLayoutPanel.
            _serialResponseDict = new Dictionary<string, string>();
            _serialTimeoutDict = new Dictionary<string, int>();

            // Create the output dictionary
            _outputDic = new Dictionary<string, string>();
            // Maps each tag to the control created for it, so other code can find a control by
            // tag.
            _outputControlDic = new Dictionary<string, Control>();

            // Create the output format dictionary.
            _outputFormatting = new Dictionary<string, string>();

            // Create the stand-alone dictionary
            _standAloneDict = new Dictionary<string, string>();

            // Create the execution dictionary
            _executeDict = new Dictionary<string, string>();

            // Create the value dictionary
            _comboValueDict = new Dictionary<string, string>();

            // Create teh combo command dictionary
            _comboSerialDict = new Dictionary<string, string>();

            // Create the combo dependency dictionary
            _comboDependDict = new Dictionary<string, string>();

            // Holds two entries per check box, keyed by the tag plus "ON" and the tag plus "OFF".
            _checkBoxSerial = new Dictionary<string, string>();

            globalSerialTimeout = 1000;

            // The layout file sits next to the executing assembly with ".layout" appended, the
            // same path OnFormClosing saves to.
            _dotNetBarManager.LoadLayout(Assembly.GetExecutingAssembly().Location + ".layout");

            // IsVincenne runs before ifOwner, so its owner check sees the _owner value assigned
            // earlier in this constructor.
            IsVincenne();

            ifOwner();

            // Keeps WriteToKeyControl as a WrtToKeyControl delegate in a field for later calls.
            _writeToKeyControl = new WrtToKeyControl(WriteToKeyControl);

            IsOnlyCalibrations();

            // The GPRS tab is hidden after the mode methods have run, so none of them leaves it
            // shown.
            _tabItemTxRxGPRS.Visible = false;
        }

        #endregion Public

        #region private method implementation

        /// <summary>
        /// Function shows either only the calibrations panel or all the other panels.
        /// </summary>
        private void IsOnlyCalibrations()
        {
            //if true show all the hidden tabItems as well as make visible the calibrations menu and the tab item within
            if (_onlyCalibration)
            {
                // Calibration-only mode hides the five feature panels, their dock items and the
                // general software tab. It then selects the calibration panel so that it is the
                // one displayed.
                _panelDockContainerCalibrations.Visible = true;
                _panelDockContainerAudioRadio.Visible = false;
                _panelDockContainerGeneral.Visible = false;
                _panelDockContainerLogic.Visible = false;
                _panelDockContainerMMI.Visible = false;
                _panelDockContainerTxRx.Visible = false;

                _tabSoftwareGeneral.Visible = false;

                _dockContainerItemGeneral.Visible = false;
                _dockContainerItemTxRx.Visible = false;
                _dockContainerItemAudioRadio.Visible = false;
                _dockContainerItemMMI.Visible = false;
                _dockContainerItemLogic.Visible = false;
                _panelDockContainerCalibrations.Selected = true;
            }
            else
            {
                // visibility
                _panelDockContainerCalibrations.Visible = false;
                // Full mode shows, enables and selects each feature panel and dock item, while the
                // calibration panel stays hidden.
                _panelDockContainerAudioRadio.Visible = true;
                _panelDockContainerGeneral.Visible = true;
                _panelDockContainerLogic.Visible = true;
                _panelDockContainerMMI.Visible = true;
                _panelDockContainerTxRx.Visible = true;

                _tabSoftwareGeneral.Visible = true;

                _dockContainerItemGeneral.Visible = true;
                _dockContainerItemTxRx.Visible = true;
                _dockContainerItemAudioRadio.Visible = true;
                _dockContainerItemMMI.Visible = true;
                _dockContainerItemLogic.Visible = true;

                // enable
                _panelDockContainerAudioRadio.Enabled = true;
                _panelDockContainerGeneral.Enabled = true;
                _panelDockContainerLogic.Enabled = true;
                _panelDockContainerMMI.Enabled = true;
                _panelDockContainerTxRx.Enabled = true;

                _tabSoftwareGeneral.Enabled = true;

                _dockContainerItemGeneral.Enabled = true;
                _dockContainerItemTxRx.Enabled = true;
                _dockContainerItemAudioRadio.Enabled = true;
                _dockContainerItemMMI.Enabled = true;
                _dockContainerItemLogic.Enabled = true;

                // select
                _panelDockContainerAudioRadio.Select();
                _panelDockContainerGeneral.Select();
                _panelDockContainerLogic.Select();
                _panelDockContainerMMI.Select();
                _panelDockContainerTxRx.Select();

                _tabSoftwareGeneral.Select();

                _dockContainerItemGeneral.Selected = true;
                _dockContainerItemTxRx.Selected = true;
                _dockContainerItemAudioRadio.Selected = true;
                _dockContainerItemMMI.Selected = true;
                _dockContainerItemLogic.Selected = true;
            }
        }

        /// <summary>
        /// Function sets the owner permissions.
        /// </summary>
        private void ifOwner()
        {
            // Non-owners get the Tools button and _cryptedOrNot both hidden and disabled; owners
            // get both shown and enabled. The two items therefore always follow _owner together.
            if (_owner == false)
            {

                // set visibility
                _buttonItemTools.Visible = false;
                _buttonItemTools.Enabled = false;
                _cryptedOrNot.Visible = false;
                _cryptedOrNot.Enabled = false;
            }

            else
            {

                // set visibility
                _buttonItemTools.Visible = true;
                _buttonItemTools.Enabled = true;
                _cryptedOrNot.Visible = true;
                _cryptedOrNot.Enabled = true;
            }
        }

        /// <summary>
        /// Function made to load the Vincenne project.
        /// </summary>
        private void IsVincenne()
        {
            // In vincenne mode the general tab and four of the five feature docks are hidden; the
            // Logic dock is left as it was.
            if (vincenne)
            {
                // disable the tab, docks and disable the file open.
                _tabSoftwareGeneral.Visible = false;

                _dockContainerItemGeneral.Visible = false;
                _dockContainerItemTxRx.Visible = false;
                _dockContainerItemAudioRadio.Visible = false;
                _dockContainerItemMMI.Visible = false;

                // Only an owner may use the open-file and close-program toolbar buttons in this
                // mode; ifOwner, which runs later, does not touch these two.
                if (_owner == true)
                {
                    _buttonItemToolBarOpenFile.Enabled = true;
                    _buttonItemCloseProgram.Enabled = true;
                }

                else
                {
                    _buttonItemToolBarOpenFile.Enabled = false;
                    _buttonItemCloseProgram.Enabled = false;
                }

                _groupPanelSimCardControl.Visible = false;
                _groupPanelADCValues.Visible = false;

                // Loads the fixed project file by name, hides the open-file menu button, and
                // enables the four serial buttons that the constructor disabled.
                _loadSelectedFile("VincenneProject_R1A.xml");
                _buttonItemOpenFile.Visible = false;

                _buttonItemConnectSerPort.Enabled = true;
                _buttonItemSerialPrtDisconnect.Enabled = true;
                _buttonConnectSerialPort.Enabled = true;
                _buttonReleaseSerial.Enabled = true;

                // With the SIM card and ADC panels hidden, the phone power panel moves to the
                // top-left corner of its parent.
                _groupPanelPhonePower.Location = new Point(0, 0);
            }
        }

        /// <summary>
        /// When the form closes, save the layout, the window position and the serial port
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            string location = "";
            string size = "";
            // save my DockBar layout 
            _dotNetBarManager.SaveLayout(Assembly.GetExecutingAssembly().Location + ".layout");

            // Create the XML settings
            XmlTextWriter settingsWriter = new XmlTextWriter(Path.Combine(System.Windows.Forms.Application.StartupPath, "Configuration.xml"), System.Text.Encoding.UTF8);
            settingsWriter.Formatting = Formatting.Indented;

            // Writes the same Configuration/Settings/Location and Size nodes the constructor
            // reads, in the "a;b" form it splits on ';'. The file is overwritten and holds only
            // these nodes.
            settingsWriter.WriteStartElement("Configuration");
            settingsWriter.WriteStartElement("Settings");
            // A minimized window is saved at the place and size it is restored to.
            Rectangle bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            // The numbers are formatted under the invariant culture set in the constructor. A
            // window at (100, 50) sized 800 by 600 writes "100;50" and "800;600".
            location = bounds.X.ToString() + ";" + bounds.Y.ToString();
            size = bounds.Width.ToString() + ";" + bounds.Height.ToString(); 

            settingsWriter.WriteElementString("Location", location);
            settingsWriter.WriteElementString("Size", size);
            settingsWriter.WriteEndElement();
            settingsWriter.WriteEndElement();

            // Closing finishes the document and releases Configuration.xml before the config file
            // is written.
            settingsWriter.Close();

            FileStream settingsStream;

            // Write the application settings so next time the program starts, it has the configuration already in place.
            try
            {
                // Specify the application config file where it is.
                string fileName = Assembly.GetEntryAssembly().Location + ".config";
                // FileMode.Create truncates the existing .config next to the entry assembly. The
                // file then holds only the SerialPortNumber entry written below, which the
                // constructor's AppSettingsReader reads on the next start.
                settingsStream = new FileStream(fileName, FileMode.Create);
                XmlTextWriter xmlSettings = null;

                try
                {
                    xmlSettings = new XmlTextWriter(settingsStream, System.Text.Encoding.UTF8);

                    // Use indenting for readability.
                    xmlSettings.Formatting = Formatting.Indented;

                    xmlSettings.WriteStartDocument();
                    xmlSettings.WriteStartElement("configuration");
                    xmlSettings.WriteStartElement("appSettings");
                    xmlSettings.WriteStartElement("add");
                    xmlSettings.WriteAttributeString("key", "SerialPortNumber");
                    xmlSettings.WriteAttributeString("value", _storedSerialPortNumber);
                    xmlSettings.WriteEndElement();
                    xmlSettings.WriteEndElement();
                    xmlSettings.WriteEndElement();
                    xmlSettings.WriteEndDocument();
                    xmlSettings.Flush();
                    xmlSettings.Close();

                    // Clearing the reference after a successful Close keeps the finally block from
                    // flushing and closing the writer a second time. The finally block only acts
                    // when an exception left the writer open.
                    xmlSettings = null;
                }
                catch
                {
                    // A failure while writing ends the handler quietly, and the form still closes
                    // because e.Cancel is never set.
                    return;
                }
                finally
                {
                    if (xmlSettings != null)
                    {
                        xmlSettings.Flush();
                        xmlSettings.Close();
                    }
                }
            }
            catch
            {
                // Failure to open the config file is also ignored; the window settings and layout
                // have already been saved by then.
                return;
            }

            settingsStream.Close();
        }

        /// <summary>
        /// Process method to populate the layout panel
        /// </summary>
        /// <param name="control"></param>
        private void PopulateLayoutPanel(
            Control control)
        {
            // Cycle through all of the commands stored in the Vincenne project and bring them
            // into the various controls
            for (int i = 0; i < _controlTypes.Length; ++i)
            {
                // Each index i is one control row spread over parallel arrays. A missing required
                // field is replaced by "FALSE", and then an exception naming the row's tag stops
                // the population, leaving the rows before i already created.
                if (_serialCommands[i] == null)
                {
                    _serialCommands[i] = "FALSE";
                    string error = "Missing SerialCommand field on control" + _tag[i];
                    throw new Exception(error);
                }
                if (_serialResponse[i] == null)
                {
                    _serialResponse[i] = "FALSE";
                    string error = "Missing SerialResponse field on control" + _tag[i];
                    throw new Exception(error);
                }
                if (_outputTag[i] == null)
                {
                    _outputTag[i] = "FALSE";
                    string error = "Missing output tag field on control" + _tag[i];
                    throw new Exception(error);
                }
                if (_standAlone[i] == null)
                {
                    _standAlone[i] = "FALSE";
                    string error = "Missing StandAlone field on control" + _tag[i];
                    throw new Exception(error);
                }
                // Execute is the only optional field: a missing value becomes "false" and raises
                // no error.
                if (_execute[i] == null)
                {
                    _execute[i] = "false";
                }
                if (_comboSerial[i] == null)
                {
                    _comboSerial[i] = "FALSE";
                    string error = "Missing ComboSerial field on control" + _tag[i];
                    throw new Exception(error);
                }
                if (_comboDepends[i] == null)
                {
                    _comboDepends[i] = "FALSE";
                    string error = "Missing ComboDepends field on control" + _tag[i];
                    throw new Exception(error);
                }

                // Populate the dictionary with the command.
                // Send a message back if the same name is used more than one time.
                try
                {
                    // All nine dictionaries share the same key, so a tag that appears twice makes
                    // Dictionary.Add throw, and that exception is rewrapped with the tag. Any Adds
                    // in this block that came before the failing one stay in place, so the
                    // dictionaries are left partly filled.
                    _serialDict.Add(_tag[i], _serialCommands[i]);
                    _serialResponseDict.Add(_tag[i], _serialResponse[i]);
                    _serialTimeoutDict.Add(_tag[i], _serialTimeout[i]);
                    _outputDic.Add(_tag[i], _outputTag[i]);
                    _outputFormatting.Add(_tag[i], _outputFormats[i]);
                    _standAloneDict.Add(_tag[i], _standAlone[i]);
                    _executeDict.Add(_tag[i], _execute[i]);
                    _comboSerialDict.Add(_tag[i], _comboSerial[i]);
                    _comboDependDict.Add(_tag[i], _comboDepends[i]);
                }

                catch (Exception ex)
                {
                    throw new Exception(ex + " : Error in xml it can not have two identical _tags : " + _tag[i]);
                }

                // The type string picks the allocator, and "Combo" and "ComboMain" share
                // AllocateCombo, which branches on the type. An empty type creates no control, and
                // any unknown string throws.
                string type = _controlTypes[i];
                switch (type)
                {
                    case "":
                        break;

                    case "Button":
                        AllocateButton(control, i);
                        break;

                    case "Text":
                        AllocateText(control, i);
                        break;

                    case "TextBox":
                        AllocateTextBox(control, i);
                        break;

                    case "Combo":
                    case "ComboMain":
                        AllocateCombo(control, i, type);
                        break;

                    case "RadioBox":
                        AllocateRadioBox(control, i);
                        break;

                    case "CheckBox":
                        AllocateCheckBox(control, i);
                        break;

                    default: throw new Exception("The selection is not a valid Control Type.");
                }
                // Counts every row, including those of empty type, and is not reset here. It
                // becomes the TabIndex of check and radio boxes.
                _totalControlCounter++;
            }
        }

        ///<summary>
        /// This function is for allocating the CheckBoxes within
        /// the panels in the displays.
        /// </summary>
        private void AllocateCheckBox(
            Control control, int index)
        {
            string[] onCommandArray;
            // _checkBoxesCounter points at the next free slot. The box joins the parent before its
            // properties are set.
            _checkCheckBoxes[_checkBoxesCounter] = new DevComponents.DotNetBar.Controls.CheckBoxX();
            control.Controls.Add(_checkCheckBoxes[_checkBoxesCounter]);

            _checkCheckBoxes[_checkBoxesCounter].Font = new System.Drawing.Font("Tahoma", 10F,
                                                                                        System.Drawing.FontStyle.Bold,
                                                                                        System.Drawing.GraphicsUnit.Point,
                                                                                        0);
            _checkCheckBoxes[_checkBoxesCounter].Size = new System.Drawing.Size(160, 35);
            // Set the chack box style to Check box
            _checkCheckBoxes[_checkBoxesCounter].CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            _checkCheckBoxes[_checkBoxesCounter].Name = _controlLabels[index];
            _checkCheckBoxes[_checkBoxesCounter].TabIndex = _totalControlCounter;
            _checkCheckBoxes[_checkBoxesCounter].Text = _controlText[index];
            _checkCheckBoxes[_checkBoxesCounter].Tag = _tag[index];
            string key = _tag[index];
            string value = _serialCommands[index];
            key += "ON";
            // The serial command holds the on and off commands joined by '_'. For tag "T1" and
            // command "A_B", "T1ON" maps to "A" and "T1OFF" maps to "B". A command with no '_'
            // throws IndexOutOfRangeException at the off part, and anything after a second '_' is
            // ignored.
            onCommandArray = value.Split('_');
            _checkBoxSerial.Add(key, onCommandArray[0]);
            key = _tag[index];
            key += "OFF";
            _checkBoxSerial.Add(key, onCommandArray[1]);

            _checkCheckBoxes[_checkBoxesCounter].CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(MainForm_CheckCheckedChangedEx);
            _outputControlDic.Add(_tag[index], _checkCheckBoxes[_checkBoxesCounter]);
            _checkBoxesCounter++;
        }

        /// <summary>
        /// This function is for allocating the RadioBoxes within
        /// the panels in the displays.
        /// </summary>
        private void AllocateRadioBox(
            Control control, int index)
        {
            _radioCheckBoxes[_radioCheckBoxesCounter] = new DevComponents.DotNetBar.Controls.CheckBoxX();
            control.Controls.Add(_radioCheckBoxes[_radioCheckBoxesCounter]);

            // The "_small" suffix only selects the width and is stripped from _standAlone.
            // "DISABLED_small" therefore becomes "DISABLED", and the box is both narrow and
            // disabled below. _standAloneDict was filled before this call and keeps the suffixed
            // value.
            if (_standAlone[index].Contains("_small"))
            {
                _standAlone[index] = _standAlone[index].Replace("_small", "");
                // Small radio boxes take the shared width in _globalIoWidth, 90 by default, instead
                // of the fixed 160.
                _radioCheckBoxes[_radioCheckBoxesCounter].Size = new System.Drawing.Size(_globalIoWidth, 35);
            }

            else
            {
                _radioCheckBoxes[_radioCheckBoxesCounter].Size = new System.Drawing.Size(160, 35);
            }

            _radioCheckBoxes[_radioCheckBoxesCounter].CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            _radioCheckBoxes[_radioCheckBoxesCounter].Font = new System.Drawing.Font("Tahoma", 10F,
                                                                                       System.Drawing.FontStyle.Bold,
                                                                                       System.Drawing.GraphicsUnit.Point,
                                                                                       0);
            _radioCheckBoxes[_radioCheckBoxesCounter].Name
                                                        = _controlLabels[index];
            _radioCheckBoxes[_radioCheckBoxesCounter].TabIndex = _totalControlCounter;
            _radioCheckBoxes[_radioCheckBoxesCounter].Text = _controlText[index];

            _radioCheckBoxes[_radioCheckBoxesCounter].Tag = _tag[index];
                // Only the exact value "DISABLED" disables the radio box; the box is still
                // created, registered under its tag and wired.
                if (_standAlone[index] == "DISABLED")

                {
                    _radioCheckBoxes[_radioCheckBoxesCounter].Enabled = false;
                }
            _radioCheckBoxes[_radioCheckBoxesCounter].CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(MainForm_RadioCheckedChangedEx);
            _outputControlDic.Add(_tag[index], _radioCheckBoxes[_radioCheckBoxesCounter]);
            _radioCheckBoxesCounter++;

        }

        /// <summary>
        /// This function is for allocating the combo
        /// boxes within the panels in the displays.
        /// </summary>
        private void AllocateCombo(
            Control control, int index, string type)
        {
            _comboBoxExes[_comboCounter] = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            control.Controls.Add(_comboBoxExes[_comboCounter]);

            _comboBoxExes[_comboCounter].DisplayMember = _controlText[index];
            _comboBoxExes[_comboCounter].FormattingEnabled = true;
            _comboBoxExes[_comboCounter].Name = _controlText[index];
            // TabIndex is the row index here, whereas check and radio boxes use
            // _totalControlCounter.
            _comboBoxExes[_comboCounter].TabIndex = index;
            _comboBoxExes[_comboCounter].Tag = _tag[index];

            // A main combo starts a new group. Its daughter count and _comboDaugthersIndex are
            // reset, and _comboMain records its number among main combos so that the daughters
            // which follow attach to it.
            if (type == "ComboMain")
            {
                _comboDaugtherAtMain[_comboCounter] = 0;
                _comboDaugthersIndex = 0;
                _comboMain = _comboMainIndex;
                _indexMain[_comboCounter] = _comboMainIndex;
                // The items come from row 0 of _comboContent. A row starting with "Range" adds the
                // integers from field 1 to field 2 inclusive: "Range", "1", "4" adds 1, 2, 3 and 4
                // as int items, and the word itself is not added.
                if (_comboContent[0][0] == "Range")
                {
                    for (int i = System.Convert.ToInt32(_comboContent[0][1]);
                        i <= System.Convert.ToInt32(_comboContent[0][2]);
                        i++)
                    {
                        _comboBoxExes[_comboCounter].Items.Add(i);
                    }
                }
                else if (_comboContent[0][0] == "Ranged")
                {
                    // The step of 0.1 is added as a decimal, so no rounding error builds up; each
                    // value is shown with two decimals, e.g. 1.0 to 1.3 gives "1.00", "1.10",
                    // "1.20" and "1.30".
                    for (decimal i = System.Convert.ToDecimal(_comboContent[0][1]);
                        i <= System.Convert.ToDecimal(_comboContent[0][2]);
                        i += 0.1m)
                    {
                        string x = String.Format("{0:F}", i);
                        _comboBoxExes[_comboCounter].Items.Add(x);
                    }
                           
                }
                else
                {
                    // Any other row is a plain list, and every field, including the first, becomes
                    // an item.
                    foreach (string contentField in _comboContent[0])
                    {
                        _comboBoxExes[_comboCounter].Items.Add(contentField);
                    }
                }
                _outputControlDic.Add(_tag[index], _comboBoxExes[_comboCounter]);
                // _comboMainIndex counts main combos and advances only here.
                _comboMainIndex++;
            }

            else if (type == "Combo")
            {
                // A daughter belongs to the most recently allocated main combo. It raises that
                // main's daughter count and records its own slot at its position within the group.
                _comboDaugtherAtMain[_comboMain]++;
                int i = 0;
                _comboDaugthersControls[_comboMain][_comboDaugthersIndex] = _comboCounter;
                // A daughter starts with the items of row 0, those of the main combo's first
                // entry; the loop leaves after that row so the items are added once.
                foreach (string comboField in _comboContent[0])
                {
                    // A daughter's items come from entry 0 of _comboData for its main combo and
                    // position. A "Range" entry adds integers inclusively, as for main combos; any
                    // other entry adds every field as a string.
                    if (_comboData[_comboMain][_comboDaugthersIndex][i][0] == "Range")
                    {
                        for (int y = System.Convert.ToInt32(_comboData[_comboMain][_comboDaugthersIndex][i][1]);
                        y <= System.Convert.ToInt32(_comboData[_comboMain][_comboDaugthersIndex][i][2]);
                        y++)
                        {
                            _comboBoxExes[_comboCounter].Items.Add(y);
                        }
                    }
                    else
                    {


                        foreach (string contentField in _comboData[_comboMain][_comboDaugthersIndex][i])
                        {
                            _comboBoxExes[_comboCounter].Items.Add(contentField);
                        }
                    }
                    break;
                }
                _outputControlDic.Add(_tag[index], _comboBoxExes[_comboCounter]);
                // The next daughter takes the next position, and a new ComboMain resets this back
                // to 0.
                _comboDaugthersIndex++;
            }
            else
            {
                // PopulateLayoutPanel only passes "Combo" or "ComboMain", so this branch cannot be
                // reached from it.
                throw new Exception("The comboCounter does not include this type" + _comboContent[_comboCounter]);
            }

            // A disabled combo is still filled, registered and wired; the user just cannot change
            // it.
            if (_standAlone[index] == "DISABLED")
            {
                _comboBoxExes[_comboCounter].Enabled = false;
            }

            // Handlers are attached and the counter advanced before the selection is set. Setting
            // SelectedIndex to 0 therefore raises SelectedIndexChanged into
            // MainForm_ComboSelectedIndexChanged with the new combo as sender, and a combo with no
            // items throws ArgumentOutOfRangeException there.
            _comboBoxExes[_comboCounter].SelectedIndexChanged += new System.EventHandler(this.MainForm_ComboSelectedIndexChanged);
            _comboBoxExes[_comboCounter].Leave += new System.EventHandler(this.MainForm_Leave);
            _comboCounter++;
            _comboBoxExes[_comboCounter - 1].SelectedIndex = 0;
        }

        /// <summary>
        /// Function triggers when the combo box loses focus and as a consequence
        /// runs the selected index changed handler
        /// </summary>
        private void MainForm_Leave(object sender, EventArgs e)
        {
            // _controlUpdating works as a one-shot skip: when it is set, this focus loss is
            // ignored and the flag is cleared, so the next Leave runs normally.
            if (_controlUpdating == true)
            {
                _controlUpdating = false;
                return;
            }

            // Marks the call as coming from a lost focus and as a manual change, then runs the
            // selected-index handler with the same sender.
            _commingFromLostFocus = true;
            _manuallyChangedCombo = true;
            this.MainForm_ComboSelectedIndexChanged(sender, e);
        }

        ///<summary>
        /// This function is for allocating the TextBoxes within
        /// the panels in the displays.
        /// </summary>
        private void AllocateTextBox(
            Control control, int index)
        {
            _textBoxes[_textBoxCounter] = new DevComponents.DotNetBar.Controls.TextBoxX();
            control.Controls.Add(_textBoxes[_textBoxCounter]);

            _textBoxes[_textBoxCounter].Border.Class = "TextBoxBorder";
            _textBoxes[_textBoxCounter].Location = new System.Drawing.Point(3, 3);
            _textBoxes[_textBoxCounter].Name = _controlLabels[index];
            // As with radio boxes, "_small" picks the _globalIoWidth width and is stripped.
            // _globalCtrlSize keeps the size of the last text box allocated: 140 by 35 unless that
            // box was small.
            if (_standAlone[index].Contains("_small"))
            {
                _standAlone[index] = _standAlone[index].Replace("_small", "");
                _textBoxes[_textBoxCounter].Size = new System.Drawing.Size(_globalIoWidth, 35);
                _globalCtrlSize = new System.Drawing.Size(_globalIoWidth, 35);
            }

            else
            {
                _textBoxes[_textBoxCounter].Size = new System.Drawing.Size(140, 35);
                _globalCtrlSize = new System.Drawing.Size(140, 35);
            }

            _textBoxes[_textBoxCounter].TabIndex = index;
            _textBoxes[_textBoxCounter].Tag = _tag[index];
            _textBoxes[_textBoxCounter].BackColor = System.Drawing.Color.Gainsboro;
            _textBoxes[_textBoxCounter].Font = new System.Drawing.Font("Tahoma", 10F,
                                                                        System.Drawing.FontStyle.Bold,
                                                                        System.Drawing.GraphicsUnit.Point,
                                                                        ((byte)(0)));
            // Read-only boxes show the control text as their value. Editable ones show it only as
            // a watermark, so their Text starts empty.
            if (_textBoxReadOnly[index] == "TRUE")
            {
                _textBoxes[_textBoxCounter].ReadOnly = true;
                _textBoxes[_textBoxCounter].Text = _controlText[index];
            }
            else
            {
                _textBoxes[_textBoxCounter].WatermarkText = _controlText[index];
            }

             // Here "DISABLED" hides the box rather than disabling it, and the box stays
             // registered under its tag.
             if (_standAlone[index] == "DISABLED")
             {
                 _textBoxes[_textBoxCounter].Visible = false;
             }
            _textBoxes[_textBoxCounter].KeyPress += new KeyPressEventHandler(MainForm_KeyPress);
            _outputControlDic.Add(_tag[index], _textBoxes[_textBoxCounter]);
            _textBoxCounter++;
        }

        /// <summary>
        /// Function gets and triggers when the TextBox is changed and as a consequence triggeres 
        /// the ExecuteControlData function
        /// </summary>
        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // One handler serves every allocated text box. It finds the sender's entry by
            // comparing Tag with ==, which on object compares references, and it matches because
            // each box keeps the tag string it was given.
            DevComponents.DotNetBar.Controls.TextBoxX txtControl = sender as DevComponents.DotNetBar.Controls.TextBoxX;
            for (int i = 0; i < _textBoxCounter; i++)
            {
                if (txtControl.Tag == _textBoxes[i].Tag)
                {
                    // When _textChangedSucessfully is set, the next key press first clears the box
                    // and resets the flag.
                    if (_textChangedSucessfully)
                    {
                        txtControl.Clear();
                        _textChangedSucessfully = false;
                    }
                    // check the number is okay because of the deecimal point
                    if (RegExHelper.IsNumber(Convert.ToString(e.KeyChar)))
                    {
                        // A key that RegExHelper.IsNumber accepts is left for the box to insert.
                        return;
                    }
                    else if (e.KeyChar == (char)Keys.Enter)
                    {
                        // On Enter the whole text must be a number. It is parsed under the
                        // invariant culture into _dataValue and stored in _comboValueDict under
                        // the box's tag, replacing any earlier entry: typing 2.5 and Enter stores
                        // "2.5". Text that is not a number leaves everything unchanged.
                        if (RegExHelper.IsNumber(txtControl.Text))
                        {
                            _dataValue = Convert.ToDouble(txtControl.Text);
                            if (_comboValueDict.ContainsKey(Convert.ToString(_textBoxes[i].Tag)))
                            {
                                _comboValueDict.Remove(Convert.ToString(_textBoxes[i].Tag));
                            }
                            _comboValueDict.Add(Convert.ToString(_textBoxes[i].Tag), txtControl.Text);
                            // Clearing the flag before and after the run keeps a stop raised
                            // during one Enter from carrying over to the next.
                            if (_stopRecursiveExecution)
                            {
                                _stopRecursiveExecution = false;
                            }
                            txtControl.Clear();
                            // Each entry of _crossFunctionExecs goes to ExecuteControlData unless
                            // it is "FALSE" or "false". _executionStopped is checked before every
                            // entry, so setting it partway skips the remaining entries.
                            foreach (string execSelText in _crossFunctionExecs)
                            {
                                if (_executionStopped == false && execSelText != "FALSE" && execSelText != "false")
                                {
                                    ExecuteControlData(execSelText);
                                }
                            }

                            if (_stopRecursiveExecution)
                            {
                                _stopRecursiveExecution = false;
                            }
                        }
                    }
                    else if (e.KeyChar != '.' && e.KeyChar != '\b')
                    {
                        txtControl.Clear();
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion PrivateMethodDeclarations
        #endregion Class declarations
    }
}

/*
 * Declares the state of a DotNetBar Office2007Form: its dock sites, bars, ribbon, tab controls,
 * group and layout panels, ComboBoxEx and ButtonX inputs and a RichTextBoxEx trace view. Beside
 * the controls it holds a static SerialPort and static text fields, so every instance of the form
 * shares one port object and one set of those strings. Flags, counters, string arrays, jagged
 * arrays and string-keyed dictionaries are kept per instance. An XPathDocument field holds XML
 * that can be queried but not edited in place. Dispose frees the component container only on the
 * managed path, then always calls the base form.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.XPath;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;



namespace NorneLin
{
    public partial class MainForm : Office2007Form
    {
        #region designer_fields
        /// <summary>
        /// Container whose components Dispose releases when disposing is true; while it is null,
        /// Dispose skips that step and goes straight to the base call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelAcI10;
        /// <summary>
        /// In DotNetBar the DotNetBarManager coordinates the bars and dock sites of a form, so the
        /// Bar and DockSite fields below work through it rather than standing alone.
        /// </summary>
        private DevComponents.DotNetBar.DotNetBarManager _dotNetBarManager;
        /// <summary>
        /// Each DockSite is a DotNetBar area docked to the form that hosts bars; the numbers in
        /// these names do not set their edge or order, since field declaration order has no effect
        /// on layout.
        /// </summary>
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.Bar _menuBar;
        private DevComponents.DotNetBar.ButtonItem _buttonItemFile;
        private DevComponents.DotNetBar.Bar _statusBar;
        private DevComponents.DotNetBar.ButtonItem _buttonItemOpenFile;
        private DevComponents.DotNetBar.ButtonItem _buttonItemExit;
        private DevComponents.DotNetBar.ButtonItem _buttonItemTools;
        private DevComponents.DotNetBar.ButtonItem _buttonItemHelp;
        private DevComponents.DotNetBar.LabelItem _StatusBarLabelItem;
        private DevComponents.DotNetBar.Bar _toolBar;
        private DevComponents.DotNetBar.ButtonItem _buttonItemToolBarOpenFile;
        private DevComponents.DotNetBar.DockSite dockSite9;
        private DevComponents.DotNetBar.Bar _calibrations;
        /// <summary>
        /// PanelDockContainer is the DotNetBar panel type meant to be the content of a dockable
        /// tab; it holds the child controls that appear when its tab is shown.
        /// </summary>
        private DevComponents.DotNetBar.PanelDockContainer _panelDockContainerTrace;
        private DevComponents.DotNetBar.PanelDockContainer _panelDockContainerCommunicationSettings;
        private DevComponents.DotNetBar.PanelDockContainer _panelDockContainerTxRx;
        private DevComponents.DotNetBar.PanelDockContainer _panelDockContainerAudioRadio;
        private DevComponents.DotNetBar.PanelDockContainer _panelDockContainerLogic;
        private DevComponents.DotNetBar.PanelDockContainer _panelDockContainerMMI;
        private DevComponents.DotNetBar.PanelDockContainer _panelDockContainerGeneral;
        /// <summary>
        /// A DockContainerItem shows the control set as its Control property, such as one of the
        /// PanelDockContainer fields above, as a dockable tab. Which panel goes with which item is
        /// fixed by that property, not by matching names.
        /// </summary>
        private DevComponents.DotNetBar.DockContainerItem _dockContainerItemCommunicationSettings;
        private DevComponents.DotNetBar.DockContainerItem _dockContainerItemTxRx;
        private DevComponents.DotNetBar.DockContainerItem _dockContainerItemAudioRadio;
        private DevComponents.DotNetBar.DockContainerItem _dockContainerItemLogic;
        private DevComponents.DotNetBar.DockContainerItem _dockContainerItemMMI;
        private DevComponents.DotNetBar.DockContainerItem _dockContainerItemGeneral;
        private DevComponents.DotNetBar.DockContainerItem _dockContainerItemTrace;
        /// <summary>
        /// The RibbonControl hosts RibbonPanel content under RibbonTabItem tabs; qatCustomizeItem1
        /// is the item DotNetBar uses for its quick access toolbar customize menu.
        /// </summary>
        private DevComponents.DotNetBar.RibbonControl _ribbonControl;
        private DevComponents.DotNetBar.RibbonPanel _ribbonPanel;
        private DevComponents.DotNetBar.RibbonTabItem _ribbonTabItem;
        private DevComponents.DotNetBar.QatCustomizeItem qatCustomizeItem1;
        /// <summary>
        /// In DotNetBar's TabControl each TabItem displays the TabControlPanel set as its
        /// AttachedControl. The pairing comes from that assignment, so the numbered tabControlPanel
        /// fields further down need not match their TabItem in number or name.
        /// </summary>
        private DevComponents.DotNetBar.TabControl _tabControlTxRx;
        private DevComponents.DotNetBar.TabControlPanel _tabControlPanelTxRxGSM;
        private DevComponents.DotNetBar.TabItem _tabItemTxRxGSM;
        private DevComponents.DotNetBar.TabControlPanel _tabControlPanelTxRxGPRS;
        private DevComponents.DotNetBar.TabItem _tabItemTxRxGPRS;
        private DevComponents.DotNetBar.TabControlPanel _tabControlPanelTxRxWCDMA;
        private DevComponents.DotNetBar.TabItem _tabItemTxRxWCDMA;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelGsmTxSettings;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanelGmTxSettings;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelGsmTxModulation;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanelGsmTxModulation;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelGsmRadioSettings;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelGsmRadioSettings;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelVCOCalibration;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanelVCOCalibration;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelVCXOControl;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelVCXOControl;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelRSSIMeasurements;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelFMRadio;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelFMAudioOutput;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelGsmAudioLoopTest;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelAudioOutput;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelLoopMode;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelAudioInput;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelPhonePower;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelSimCardControl;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelADCValues;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelADCChannels;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelDisplayPattern;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelLedBacklight;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelMiscTests;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanelAudioLoop;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanelAudioInput;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanelAudioLoopMode;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanelAudioLoopOutput;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelFmRadio;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanelFMRadioAudioOutput;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelAdcValues;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanelAdcChannels;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelSimCardControl;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelPhonePower;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelMMIMisc;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanelMMILight;
        private System.Windows.Forms.FlowLayoutPanel _flowLayoutPanelMMIDisplay;
        private DevComponents.DotNetBar.Controls.ComboBoxEx _comboBoxExComPortSelection;
        private DevComponents.DotNetBar.Bar _barSelectComPort;
        private DevComponents.DotNetBar.LabelItem _labelItemSelectComPort;
        private DevComponents.DotNetBar.Bar _barParity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx _comboBoxExParity;
        private DevComponents.DotNetBar.LabelItem _labelItemParity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx _comboBoxExBaudrate;
        private DevComponents.DotNetBar.Bar _barBaudrate;
        private DevComponents.DotNetBar.LabelItem _labelItemBaudrate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx _comboBoxExDataBits;
        private DevComponents.DotNetBar.Bar _barDataBits;
        private DevComponents.DotNetBar.LabelItem _labelItemDataBits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx _comboBoxExStopBits;
        private DevComponents.DotNetBar.Bar _barStopBits;
        private DevComponents.DotNetBar.LabelItem _labelItemStopBits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx _comboBoxExSetHandshake;
        private DevComponents.DotNetBar.Bar _barSetHandshake;
        private DevComponents.DotNetBar.LabelItem _labelItemSetHandshake;
        private DevComponents.DotNetBar.Bar _barTraceCommandBar;
        private DevComponents.DotNetBar.ButtonItem _buttonItemClearTrace;
        private DevComponents.DotNetBar.Bar _barSerialCommands;
        private DevComponents.DotNetBar.TextBoxItem _textBoxItemWriteSerialCommands;
        private DevComponents.DotNetBar.ButtonItem _buttonItemSendSerial;
        private DevComponents.DotNetBar.ButtonItem _buttonItemReadSerial;
        /// <summary>
        /// RichTextBoxEx renders RTF, which is why the static trace pieces declared below are RTF
        /// text rather than plain strings.
        /// </summary>
        private RichTextBoxEx _richTextBoxTraceOutput;
        private DevComponents.DotNetBar.ButtonX _buttonReleaseSerial;
        private DevComponents.DotNetBar.ButtonX _buttonConnectSerialPort;
        private DevComponents.DotNetBar.ButtonItem _buttonItemLastSerialCommand;
        private DevComponents.DotNetBar.ButtonItem _buttonItemQuerySerial;
        private DevComponents.DotNetBar.Bar _barSerialTimeout;
        private DevComponents.DotNetBar.LabelItem _labelItemSerialTimeout;
        private DevComponents.DotNetBar.Controls.TextBoxX _textBoxXSerialTimeout;
        private DevComponents.DotNetBar.ButtonItem _buttonItemCloseProgram;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem _labelItemTPRevision;
        private DevComponents.DotNetBar.ButtonItem _buttonItemConnectSerPort;
        private DevComponents.DotNetBar.ButtonItem _buttonItemSerialPrtDisconnect;
        /// <summary>
        /// A single BalloonTip component can show tips for many controls; it is held as one field
        /// rather than one per control.
        /// </summary>
        private DevComponents.DotNetBar.BalloonTip _balloonTipControl;
        private DevComponents.DotNetBar.TabControl _tabSoftwareGeneral;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem _tabItemSoftwareVer;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem _tabItemSelftest;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem _tabItemAsicRevsNew;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem _tabItemProdDataNew;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelProductData;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelGeneralProdData;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelSelfTests;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelGeneralSelftest;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelSoftwareInfo;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelGeneralSWInfo;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelAsicRev;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelGeneralASIC;
        private DevComponents.DotNetBar.ButtonItem _openHelpDocs;
        private DevComponents.DotNetBar.ButtonItem _about;
        private DevComponents.DotNetBar.ButtonItem _buttonItemEncryptAndSave;
        private DevComponents.DotNetBar.ButtonItem _buttonItemDecrypt;
        private DevComponents.DotNetBar.TextBoxItem _textBoxItemPassword;
        private DevComponents.DotNetBar.ButtonItem _menuComSettings;
        private DevComponents.DotNetBar.ButtonX _comSetupOk;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupWcdmaChannel;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutWcdmaRadio;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelWcdmaRssi;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelWcdmaRssi;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelFastSelectChannel;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelFastSelectChannel;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelStaticBluetooth;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelBluetoothStaticTx;
        private DevComponents.DotNetBar.TabItem _tabItemBluetooth;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem _tabItemIrDA;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelIrda;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelIrda;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelWcdmaModes;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelWcdmaModes;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelBluetoothInfo;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelBTText;
        private DevComponents.DotNetBar.ButtonX _buttonUpdateSerial;
        private DevComponents.DotNetBar.CheckBoxItem _cryptedOrNot;
        private DevComponents.DotNetBar.TabControl _tabLogicControl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem _tabLogic;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupLogicIO;
        private DevComponents.DotNetBar.TabItem _tabIO;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayout;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelIO2;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayout2;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelIO4;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelIO3;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelIO9;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelIO8;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelIO7;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelIO6;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelIO5;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelI10;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayout3;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayout10;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayout9;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayout8;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayout7;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayout6;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayout5;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayout4;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupLogicIOAcess;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayoutAc1;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelAcIO2;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelAcIO7;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelAcIO8;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayoutAc8;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayoutAc7;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelAcIO6;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayoutAc6;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelAcIO5;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayoutAc5;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelAcIO4;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayoutAc4;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelAcIO3;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayoutAc3;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayoutAc10;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelAcIO9;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayoutAc9;
        private System.Windows.Forms.TableLayoutPanel _ioFlowLayoutAc2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer1;
        private DevComponents.DotNetBar.DockContainerItem _panelDockContainerCalibrations;
        private Calibrator_Component calibrator_Component1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.TabItem _GPS;
        private DevComponents.DotNetBar.Controls.GroupPanel _gpsSettings;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutGpsSettings;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel10;
        private DevComponents.DotNetBar.TabItem _tabItemWlan;
        private DevComponents.DotNetBar.Controls.GroupPanel _WlanSettings;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelWlanSettings;
        private DevComponents.DotNetBar.Controls.GroupPanel _groupPanelAudioTone;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutAudiotoneGeneration;
        #endregion designer_fields

        #region private_fields
        #region static_strings
        /// <summary>
        /// The trace's RTF header pieces, its entry templates and the names CheckControlType
        /// returns; the static constructor sets them.
        /// </summary>
        private static string _beginRtf1;
        /// <summary>
        /// These are static, so one copy exists for the whole process. The static constructor runs
        /// before the first instance is created or any static member is used, so instance code
        /// always sees them set.
        /// </summary>
        private static string _beginRtf2;
        private static string _beginRtf3;
        private static string _beginRtf4;
        private static string _beginRtf5;
        private static string _beginRtf6;
        private static string _beginRtf;
        /// <summary>
        /// Held as static strings rather than const, so their values are fixed at run time by the
        /// static constructor and not baked into callers.
        /// </summary>
        private static string _serialWrite;
        private static string _serialRead;
        private static string _systemError;
        /// <summary>
        /// Because the control type names live in static fields, code that compares a control's
        /// type against them sees the same strings in every instance of the form.
        /// </summary>
        private static string _controlTypeRadio;
        private static string _controlTypeCheck;
        private static string _controlTypeCombo;
        private static string _controlTypeButton;
        private static string _controlTypeBar;
        private static string _controlTypeTextBox;

        /// <summary>
        /// Although it sits in the static_strings region, this flag is an instance field: each form
        /// instance has its own copy, starting false.
        /// </summary>
        private bool _textChangedSucessfully = false;
        #endregion static_strings

        #region local_fields
        /// <summary>
        /// Starts at 0.0, so reading it before anything stores a value yields zero rather than
        /// failing.
        /// </summary>
        private double _dataValue = 0.0;

        /// <summary>
        /// Starts false; like the other bool fields below, its initializer only restates the
        /// default a bool field gets anyway.
        /// </summary>
        private bool _stopRecursiveExecution = false;

        /// <summary>
        /// Starts as an empty string rather than null, so calling Equals or other string methods on
        /// it before the first assignment does not throw.
        /// </summary>
        private string _recursiveTag = "";

        private bool _recursiveClick = false;

        /// <summary>
        /// Defaults to false, so unless something sets it the code follows its path for a real port
        /// rather than a simulated one.
        /// </summary>
        private bool _simulateSerialPort = false;

        private bool _commingFromLostFocus = false;

        private bool _manuallyChangedCombo = false;

        private bool _controlUpdating = false;

        private bool _keyPressedDetectorEnabled = false;

        /// <summary>
        /// Kept as text, so comparisons against it are textual: "0" and "00" are different values,
        /// and using it as a number needs a parse first.
        /// </summary>
        private string _storedSerialPortNumber ="0";

        private bool _executionStopped = false;

        private bool _localTestPassed = false;
        #endregion local_fields

        #region controls

        /// <summary>
        /// Null until assigned; any member access on it before then throws NullReferenceException.
        /// </summary>
        private Control _keyPressedOutput = null;

        /// <summary>
        /// These control and string arrays start null; reading Length or indexing any of them
        /// before it is allocated throws NullReferenceException, and once allocated each has a
        /// fixed length.
        /// </summary>
        private CheckBoxX[] _radioCheckBoxes = null;

        private CheckBoxX[] _checkCheckBoxes = null;

        private ComboBoxEx[] _comboBoxExes = null;

        private Bar[] _bar = null;

        private LabelItem[] _label = null;

        private ButtonX[] _buttons = null;

        private TextBoxX[] _textBoxes = null;

        private string[] _radioCheckBoxData = null;

        private string[] _checkCheckBoxData = null;

        /// <summary>
        /// The string-keyed dictionaries start null and must be created before use. Once created,
        /// Dictionary's default comparer for string keys is ordinal and case sensitive, so "Port"
        /// and "port" are separate keys; the indexer throws KeyNotFoundException for a missing key
        /// where TryGetValue does not, and a null key throws ArgumentNullException.
        /// </summary>
        Dictionary<string, string> _serialDict = null;

        Dictionary<string, string> _serialResponseDict = null;

        /// <summary>
        /// Unlike the others this dictionary maps to int, so a lookup returns a number directly
        /// with no parsing step.
        /// </summary>
        Dictionary<string, int> _serialTimeoutDict = null;

        Dictionary<string, string> _outputDic = null;

         /// <summary>
         /// Values are Control references, so an entry points at a control object rather than
         /// holding text about it.
         /// </summary>
         Dictionary<string, Control> _outputControlDic = null;

         Dictionary<string, string> _outputFormatting = null;

         Dictionary<string, string> _standAloneDict = null;

         Dictionary<string, string> _executeDict = null;

         Dictionary<string, string> _comboValueDict = null;

         Dictionary<string, string> _comboSerialDict = null;

            Dictionary<string, string> _comboDependDict = null;

        Dictionary<string, string> _checkBoxSerial = null;

        private string[] _controlTypes = null;
        private string[] _controlLabels = null;

        private string[] _controlText = null;

        private string[] _tag = null;

        /// <summary>
        /// A jagged array: each row is its own string array with its own length, and a row is null
        /// until assigned, so _comboContent[i].Length throws while row i is unset.
        /// </summary>
        private string[][] _comboContent = null;

        /// <summary>
        /// Four levels of jagged arrays. Reaching _comboData[a][b][c][d] needs _comboData,
        /// _comboData[a] and _comboData[a][b] to be allocated and _comboData[a][b][c] to hold at
        /// least d + 1 strings; for d = 2 that means a length of 3 or more.
        /// </summary>
        private string[][][][] _comboData = null;

        private string[] _comboDaugthers = null;
        private string[] _serialCommands =     null;
        private string[] _serialResponse =     null;

        

        private string[] _outputTag = null;

        private string[] _outputFormats = null;
        private string[] _comboSerial = null;
        private string[] _comboDepends = null;
        private string[] _crossFunctionExecs = null;
        /// <summary>
        /// Empty string rather than null, so appending to it or reading its Length works before the
        /// first assignment.
        /// </summary>
        private string _keyPressedText = "";

        /// <summary>
        /// Per-instance flag with no initializer, so it begins false like every bool field.
        /// </summary>
        private bool _suspendSerialReadWrite = false;

        private string[] _standAlone = null;

        private string[] _execute = null;

        private int[] _serialTimeout = null;

        /// <summary>
        /// No initializer, so it begins at 0 until something assigns it; it is a single int
        /// alongside the per-entry _serialTimeout array.
        /// </summary>
        private int globalSerialTimeout;

        private string[] _textBoxReadOnly = null;



        /// <summary>
        /// All counters begin at 0, so reading one before any control is counted gives zero.
        /// </summary>
        private int _buttonCounter = 0;
        private int _textCounter = 0;
        private int _textBoxCounter = 0;
        private int _comboCounter = 0;
        private int _radioCheckBoxesCounter = 0;
        private int _checkBoxesCounter = 0;
        private int _totalControlCounter = 0;

        #endregion controls



        #region comboIndex

        private int _comboDaugthersIndex = 0;

        private int _comboMainIndex = 0;

        private int _comboMain = 0;

        /// <summary>
        /// Jagged int array: each inner array is allocated separately and may differ in length;
        /// _comboDaugthersControls[i] is null until set.
        /// </summary>
        private int[][] _comboDaugthersControls = null;

        private int[] _comboDaugtherAtMain = null;

        private int[] _indexMain = null;

        #endregion comboIndex

        /// <summary>
        /// XPathDocument is a read-only, query-optimised XML store: reading goes through
        /// CreateNavigator and XPath, and changing the XML means loading a new document.
        /// </summary>
        private XPathDocument _testProgramDoc;

        /// <summary>
        /// Static, so every MainForm instance shares this one SerialPort object. On Windows a COM
        /// port can be held open by only one handle at a time, so one shared object is how every
        /// instance can use the same open port.
        /// </summary>
        private static SerialPort _serialPort;

        WrtToKeyControl _writeToKeyControl = null;

        private bool _owner;

        private string _loadValue;

        private bool vincenne;

        private bool _useNonEncrypt = false;

        private bool _onlyCalibration = false;

        private bool _hinderSecondaryExecs;

        private int _stopInfLoops;

        private int _supressCounter;

        private string _globalXMLDirector;

        private static int _trippleDelay;

        private bool _performOnlyCalibration;

        private string _typeOfCalibration;

        private string _phoneModel;

        /// <summary>
        /// A Size struct defaults to 0 by 0, the same value as Size.Empty, until assigned.
        /// </summary>
        private Size _globalCtrlSize;

        /// <summary>
        /// Static, so the last event-args reference stored here is visible to every instance of the
        /// form.
        /// </summary>
        private static CheckBoxXChangeEventArgs _ev;

        private bool _radioPressedOveridesTripple;

        private string _undoString;

        /// <summary>
        /// Static int starting at 0; its count is shared by all instances rather than kept per
        /// form.
        /// </summary>
        private static int _numberOfClicks;
        #endregion private_fields

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, where managed objects may
            // already be finalized, so the container is left alone; the null check covers forms
            // whose container was never created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes each component that was added to it.
                components.Dispose();
            }
            // Runs in both cases so the base Form can release its own resources; a Form's Dispose
            // also disposes its child controls.
            base.Dispose(disposing);
        }
    }
}

using System.Windows.Forms;

namespace NorneLin
{
    public partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._dotNetBarManager = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this._buttonItemOpenFile = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemCloseProgram = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemExit = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemEncryptAndSave = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemDecrypt = new DevComponents.DotNetBar.ButtonItem();
            this._textBoxItemPassword = new DevComponents.DotNetBar.TextBoxItem();
            this._cryptedOrNot = new DevComponents.DotNetBar.CheckBoxItem();
            this._openHelpDocs = new DevComponents.DotNetBar.ButtonItem();
            this._about = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemFile = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemTools = new DevComponents.DotNetBar.ButtonItem();
            this._menuComSettings = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemHelp = new DevComponents.DotNetBar.ButtonItem();
            this._menuBar = new DevComponents.DotNetBar.Bar();
            this._buttonItemToolBarOpenFile = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemConnectSerPort = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemSerialPrtDisconnect = new DevComponents.DotNetBar.ButtonItem();
            this._toolBar = new DevComponents.DotNetBar.Bar();
            this._StatusBarLabelItem = new DevComponents.DotNetBar.LabelItem();
            this._labelItemTPRevision = new DevComponents.DotNetBar.LabelItem();
            this._statusBar = new DevComponents.DotNetBar.Bar();
            this._dockContainerItemCommunicationSettings = new DevComponents.DotNetBar.DockContainerItem();
            this._panelDockContainerCommunicationSettings = new DevComponents.DotNetBar.PanelDockContainer();
            this._dockContainerItemTxRx = new DevComponents.DotNetBar.DockContainerItem();
            this._panelDockContainerTxRx = new DevComponents.DotNetBar.PanelDockContainer();
            this._dockContainerItemAudioRadio = new DevComponents.DotNetBar.DockContainerItem();
            this._panelDockContainerAudioRadio = new DevComponents.DotNetBar.PanelDockContainer();
            this._dockContainerItemLogic = new DevComponents.DotNetBar.DockContainerItem();
            this._panelDockContainerLogic = new DevComponents.DotNetBar.PanelDockContainer();
            this._dockContainerItemMMI = new DevComponents.DotNetBar.DockContainerItem();
            this._panelDockContainerMMI = new DevComponents.DotNetBar.PanelDockContainer();
            this._dockContainerItemGeneral = new DevComponents.DotNetBar.DockContainerItem();
            this._panelDockContainerGeneral = new DevComponents.DotNetBar.PanelDockContainer();
            this._panelDockContainerCalibrations = new DevComponents.DotNetBar.DockContainerItem();
            this.panelDockContainer1 = new DevComponents.DotNetBar.PanelDockContainer();
            this._dockContainerItemTrace = new DevComponents.DotNetBar.DockContainerItem();
            this._panelDockContainerTrace = new DevComponents.DotNetBar.PanelDockContainer();
            this._calibrations = new DevComponents.DotNetBar.Bar();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this._labelItemSelectComPort = new DevComponents.DotNetBar.LabelItem();
            this._barSelectComPort = new DevComponents.DotNetBar.Bar();
            this._comboBoxExComPortSelection = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this._labelItemParity = new DevComponents.DotNetBar.LabelItem();
            this._barParity = new DevComponents.DotNetBar.Bar();
            this._comboBoxExParity = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this._labelItemBaudrate = new DevComponents.DotNetBar.LabelItem();
            this._barBaudrate = new DevComponents.DotNetBar.Bar();
            this._comboBoxExBaudrate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this._labelItemDataBits = new DevComponents.DotNetBar.LabelItem();
            this._barDataBits = new DevComponents.DotNetBar.Bar();
            this._comboBoxExDataBits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this._labelItemStopBits = new DevComponents.DotNetBar.LabelItem();
            this._barStopBits = new DevComponents.DotNetBar.Bar();
            this._comboBoxExStopBits = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this._labelItemSetHandshake = new DevComponents.DotNetBar.LabelItem();
            this._barSetHandshake = new DevComponents.DotNetBar.Bar();
            this._comboBoxExSetHandshake = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this._labelItemSerialTimeout = new DevComponents.DotNetBar.LabelItem();
            this._barSerialTimeout = new DevComponents.DotNetBar.Bar();
            this._textBoxXSerialTimeout = new DevComponents.DotNetBar.Controls.TextBoxX();
            this._buttonConnectSerialPort = new DevComponents.DotNetBar.ButtonX();
            this._buttonUpdateSerial = new DevComponents.DotNetBar.ButtonX();
            this._buttonReleaseSerial = new DevComponents.DotNetBar.ButtonX();
            this._comSetupOk = new DevComponents.DotNetBar.ButtonX();
            this._buttonItemClearTrace = new DevComponents.DotNetBar.ButtonItem();
            this._barTraceCommandBar = new DevComponents.DotNetBar.Bar();
            this._textBoxItemWriteSerialCommands = new DevComponents.DotNetBar.TextBoxItem();
            this._buttonItemSendSerial = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemReadSerial = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemLastSerialCommand = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemQuerySerial = new DevComponents.DotNetBar.ButtonItem();
            this._barSerialCommands = new DevComponents.DotNetBar.Bar();
            this._richTextBoxTraceOutput = new RichTextBoxEx();
            this._tabControlTxRx = new DevComponents.DotNetBar.TabControl();
            this._tabControlPanelTxRxGSM = new DevComponents.DotNetBar.TabControlPanel();
            this._tabItemTxRxGSM = new DevComponents.DotNetBar.TabItem();
            this._groupPanelGsmTxSettings = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._flowLayoutPanelGmTxSettings = new System.Windows.Forms.FlowLayoutPanel();
            this._groupPanelGsmTxModulation = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._flowLayoutPanelGsmTxModulation = new System.Windows.Forms.FlowLayoutPanel();
            this._groupPanelGsmRadioSettings = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelGsmRadioSettings = new System.Windows.Forms.TableLayoutPanel();
            this._tableLayoutPanelRSSIMeasurements = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelVCOCalibration = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._flowLayoutPanelVCOCalibration = new System.Windows.Forms.FlowLayoutPanel();
            this._groupPanelVCXOControl = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelVCXOControl = new System.Windows.Forms.TableLayoutPanel();
            this._tabControlPanelTxRxGPRS = new DevComponents.DotNetBar.TabControlPanel();
            this._tabItemTxRxGPRS = new DevComponents.DotNetBar.TabItem();
            this._tabControlPanelTxRxWCDMA = new DevComponents.DotNetBar.TabControlPanel();
            this._tabItemTxRxWCDMA = new DevComponents.DotNetBar.TabItem();
            this._groupWcdmaChannel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutWcdmaRadio = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelWcdmaRssi = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelWcdmaRssi = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelFastSelectChannel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelFastSelectChannel = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelWcdmaModes = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelWcdmaModes = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelGsmAudioLoopTest = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._flowLayoutPanelAudioLoop = new System.Windows.Forms.FlowLayoutPanel();
            this._groupPanelLoopMode = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._flowLayoutPanelAudioLoopMode = new System.Windows.Forms.FlowLayoutPanel();
            this._groupPanelAudioInput = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._flowLayoutPanelAudioInput = new System.Windows.Forms.FlowLayoutPanel();
            this._groupPanelAudioOutput = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._flowLayoutPanelAudioLoopOutput = new System.Windows.Forms.FlowLayoutPanel();
            this._groupPanelFMRadio = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelFmRadio = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelFMAudioOutput = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._flowLayoutPanelFMRadioAudioOutput = new System.Windows.Forms.FlowLayoutPanel();
            this._groupPanelAudioTone = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutAudiotoneGeneration = new System.Windows.Forms.TableLayoutPanel();
            this._tabLogicControl = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this._tabLogic = new DevComponents.DotNetBar.TabItem();
            this._groupPanelPhonePower = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelPhonePower = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelSimCardControl = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelSimCardControl = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelADCValues = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelAdcValues = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelADCChannels = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._flowLayoutPanelAdcChannels = new System.Windows.Forms.FlowLayoutPanel();
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this._tabIO = new DevComponents.DotNetBar.TabItem();
            this._groupLogicIO = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayout = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelIO2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayout2 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelIO3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayout3 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelIO4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayout4 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelIO5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayout5 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelIO6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayout6 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelIO7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayout7 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelIO8 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayout8 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelIO9 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayout9 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelI10 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayout10 = new System.Windows.Forms.TableLayoutPanel();
            this._groupLogicIOAcess = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayoutAc1 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelAcIO2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayoutAc2 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelAcIO3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayoutAc3 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelAcIO4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayoutAc4 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelAcIO5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayoutAc5 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelAcIO6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayoutAc6 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelAcIO7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayoutAc7 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelAcIO8 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayoutAc8 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelAcIO9 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayoutAc9 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelAcI10 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ioFlowLayoutAc10 = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelDisplayPattern = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._flowLayoutPanelMMIDisplay = new System.Windows.Forms.FlowLayoutPanel();
            this._groupPanelLedBacklight = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._flowLayoutPanelMMILight = new System.Windows.Forms.FlowLayoutPanel();
            this._groupPanelMiscTests = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelMMIMisc = new System.Windows.Forms.TableLayoutPanel();
            this._tabSoftwareGeneral = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this._tabItemSoftwareVer = new DevComponents.DotNetBar.TabItem();
            this._groupPanelSoftwareInfo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelGeneralSWInfo = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this._tabItemSelftest = new DevComponents.DotNetBar.TabItem();
            this._groupPanelSelfTests = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelGeneralSelftest = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this._tabItemAsicRevsNew = new DevComponents.DotNetBar.TabItem();
            this._groupPanelAsicRev = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelGeneralASIC = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this._tabItemProdDataNew = new DevComponents.DotNetBar.TabItem();
            this._groupPanelProductData = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelGeneralProdData = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this._tabItemBluetooth = new DevComponents.DotNetBar.TabItem();
            this._groupPanelStaticBluetooth = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelBluetoothStaticTx = new System.Windows.Forms.TableLayoutPanel();
            this._groupPanelBluetoothInfo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelBTText = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this._tabItemIrDA = new DevComponents.DotNetBar.TabItem();
            this._groupPanelIrda = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelIrda = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlPanel9 = new DevComponents.DotNetBar.TabControlPanel();
            this._GPS = new DevComponents.DotNetBar.TabItem();
            this._gpsSettings = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutGpsSettings = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlPanel10 = new DevComponents.DotNetBar.TabControlPanel();
            this._tabItemWlan = new DevComponents.DotNetBar.TabItem();
            this._WlanSettings = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelWlanSettings = new System.Windows.Forms.TableLayoutPanel();
            this.calibrator_Component1 = new NorneLin.Calibrator_Component();
            this.SuspendLayout();
            // 
            // _buttonItemOpenFile
            // 
            this._buttonItemOpenFile.Name = "_buttonItemOpenFile";
            this._buttonItemOpenFile.Text = "&Open test program...";
            // 
            // _buttonItemCloseProgram
            // 
            this._buttonItemCloseProgram.Name = "_buttonItemCloseProgram";
            this._buttonItemCloseProgram.Text = "&Close program";
            // 
            // _buttonItemExit
            // 
            this._buttonItemExit.Name = "_buttonItemExit";
            this._buttonItemExit.Text = "E&xit";
            // 
            // _buttonItemEncryptAndSave
            // 
            this._buttonItemEncryptAndSave.Name = "_buttonItemEncryptAndSave";
            this._buttonItemEncryptAndSave.Text = "&Encrypt and save...";
            // 
            // _buttonItemDecrypt
            // 
            this._buttonItemDecrypt.Name = "_buttonItemDecrypt";
            this._buttonItemDecrypt.Text = "&Decrypt...";
            // 
            // _textBoxItemPassword
            // 
            this._textBoxItemPassword.Name = "_textBoxItemPassword";
            this._textBoxItemPassword.Size = new System.Drawing.Size(150, 23);
            this._textBoxItemPassword.WatermarkText = "Password";
            // 
            // _cryptedOrNot
            // 
            this._cryptedOrNot.Name = "_cryptedOrNot";
            this._cryptedOrNot.Text = "Load &plain files";
            // 
            // _openHelpDocs
            // 
            this._openHelpDocs.Name = "_openHelpDocs";
            this._openHelpDocs.Text = "&Help documents";
            // 
            // _about
            // 
            this._about.Name = "_about";
            this._about.Text = "&About";
            // 
            // _buttonItemFile
            // 
            this._buttonItemFile.SubItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._buttonItemOpenFile,
            this._buttonItemCloseProgram,
            this._buttonItemExit});
            this._buttonItemFile.Name = "_buttonItemFile";
            this._buttonItemFile.Text = "&File";
            // 
            // _buttonItemTools
            // 
            this._buttonItemTools.SubItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._buttonItemEncryptAndSave,
            this._buttonItemDecrypt,
            this._textBoxItemPassword,
            this._cryptedOrNot});
            this._buttonItemTools.Name = "_buttonItemTools";
            this._buttonItemTools.Text = "&Tools";
            // 
            // _menuComSettings
            // 
            this._menuComSettings.Name = "_menuComSettings";
            this._menuComSettings.Text = "Co&mmunication settings";
            // 
            // _buttonItemHelp
            // 
            this._buttonItemHelp.SubItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._openHelpDocs,
            this._about});
            this._buttonItemHelp.Name = "_buttonItemHelp";
            this._buttonItemHelp.Text = "&Help";
            // 
            // _menuBar
            // 
            this._menuBar.Dock = System.Windows.Forms.DockStyle.Top;
            this._menuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._buttonItemFile,
            this._buttonItemTools,
            this._menuComSettings,
            this._buttonItemHelp});
            this._menuBar.BarType = DevComponents.DotNetBar.eBarType.MenuBar;
            this._menuBar.Name = "_menuBar";
            // 
            // _buttonItemToolBarOpenFile
            // 
            this._buttonItemToolBarOpenFile.Name = "_buttonItemToolBarOpenFile";
            this._buttonItemToolBarOpenFile.Text = "&Open";
            // 
            // _buttonItemConnectSerPort
            // 
            this._buttonItemConnectSerPort.Name = "_buttonItemConnectSerPort";
            this._buttonItemConnectSerPort.Text = "&Connect";
            // 
            // _buttonItemSerialPrtDisconnect
            // 
            this._buttonItemSerialPrtDisconnect.Name = "_buttonItemSerialPrtDisconnect";
            this._buttonItemSerialPrtDisconnect.Text = "&Disconnect";
            // 
            // _toolBar
            // 
            this._toolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this._toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._buttonItemToolBarOpenFile,
            this._buttonItemConnectSerPort,
            this._buttonItemSerialPrtDisconnect});
            this._toolBar.Name = "_toolBar";
            // 
            // _StatusBarLabelItem
            // 
            this._StatusBarLabelItem.Name = "_StatusBarLabelItem";
            this._StatusBarLabelItem.Text = "Serial disconnected...";
            // 
            // _labelItemTPRevision
            // 
            this._labelItemTPRevision.Name = "_labelItemTPRevision";
            this._labelItemTPRevision.Text = "";
            // 
            // _statusBar
            // 
            this._statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._StatusBarLabelItem,
            this._labelItemTPRevision});
            this._statusBar.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this._statusBar.Name = "_statusBar";
            // 
            // _dockContainerItemCommunicationSettings
            // 
            this._dockContainerItemCommunicationSettings.Control = this._panelDockContainerCommunicationSettings;
            this._dockContainerItemCommunicationSettings.Name = "_dockContainerItemCommunicationSettings";
            this._dockContainerItemCommunicationSettings.Text = "Communication Settings";
            // 
            // _dockContainerItemTxRx
            // 
            this._dockContainerItemTxRx.Control = this._panelDockContainerTxRx;
            this._dockContainerItemTxRx.Name = "_dockContainerItemTxRx";
            this._dockContainerItemTxRx.Text = "Tx and Rx";
            // 
            // _dockContainerItemAudioRadio
            // 
            this._dockContainerItemAudioRadio.Control = this._panelDockContainerAudioRadio;
            this._dockContainerItemAudioRadio.Name = "_dockContainerItemAudioRadio";
            this._dockContainerItemAudioRadio.Text = "Audio and FM Radio";
            // 
            // _dockContainerItemLogic
            // 
            this._dockContainerItemLogic.Control = this._panelDockContainerLogic;
            this._dockContainerItemLogic.Name = "_dockContainerItemLogic";
            this._dockContainerItemLogic.Text = "Logic";
            // 
            // _dockContainerItemMMI
            // 
            this._dockContainerItemMMI.Control = this._panelDockContainerMMI;
            this._dockContainerItemMMI.Name = "_dockContainerItemMMI";
            this._dockContainerItemMMI.Text = "MMI";
            // 
            // _dockContainerItemGeneral
            // 
            this._dockContainerItemGeneral.Control = this._panelDockContainerGeneral;
            this._dockContainerItemGeneral.Name = "_dockContainerItemGeneral";
            this._dockContainerItemGeneral.Text = "General";
            // 
            // _panelDockContainerCalibrations
            // 
            this._panelDockContainerCalibrations.Control = this.panelDockContainer1;
            this._panelDockContainerCalibrations.Name = "_panelDockContainerCalibrations";
            this._panelDockContainerCalibrations.Text = "Calibrations";
            // 
            // _dockContainerItemTrace
            // 
            this._dockContainerItemTrace.Control = this._panelDockContainerTrace;
            this._dockContainerItemTrace.Name = "_dockContainerItemTrace";
            this._dockContainerItemTrace.Text = "Trace";
            // 
            // _calibrations
            // 
            this._calibrations.Dock = System.Windows.Forms.DockStyle.Top;
            this._calibrations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._dockContainerItemCommunicationSettings,
            this._dockContainerItemTxRx,
            this._dockContainerItemAudioRadio,
            this._dockContainerItemLogic,
            this._dockContainerItemMMI,
            this._dockContainerItemGeneral,
            this._panelDockContainerCalibrations});
            this._calibrations.Name = "_calibrations";
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._dockContainerItemTrace});
            this.bar1.Name = "bar1";
            // 
            // dockSite1
            // 
            this.dockSite1.Controls.Add(this._panelDockContainerCommunicationSettings);
            this.dockSite1.Controls.Add(this._panelDockContainerTxRx);
            this.dockSite1.Controls.Add(this._panelDockContainerAudioRadio);
            this.dockSite1.Controls.Add(this._panelDockContainerLogic);
            this.dockSite1.Controls.Add(this._panelDockContainerMMI);
            this.dockSite1.Controls.Add(this._panelDockContainerGeneral);
            this.dockSite1.Controls.Add(this.panelDockContainer1);
            this.dockSite1.Controls.Add(this._calibrations);
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockSite1.Name = "dockSite1";
            // 
            // dockSite2
            // 
            this.dockSite2.Controls.Add(this._panelDockContainerTrace);
            this.dockSite2.Controls.Add(this.bar1);
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(1184, 240);
            // 
            // _labelItemSelectComPort
            // 
            this._labelItemSelectComPort.Name = "_labelItemSelectComPort";
            this._labelItemSelectComPort.Text = "Serial port";
            // 
            // _barSelectComPort
            // 
            this._barSelectComPort.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._labelItemSelectComPort});
            this._barSelectComPort.Location = new System.Drawing.Point(12, 12);
            this._barSelectComPort.Size = new System.Drawing.Size(170, 25);
            this._barSelectComPort.Name = "_barSelectComPort";
            // 
            // _comboBoxExComPortSelection
            // 
            this._comboBoxExComPortSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxExComPortSelection.Location = new System.Drawing.Point(190, 12);
            this._comboBoxExComPortSelection.Name = "_comboBoxExComPortSelection";
            this._comboBoxExComPortSelection.Size = new System.Drawing.Size(160, 25);
            // 
            // _labelItemParity
            // 
            this._labelItemParity.Name = "_labelItemParity";
            this._labelItemParity.Text = "Parity";
            // 
            // _barParity
            // 
            this._barParity.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._labelItemParity});
            this._barParity.Location = new System.Drawing.Point(12, 46);
            this._barParity.Size = new System.Drawing.Size(170, 25);
            this._barParity.Name = "_barParity";
            // 
            // _comboBoxExParity
            // 
            this._comboBoxExParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxExParity.Location = new System.Drawing.Point(190, 46);
            this._comboBoxExParity.Name = "_comboBoxExParity";
            this._comboBoxExParity.Size = new System.Drawing.Size(160, 25);
            // 
            // _labelItemBaudrate
            // 
            this._labelItemBaudrate.Name = "_labelItemBaudrate";
            this._labelItemBaudrate.Text = "Baud rate";
            // 
            // _barBaudrate
            // 
            this._barBaudrate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._labelItemBaudrate});
            this._barBaudrate.Location = new System.Drawing.Point(12, 80);
            this._barBaudrate.Size = new System.Drawing.Size(170, 25);
            this._barBaudrate.Name = "_barBaudrate";
            // 
            // _comboBoxExBaudrate
            // 
            this._comboBoxExBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxExBaudrate.Location = new System.Drawing.Point(190, 80);
            this._comboBoxExBaudrate.Name = "_comboBoxExBaudrate";
            this._comboBoxExBaudrate.Size = new System.Drawing.Size(160, 25);
            // 
            // _labelItemDataBits
            // 
            this._labelItemDataBits.Name = "_labelItemDataBits";
            this._labelItemDataBits.Text = "Data bits";
            // 
            // _barDataBits
            // 
            this._barDataBits.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._labelItemDataBits});
            this._barDataBits.Location = new System.Drawing.Point(12, 114);
            this._barDataBits.Size = new System.Drawing.Size(170, 25);
            this._barDataBits.Name = "_barDataBits";
            // 
            // _comboBoxExDataBits
            // 
            this._comboBoxExDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxExDataBits.Location = new System.Drawing.Point(190, 114);
            this._comboBoxExDataBits.Name = "_comboBoxExDataBits";
            this._comboBoxExDataBits.Size = new System.Drawing.Size(160, 25);
            // 
            // _labelItemStopBits
            // 
            this._labelItemStopBits.Name = "_labelItemStopBits";
            this._labelItemStopBits.Text = "Stop bits";
            // 
            // _barStopBits
            // 
            this._barStopBits.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._labelItemStopBits});
            this._barStopBits.Location = new System.Drawing.Point(12, 148);
            this._barStopBits.Size = new System.Drawing.Size(170, 25);
            this._barStopBits.Name = "_barStopBits";
            // 
            // _comboBoxExStopBits
            // 
            this._comboBoxExStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxExStopBits.Location = new System.Drawing.Point(190, 148);
            this._comboBoxExStopBits.Name = "_comboBoxExStopBits";
            this._comboBoxExStopBits.Size = new System.Drawing.Size(160, 25);
            // 
            // _labelItemSetHandshake
            // 
            this._labelItemSetHandshake.Name = "_labelItemSetHandshake";
            this._labelItemSetHandshake.Text = "Handshake";
            // 
            // _barSetHandshake
            // 
            this._barSetHandshake.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._labelItemSetHandshake});
            this._barSetHandshake.Location = new System.Drawing.Point(12, 182);
            this._barSetHandshake.Size = new System.Drawing.Size(170, 25);
            this._barSetHandshake.Name = "_barSetHandshake";
            // 
            // _comboBoxExSetHandshake
            // 
            this._comboBoxExSetHandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxExSetHandshake.Location = new System.Drawing.Point(190, 182);
            this._comboBoxExSetHandshake.Name = "_comboBoxExSetHandshake";
            this._comboBoxExSetHandshake.Size = new System.Drawing.Size(160, 25);
            // 
            // _labelItemSerialTimeout
            // 
            this._labelItemSerialTimeout.Name = "_labelItemSerialTimeout";
            this._labelItemSerialTimeout.Text = "Serial timeout (ms)";
            // 
            // _barSerialTimeout
            // 
            this._barSerialTimeout.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._labelItemSerialTimeout});
            this._barSerialTimeout.Location = new System.Drawing.Point(12, 216);
            this._barSerialTimeout.Size = new System.Drawing.Size(170, 25);
            this._barSerialTimeout.Name = "_barSerialTimeout";
            // 
            // _textBoxXSerialTimeout
            // 
            this._textBoxXSerialTimeout.Location = new System.Drawing.Point(190, 216);
            this._textBoxXSerialTimeout.Name = "_textBoxXSerialTimeout";
            this._textBoxXSerialTimeout.Size = new System.Drawing.Size(160, 25);
            this._textBoxXSerialTimeout.Text = "1000";
            // 
            // _buttonConnectSerialPort
            // 
            this._buttonConnectSerialPort.Location = new System.Drawing.Point(12, 256);
            this._buttonConnectSerialPort.Name = "_buttonConnectSerialPort";
            this._buttonConnectSerialPort.Size = new System.Drawing.Size(80, 28);
            this._buttonConnectSerialPort.Text = "Connect";
            // 
            // _buttonUpdateSerial
            // 
            this._buttonUpdateSerial.Location = new System.Drawing.Point(98, 256);
            this._buttonUpdateSerial.Name = "_buttonUpdateSerial";
            this._buttonUpdateSerial.Size = new System.Drawing.Size(80, 28);
            this._buttonUpdateSerial.Text = "Update";
            // 
            // _buttonReleaseSerial
            // 
            this._buttonReleaseSerial.Location = new System.Drawing.Point(184, 256);
            this._buttonReleaseSerial.Name = "_buttonReleaseSerial";
            this._buttonReleaseSerial.Size = new System.Drawing.Size(80, 28);
            this._buttonReleaseSerial.Text = "Release";
            // 
            // _comSetupOk
            // 
            this._comSetupOk.Location = new System.Drawing.Point(270, 256);
            this._comSetupOk.Name = "_comSetupOk";
            this._comSetupOk.Size = new System.Drawing.Size(80, 28);
            this._comSetupOk.Text = "OK";
            // 
            // _buttonItemClearTrace
            // 
            this._buttonItemClearTrace.Name = "_buttonItemClearTrace";
            this._buttonItemClearTrace.Text = "Clear";
            // 
            // _barTraceCommandBar
            // 
            this._barTraceCommandBar.Dock = System.Windows.Forms.DockStyle.Top;
            this._barTraceCommandBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._buttonItemClearTrace});
            this._barTraceCommandBar.Name = "_barTraceCommandBar";
            // 
            // _textBoxItemWriteSerialCommands
            // 
            this._textBoxItemWriteSerialCommands.Name = "_textBoxItemWriteSerialCommands";
            this._textBoxItemWriteSerialCommands.Size = new System.Drawing.Size(300, 23);
            this._textBoxItemWriteSerialCommands.WatermarkText = "Serial command";
            // 
            // _buttonItemSendSerial
            // 
            this._buttonItemSendSerial.Name = "_buttonItemSendSerial";
            this._buttonItemSendSerial.Text = "Send";
            // 
            // _buttonItemReadSerial
            // 
            this._buttonItemReadSerial.Name = "_buttonItemReadSerial";
            this._buttonItemReadSerial.Text = "Read";
            // 
            // _buttonItemLastSerialCommand
            // 
            this._buttonItemLastSerialCommand.Name = "_buttonItemLastSerialCommand";
            this._buttonItemLastSerialCommand.Text = "Repeat last";
            // 
            // _buttonItemQuerySerial
            // 
            this._buttonItemQuerySerial.Name = "_buttonItemQuerySerial";
            this._buttonItemQuerySerial.Text = "Query";
            // 
            // _barSerialCommands
            // 
            this._barSerialCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this._barSerialCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._textBoxItemWriteSerialCommands,
            this._buttonItemSendSerial,
            this._buttonItemReadSerial,
            this._buttonItemLastSerialCommand,
            this._buttonItemQuerySerial});
            this._barSerialCommands.Name = "_barSerialCommands";
            // 
            // _richTextBoxTraceOutput
            // 
            this._richTextBoxTraceOutput.BackColor = System.Drawing.Color.White;
            this._richTextBoxTraceOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this._richTextBoxTraceOutput.Name = "_richTextBoxTraceOutput";
            // 
            // _tabItemTxRxGSM
            // 
            this._tabItemTxRxGSM.AttachedControl = this._tabControlPanelTxRxGSM;
            this._tabItemTxRxGSM.Name = "_tabItemTxRxGSM";
            this._tabItemTxRxGSM.Text = "GSM";
            // 
            // _flowLayoutPanelGmTxSettings
            // 
            this._flowLayoutPanelGmTxSettings.AutoScroll = true;
            this._flowLayoutPanelGmTxSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flowLayoutPanelGmTxSettings.Name = "_flowLayoutPanelGmTxSettings";
            // 
            // _groupPanelGsmTxSettings
            // 
            this._groupPanelGsmTxSettings.Controls.Add(this._flowLayoutPanelGmTxSettings);
            this._groupPanelGsmTxSettings.Location = new System.Drawing.Point(3, 3);
            this._groupPanelGsmTxSettings.Name = "_groupPanelGsmTxSettings";
            this._groupPanelGsmTxSettings.Size = new System.Drawing.Size(380, 200);
            this._groupPanelGsmTxSettings.Text = "GSM Tx settings";
            // 
            // _flowLayoutPanelGsmTxModulation
            // 
            this._flowLayoutPanelGsmTxModulation.AutoScroll = true;
            this._flowLayoutPanelGsmTxModulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flowLayoutPanelGsmTxModulation.Name = "_flowLayoutPanelGsmTxModulation";
            // 
            // _groupPanelGsmTxModulation
            // 
            this._groupPanelGsmTxModulation.Controls.Add(this._flowLayoutPanelGsmTxModulation);
            this._groupPanelGsmTxModulation.Location = new System.Drawing.Point(389, 3);
            this._groupPanelGsmTxModulation.Name = "_groupPanelGsmTxModulation";
            this._groupPanelGsmTxModulation.Size = new System.Drawing.Size(380, 200);
            this._groupPanelGsmTxModulation.Text = "GSM Tx modulation";
            // 
            // _tableLayoutPanelGsmRadioSettings
            // 
            this._tableLayoutPanelGsmRadioSettings.AutoScroll = true;
            this._tableLayoutPanelGsmRadioSettings.ColumnCount = 2;
            this._tableLayoutPanelGsmRadioSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelGsmRadioSettings.Name = "_tableLayoutPanelGsmRadioSettings";
            // 
            // _tableLayoutPanelRSSIMeasurements
            // 
            this._tableLayoutPanelRSSIMeasurements.AutoScroll = true;
            this._tableLayoutPanelRSSIMeasurements.ColumnCount = 2;
            this._tableLayoutPanelRSSIMeasurements.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._tableLayoutPanelRSSIMeasurements.Name = "_tableLayoutPanelRSSIMeasurements";
            this._tableLayoutPanelRSSIMeasurements.Size = new System.Drawing.Size(100, 90);
            // 
            // _groupPanelGsmRadioSettings
            // 
            this._groupPanelGsmRadioSettings.Controls.Add(this._tableLayoutPanelGsmRadioSettings);
            this._groupPanelGsmRadioSettings.Controls.Add(this._tableLayoutPanelRSSIMeasurements);
            this._groupPanelGsmRadioSettings.Location = new System.Drawing.Point(775, 3);
            this._groupPanelGsmRadioSettings.Name = "_groupPanelGsmRadioSettings";
            this._groupPanelGsmRadioSettings.Size = new System.Drawing.Size(380, 200);
            this._groupPanelGsmRadioSettings.Text = "GSM radio settings and RSSI";
            // 
            // _flowLayoutPanelVCOCalibration
            // 
            this._flowLayoutPanelVCOCalibration.AutoScroll = true;
            this._flowLayoutPanelVCOCalibration.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flowLayoutPanelVCOCalibration.Name = "_flowLayoutPanelVCOCalibration";
            // 
            // _groupPanelVCOCalibration
            // 
            this._groupPanelVCOCalibration.Controls.Add(this._flowLayoutPanelVCOCalibration);
            this._groupPanelVCOCalibration.Location = new System.Drawing.Point(3, 209);
            this._groupPanelVCOCalibration.Name = "_groupPanelVCOCalibration";
            this._groupPanelVCOCalibration.Size = new System.Drawing.Size(380, 200);
            this._groupPanelVCOCalibration.Text = "VCO calibration";
            // 
            // _tableLayoutPanelVCXOControl
            // 
            this._tableLayoutPanelVCXOControl.AutoScroll = true;
            this._tableLayoutPanelVCXOControl.ColumnCount = 2;
            this._tableLayoutPanelVCXOControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelVCXOControl.Name = "_tableLayoutPanelVCXOControl";
            // 
            // _groupPanelVCXOControl
            // 
            this._groupPanelVCXOControl.Controls.Add(this._tableLayoutPanelVCXOControl);
            this._groupPanelVCXOControl.Location = new System.Drawing.Point(389, 209);
            this._groupPanelVCXOControl.Name = "_groupPanelVCXOControl";
            this._groupPanelVCXOControl.Size = new System.Drawing.Size(380, 200);
            this._groupPanelVCXOControl.Text = "VCXO control";
            // 
            // _tabItemTxRxGPRS
            // 
            this._tabItemTxRxGPRS.AttachedControl = this._tabControlPanelTxRxGPRS;
            this._tabItemTxRxGPRS.Name = "_tabItemTxRxGPRS";
            this._tabItemTxRxGPRS.Text = "GPRS";
            // 
            // _tabItemTxRxWCDMA
            // 
            this._tabItemTxRxWCDMA.AttachedControl = this._tabControlPanelTxRxWCDMA;
            this._tabItemTxRxWCDMA.Name = "_tabItemTxRxWCDMA";
            this._tabItemTxRxWCDMA.Text = "WCDMA";
            // 
            // _tableLayoutWcdmaRadio
            // 
            this._tableLayoutWcdmaRadio.AutoScroll = true;
            this._tableLayoutWcdmaRadio.ColumnCount = 2;
            this._tableLayoutWcdmaRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutWcdmaRadio.Name = "_tableLayoutWcdmaRadio";
            // 
            // _groupWcdmaChannel
            // 
            this._groupWcdmaChannel.Controls.Add(this._tableLayoutWcdmaRadio);
            this._groupWcdmaChannel.Location = new System.Drawing.Point(3, 3);
            this._groupWcdmaChannel.Name = "_groupWcdmaChannel";
            this._groupWcdmaChannel.Size = new System.Drawing.Size(380, 200);
            this._groupWcdmaChannel.Text = "WCDMA radio";
            // 
            // _tableLayoutPanelWcdmaRssi
            // 
            this._tableLayoutPanelWcdmaRssi.AutoScroll = true;
            this._tableLayoutPanelWcdmaRssi.ColumnCount = 2;
            this._tableLayoutPanelWcdmaRssi.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelWcdmaRssi.Name = "_tableLayoutPanelWcdmaRssi";
            // 
            // _groupPanelWcdmaRssi
            // 
            this._groupPanelWcdmaRssi.Controls.Add(this._tableLayoutPanelWcdmaRssi);
            this._groupPanelWcdmaRssi.Location = new System.Drawing.Point(389, 3);
            this._groupPanelWcdmaRssi.Name = "_groupPanelWcdmaRssi";
            this._groupPanelWcdmaRssi.Size = new System.Drawing.Size(380, 200);
            this._groupPanelWcdmaRssi.Text = "WCDMA RSSI";
            // 
            // _tableLayoutPanelFastSelectChannel
            // 
            this._tableLayoutPanelFastSelectChannel.AutoScroll = true;
            this._tableLayoutPanelFastSelectChannel.ColumnCount = 2;
            this._tableLayoutPanelFastSelectChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelFastSelectChannel.Name = "_tableLayoutPanelFastSelectChannel";
            // 
            // _groupPanelFastSelectChannel
            // 
            this._groupPanelFastSelectChannel.Controls.Add(this._tableLayoutPanelFastSelectChannel);
            this._groupPanelFastSelectChannel.Location = new System.Drawing.Point(775, 3);
            this._groupPanelFastSelectChannel.Name = "_groupPanelFastSelectChannel";
            this._groupPanelFastSelectChannel.Size = new System.Drawing.Size(380, 200);
            this._groupPanelFastSelectChannel.Text = "Select channel";
            // 
            // _tableLayoutPanelWcdmaModes
            // 
            this._tableLayoutPanelWcdmaModes.AutoScroll = true;
            this._tableLayoutPanelWcdmaModes.ColumnCount = 2;
            this._tableLayoutPanelWcdmaModes.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelWcdmaModes.Name = "_tableLayoutPanelWcdmaModes";
            // 
            // _groupPanelWcdmaModes
            // 
            this._groupPanelWcdmaModes.Controls.Add(this._tableLayoutPanelWcdmaModes);
            this._groupPanelWcdmaModes.Location = new System.Drawing.Point(3, 209);
            this._groupPanelWcdmaModes.Name = "_groupPanelWcdmaModes";
            this._groupPanelWcdmaModes.Size = new System.Drawing.Size(380, 200);
            this._groupPanelWcdmaModes.Text = "WCDMA modes";
            // 
            // _tabControlTxRx
            // 
            this._tabControlTxRx.Controls.Add(this._tabControlPanelTxRxGSM);
            this._tabControlTxRx.Controls.Add(this._tabControlPanelTxRxGPRS);
            this._tabControlTxRx.Controls.Add(this._tabControlPanelTxRxWCDMA);
            this._tabControlTxRx.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControlTxRx.Name = "_tabControlTxRx";
            this._tabControlTxRx.Tabs.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._tabItemTxRxGSM,
            this._tabItemTxRxGPRS,
            this._tabItemTxRxWCDMA});
            // 
            // _flowLayoutPanelAudioLoop
            // 
            this._flowLayoutPanelAudioLoop.AutoScroll = true;
            this._flowLayoutPanelAudioLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flowLayoutPanelAudioLoop.Name = "_flowLayoutPanelAudioLoop";
            // 
            // _groupPanelGsmAudioLoopTest
            // 
            this._groupPanelGsmAudioLoopTest.Controls.Add(this._flowLayoutPanelAudioLoop);
            this._groupPanelGsmAudioLoopTest.Location = new System.Drawing.Point(3, 3);
            this._groupPanelGsmAudioLoopTest.Name = "_groupPanelGsmAudioLoopTest";
            this._groupPanelGsmAudioLoopTest.Size = new System.Drawing.Size(285, 220);
            this._groupPanelGsmAudioLoopTest.Text = "Audio loop test";
            // 
            // _flowLayoutPanelAudioLoopMode
            // 
            this._flowLayoutPanelAudioLoopMode.AutoScroll = true;
            this._flowLayoutPanelAudioLoopMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flowLayoutPanelAudioLoopMode.Name = "_flowLayoutPanelAudioLoopMode";
            // 
            // _groupPanelLoopMode
            // 
            this._groupPanelLoopMode.Controls.Add(this._flowLayoutPanelAudioLoopMode);
            this._groupPanelLoopMode.Location = new System.Drawing.Point(294, 3);
            this._groupPanelLoopMode.Name = "_groupPanelLoopMode";
            this._groupPanelLoopMode.Size = new System.Drawing.Size(285, 220);
            this._groupPanelLoopMode.Text = "Loop mode";
            // 
            // _flowLayoutPanelAudioInput
            // 
            this._flowLayoutPanelAudioInput.AutoScroll = true;
            this._flowLayoutPanelAudioInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flowLayoutPanelAudioInput.Name = "_flowLayoutPanelAudioInput";
            // 
            // _groupPanelAudioInput
            // 
            this._groupPanelAudioInput.Controls.Add(this._flowLayoutPanelAudioInput);
            this._groupPanelAudioInput.Location = new System.Drawing.Point(585, 3);
            this._groupPanelAudioInput.Name = "_groupPanelAudioInput";
            this._groupPanelAudioInput.Size = new System.Drawing.Size(285, 220);
            this._groupPanelAudioInput.Text = "Audio input";
            // 
            // _flowLayoutPanelAudioLoopOutput
            // 
            this._flowLayoutPanelAudioLoopOutput.AutoScroll = true;
            this._flowLayoutPanelAudioLoopOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flowLayoutPanelAudioLoopOutput.Name = "_flowLayoutPanelAudioLoopOutput";
            // 
            // _groupPanelAudioOutput
            // 
            this._groupPanelAudioOutput.Controls.Add(this._flowLayoutPanelAudioLoopOutput);
            this._groupPanelAudioOutput.Location = new System.Drawing.Point(876, 3);
            this._groupPanelAudioOutput.Name = "_groupPanelAudioOutput";
            this._groupPanelAudioOutput.Size = new System.Drawing.Size(285, 220);
            this._groupPanelAudioOutput.Text = "Audio output";
            // 
            // _tableLayoutPanelFmRadio
            // 
            this._tableLayoutPanelFmRadio.AutoScroll = true;
            this._tableLayoutPanelFmRadio.ColumnCount = 2;
            this._tableLayoutPanelFmRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelFmRadio.Name = "_tableLayoutPanelFmRadio";
            // 
            // _groupPanelFMRadio
            // 
            this._groupPanelFMRadio.Controls.Add(this._tableLayoutPanelFmRadio);
            this._groupPanelFMRadio.Location = new System.Drawing.Point(3, 229);
            this._groupPanelFMRadio.Name = "_groupPanelFMRadio";
            this._groupPanelFMRadio.Size = new System.Drawing.Size(285, 220);
            this._groupPanelFMRadio.Text = "FM radio";
            // 
            // _flowLayoutPanelFMRadioAudioOutput
            // 
            this._flowLayoutPanelFMRadioAudioOutput.AutoScroll = true;
            this._flowLayoutPanelFMRadioAudioOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flowLayoutPanelFMRadioAudioOutput.Name = "_flowLayoutPanelFMRadioAudioOutput";
            // 
            // _groupPanelFMAudioOutput
            // 
            this._groupPanelFMAudioOutput.Controls.Add(this._flowLayoutPanelFMRadioAudioOutput);
            this._groupPanelFMAudioOutput.Location = new System.Drawing.Point(294, 229);
            this._groupPanelFMAudioOutput.Name = "_groupPanelFMAudioOutput";
            this._groupPanelFMAudioOutput.Size = new System.Drawing.Size(285, 220);
            this._groupPanelFMAudioOutput.Text = "FM audio output";
            // 
            // _tableLayoutAudiotoneGeneration
            // 
            this._tableLayoutAudiotoneGeneration.AutoScroll = true;
            this._tableLayoutAudiotoneGeneration.ColumnCount = 2;
            this._tableLayoutAudiotoneGeneration.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutAudiotoneGeneration.Name = "_tableLayoutAudiotoneGeneration";
            // 
            // _groupPanelAudioTone
            // 
            this._groupPanelAudioTone.Controls.Add(this._tableLayoutAudiotoneGeneration);
            this._groupPanelAudioTone.Location = new System.Drawing.Point(585, 229);
            this._groupPanelAudioTone.Name = "_groupPanelAudioTone";
            this._groupPanelAudioTone.Size = new System.Drawing.Size(285, 220);
            this._groupPanelAudioTone.Text = "Audio tone generation";
            // 
            // _tabLogic
            // 
            this._tabLogic.AttachedControl = this.tabControlPanel7;
            this._tabLogic.Name = "_tabLogic";
            this._tabLogic.Text = "Logic";
            // 
            // _tableLayoutPanelPhonePower
            // 
            this._tableLayoutPanelPhonePower.AutoScroll = true;
            this._tableLayoutPanelPhonePower.ColumnCount = 2;
            this._tableLayoutPanelPhonePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelPhonePower.Name = "_tableLayoutPanelPhonePower";
            // 
            // _groupPanelPhonePower
            // 
            this._groupPanelPhonePower.Controls.Add(this._tableLayoutPanelPhonePower);
            this._groupPanelPhonePower.Location = new System.Drawing.Point(3, 3);
            this._groupPanelPhonePower.Name = "_groupPanelPhonePower";
            this._groupPanelPhonePower.Size = new System.Drawing.Size(380, 200);
            this._groupPanelPhonePower.Text = "Phone power";
            // 
            // _tableLayoutPanelSimCardControl
            // 
            this._tableLayoutPanelSimCardControl.AutoScroll = true;
            this._tableLayoutPanelSimCardControl.ColumnCount = 2;
            this._tableLayoutPanelSimCardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelSimCardControl.Name = "_tableLayoutPanelSimCardControl";
            // 
            // _groupPanelSimCardControl
            // 
            this._groupPanelSimCardControl.Controls.Add(this._tableLayoutPanelSimCardControl);
            this._groupPanelSimCardControl.Location = new System.Drawing.Point(389, 3);
            this._groupPanelSimCardControl.Name = "_groupPanelSimCardControl";
            this._groupPanelSimCardControl.Size = new System.Drawing.Size(380, 200);
            this._groupPanelSimCardControl.Text = "SIM card control";
            // 
            // _tableLayoutPanelAdcValues
            // 
            this._tableLayoutPanelAdcValues.AutoScroll = true;
            this._tableLayoutPanelAdcValues.ColumnCount = 2;
            this._tableLayoutPanelAdcValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelAdcValues.Name = "_tableLayoutPanelAdcValues";
            // 
            // _groupPanelADCValues
            // 
            this._groupPanelADCValues.Controls.Add(this._tableLayoutPanelAdcValues);
            this._groupPanelADCValues.Location = new System.Drawing.Point(775, 3);
            this._groupPanelADCValues.Name = "_groupPanelADCValues";
            this._groupPanelADCValues.Size = new System.Drawing.Size(380, 200);
            this._groupPanelADCValues.Text = "ADC values";
            // 
            // _flowLayoutPanelAdcChannels
            // 
            this._flowLayoutPanelAdcChannels.AutoScroll = true;
            this._flowLayoutPanelAdcChannels.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flowLayoutPanelAdcChannels.Name = "_flowLayoutPanelAdcChannels";
            // 
            // _groupPanelADCChannels
            // 
            this._groupPanelADCChannels.Controls.Add(this._flowLayoutPanelAdcChannels);
            this._groupPanelADCChannels.Location = new System.Drawing.Point(3, 209);
            this._groupPanelADCChannels.Name = "_groupPanelADCChannels";
            this._groupPanelADCChannels.Size = new System.Drawing.Size(380, 200);
            this._groupPanelADCChannels.Text = "ADC channels";
            // 
            // _tabIO
            // 
            this._tabIO.AttachedControl = this.tabControlPanel8;
            this._tabIO.Name = "_tabIO";
            this._tabIO.Text = "IO";
            // 
            // _ioFlowLayout
            // 
            this._ioFlowLayout.AutoScroll = true;
            this._ioFlowLayout.ColumnCount = 2;
            this._ioFlowLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayout.Name = "_ioFlowLayout";
            // 
            // _groupLogicIO
            // 
            this._groupLogicIO.Controls.Add(this._ioFlowLayout);
            this._groupLogicIO.Location = new System.Drawing.Point(3, 3);
            this._groupLogicIO.Name = "_groupLogicIO";
            this._groupLogicIO.Size = new System.Drawing.Size(225, 110);
            this._groupLogicIO.Text = "IO 1";
            // 
            // _ioFlowLayout2
            // 
            this._ioFlowLayout2.AutoScroll = true;
            this._ioFlowLayout2.ColumnCount = 2;
            this._ioFlowLayout2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayout2.Name = "_ioFlowLayout2";
            // 
            // _groupPanelIO2
            // 
            this._groupPanelIO2.Controls.Add(this._ioFlowLayout2);
            this._groupPanelIO2.Location = new System.Drawing.Point(234, 3);
            this._groupPanelIO2.Name = "_groupPanelIO2";
            this._groupPanelIO2.Size = new System.Drawing.Size(225, 110);
            this._groupPanelIO2.Text = "IO 2";
            // 
            // _ioFlowLayout3
            // 
            this._ioFlowLayout3.AutoScroll = true;
            this._ioFlowLayout3.ColumnCount = 2;
            this._ioFlowLayout3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayout3.Name = "_ioFlowLayout3";
            // 
            // _groupPanelIO3
            // 
            this._groupPanelIO3.Controls.Add(this._ioFlowLayout3);
            this._groupPanelIO3.Location = new System.Drawing.Point(465, 3);
            this._groupPanelIO3.Name = "_groupPanelIO3";
            this._groupPanelIO3.Size = new System.Drawing.Size(225, 110);
            this._groupPanelIO3.Text = "IO 3";
            // 
            // _ioFlowLayout4
            // 
            this._ioFlowLayout4.AutoScroll = true;
            this._ioFlowLayout4.ColumnCount = 2;
            this._ioFlowLayout4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayout4.Name = "_ioFlowLayout4";
            // 
            // _groupPanelIO4
            // 
            this._groupPanelIO4.Controls.Add(this._ioFlowLayout4);
            this._groupPanelIO4.Location = new System.Drawing.Point(696, 3);
            this._groupPanelIO4.Name = "_groupPanelIO4";
            this._groupPanelIO4.Size = new System.Drawing.Size(225, 110);
            this._groupPanelIO4.Text = "IO 4";
            // 
            // _ioFlowLayout5
            // 
            this._ioFlowLayout5.AutoScroll = true;
            this._ioFlowLayout5.ColumnCount = 2;
            this._ioFlowLayout5.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayout5.Name = "_ioFlowLayout5";
            // 
            // _groupPanelIO5
            // 
            this._groupPanelIO5.Controls.Add(this._ioFlowLayout5);
            this._groupPanelIO5.Location = new System.Drawing.Point(927, 3);
            this._groupPanelIO5.Name = "_groupPanelIO5";
            this._groupPanelIO5.Size = new System.Drawing.Size(225, 110);
            this._groupPanelIO5.Text = "IO 5";
            // 
            // _ioFlowLayout6
            // 
            this._ioFlowLayout6.AutoScroll = true;
            this._ioFlowLayout6.ColumnCount = 2;
            this._ioFlowLayout6.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayout6.Name = "_ioFlowLayout6";
            // 
            // _groupPanelIO6
            // 
            this._groupPanelIO6.Controls.Add(this._ioFlowLayout6);
            this._groupPanelIO6.Location = new System.Drawing.Point(3, 119);
            this._groupPanelIO6.Name = "_groupPanelIO6";
            this._groupPanelIO6.Size = new System.Drawing.Size(225, 110);
            this._groupPanelIO6.Text = "IO 6";
            // 
            // _ioFlowLayout7
            // 
            this._ioFlowLayout7.AutoScroll = true;
            this._ioFlowLayout7.ColumnCount = 2;
            this._ioFlowLayout7.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayout7.Name = "_ioFlowLayout7";
            // 
            // _groupPanelIO7
            // 
            this._groupPanelIO7.Controls.Add(this._ioFlowLayout7);
            this._groupPanelIO7.Location = new System.Drawing.Point(234, 119);
            this._groupPanelIO7.Name = "_groupPanelIO7";
            this._groupPanelIO7.Size = new System.Drawing.Size(225, 110);
            this._groupPanelIO7.Text = "IO 7";
            // 
            // _ioFlowLayout8
            // 
            this._ioFlowLayout8.AutoScroll = true;
            this._ioFlowLayout8.ColumnCount = 2;
            this._ioFlowLayout8.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayout8.Name = "_ioFlowLayout8";
            // 
            // _groupPanelIO8
            // 
            this._groupPanelIO8.Controls.Add(this._ioFlowLayout8);
            this._groupPanelIO8.Location = new System.Drawing.Point(465, 119);
            this._groupPanelIO8.Name = "_groupPanelIO8";
            this._groupPanelIO8.Size = new System.Drawing.Size(225, 110);
            this._groupPanelIO8.Text = "IO 8";
            // 
            // _ioFlowLayout9
            // 
            this._ioFlowLayout9.AutoScroll = true;
            this._ioFlowLayout9.ColumnCount = 2;
            this._ioFlowLayout9.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayout9.Name = "_ioFlowLayout9";
            // 
            // _groupPanelIO9
            // 
            this._groupPanelIO9.Controls.Add(this._ioFlowLayout9);
            this._groupPanelIO9.Location = new System.Drawing.Point(696, 119);
            this._groupPanelIO9.Name = "_groupPanelIO9";
            this._groupPanelIO9.Size = new System.Drawing.Size(225, 110);
            this._groupPanelIO9.Text = "IO 9";
            // 
            // _ioFlowLayout10
            // 
            this._ioFlowLayout10.AutoScroll = true;
            this._ioFlowLayout10.ColumnCount = 2;
            this._ioFlowLayout10.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayout10.Name = "_ioFlowLayout10";
            // 
            // _groupPanelI10
            // 
            this._groupPanelI10.Controls.Add(this._ioFlowLayout10);
            this._groupPanelI10.Location = new System.Drawing.Point(927, 119);
            this._groupPanelI10.Name = "_groupPanelI10";
            this._groupPanelI10.Size = new System.Drawing.Size(225, 110);
            this._groupPanelI10.Text = "IO 10";
            // 
            // _ioFlowLayoutAc1
            // 
            this._ioFlowLayoutAc1.AutoScroll = true;
            this._ioFlowLayoutAc1.ColumnCount = 2;
            this._ioFlowLayoutAc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayoutAc1.Name = "_ioFlowLayoutAc1";
            // 
            // _groupLogicIOAcess
            // 
            this._groupLogicIOAcess.Controls.Add(this._ioFlowLayoutAc1);
            this._groupLogicIOAcess.Location = new System.Drawing.Point(3, 235);
            this._groupLogicIOAcess.Name = "_groupLogicIOAcess";
            this._groupLogicIOAcess.Size = new System.Drawing.Size(225, 110);
            this._groupLogicIOAcess.Text = "IO access 1";
            // 
            // _ioFlowLayoutAc2
            // 
            this._ioFlowLayoutAc2.AutoScroll = true;
            this._ioFlowLayoutAc2.ColumnCount = 2;
            this._ioFlowLayoutAc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayoutAc2.Name = "_ioFlowLayoutAc2";
            // 
            // _groupPanelAcIO2
            // 
            this._groupPanelAcIO2.Controls.Add(this._ioFlowLayoutAc2);
            this._groupPanelAcIO2.Location = new System.Drawing.Point(234, 235);
            this._groupPanelAcIO2.Name = "_groupPanelAcIO2";
            this._groupPanelAcIO2.Size = new System.Drawing.Size(225, 110);
            this._groupPanelAcIO2.Text = "IO access 2";
            // 
            // _ioFlowLayoutAc3
            // 
            this._ioFlowLayoutAc3.AutoScroll = true;
            this._ioFlowLayoutAc3.ColumnCount = 2;
            this._ioFlowLayoutAc3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayoutAc3.Name = "_ioFlowLayoutAc3";
            // 
            // _groupPanelAcIO3
            // 
            this._groupPanelAcIO3.Controls.Add(this._ioFlowLayoutAc3);
            this._groupPanelAcIO3.Location = new System.Drawing.Point(465, 235);
            this._groupPanelAcIO3.Name = "_groupPanelAcIO3";
            this._groupPanelAcIO3.Size = new System.Drawing.Size(225, 110);
            this._groupPanelAcIO3.Text = "IO access 3";
            // 
            // _ioFlowLayoutAc4
            // 
            this._ioFlowLayoutAc4.AutoScroll = true;
            this._ioFlowLayoutAc4.ColumnCount = 2;
            this._ioFlowLayoutAc4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayoutAc4.Name = "_ioFlowLayoutAc4";
            // 
            // _groupPanelAcIO4
            // 
            this._groupPanelAcIO4.Controls.Add(this._ioFlowLayoutAc4);
            this._groupPanelAcIO4.Location = new System.Drawing.Point(696, 235);
            this._groupPanelAcIO4.Name = "_groupPanelAcIO4";
            this._groupPanelAcIO4.Size = new System.Drawing.Size(225, 110);
            this._groupPanelAcIO4.Text = "IO access 4";
            // 
            // _ioFlowLayoutAc5
            // 
            this._ioFlowLayoutAc5.AutoScroll = true;
            this._ioFlowLayoutAc5.ColumnCount = 2;
            this._ioFlowLayoutAc5.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayoutAc5.Name = "_ioFlowLayoutAc5";
            // 
            // _groupPanelAcIO5
            // 
            this._groupPanelAcIO5.Controls.Add(this._ioFlowLayoutAc5);
            this._groupPanelAcIO5.Location = new System.Drawing.Point(927, 235);
            this._groupPanelAcIO5.Name = "_groupPanelAcIO5";
            this._groupPanelAcIO5.Size = new System.Drawing.Size(225, 110);
            this._groupPanelAcIO5.Text = "IO access 5";
            // 
            // _ioFlowLayoutAc6
            // 
            this._ioFlowLayoutAc6.AutoScroll = true;
            this._ioFlowLayoutAc6.ColumnCount = 2;
            this._ioFlowLayoutAc6.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayoutAc6.Name = "_ioFlowLayoutAc6";
            // 
            // _groupPanelAcIO6
            // 
            this._groupPanelAcIO6.Controls.Add(this._ioFlowLayoutAc6);
            this._groupPanelAcIO6.Location = new System.Drawing.Point(3, 351);
            this._groupPanelAcIO6.Name = "_groupPanelAcIO6";
            this._groupPanelAcIO6.Size = new System.Drawing.Size(225, 110);
            this._groupPanelAcIO6.Text = "IO access 6";
            // 
            // _ioFlowLayoutAc7
            // 
            this._ioFlowLayoutAc7.AutoScroll = true;
            this._ioFlowLayoutAc7.ColumnCount = 2;
            this._ioFlowLayoutAc7.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayoutAc7.Name = "_ioFlowLayoutAc7";
            // 
            // _groupPanelAcIO7
            // 
            this._groupPanelAcIO7.Controls.Add(this._ioFlowLayoutAc7);
            this._groupPanelAcIO7.Location = new System.Drawing.Point(234, 351);
            this._groupPanelAcIO7.Name = "_groupPanelAcIO7";
            this._groupPanelAcIO7.Size = new System.Drawing.Size(225, 110);
            this._groupPanelAcIO7.Text = "IO access 7";
            // 
            // _ioFlowLayoutAc8
            // 
            this._ioFlowLayoutAc8.AutoScroll = true;
            this._ioFlowLayoutAc8.ColumnCount = 2;
            this._ioFlowLayoutAc8.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayoutAc8.Name = "_ioFlowLayoutAc8";
            // 
            // _groupPanelAcIO8
            // 
            this._groupPanelAcIO8.Controls.Add(this._ioFlowLayoutAc8);
            this._groupPanelAcIO8.Location = new System.Drawing.Point(465, 351);
            this._groupPanelAcIO8.Name = "_groupPanelAcIO8";
            this._groupPanelAcIO8.Size = new System.Drawing.Size(225, 110);
            this._groupPanelAcIO8.Text = "IO access 8";
            // 
            // _ioFlowLayoutAc9
            // 
            this._ioFlowLayoutAc9.AutoScroll = true;
            this._ioFlowLayoutAc9.ColumnCount = 2;
            this._ioFlowLayoutAc9.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayoutAc9.Name = "_ioFlowLayoutAc9";
            // 
            // _groupPanelAcIO9
            // 
            this._groupPanelAcIO9.Controls.Add(this._ioFlowLayoutAc9);
            this._groupPanelAcIO9.Location = new System.Drawing.Point(696, 351);
            this._groupPanelAcIO9.Name = "_groupPanelAcIO9";
            this._groupPanelAcIO9.Size = new System.Drawing.Size(225, 110);
            this._groupPanelAcIO9.Text = "IO access 9";
            // 
            // _ioFlowLayoutAc10
            // 
            this._ioFlowLayoutAc10.AutoScroll = true;
            this._ioFlowLayoutAc10.ColumnCount = 2;
            this._ioFlowLayoutAc10.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ioFlowLayoutAc10.Name = "_ioFlowLayoutAc10";
            // 
            // _groupPanelAcI10
            // 
            this._groupPanelAcI10.Controls.Add(this._ioFlowLayoutAc10);
            this._groupPanelAcI10.Location = new System.Drawing.Point(927, 351);
            this._groupPanelAcI10.Name = "_groupPanelAcI10";
            this._groupPanelAcI10.Size = new System.Drawing.Size(225, 110);
            this._groupPanelAcI10.Text = "IO access 10";
            // 
            // _tabLogicControl
            // 
            this._tabLogicControl.Controls.Add(this.tabControlPanel7);
            this._tabLogicControl.Controls.Add(this.tabControlPanel8);
            this._tabLogicControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabLogicControl.Name = "_tabLogicControl";
            this._tabLogicControl.Tabs.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._tabLogic,
            this._tabIO});
            // 
            // _flowLayoutPanelMMIDisplay
            // 
            this._flowLayoutPanelMMIDisplay.AutoScroll = true;
            this._flowLayoutPanelMMIDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flowLayoutPanelMMIDisplay.Name = "_flowLayoutPanelMMIDisplay";
            // 
            // _groupPanelDisplayPattern
            // 
            this._groupPanelDisplayPattern.Controls.Add(this._flowLayoutPanelMMIDisplay);
            this._groupPanelDisplayPattern.Location = new System.Drawing.Point(3, 3);
            this._groupPanelDisplayPattern.Name = "_groupPanelDisplayPattern";
            this._groupPanelDisplayPattern.Size = new System.Drawing.Size(380, 300);
            this._groupPanelDisplayPattern.Text = "Display pattern";
            // 
            // _flowLayoutPanelMMILight
            // 
            this._flowLayoutPanelMMILight.AutoScroll = true;
            this._flowLayoutPanelMMILight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flowLayoutPanelMMILight.Name = "_flowLayoutPanelMMILight";
            // 
            // _groupPanelLedBacklight
            // 
            this._groupPanelLedBacklight.Controls.Add(this._flowLayoutPanelMMILight);
            this._groupPanelLedBacklight.Location = new System.Drawing.Point(389, 3);
            this._groupPanelLedBacklight.Name = "_groupPanelLedBacklight";
            this._groupPanelLedBacklight.Size = new System.Drawing.Size(380, 300);
            this._groupPanelLedBacklight.Text = "LED and backlight";
            // 
            // _tableLayoutPanelMMIMisc
            // 
            this._tableLayoutPanelMMIMisc.AutoScroll = true;
            this._tableLayoutPanelMMIMisc.ColumnCount = 2;
            this._tableLayoutPanelMMIMisc.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelMMIMisc.Name = "_tableLayoutPanelMMIMisc";
            // 
            // _groupPanelMiscTests
            // 
            this._groupPanelMiscTests.Controls.Add(this._tableLayoutPanelMMIMisc);
            this._groupPanelMiscTests.Location = new System.Drawing.Point(775, 3);
            this._groupPanelMiscTests.Name = "_groupPanelMiscTests";
            this._groupPanelMiscTests.Size = new System.Drawing.Size(380, 300);
            this._groupPanelMiscTests.Text = "Miscellaneous tests";
            // 
            // _tabItemSoftwareVer
            // 
            this._tabItemSoftwareVer.AttachedControl = this.tabControlPanel1;
            this._tabItemSoftwareVer.Name = "_tabItemSoftwareVer";
            this._tabItemSoftwareVer.Text = "Software";
            // 
            // _tableLayoutPanelGeneralSWInfo
            // 
            this._tableLayoutPanelGeneralSWInfo.AutoScroll = true;
            this._tableLayoutPanelGeneralSWInfo.ColumnCount = 2;
            this._tableLayoutPanelGeneralSWInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelGeneralSWInfo.Name = "_tableLayoutPanelGeneralSWInfo";
            // 
            // _groupPanelSoftwareInfo
            // 
            this._groupPanelSoftwareInfo.Controls.Add(this._tableLayoutPanelGeneralSWInfo);
            this._groupPanelSoftwareInfo.Location = new System.Drawing.Point(3, 3);
            this._groupPanelSoftwareInfo.Name = "_groupPanelSoftwareInfo";
            this._groupPanelSoftwareInfo.Size = new System.Drawing.Size(560, 300);
            this._groupPanelSoftwareInfo.Text = "Software information";
            // 
            // _tabItemSelftest
            // 
            this._tabItemSelftest.AttachedControl = this.tabControlPanel4;
            this._tabItemSelftest.Name = "_tabItemSelftest";
            this._tabItemSelftest.Text = "Self tests";
            // 
            // _tableLayoutPanelGeneralSelftest
            // 
            this._tableLayoutPanelGeneralSelftest.AutoScroll = true;
            this._tableLayoutPanelGeneralSelftest.ColumnCount = 2;
            this._tableLayoutPanelGeneralSelftest.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelGeneralSelftest.Name = "_tableLayoutPanelGeneralSelftest";
            // 
            // _groupPanelSelfTests
            // 
            this._groupPanelSelfTests.Controls.Add(this._tableLayoutPanelGeneralSelftest);
            this._groupPanelSelfTests.Location = new System.Drawing.Point(3, 3);
            this._groupPanelSelfTests.Name = "_groupPanelSelfTests";
            this._groupPanelSelfTests.Size = new System.Drawing.Size(560, 300);
            this._groupPanelSelfTests.Text = "Self tests";
            // 
            // _tabItemAsicRevsNew
            // 
            this._tabItemAsicRevsNew.AttachedControl = this.tabControlPanel3;
            this._tabItemAsicRevsNew.Name = "_tabItemAsicRevsNew";
            this._tabItemAsicRevsNew.Text = "ASIC";
            // 
            // _tableLayoutPanelGeneralASIC
            // 
            this._tableLayoutPanelGeneralASIC.AutoScroll = true;
            this._tableLayoutPanelGeneralASIC.ColumnCount = 2;
            this._tableLayoutPanelGeneralASIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelGeneralASIC.Name = "_tableLayoutPanelGeneralASIC";
            // 
            // _groupPanelAsicRev
            // 
            this._groupPanelAsicRev.Controls.Add(this._tableLayoutPanelGeneralASIC);
            this._groupPanelAsicRev.Location = new System.Drawing.Point(3, 3);
            this._groupPanelAsicRev.Name = "_groupPanelAsicRev";
            this._groupPanelAsicRev.Size = new System.Drawing.Size(560, 300);
            this._groupPanelAsicRev.Text = "ASIC revisions";
            // 
            // _tabItemProdDataNew
            // 
            this._tabItemProdDataNew.AttachedControl = this.tabControlPanel2;
            this._tabItemProdDataNew.Name = "_tabItemProdDataNew";
            this._tabItemProdDataNew.Text = "Product data";
            // 
            // _tableLayoutPanelGeneralProdData
            // 
            this._tableLayoutPanelGeneralProdData.AutoScroll = true;
            this._tableLayoutPanelGeneralProdData.ColumnCount = 2;
            this._tableLayoutPanelGeneralProdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelGeneralProdData.Name = "_tableLayoutPanelGeneralProdData";
            // 
            // _groupPanelProductData
            // 
            this._groupPanelProductData.Controls.Add(this._tableLayoutPanelGeneralProdData);
            this._groupPanelProductData.Location = new System.Drawing.Point(3, 3);
            this._groupPanelProductData.Name = "_groupPanelProductData";
            this._groupPanelProductData.Size = new System.Drawing.Size(560, 300);
            this._groupPanelProductData.Text = "Product data";
            // 
            // _tabItemBluetooth
            // 
            this._tabItemBluetooth.AttachedControl = this.tabControlPanel5;
            this._tabItemBluetooth.Name = "_tabItemBluetooth";
            this._tabItemBluetooth.Text = "Bluetooth";
            // 
            // _tableLayoutPanelBluetoothStaticTx
            // 
            this._tableLayoutPanelBluetoothStaticTx.AutoScroll = true;
            this._tableLayoutPanelBluetoothStaticTx.ColumnCount = 2;
            this._tableLayoutPanelBluetoothStaticTx.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelBluetoothStaticTx.Name = "_tableLayoutPanelBluetoothStaticTx";
            // 
            // _groupPanelStaticBluetooth
            // 
            this._groupPanelStaticBluetooth.Controls.Add(this._tableLayoutPanelBluetoothStaticTx);
            this._groupPanelStaticBluetooth.Location = new System.Drawing.Point(3, 3);
            this._groupPanelStaticBluetooth.Name = "_groupPanelStaticBluetooth";
            this._groupPanelStaticBluetooth.Size = new System.Drawing.Size(560, 300);
            this._groupPanelStaticBluetooth.Text = "Bluetooth static Tx";
            // 
            // _tableLayoutPanelBTText
            // 
            this._tableLayoutPanelBTText.AutoScroll = true;
            this._tableLayoutPanelBTText.ColumnCount = 2;
            this._tableLayoutPanelBTText.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelBTText.Name = "_tableLayoutPanelBTText";
            // 
            // _groupPanelBluetoothInfo
            // 
            this._groupPanelBluetoothInfo.Controls.Add(this._tableLayoutPanelBTText);
            this._groupPanelBluetoothInfo.Location = new System.Drawing.Point(569, 3);
            this._groupPanelBluetoothInfo.Name = "_groupPanelBluetoothInfo";
            this._groupPanelBluetoothInfo.Size = new System.Drawing.Size(560, 300);
            this._groupPanelBluetoothInfo.Text = "Bluetooth information";
            // 
            // _tabItemIrDA
            // 
            this._tabItemIrDA.AttachedControl = this.tabControlPanel6;
            this._tabItemIrDA.Name = "_tabItemIrDA";
            this._tabItemIrDA.Text = "IrDA";
            // 
            // _tableLayoutPanelIrda
            // 
            this._tableLayoutPanelIrda.AutoScroll = true;
            this._tableLayoutPanelIrda.ColumnCount = 2;
            this._tableLayoutPanelIrda.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelIrda.Name = "_tableLayoutPanelIrda";
            // 
            // _groupPanelIrda
            // 
            this._groupPanelIrda.Controls.Add(this._tableLayoutPanelIrda);
            this._groupPanelIrda.Location = new System.Drawing.Point(3, 3);
            this._groupPanelIrda.Name = "_groupPanelIrda";
            this._groupPanelIrda.Size = new System.Drawing.Size(560, 300);
            this._groupPanelIrda.Text = "IrDA";
            // 
            // _GPS
            // 
            this._GPS.AttachedControl = this.tabControlPanel9;
            this._GPS.Name = "_GPS";
            this._GPS.Text = "GPS";
            // 
            // _tableLayoutGpsSettings
            // 
            this._tableLayoutGpsSettings.AutoScroll = true;
            this._tableLayoutGpsSettings.ColumnCount = 2;
            this._tableLayoutGpsSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutGpsSettings.Name = "_tableLayoutGpsSettings";
            // 
            // _gpsSettings
            // 
            this._gpsSettings.Controls.Add(this._tableLayoutGpsSettings);
            this._gpsSettings.Location = new System.Drawing.Point(3, 3);
            this._gpsSettings.Name = "_gpsSettings";
            this._gpsSettings.Size = new System.Drawing.Size(560, 300);
            this._gpsSettings.Text = "GPS settings";
            // 
            // _tabItemWlan
            // 
            this._tabItemWlan.AttachedControl = this.tabControlPanel10;
            this._tabItemWlan.Name = "_tabItemWlan";
            this._tabItemWlan.Text = "WLAN";
            // 
            // _tableLayoutPanelWlanSettings
            // 
            this._tableLayoutPanelWlanSettings.AutoScroll = true;
            this._tableLayoutPanelWlanSettings.ColumnCount = 2;
            this._tableLayoutPanelWlanSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelWlanSettings.Name = "_tableLayoutPanelWlanSettings";
            // 
            // _WlanSettings
            // 
            this._WlanSettings.Controls.Add(this._tableLayoutPanelWlanSettings);
            this._WlanSettings.Location = new System.Drawing.Point(3, 3);
            this._WlanSettings.Name = "_WlanSettings";
            this._WlanSettings.Size = new System.Drawing.Size(560, 300);
            this._WlanSettings.Text = "WLAN settings";
            // 
            // _tabSoftwareGeneral
            // 
            this._tabSoftwareGeneral.Controls.Add(this.tabControlPanel1);
            this._tabSoftwareGeneral.Controls.Add(this.tabControlPanel4);
            this._tabSoftwareGeneral.Controls.Add(this.tabControlPanel3);
            this._tabSoftwareGeneral.Controls.Add(this.tabControlPanel2);
            this._tabSoftwareGeneral.Controls.Add(this.tabControlPanel5);
            this._tabSoftwareGeneral.Controls.Add(this.tabControlPanel6);
            this._tabSoftwareGeneral.Controls.Add(this.tabControlPanel9);
            this._tabSoftwareGeneral.Controls.Add(this.tabControlPanel10);
            this._tabSoftwareGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabSoftwareGeneral.Name = "_tabSoftwareGeneral";
            this._tabSoftwareGeneral.Tabs.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this._tabItemSoftwareVer,
            this._tabItemSelftest,
            this._tabItemAsicRevsNew,
            this._tabItemProdDataNew,
            this._tabItemBluetooth,
            this._tabItemIrDA,
            this._GPS,
            this._tabItemWlan});
            // 
            // calibrator_Component1
            // 
            this.calibrator_Component1.Location = new System.Drawing.Point(0, 0);
            this.calibrator_Component1.Name = "calibrator_Component1";
            // 
            // _panelDockContainerCommunicationSettings
            // 
            this._panelDockContainerCommunicationSettings.AutoScroll = true;
            this._panelDockContainerCommunicationSettings.Controls.Add(this._barSelectComPort);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._comboBoxExComPortSelection);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._barParity);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._comboBoxExParity);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._barBaudrate);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._comboBoxExBaudrate);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._barDataBits);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._comboBoxExDataBits);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._barStopBits);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._comboBoxExStopBits);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._barSetHandshake);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._comboBoxExSetHandshake);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._barSerialTimeout);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._textBoxXSerialTimeout);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._buttonConnectSerialPort);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._buttonUpdateSerial);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._buttonReleaseSerial);
            this._panelDockContainerCommunicationSettings.Controls.Add(this._comSetupOk);
            this._panelDockContainerCommunicationSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelDockContainerCommunicationSettings.Name = "_panelDockContainerCommunicationSettings";
            // 
            // _panelDockContainerTxRx
            // 
            this._panelDockContainerTxRx.AutoScroll = true;
            this._panelDockContainerTxRx.Controls.Add(this._tabControlTxRx);
            this._panelDockContainerTxRx.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelDockContainerTxRx.Name = "_panelDockContainerTxRx";
            // 
            // _panelDockContainerAudioRadio
            // 
            this._panelDockContainerAudioRadio.AutoScroll = true;
            this._panelDockContainerAudioRadio.Controls.Add(this._groupPanelGsmAudioLoopTest);
            this._panelDockContainerAudioRadio.Controls.Add(this._groupPanelLoopMode);
            this._panelDockContainerAudioRadio.Controls.Add(this._groupPanelAudioInput);
            this._panelDockContainerAudioRadio.Controls.Add(this._groupPanelAudioOutput);
            this._panelDockContainerAudioRadio.Controls.Add(this._groupPanelFMRadio);
            this._panelDockContainerAudioRadio.Controls.Add(this._groupPanelFMAudioOutput);
            this._panelDockContainerAudioRadio.Controls.Add(this._groupPanelAudioTone);
            this._panelDockContainerAudioRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelDockContainerAudioRadio.Name = "_panelDockContainerAudioRadio";
            // 
            // _panelDockContainerLogic
            // 
            this._panelDockContainerLogic.AutoScroll = true;
            this._panelDockContainerLogic.Controls.Add(this._tabLogicControl);
            this._panelDockContainerLogic.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelDockContainerLogic.Name = "_panelDockContainerLogic";
            // 
            // _panelDockContainerMMI
            // 
            this._panelDockContainerMMI.AutoScroll = true;
            this._panelDockContainerMMI.Controls.Add(this._groupPanelDisplayPattern);
            this._panelDockContainerMMI.Controls.Add(this._groupPanelLedBacklight);
            this._panelDockContainerMMI.Controls.Add(this._groupPanelMiscTests);
            this._panelDockContainerMMI.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelDockContainerMMI.Name = "_panelDockContainerMMI";
            // 
            // _panelDockContainerGeneral
            // 
            this._panelDockContainerGeneral.AutoScroll = true;
            this._panelDockContainerGeneral.Controls.Add(this._tabSoftwareGeneral);
            this._panelDockContainerGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelDockContainerGeneral.Name = "_panelDockContainerGeneral";
            // 
            // panelDockContainer1
            // 
            this.panelDockContainer1.AutoScroll = true;
            this.panelDockContainer1.Controls.Add(this.calibrator_Component1);
            this.panelDockContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDockContainer1.Name = "panelDockContainer1";
            // 
            // _panelDockContainerTrace
            // 
            this._panelDockContainerTrace.AutoScroll = true;
            this._panelDockContainerTrace.Controls.Add(this._richTextBoxTraceOutput);
            this._panelDockContainerTrace.Controls.Add(this._barSerialCommands);
            this._panelDockContainerTrace.Controls.Add(this._barTraceCommandBar);
            this._panelDockContainerTrace.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelDockContainerTrace.Name = "_panelDockContainerTrace";
            // 
            // _tabControlPanelTxRxGSM
            // 
            this._tabControlPanelTxRxGSM.AutoScroll = true;
            this._tabControlPanelTxRxGSM.Controls.Add(this._groupPanelGsmTxSettings);
            this._tabControlPanelTxRxGSM.Controls.Add(this._groupPanelGsmTxModulation);
            this._tabControlPanelTxRxGSM.Controls.Add(this._groupPanelGsmRadioSettings);
            this._tabControlPanelTxRxGSM.Controls.Add(this._groupPanelVCOCalibration);
            this._tabControlPanelTxRxGSM.Controls.Add(this._groupPanelVCXOControl);
            this._tabControlPanelTxRxGSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControlPanelTxRxGSM.Name = "_tabControlPanelTxRxGSM";
            // 
            // _tabControlPanelTxRxGPRS
            // 
            this._tabControlPanelTxRxGPRS.AutoScroll = true;
            this._tabControlPanelTxRxGPRS.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControlPanelTxRxGPRS.Name = "_tabControlPanelTxRxGPRS";
            // 
            // _tabControlPanelTxRxWCDMA
            // 
            this._tabControlPanelTxRxWCDMA.AutoScroll = true;
            this._tabControlPanelTxRxWCDMA.Controls.Add(this._groupWcdmaChannel);
            this._tabControlPanelTxRxWCDMA.Controls.Add(this._groupPanelWcdmaRssi);
            this._tabControlPanelTxRxWCDMA.Controls.Add(this._groupPanelFastSelectChannel);
            this._tabControlPanelTxRxWCDMA.Controls.Add(this._groupPanelWcdmaModes);
            this._tabControlPanelTxRxWCDMA.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControlPanelTxRxWCDMA.Name = "_tabControlPanelTxRxWCDMA";
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.AutoScroll = true;
            this.tabControlPanel7.Controls.Add(this._groupPanelPhonePower);
            this.tabControlPanel7.Controls.Add(this._groupPanelSimCardControl);
            this.tabControlPanel7.Controls.Add(this._groupPanelADCValues);
            this.tabControlPanel7.Controls.Add(this._groupPanelADCChannels);
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Name = "tabControlPanel7";
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.AutoScroll = true;
            this.tabControlPanel8.Controls.Add(this._groupLogicIO);
            this.tabControlPanel8.Controls.Add(this._groupPanelIO2);
            this.tabControlPanel8.Controls.Add(this._groupPanelIO3);
            this.tabControlPanel8.Controls.Add(this._groupPanelIO4);
            this.tabControlPanel8.Controls.Add(this._groupPanelIO5);
            this.tabControlPanel8.Controls.Add(this._groupPanelIO6);
            this.tabControlPanel8.Controls.Add(this._groupPanelIO7);
            this.tabControlPanel8.Controls.Add(this._groupPanelIO8);
            this.tabControlPanel8.Controls.Add(this._groupPanelIO9);
            this.tabControlPanel8.Controls.Add(this._groupPanelI10);
            this.tabControlPanel8.Controls.Add(this._groupLogicIOAcess);
            this.tabControlPanel8.Controls.Add(this._groupPanelAcIO2);
            this.tabControlPanel8.Controls.Add(this._groupPanelAcIO3);
            this.tabControlPanel8.Controls.Add(this._groupPanelAcIO4);
            this.tabControlPanel8.Controls.Add(this._groupPanelAcIO5);
            this.tabControlPanel8.Controls.Add(this._groupPanelAcIO6);
            this.tabControlPanel8.Controls.Add(this._groupPanelAcIO7);
            this.tabControlPanel8.Controls.Add(this._groupPanelAcIO8);
            this.tabControlPanel8.Controls.Add(this._groupPanelAcIO9);
            this.tabControlPanel8.Controls.Add(this._groupPanelAcI10);
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Name = "tabControlPanel8";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.AutoScroll = true;
            this.tabControlPanel1.Controls.Add(this._groupPanelSoftwareInfo);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.AutoScroll = true;
            this.tabControlPanel4.Controls.Add(this._groupPanelSelfTests);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Name = "tabControlPanel4";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.AutoScroll = true;
            this.tabControlPanel3.Controls.Add(this._groupPanelAsicRev);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.AutoScroll = true;
            this.tabControlPanel2.Controls.Add(this._groupPanelProductData);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.AutoScroll = true;
            this.tabControlPanel5.Controls.Add(this._groupPanelStaticBluetooth);
            this.tabControlPanel5.Controls.Add(this._groupPanelBluetoothInfo);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Name = "tabControlPanel5";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.AutoScroll = true;
            this.tabControlPanel6.Controls.Add(this._groupPanelIrda);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Name = "tabControlPanel6";
            // 
            // tabControlPanel9
            // 
            this.tabControlPanel9.AutoScroll = true;
            this.tabControlPanel9.Controls.Add(this._gpsSettings);
            this.tabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel9.Name = "tabControlPanel9";
            // 
            // tabControlPanel10
            // 
            this.tabControlPanel10.AutoScroll = true;
            this.tabControlPanel10.Controls.Add(this._WlanSettings);
            this.tabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel10.Name = "tabControlPanel10";
            // 
            // _dotNetBarManager
            // 
            this._dotNetBarManager.Bars.Add(this._calibrations);
            this._dotNetBarManager.Bars.Add(this.bar1);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1184, 781);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this._statusBar);
            this.Controls.Add(this._toolBar);
            this.Controls.Add(this._menuBar);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NorneLin";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this._buttonItemOpenFile.Click += new System.EventHandler(this._buttonItemToolBarOpenFile_Click);
            this._buttonItemCloseProgram.Click += new System.EventHandler(this._buttonItemCloseProgram_Click);
            this._buttonItemExit.Click += new System.EventHandler(this._buttonItemExit_Click);
            this._buttonItemEncryptAndSave.Click += new System.EventHandler(this._buttonItemEncryptAndSave_Click);
            this._buttonItemDecrypt.Click += new System.EventHandler(this._buttonItemDecrypt_Click);
            this._cryptedOrNot.Click += new System.EventHandler(this._cryptedOrNot_Click);
            this._openHelpDocs.Click += new System.EventHandler(this._openHelpDocs_Click);
            this._about.Click += new System.EventHandler(this._about_Click);
            this._menuComSettings.Click += new System.EventHandler(this._menuComSettings_Click);
            this._buttonItemToolBarOpenFile.Click += new System.EventHandler(this._buttonItemToolBarOpenFile_Click);
            this._buttonItemConnectSerPort.Click += new System.EventHandler(this._buttonItemConnectSerPort_Click);
            this._buttonItemSerialPrtDisconnect.Click += new System.EventHandler(this._buttonItemSerialPrtDisconnect_Click);
            this._labelItemTPRevision.DoubleClick += new System.EventHandler(this._labelItemTPRevision_DoubleClick);
            this._textBoxXSerialTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._textBoxXSerialTimeout_KeyPress);
            this._labelItemParity.Click += new System.EventHandler(this._labelItemParity_Click);
            this._buttonConnectSerialPort.Click += new System.EventHandler(this._buttonConnectSerialPort_Click);
            this._buttonUpdateSerial.Click += new System.EventHandler(this._buttonUpdateSerial_Click);
            this._buttonReleaseSerial.Click += new System.EventHandler(this._buttonReleaseSerial_Click);
            this._comSetupOk.Click += new System.EventHandler(this._comSetupOk_Click);
            this._panelDockContainerCommunicationSettings.Click += new System.EventHandler(this._panelDockContainerCommunicationSettings_Click);
            this._buttonItemClearTrace.Click += new System.EventHandler(this._buttonItemClearTrace_Click);
            this._textBoxItemWriteSerialCommands.Click += new System.EventHandler(this._textBoxItemWriteSerialCommands_Click);
            this._textBoxItemWriteSerialCommands.InputTextChanged += new DevComponents.DotNetBar.InputTextChangedEventHandler(this._textBoxItemWriteSerialCommands_InputTextChanged);
            this._textBoxItemWriteSerialCommands.TextChanged += new System.EventHandler(this._textBoxItemWriteSerialCommands_TextChanged);
            this._buttonItemSendSerial.Click += new System.EventHandler(this._buttonItemSendSerial_Click);
            this._buttonItemReadSerial.Click += new System.EventHandler(this._buttonItemReadSerial_Click);
            this._buttonItemLastSerialCommand.Click += new System.EventHandler(this._buttonItemLastSerialCommand_Click);
            this._buttonItemQuerySerial.Click += new System.EventHandler(this._buttonItemQuerySerial_Click);
            this._tableLayoutPanelFmRadio.Paint += new System.Windows.Forms.PaintEventHandler(this._tableLayoutPanelFmRadio_Paint);
            this._tableLayoutPanelSimCardControl.Paint += new System.Windows.Forms.PaintEventHandler(this._tableLayoutPanelSimCardControl_Paint);
            this._tableLayoutPanelGeneralSWInfo.Paint += new System.Windows.Forms.PaintEventHandler(this._tableLayoutPanelGeneralSWInfo_Paint);
            this._tabItemTxRxGSM.Selected = true;
            this._tabLogic.Selected = true;
            this._tabItemSoftwareVer.Selected = true;
            this._dockContainerItemTrace.Selected = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

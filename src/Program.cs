/*
 * Loads a project description from the Projects folder next to the executable and builds the
 * form's panels from it, then sets up and runs the serial link those panels use. _loadSelectedFile
 * reads the named project file and shows its root "file" attribute as the revision. It then loads
 * up to five part files listed under Parts. Each part's GroupPanel entries fill a set of
 * form-level arrays, which PopulateLayoutPanel turns into controls on the matching layout panel.
 * SetupCommunicationWindow fills the port setting lists, SetupGlobalSerial applies them and opens
 * the port, and the DataReceived handler and WriteSerial exchange text with the device, with
 * WriteSerial sending nothing while _suspendSerialReadWrite is set.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Reflection;

namespace NorneLin
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form
    {
        // Load selected file...
        private void _loadSelectedFile(string xmlName)
        {
            // Takes the folder of the running assembly, so the Projects folder is found next to
            // the executable whatever the working directory was at start.
            string programFilePath = new
            FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName;

            string projectsDir      =  Path.Combine(programFilePath, "Projects");
            // ctl starts at the GM Tx settings panel and is never reset between groups, so a group
            // whose panel name matches none of the checks below is populated into this panel, or
            // into whichever panel the previous group chose.
            Control ctl            =  _flowLayoutPanelGmTxSettings;           
            // Changes the process-wide working directory, so any relative path opened later
            // anywhere in the program resolves against Projects.
            Directory.SetCurrentDirectory(projectsDir);
            // The path is joined with a backslash, so xmlName is taken as a bare file name inside
            // Projects.
            string filePath = projectsDir + "\\" + xmlName;
          
            try
            {
                var str = "";
                // The empty stream is only a placeholder; both loaders hand back their own stream
                // through the out parameter.
                var ms = new MemoryStream();
                // DTDs in the files are parsed rather than rejected, and with no resolver,
                // external DTD files or entities they reference are not fetched.
                var xmlSettings = new System.Xml.XmlReaderSettings
                {
                    DtdProcessing = System.Xml.DtdProcessing.Parse,
                    XmlResolver = null
                };

                // A checked _cryptedOrNot box means the file is read as plain text, and an
                // unchecked box sends it through LoadAndDecrypt; the same test is made again
                // before each part file below.
                if (_cryptedOrNot.Checked)
                {
                    _useNonEncrypt = true;
                }
                else
                {
                    _useNonEncrypt = false;
                }
                if (_useNonEncrypt)
                {
                    LoadWithoutDecrypt(out ms, filePath);
                }
                else
                {
                    LoadAndDecrypt(out ms, filePath);
                }
                // Disposing the StreamReader also disposes ms, so ms is not read after this block;
                // each part file below gets a fresh stream.
                using (var sr = new StreamReader(ms, Encoding.UTF8))
                {
                    str = "";
                    int c;
                    // Rewinds so reading starts at the first byte, whatever position the loader
                    // left the stream at.
                    sr.BaseStream.Position = 0;
                    var sb = new StringBuilder();
                   
                    // Reading stops at the first NUL character or at the end of the stream, so
                    // anything after a NUL is dropped.
                    while ((c = sr.Read()) != 0 && c != -1)
                    {
                        sb.Append((char)c);
                    }
                    // Example: decoded text " <Parts>...</Parts>" followed by NUL padding becomes
                    // "<Parts>...</Parts>": the NUL stop drops the padding and Trim removes the
                    // leading blank, which would otherwise come before an XML declaration.
                    str = sb.ToString();
                    str = str.Trim();
                    str = str.TrimEnd(); 
                }
                // The trimmed text is parsed into a read-only XPathDocument; malformed XML throws
                // here and is reported by the outer catch.
                var xpdoc = new System.Xml.XPath.XPathDocument(System.Xml.XmlReader.Create(new StringReader(str), xmlSettings));
                var navigator = xpdoc.CreateNavigator();
                                
                // Select all XML files to load from Project file XmlToLoad.xml
                string[] loadFiles;
                System.Xml.XPath.XPathExpression expr;
                // Every child element of the Parts root is one part entry, and its text is taken
                // as a file name inside Projects.
                expr = navigator.Compile("/Parts/*");
                System.Xml.XPath.XPathNodeIterator files;
                files = navigator.Select(expr);
                
                var rootExpression = navigator.Compile("/*");
                                
                var rootIterator = navigator.Select(rootExpression);
                string revision = "";
                while (rootIterator.MoveNext())
                {
                    var nav = rootIterator.Current.Clone();
                    // GetAttribute returns an empty string when the attribute is absent, so a root
                    // without "file" leaves the revision blank.
                    if (nav.GetAttribute("file", "") != "") 
                    { 
                        revision += nav.GetAttribute("file", "");
                    }
                }
                // Four leading spaces pad the revision text inside the label.
                _labelItemTPRevision.Text = "    " + revision;
                // The array has fifteen slots, but the loop below fills only the first five Parts
                // entries. Later entries are ignored, and the first unused slot ends the loading.
                loadFiles = new string[15]; 
                int cnt = 0;
                // All Parts children are iterated, but cnt stops at 5, so the sixth and later
                // values are read and dropped.
                while (files.MoveNext())
                {
                    var nav = files.Current.Clone();
                    if (cnt < 5)
                    {
                        // An element's Value is the joined text of all its descendants, so a part
                        // entry with nested elements yields their combined text as the file name.
                        loadFiles[cnt++] = nav.Value;
                    }
                }

                // Load all Xml-files from Xml2Load.xml                
                foreach (string part in loadFiles)
                {
                    // If Parts had no children, slot 0 is null and no part loads, yet the
                    // default-state and button steps after the loop still run.
                    if (part == null)
                    {
                        break;
                    }
                    try
                    {
                        ms.Flush();
                        ms = new MemoryStream();
                        // Each part name is resolved against Projects in the same way as the
                        // project file.
                        string current_xml_file = projectsDir + "\\" + part;
                        if (_cryptedOrNot.Checked)
                        {
                            _useNonEncrypt = true;
                        }
                        else
                        {
                            _useNonEncrypt = false;
                        }
                        if (_useNonEncrypt)
                        {
                            LoadWithoutDecrypt(out ms, current_xml_file);
                        }
                        else
                        {
                            LoadAndDecrypt(out ms, current_xml_file);
                        }
                        using (var sr = new StreamReader(ms, Encoding.UTF8))
                        {
                            str = "";
                            int c;
                            sr.BaseStream.Position = 0;
                            var sb = new StringBuilder();

                            while ((c = sr.Read()) != 0 && c != -1)
                            {
                                sb.Append((char)c);
                            }
                            str = sb.ToString();
                            str = str.Trim();
                            str = str.TrimEnd();
                        }
                        // _testProgramDoc holds only the current part; the next part overwrites it
                        // once this part's groups have been built.
                        _testProgramDoc = new System.Xml.XPath.XPathDocument(System.Xml.XmlReader.Create(new StringReader(str), xmlSettings));
                    }
                    catch (Exception ex)
                    {
                        // Any failure on one part file ends the whole load here.
                        MessageBox.Show(string.Format("File not found exception : {0}", ex));
                        // The return also skips the default states and button enabling below, so
                        // the serial buttons keep their previous state.
                        return;
                    }
                    navigator = _testProgramDoc.CreateNavigator();
                    // Each child of GroupPanel is one group, whose "panel" attribute names the
                    // target panel and selects the matching GroupId below.
                    expr = navigator.Compile("/Panels/GroupPanel/*");
                    System.Xml.XPath.XPathNodeIterator panelGroupIterator;
                    panelGroupIterator = navigator.Select(expr);

                    // Setup local variables...
                    ProjectVariables projVars = new ProjectVariables();
                    
                    // Select GroupId from Xml2Load, i.e. each panel in Xml2Load
                    while (panelGroupIterator.MoveNext())
                    {
                        var nav = panelGroupIterator.Current.Clone();
                        // An absent attribute gives "", so the query below then matches only
                        // GroupId elements whose panel attribute is empty.
                        var assignToPanel = nav.GetAttribute("panel", "");

                        // Select all items in GroupId
                        var controlNavigator = _testProgramDoc.CreateNavigator();
                        // Selects the child elements of every GroupId with this panel name, so
                        // GroupIds sharing a name are merged into one group, and that merged group
                        // is built again for each of them.
                        String subExprString = string.Format("/Panels/GroupPanel/GroupId[@panel='{0}']/*", assignToPanel);
                        var subExprCompile = controlNavigator.Compile(subExprString);
                        var subGroupIterator = controlNavigator.Select(subExprCompile);

                        // Count is the number of control elements in the group and sizes every
                        // per-control array below; each control element is expected to hold one
                        // ControlIndex, so groupCounter stays below this count.
                        int nrSubGroups = subGroupIterator.Count;
                        // Setup variables to be used in next PopulateAnalysisPanel... ARGH !!!
                        int groupCounter = -1;
                        // groupCounter starts at -1 so that the first ControlIndex makes it 0;
                        // subCounter counts the ComboMain item lists stored in _comboContent.
                        int subCounter = 0;
                        
                        // Both are kept per group: a ComboDaugthers entry sets hasDaugthers, and
                        // currentDaugthers advances once for each daughter's data.
                        bool hasDaugthers = false;
                        int currentDaugthers = 0;

                        // The form-level arrays are replaced for each group, so when
                        // PopulateLayoutPanel(ctl) runs they hold only this group's controls, one
                        // slot per control in document order; fields a control does not list stay
                        // null.
                        _controlTypes = new string[nrSubGroups];
                        _controlLabels = new string[nrSubGroups];
                        _controlText = new string[nrSubGroups];
                        _tag = new string[nrSubGroups];
                        _textBoxReadOnly = new string[nrSubGroups];
                        _serialCommands = new string[nrSubGroups];
                        _serialResponse = new string[nrSubGroups];
                        _serialTimeout = new int[nrSubGroups];
                        _outputTag = new string[nrSubGroups];
                        _outputFormats = new string[nrSubGroups];
                        _standAlone = new string[nrSubGroups];
                        _execute = new string[nrSubGroups];
                        _comboSerial = new string[nrSubGroups];
                        _comboDepends = new string[nrSubGroups];
                        // Both restart at zero for each group, and this method never advances
                        // _comboMainIndex, so all combo data read here goes to _comboData[0].
                        _comboMain = 0;
                        _comboMainIndex = 0;
                        try
                        {
                            // Select all items in Xml2Load/GroupPanel/GroupId[@panel='PanelName']
                            while (subGroupIterator.MoveNext())
                            {
                                var controlNode = subGroupIterator.Current.Clone();
                                // Walks every child node of one control element, including text or
                                // comment nodes, whose names match no case and fall through to
                                // default.
                                var childIterator = controlNode.SelectChildren(System.Xml.XPath.XPathNodeType.All);
                                while (childIterator.MoveNext())
                                {                                    

                                    var child = childIterator.Current.Clone();

                                    // Fields are stored at groupCounter, the index set by the
                                    // latest ControlIndex, so ControlIndex must come before the
                                    // other fields of its control; a field before any ControlIndex
                                    // indexes -1 and throws IndexOutOfRangeException, which the
                                    // catch below rethrows.
                                    switch (child.Name)
                                    {
                                        case "ControlIndex":
                                            groupCounter++;
                                            // Only the first control of a group chooses the target
                                            // panel; later ControlIndex entries just advance the
                                            // counter.
                                            if (groupCounter == 0) // Only Setup control once!
                                            {
                                                // The index 0 test is a separate if, so the chain
                                                // starting at index 1 is still evaluated; when the
                                                // name matches index 0 and none of the others, ctl
                                                // stays the GM Tx panel.
                                                if (assignToPanel == projVars.allPanelsToPopulate[0])  
                                                {
                                                    ctl = _flowLayoutPanelGmTxSettings;
                                                }
                                                if (assignToPanel == projVars.allPanelsToPopulate[1])  
                                                {
                                                    ctl = _tableLayoutPanelGsmRadioSettings;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[2])  
                                                {
                                                    ctl = _tableLayoutPanelRSSIMeasurements;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[3])  
                                                {
                                                    ctl = _flowLayoutPanelGsmTxModulation;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[4])  
                                                {
                                                    ctl = _flowLayoutPanelVCOCalibration;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[5])  
                                                {
                                                    ctl = _tableLayoutPanelVCXOControl;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[6])  
                                                {
                                                    ctl = _flowLayoutPanelAudioLoop;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[7])  
                                                {
                                                    ctl = _tableLayoutPanelFmRadio;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[8])  
                                                {
                                                    ctl = _flowLayoutPanelAudioInput;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[9])  
                                                {
                                                    ctl = _flowLayoutPanelAudioLoopMode;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[10]) 
                                                {
                                                    ctl = _flowLayoutPanelAudioLoopOutput;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[11]) 
                                                {
                                                    ctl = _flowLayoutPanelFMRadioAudioOutput;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[12]) 
                                                {
                                                    ctl = _tableLayoutPanelAdcValues;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[13]) 
                                                {
                                                    ctl = _tableLayoutPanelSimCardControl;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[14]) // PhonePower
                                                {
                                                    ctl = _tableLayoutPanelPhonePower;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[15]) // Selbus
                                                {
                                                    ctl = _flowLayoutPanelAdcChannels;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[16]) // MMI Field Misc
                                                {
                                                    ctl = _tableLayoutPanelMMIMisc;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[17]) // MMI LED Light
                                                {
                                                    ctl = _flowLayoutPanelMMILight;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[18])  // MMI Display
                                                {
                                                    ctl = _flowLayoutPanelMMIDisplay;
                                                }                                                
                                                else if (assignToPanel == projVars.allPanelsToPopulate[19]) // General SW Info
                                                {
                                                    ctl = _tableLayoutPanelGeneralSWInfo;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[20]) // General prodData
                                                {
                                                    ctl = _tableLayoutPanelGeneralProdData;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[21]) // General ASIC
                                                {
                                                    ctl = _tableLayoutPanelGeneralASIC;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[22]) // General Selftest results
                                                {
                                                    ctl = _tableLayoutPanelGeneralSelftest;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[23]) // 23 Wcdma Radio Control
                                                {
                                                    ctl = _tableLayoutWcdmaRadio;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[24]) // 24 Wcdma Radio Toggle Script Control
                                                {
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[25]) // 25 Wcdma Meas
                                                {
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[26]) // 26 Wcdma pathloss
                                                {
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[27]) // 27 WCDMA RSSI
                                                {
                                                    // Names at indices 24, 25, 26 and 28 are matched by
                                                    // branches that assign nothing, so their groups are
                                                    // populated into whatever panel ctl already held.
                                                    ctl = _tableLayoutPanelWcdmaRssi;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[28]) // 28 WCDMA Tx temp comp, NOT IN USE!!
                                                {
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[29]) // 29 WCDMA Select Channel
                                                {
                                                    ctl = _tableLayoutPanelFastSelectChannel;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[30]) // // 30 BLUETOOTH Static Tx
                                                {
                                                    ctl = _tableLayoutPanelBluetoothStaticTx;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[31]) // 31 WCDMA IRDA
                                                {
                                                    ctl = _tableLayoutPanelIrda;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[32]) // 32 WCDMA modes
                                                {
                                                    ctl = _tableLayoutPanelWcdmaModes;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[33]) // 33 BT toggle script
                                                {
                                                    ctl = _tableLayoutPanelBTText;
                                                }

                                                else if (assignToPanel == projVars.allPanelsToPopulate[34]) // 34 IO Read control up to 14
                                                {
                                                    // Indices 34 to 43 map one to one onto _ioFlowLayout
                                                    // to _ioFlowLayout10, and 44 to 53 map onto
                                                    // _ioFlowLayoutAc1 to _ioFlowLayoutAc10.
                                                    ctl = _ioFlowLayout;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[35]) // 35 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayout2;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[36]) // 36 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayout3;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[37]) // 37 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayout4;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[38]) // 38 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayout5;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[39]) // 39 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayout6;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[40]) // 40 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayout7;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[41]) // 41 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayout8;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[42]) // 42 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayout9;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[43]) // 43 IO Read Control up to 14
                                                {
                                                    ctl = _ioFlowLayout10;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[44]) // 44 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayoutAc1;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[45]) // 45 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayoutAc2;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[46]) // 46 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayoutAc3;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[47]) // 47 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayoutAc4;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[48]) // 48 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayoutAc5;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[49]) // 49 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayoutAc6;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[50]) // 50 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayoutAc7;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[51]) // 51 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayoutAc8;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[52]) // 52 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayoutAc9;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[53]) // 53 IO Read control up to 14
                                                {
                                                    ctl = _ioFlowLayoutAc10;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[54]) // 54 IRDA
                                                {
                                                    // Index 54 selects the same IRDA panel as index 31,
                                                    // so groups for either name are added to one panel.
                                                    ctl = _tableLayoutPanelIrda;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[55]) // 55 GPS
                                                {
                                                    ctl = _tableLayoutGpsSettings;
                                                }
                                                else if (assignToPanel == projVars.allPanelsToPopulate[56]) // 56 Audio tone generation
                                                {
                                                    ctl = _tableLayoutAudiotoneGeneration;
                                                }
                                            }
                                            break;
                                        case "ControlType":
                                            // The stored type later decides, in ControlData,
                                            // whether the control's data is read as main combo
                                            // items or as daughter rows.
                                            _controlTypes[groupCounter] = child.Value;
                                            break;
                                        case "ControlLabels":
                                            _controlLabels[groupCounter] = child.Value;
                                            break;
                                        case "ControlText":
                                            _controlText[groupCounter] = child.Value;
                                            break;
                                        case "ControlTag":
                                            _tag[groupCounter] = child.Value;
                                            break;
                                        case "ComboDaugthers":
                                            // Example: "Band,Channel" gives two daughter names, so
                                            // _comboData[_comboMainIndex] gets two outer slots and
                                            // _comboDaugthersControls[_comboCounter] gets two
                                            // ints; _comboCounter itself is not changed in this
                                            // method.
                                            if (child.Value != "FALSE")
                                            {
                                                _comboDaugthers = child.Value.Split(',');
                                                _comboData[_comboMainIndex] = new string[_comboDaugthers.Length][][];
                                                _comboDaugthersControls[_comboCounter] = new int[_comboDaugthers.Length];
                                                hasDaugthers = true;
                                            }
                                            break;
                                        case "ControlData":
                                            // "FALSE" means the control has no data, and nothing
                                            // is stored for it.
                                            if (child.Value == "FALSE")
                                            {
                                                break;
                                            }
                                            // This relies on the same control's ControlType having
                                            // been read first; if it was not, the slot is null and
                                            // the row path below is taken.
                                            if (_controlTypes[groupCounter] == "ComboMain")
                                            {
                                                // Example: "GSM900,DCS1800,PCS1900" stores three
                                                // items in _comboContent[0] when it is the group's
                                                // first ComboMain data.
                                                _comboContent[subCounter++] = child.Value.Split(',');
                                                if (!hasDaugthers)
                                                {
                                                    break;
                                                }
                                                for (int outerDim = 0; outerDim < _comboDaugthers.Length; outerDim++)
                                                {
                                                    // Each daughter gets one row slot per item of
                                                    // _comboContent[0], so daughter row i belongs to
                                                    // main item i; with three main items, each daughter
                                                    // has three rows.
                                                    _comboData[_comboMainIndex][outerDim] = new string[_comboContent[0].Length][];
                                                }
                                            }
                                            else                                                
                                            {
                                                // Example: "1,2,3;4,5;6" gives the rows
                                                // ["1","2","3"], ["4","5"] and ["6"], stored in
                                                // _comboData[0][currentDaugthers][0..2]; daughter
                                                // data must follow a ComboMain whose daughters were
                                                // declared, and it must have no more rows than there
                                                // are main items.
                                                var allRows = child.Value.Split(';');
                                                for (int j = 0; j < allRows.Length; j++)
                                                {
                                                    _comboData[_comboMainIndex][currentDaugthers][j] = allRows[j].Split(','); 
                                                }
                                                // Daughter data therefore fills the slots in the
                                                // order the names appear in ComboDaugthers.
                                                currentDaugthers++;
                                            }                                            
                                            break;
                                        case "Dependencies":
                                            if (child.Value != "FALSE")
                                            {
                                                // Dependencies, ReadOnly and the three Serial text
                                                // fields store "FALSE" in both branches; only
                                                // Execute, OutputTag and FormatRule turn "FALSE"
                                                // into a different marker.
                                                _comboDepends[groupCounter] = child.Value; 
                                            }
                                            else 
                                            {
                                                _comboDepends[groupCounter] = "FALSE";
                                            }
                                            break;
                                        case "ReadOnly":
                                            if (child.Value != "FALSE")
                                            {
                                                _textBoxReadOnly[groupCounter] = child.Value;
                                            }
                                            else
                                            {
                                                _textBoxReadOnly[groupCounter] = "FALSE";
                                            }
                                            break;
                                        case "StandAlone":
                                            // The value is normalised to "true", "DISABLED",
                                            // "true_small" or "false"; any other text, including
                                            // "True" or "FALSE", becomes "false", and "TRUE_SMALL"
                                            // becomes "true_small".
                                            if (child.Value == "TRUE" || child.Value == "true")
                                            {
                                                _standAlone[groupCounter] = "true";
                                            }
                                            else if (child.Value == "DISABLED")
                                            {
                                                _standAlone[groupCounter] = "DISABLED";
                                            }
                                            else if (child.Value == "TRUE_SMALL")
                                            {
                                                _standAlone[groupCounter] = "true_small";
                                            }
                                            else
                                            {
                                                _standAlone[groupCounter] = "false";
                                            }
                                            break;
                                        case "Execute":
                                            if (child.Value != "FALSE")
                                            {
                                                _execute[groupCounter] = child.Value;
                                            }
                                            else
                                            {
                                                // Execute maps "FALSE" to lower-case "false", unlike
                                                // most fields here.
                                                _execute[groupCounter] = "false";
                                            }
                                            break;
                                        case "OutputTag":
                                            if (child.Value != "FALSE")
                                            {
                                                _outputTag[groupCounter] = child.Value;
                                            }
                                            else
                                            {
                                                // "NO" is the marker for a control with no output
                                                // tag.
                                                _outputTag[groupCounter] = "NO";
                                            }
                                            break;
                                        case "SerialCommand":
                                            if (child.Value != "FALSE")
                                            {
                                                _serialCommands[groupCounter] = child.Value;
                                            }
                                            else
                                            {
                                                _serialCommands[groupCounter] = "FALSE";
                                            }
                                            break;
                                        case "SerialResponse":
                                            if (child.Value != "FALSE")
                                            {
                                                _serialResponse[groupCounter] = child.Value; 
                                            }
                                            else
                                            {
                                                _serialResponse[groupCounter] = "FALSE";
                                            }
                                            break;
                                        case "SerialCombo":
                                            if (child.Value != "FALSE")
                                            {
                                                _comboSerial[groupCounter] = child.Value;
                                            }
                                            else
                                            {
                                                _comboSerial[groupCounter] = "FALSE";
                                            }
                                            break;
                                        case "SerialTimeout":
                                            if (child.Value != "FALSE")
                                            {
                                                if (child.Value == "Default")
                                                {
                                                    // globalSerialTimeout is read at load time, so it
                                                    // holds the value from the last SetupGlobalSerial
                                                    // call, or the field's initial value if the port was
                                                    // never set up.
                                                    _serialTimeout[groupCounter] = globalSerialTimeout;
                                                }
                                                else
                                                {
                                                    // Non-numeric text throws, which ends the load.
                                                    _serialTimeout[groupCounter] = Convert.ToInt32(child.Value);
                                                }
                                            }
                                            else
                                            {
                                                _serialTimeout[groupCounter] = globalSerialTimeout;
                                            }
                                            break;
                                        case "FormatRule":                                            
                                            if (child.Value != "FALSE")
                                            {
                                                _outputFormats[groupCounter] = child.Value;
                                            }
                                            else
                                            {
                                                // "No Formatting" is the marker for output with no
                                                // format rule.
                                                _outputFormats[groupCounter] = "No Formatting";
                                            }
                                            break;                                        
                                        default:
                                            break;
                                    }
                                }                                
                            }                                                        
                        }
                        catch (Exception ex)
                        {
                            // A failure part way through a group ends the load with the outer
                            // message, so no panel is built from what was gathered.
                            Console.WriteLine(ex.Message);
                            // A bare throw passes the original exception and its stack trace on to
                            // the outer catch.
                            throw;
                        }
                        // Builds this group's controls into the chosen panel from the arrays just
                        // filled; Invalidate(true) then repaints the panel and all its child
                        // controls.
                        PopulateLayoutPanel(ctl);
                        ctl.Invalidate(true);
                    }
                }
                // Need to disable Tx/Rx Logic while populating as change in text returns serial data!! BOOM!
                _suspendSerialReadWrite = true;
                // Set default values..
                for (int i = 0; i < _checkBoxesCounter; i++)
                {
                    // Each box is set checked and then unchecked, so it passes through both states
                    // and ends unchecked; with the flag set, any WriteSerial call this causes
                    // returns at once.
                    _checkCheckBoxes[i].Checked = true;
                    _checkCheckBoxes[i].Checked = false;
                }
                // Set default values..
                for (int i = 0; i < _radioCheckBoxesCounter; i++)
                {
                    _radioCheckBoxes[i].Checked = true;
                }
                // Serial traffic is allowed again only after every default state has been applied.
                _suspendSerialReadWrite = false;
                // Connect and disconnect are enabled only after a complete load, and the Logic and
                // TxRx dock items are selected.
                _buttonItemConnectSerPort.Enabled = true;
                _buttonItemSerialPrtDisconnect.Enabled = true;
                _dockContainerItemLogic.Selected = true;
                _dockContainerItemTxRx.Selected = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
            }
        }

        /// <summary>
        /// Only the port list is cleared before filling; the other lists are appended to, so each
        /// call adds another set of their entries.
        /// </summary>
        private void SetupCommunicationWindow()
        {
            int saveCount = 0;
            int i = 0;
            _comboBoxExComPortSelection.Items.Clear();

            // The port equal to _storedSerialPortNumber is preselected; if none matches, saveCount
            // stays 0 and the first port is chosen.
            foreach (string s in GetPortNames("COM1"))
            {
                _comboBoxExComPortSelection.Items.Add(s);
                if (_storedSerialPortNumber == s)
                {
                    saveCount = i;                       
                }
                i++;
            }
            // With no ports listed, nothing is selected.
            if (_comboBoxExComPortSelection.Items.Count > 0)
                _comboBoxExComPortSelection.SelectedIndex = saveCount;
                                                
            // Enum.GetNames lists names in value order, so index 0 here is None.
            foreach (string s in Enum.GetNames(typeof(System.IO.Ports.Parity)))
            {
                _comboBoxExParity.Items.Add(s);
            }
            _comboBoxExParity.SelectedIndex = 0;

            int[] myBaudRates = {110,300,600,1200,2400,4800,9600,14400,19200,38400,57600,115200,128000,256000};
            foreach (int s in myBaudRates)
            {
                _comboBoxExBaudrate.Items.Add(s);
            }
            // Index 11 of myBaudRates is 115200.
            _comboBoxExBaudrate.SelectedIndex = 11;
            
            int[] myDataBits = { 5, 6, 7, 8 };
            foreach (int s in myDataBits)
            {
                _comboBoxExDataBits.Items.Add(s);
            }
            // Index 3 selects 8 data bits.
            _comboBoxExDataBits.SelectedIndex = 3;

            foreach (string s in Enum.GetNames(typeof(System.IO.Ports.StopBits)))
            {
                _comboBoxExStopBits.Items.Add(s);
            }
            // StopBits names in value order are None, One, Two and OnePointFive, so index 1 is
            // One.
            _comboBoxExStopBits.SelectedIndex = 1;

            foreach (string s in Enum.GetNames(typeof(System.IO.Ports.Handshake)))
            {
                _comboBoxExSetHandshake.Items.Add(s);
            }
            // Index 0 of Handshake is None.
            _comboBoxExSetHandshake.SelectedIndex = 0;
        }

        /// <summary>
        /// The argument is not used; the result is whatever SerialPort.GetPortNames reports, which
        /// can be an empty array.
        /// </summary>
        public static string[] GetPortNames(string defaultPortName)
        {
            // Available serial ports ...
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            return ports;
        }

        private void _buttonConnectSerialPort_Click(object sender, EventArgs e)
        {
            // Removes the handler before closing so that the subscription in SetupGlobalSerial
            // does not add a second copy; removing a handler that is not attached does nothing.
            _serialPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(_serialPort_DataReceived);
            _serialPort.Close();
            _StatusBarLabelItem.Text = "Serial disconnected...";
            SetupGlobalSerial();
        }

        private void SetupGlobalSerial()
        {
            // Applies each setting from the lists and then opens the port; with no port selected,
            // PortName is set to null, which SerialPort rejects with an exception that leaves this
            // method.
            if (_serialPort.IsOpen)
            {
                _serialPort.Close();
            }
            _serialPort.PortName = _comboBoxExComPortSelection.SelectedItem as string;
            _storedSerialPortNumber = _serialPort.PortName;
            // The ampersand marks the access key in the button text.
            var connectString = String.Format("&Connect {0}", _storedSerialPortNumber);
            _buttonItemConnectSerPort.Text = connectString;
            var pName = _comboBoxExParity.SelectedItem as string;
            _serialPort.Parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), pName);
            _serialPort.BaudRate = (int)_comboBoxExBaudrate.SelectedItem;
            _serialPort.DataBits = (int)_comboBoxExDataBits.SelectedItem;
            pName = _comboBoxExStopBits.SelectedItem as string;
            _serialPort.StopBits = (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), pName);
            pName = _comboBoxExSetHandshake.SelectedItem as string;
            _serialPort.Handshake = (System.IO.Ports.Handshake)Enum.Parse(typeof(System.IO.Ports.Handshake), pName);

            // Text that fails the RegExHelper.IsInteger test gives 1000 ms, and a value that
            // converts to zero or less is raised to 100 ms.
            if (RegExHelper.IsInteger(_textBoxXSerialTimeout.Text))
            {
                globalSerialTimeout = Convert.ToInt32(_textBoxXSerialTimeout.Text);
            }
            else
            {
                globalSerialTimeout = 1000;
            }
            if (globalSerialTimeout <= 0)
            {
                globalSerialTimeout = 100;
            }
            // The same value limits both reads and writes, and it becomes the timeout for controls
            // loaded later with "Default" or "FALSE".
            _serialPort.ReadTimeout = globalSerialTimeout;
            _serialPort.WriteTimeout = globalSerialTimeout;
            if (!_serialPort.IsOpen)
            {
                try
                {
                    _serialPort.Open();
                }
                catch (Exception ex)
                {
                    // When opening fails, the handler stays detached and the method returns with
                    // the port closed.
                    string error_txt = string.Format("Serial port occupied by other resource or does not exist ({0})", ex.Message);
                    _StatusBarLabelItem.Text = "Serial disconnected...";
                    MessageBox.Show(error_txt);
                    return;
                }
            }
            else
            {
                _serialPort.Close();
                _serialPort.Open();
            }
            _storedSerialPortNumber = _serialPort.PortName;
            _StatusBarLabelItem.Text = "Connected on " + _serialPort.PortName + "...";
            // The handler is attached only after a successful open, after the status text names
            // the port.
            _serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(_serialPort_DataReceived);
        }

        private void WriteToKeyControl()
        {
            // Runs on the UI thread through Invoke from the data handler and copies the last key
            // text read into the output control.
            _keyPressedOutput.Text = _keyPressedText;
        }

        private void _serialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this event on a secondary thread, not the UI thread; the 100 ms
            // sleep gives the rest of a line time to arrive before ReadLine.
            System.Threading.Thread.Sleep(100);
            string str = "";
            if (_keyPressedDetectorEnabled)
            {
                try
                {
                    // ReadLine waits up to ReadTimeout for a newline; a timeout or a closed port
                    // is swallowed and leaves str empty, which fails the test below.
                    str = _serialPort.ReadLine();
                }
                catch (Exception)
                {
                }
                // Only lines containing a lower-case p or r are treated as key reports; while the
                // detector is off, incoming data is not read here and stays buffered until
                // WriteSerial discards it.
                if (str.Contains("p") || str.Contains("r"))
                {
                    try
                    {
                        _keyPressedText = str;
                        // The text is written only when Invoke is required, which is the usual
                        // case on this thread; _writeToKeyControl is the delegate passed to
                        // Invoke.
                        if (_keyPressedOutput.InvokeRequired)
                        {
                            _keyPressedOutput.Invoke(this._writeToKeyControl);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void _buttonReleaseSerial_Click(object sender, EventArgs e)
        {
            // Unsubscribes before closing so that no handler is left attached to the closed port.
            _serialPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(_serialPort_DataReceived);            
            _serialPort.Close();
            _StatusBarLabelItem.Text = "Serial disconnected...";
        }

        private void WriteSerial(string str)
        {
            // While suspended, the call is dropped entirely: nothing is logged and nothing is
            // sent.
            if (_suspendSerialReadWrite)
            {
                return;
            }
            
            // _serialWrite is a format string with a {0} slot for the command text, appended to
            // the trace before sending.
            string formattedString = string.Format(_serialWrite, str);
            _richTextBoxTraceOutput.Append(formattedString);

            try
            {
                // Stale input and unsent output are discarded so that the next reply read belongs
                // to this command.
                _serialPort.DiscardInBuffer();
                _serialPort.DiscardOutBuffer();
                // WriteLine appends the port's NewLine after the added carriage return.
                _serialPort.WriteLine(str + '\r');
              
            }
            catch (InvalidOperationException ex)
            {
                // Only messages that mention "port" are logged; other InvalidOperationException
                // cases pass without a trace line.
                if (ex.Message.Contains("port"))
                {
                    formattedString = string.Format(_systemError, ".........Port has not been succesfully opened");
                    _richTextBoxTraceOutput.Append(formattedString);
                }
            }
            catch (Exception ex)
            {
                // Failures on any command containing POFF are dropped without a log line; other
                // errors are sorted by message text, so a timeout is recognised by "timed out" in
                // the message.
                if (str.Contains("POFF"))
                {
                    // Ignore errors sending PON/POFF
                }
                else if (ex.Message.Contains("timed out"))
                {
                    formattedString = string.Format(_systemError, "...timeout when writing");
                    _richTextBoxTraceOutput.Append(formattedString);
                }
                else
                {
                    formattedString = string.Format(_systemError, "..." + ex.Message);
                    _richTextBoxTraceOutput.Append(formattedString);
                }
            }
        }
    }
}

namespace NorneLin
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features
        /// such as the clipboard and drag and drop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Runs the message loop on this thread until MainForm closes.
            Application.Run(new MainForm());
        }
    }
}

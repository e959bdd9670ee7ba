/*
 * Reads a root XML file, plain or decrypted, and takes from it a revision label and up to 15
 * part-file names in the same folder. Each part file is parsed into _testProgramDoc. For every
 * group panel in it, the per-control field arrays are refilled and PopulateLayoutPanel runs on the
 * layout panel picked by matching the group name against ProjectVariables.allPanelsToPopulate.
 * Serial read/write is suspended from the first group until all parts are built, and the flag is
 * cleared on failure too. A part named "calibrations" switches to the calibrator component instead
 * and stops further part loading.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using DevComponents.DotNetBar;

namespace NorneLin
{
	public partial class MainForm : Office2007Form
	{
		/// <summary>
		/// Loads a test program chosen by the user: the root file lists part files, each part
		/// file's panel definitions are read into the per-control arrays and built into its layout
		/// panel, then the serial-port controls are enabled. Any failure while reading a part file
		/// or a panel ends the load with a message, leaving the serial controls disabled.
		/// </summary>
		private void _buttonItemToolBarOpenFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			// Cleared on every open so a calibration-only choice from the previous program does
			// not carry over; it is set again only when a "calibrations" part is found.
			_performOnlyCalibration = false;
			// Default target panel, kept until a group's first ControlIndex picks another one;
			// groups that match no assignment below reuse whatever panel was last chosen.
			Control control = _flowLayoutPanelGmTxSettings;
			// The process-wide current directory becomes the Projects folder beside the
			// executable, which affects every relative path resolved afterwards in the process.
			string projectsDirectory = Path.Combine(new FileInfo(Assembly.GetExecutingAssembly().Location).DirectoryName, "Projects");
			Directory.SetCurrentDirectory(projectsDirectory);
			openFileDialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			// Cancelling returns before UnloadProgram, so the loaded program stays intact.
			if (openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// Runs before the try block, so the old program is unloaded even when the new file
			// later fails to load.
			UnloadProgram();
			string fileName = openFileDialog.FileName;
			string str = "'empty'";
			FileInfo fileInfo = new FileInfo(fileName);
			// Part file names are resolved against this folder, so parts must sit beside the root
			// file.
			_globalXMLDirector = fileInfo.DirectoryName;
			_onlyCalibration = false;
			// Called again after _onlyCalibration is set true for a calibration part, so it sees
			// both states.
			IsOnlyCalibrations();
			try
			{
				MemoryStream memoryStream = new MemoryStream();
				// A checked box selects the plain read path; unchecked means the file is decrypted
				// first.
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
					// Both loaders hand back a fresh stream through the out parameter, replacing
					// the empty one created above.
					LoadWithoutDecrypt(out memoryStream, fileName);
				}
				else
				{
					LoadAndDecrypt(out memoryStream, fileName);
				}

				using (StreamReader streamReader = new StreamReader(memoryStream, Encoding.UTF8))
				{
					str = "";
					// Rewinds the stream, since the loader may leave its position at the end after
					// writing.
					streamReader.BaseStream.Position = 0L;
					int character;
					StringBuilder stringBuilder = new StringBuilder();
					// Reading stops at the first NUL character or at end of stream, so anything
					// after a NUL is dropped; for example, the characters "<a/>", NUL, "xyz" yield
					// "<a/>".
					while ((character = streamReader.Read()) != 0)
					{
						if (character == -1)
						{
							break;
						}

						stringBuilder.Append((char)character);
					}

					str = stringBuilder.ToString();
					// Trim removes leading and trailing whitespace so the parser sees the root
					// element first; TrimEnd trims whitespace again and leaves
					// the text unchanged.
					str = str.Trim();
					str = str.TrimEnd();
				}

				// DTDs are ignored and no resolver is set, so no external entity or DTD is fetched
				// while parsing.
				XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
				XPathDocument document = new XPathDocument(XmlReader.Create(new StringReader(str), readerSettings));
				XPathNavigator navigator = document.CreateNavigator();
				// Part names are the text values of the root's child elements; a root not named
				// Parts gives no parts and nothing is built, yet the serial controls are still
				// enabled at the end.
				XPathExpression partsExpression = navigator.Compile("/Parts/*");
				XPathNodeIterator partsIterator = navigator.Select(partsExpression);
				XPathExpression rootExpression = navigator.Compile("/*");
				XPathNodeIterator rootIterator = navigator.Select(rootExpression);
				string revision = "";
				// XML has a single root element, so this loop yields at most its "file" attribute;
				// when absent, the label shows only the four leading spaces.
				while (rootIterator.MoveNext())
				{
					XPathNavigator rootNode = rootIterator.Current.Clone();
					if (rootNode.GetAttribute("file", "") != "")
					{
						revision += rootNode.GetAttribute("file", "");
					}
				}

				string revisionText = "    " + revision;
				_labelItemTPRevision.Text = revisionText;
				// Holds at most 15 part names; further entries are iterated but not stored.
				string[] parts = new string[15];
				int partCount = 0;
				while (partsIterator.MoveNext())
				{
					XPathNavigator partNode = partsIterator.Current.Clone();
					if (partCount < parts.Length)
					{
						if (partNode.Value == null)
						{
							break;
						}

						parts[partCount++] = partNode.Value;
					}
				}

				// The first null slot marks the end of the stored names, so the loop stops there
				// rather than visiting all 15 slots.
				foreach (string part in parts)
				{
					try
					{
						if (part == null)
						{
							break;
						}

						string partName = part;
						// Matched case-insensitively. The next two stored names are used as phone
						// model and calibration type: for parts "calibrations", "A", "B",
						// _phoneModel is "A" and _typeOfCalibration is "B", and
						// ProgramAndPhoneModel becomes { "B", "A" }.
						if (partName.ToLower() == "calibrations")
						{
							_performOnlyCalibration = true;
							_phoneModel = parts[1];
							_typeOfCalibration = parts[2];
							_onlyCalibration = true;
							IsOnlyCalibrations();
							calibrator_Component1.Show();
							calibrator_Component1.ProgramAndPhoneModel = new string[2]
							{
								_typeOfCalibration,
								_phoneModel
							};
							calibrator_Component1.TextBox = _richTextBoxTraceOutput;
							calibrator_Component1.SerialPort = _serialPort;
							// Leaves the part loop, so no panels are built from any later part
							// names.
							break;
						}

						memoryStream.Flush();
						memoryStream = new MemoryStream();
						// Joins folder and part name with a backslash, e.g. folder "C:\P" and part
						// "tx.xml" give "C:\P\tx.xml".
						string streamFrom = string.Concat(_globalXMLDirector, "\\", part);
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
							LoadWithoutDecrypt(out memoryStream, streamFrom);
						}
						else
						{
							LoadAndDecrypt(out memoryStream, streamFrom);
						}

						using (StreamReader streamReader = new StreamReader(memoryStream, Encoding.UTF8))
						{
							str = "";
							streamReader.BaseStream.Position = 0L;
							int character;
							StringBuilder stringBuilder = new StringBuilder();
							while ((character = streamReader.Read()) != 0)
							{
								if (character == -1)
								{
									break;
								}

								stringBuilder.Append((char)character);
							}

							str = stringBuilder.ToString();
							str = str.Trim();
							str = str.TrimEnd();
						}

						// Stored in a field, so after the loop it holds the last part parsed.
						_testProgramDoc = new XPathDocument(XmlReader.Create(new StringReader(str), readerSettings));
					}
					catch (Exception)
					{
						// A part file that cannot be loaded or parsed aborts the whole load with
						// the message box shown by the outer handler.
						throw;
					}

					XPathNavigator panelNavigator = _testProgramDoc.CreateNavigator();
					// Each child of GroupPanel is one group; its "panel" attribute names the
					// target panel, and its own children are the control entries.
					XPathExpression groupExpression = panelNavigator.Compile("/Panels/GroupPanel/*");
					XPathNodeIterator groupIterator = panelNavigator.Select(groupExpression);
					ProjectVariables projectVariables = new ProjectVariables();
					// Kept true while panels are built, until the end of loading or the outer
					// catch clears it.
					_suspendSerialReadWrite = true;
					while (groupIterator.MoveNext())
					{
						XPathNavigator groupNode = groupIterator.Current.Clone();
						string attribute = groupNode.GetAttribute("panel", "");
						XPathNavigator controlNavigator = _testProgramDoc.CreateNavigator();
						// Only GroupId elements are matched here, so a group child with another
						// element name yields no controls and an empty build.
						string path = string.Format("/Panels/GroupPanel/GroupId[@panel='{0}']/*", attribute);
						XPathExpression controlExpression = controlNavigator.Compile(path);
						XPathNodeIterator controlIterator = controlNavigator.Select(controlExpression);
						// Every per-control array below is sized to this count of control elements
						// and replaced for each group, so values never leak between groups.
						int controlCount = controlIterator.Count;
						// Starts at -1 so the first ControlIndex moves it to 0. A field that comes
						// before any ControlIndex writes at index -1 and throws, which ends the
						// load.
						int controlIndex = -1;
						// Counts ComboMain data entries in this group and picks the next
						// _comboContent slot for each.
						int comboContentIndex = 0;
						bool hasDaughters = false;
						// Counts non-ComboMain data entries and picks the next daughter slot under
						// _comboData[_comboMainIndex] for each.
						int comboDataIndex = 0;
						_controlTypes = new string[controlCount];
						_controlLabels = new string[controlCount];
						_controlText = new string[controlCount];
						_tag = new string[controlCount];
						_textBoxReadOnly = new string[controlCount];
						_serialCommands = new string[controlCount];
						_serialResponse = new string[controlCount];
						_serialTimeout = new int[controlCount];
						_outputTag = new string[controlCount];
						_outputFormats = new string[controlCount];
						_standAlone = new string[controlCount];
						_execute = new string[controlCount];
						_comboSerial = new string[controlCount];
						_comboDepends = new string[controlCount];
						try
						{
							while (controlIterator.MoveNext())
							{
								XPathNavigator controlNode = controlIterator.Current.Clone();
								// Each child element of a control entry is one field; element
								// names not listed in the switch are ignored.
								XPathNodeIterator childIterator = controlNode.SelectChildren(XPathNodeType.All);
								while (childIterator.MoveNext())
								{
									XPathNavigator child = childIterator.Current.Clone();
									switch (child.Name)
									{
										case "ControlIndex":
											// The panel is chosen only at the group's first
											// ControlIndex, while the index is still -1; later
											// ControlIndex elements only advance the index.
											if (controlIndex == -1)
											{
												// This first test stands alone, so its match still
												// runs through the chain below. That chain assigns
												// nothing for index 0, leaving the default GmTx
												// settings panel in place.
												if (attribute == projectVariables.allPanelsToPopulate[0])
												{
													control = _flowLayoutPanelGmTxSettings;
												}

												if (attribute == projectVariables.allPanelsToPopulate[1])
												{
													control = _tableLayoutPanelGsmRadioSettings;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[2])
												{
													control = _tableLayoutPanelRSSIMeasurements;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[3])
												{
													control = _flowLayoutPanelGsmTxModulation;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[4])
												{
													control = _flowLayoutPanelVCOCalibration;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[5])
												{
													control = _tableLayoutPanelVCXOControl;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[6])
												{
													control = _flowLayoutPanelAudioLoop;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[7])
												{
													control = _tableLayoutPanelFmRadio;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[8])
												{
													control = _flowLayoutPanelAudioInput;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[9])
												{
													control = _flowLayoutPanelAudioLoopMode;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[10])
												{
													control = _flowLayoutPanelAudioLoopOutput;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[11])
												{
													control = _flowLayoutPanelFMRadioAudioOutput;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[12])
												{
													control = _tableLayoutPanelAdcValues;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[13])
												{
													control = _tableLayoutPanelSimCardControl;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[14])
												{
													control = _tableLayoutPanelPhonePower;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[15])
												{
													control = _flowLayoutPanelAdcChannels;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[16])
												{
													control = _tableLayoutPanelMMIMisc;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[17])
												{
													control = _flowLayoutPanelMMILight;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[18])
												{
													control = _flowLayoutPanelMMIDisplay;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[19])
												{
													control = _tableLayoutPanelGeneralSWInfo;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[20])
												{
													control = _tableLayoutPanelGeneralProdData;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[21])
												{
													control = _tableLayoutPanelGeneralASIC;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[22])
												{
													control = _tableLayoutPanelGeneralSelftest;
												}
												else if (attribute == projectVariables.allPanelsToPopulate[23])
												{
													control = _tableLayoutWcdmaRadio;
												}
												else if (attribute != projectVariables.allPanelsToPopulate[24] && attribute != projectVariables.allPanelsToPopulate[25] && attribute != projectVariables.allPanelsToPopulate[26])
												{
													if (attribute == projectVariables.allPanelsToPopulate[27])
													{
														control = _tableLayoutPanelWcdmaRssi;
													}
													else if (attribute != projectVariables.allPanelsToPopulate[28])
													{
														if (attribute == projectVariables.allPanelsToPopulate[29])
														{
															control = _tableLayoutPanelFastSelectChannel;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[30])
														{
															control = _tableLayoutPanelBluetoothStaticTx;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[31])
														{
															control = _tableLayoutPanelIrda;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[32])
														{
															control = _tableLayoutPanelWcdmaModes;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[33])
														{
															control = _tableLayoutPanelBTText;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[34])
														{
															control = _ioFlowLayout;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[35])
														{
															control = _ioFlowLayout2;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[36])
														{
															control = _ioFlowLayout3;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[37])
														{
															control = _ioFlowLayout4;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[38])
														{
															control = _ioFlowLayout5;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[39])
														{
															control = _ioFlowLayout6;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[40])
														{
															control = _ioFlowLayout7;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[41])
														{
															control = _ioFlowLayout8;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[42])
														{
															control = _ioFlowLayout9;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[43])
														{
															control = _ioFlowLayout10;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[44])
														{
															control = _ioFlowLayoutAc1;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[45])
														{
															control = _ioFlowLayoutAc2;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[46])
														{
															control = _ioFlowLayoutAc3;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[47])
														{
															control = _ioFlowLayoutAc4;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[48])
														{
															control = _ioFlowLayoutAc5;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[49])
														{
															control = _ioFlowLayoutAc6;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[50])
														{
															control = _ioFlowLayoutAc7;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[51])
														{
															control = _ioFlowLayoutAc8;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[52])
														{
															control = _ioFlowLayoutAc9;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[53])
														{
															control = _ioFlowLayoutAc10;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[54])
														{
															control = _tableLayoutPanelWlanSettings;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[55])
														{
															control = _tableLayoutGpsSettings;
														}
														else if (attribute == projectVariables.allPanelsToPopulate[56])
														{
															control = _tableLayoutAudiotoneGeneration;
														}
													}
												}
											}

											// Each ControlIndex advances the slot that the
											// following fields fill; a control with three entries
											// fills slots 0, 1 and 2.
											controlIndex++;
											break;
										case "ControlType":
											_controlTypes[controlIndex] = child.Value;
											break;
										case "ControlLabels":
											_controlLabels[controlIndex] = child.Value;
											break;
										case "ControlText":
											_controlText[controlIndex] = child.Value;
											break;
										case "ControlTag":
											_tag[controlIndex] = child.Value;
											break;
										// A comma list such as "a,b" gives two daughters, sizing
										// both _comboData[_comboMainIndex] and
										// _comboDaugthersControls[_comboMainIndex] to 2. Both are
										// indexed by _comboMainIndex, which is not changed here.
										case "ComboDaugthers":
											if (child.Value != "FALSE")
											{
												_comboDaugthers = child.Value.Split(',');
												_comboData[_comboMainIndex] = new string[_comboDaugthers.Length][][];
												_comboDaugthersControls[_comboMainIndex] = new int[_comboDaugthers.Length];
												hasDaughters = true;
											}

											break;
										case "ControlData":
											{
												string controlData = child.Value;
												if (controlData != "FALSE")
												{
													// Depends on ControlType having been read earlier in
													// the same entry; a null type takes the else branch.
													if (_controlTypes[controlIndex] == "ComboMain")
													{
														_comboContent[comboContentIndex++] = controlData.Split(',');
														if (hasDaughters)
														{
															for (int i = 0; i < _comboDaugthers.Length; i++)
															{
																// Every daughter gets one row slot per item of
																// _comboContent[0], the first combo list stored,
																// whichever combo is current.
																_comboData[_comboMainIndex][i] = new string[_comboContent[0].Length][];
															}
														}
													}
													else
													{
														// Rows are separated by ';' and items by ','. For
														// example, "1,2;3,4" stores {"1","2"} in row 0 and
														// {"3","4"} in row 1 of the current daughter. More
														// rows than row slots throws and ends the load.
														string[] rows = controlData.Split(';');
														for (int j = 0; j < rows.Length; j++)
														{
															_comboData[_comboMainIndex][comboDataIndex][j] = rows[j].Split(',');
														}

														comboDataIndex++;
													}
												}

												break;
											}
										case "Dependencies":
											// "FALSE" is stored as the same text either way; a
											// control without this element keeps null in its slot.
											if (child.Value != "FALSE")
											{
												_comboDepends[controlIndex] = child.Value;
											}
											else
											{
												_comboDepends[controlIndex] = "FALSE";
											}

											break;
										case "ReadOnly":
											if (child.Value != "FALSE")
											{
												_textBoxReadOnly[controlIndex] = child.Value;
											}
											else
											{
												_textBoxReadOnly[controlIndex] = "FALSE";
											}

											break;
										case "StandAlone":
											// Normalises the value: "TRUE" or "true" becomes
											// "true", "DISABLED" is kept, "TRUE_SMALL" becomes
											// "true_small", and anything else becomes "false".
											if (child.Value == "TRUE" || child.Value == "true")
											{
												_standAlone[controlIndex] = "true";
											}
											else if (child.Value == "DISABLED")
											{
												_standAlone[controlIndex] = "DISABLED";
											}
											else if (child.Value == "TRUE_SMALL")
											{
												_standAlone[controlIndex] = "true_small";
											}
											else
											{
												_standAlone[controlIndex] = "false";
											}

											break;
										case "Execute":
											// "FALSE" is stored as lower-case "false", unlike the
											// serial fields, which keep the upper-case text.
											if (child.Value != "FALSE")
											{
												_execute[controlIndex] = child.Value;
											}
											else
											{
												_execute[controlIndex] = "false";
											}

											break;
										case "OutputTag":
											// "FALSE" is replaced by the marker "NO".
											if (child.Value != "FALSE")
											{
												_outputTag[controlIndex] = child.Value;
											}
											else
											{
												_outputTag[controlIndex] = "NO";
											}

											break;
										case "SerialCommand":
											if (child.Value != "FALSE")
											{
												_serialCommands[controlIndex] = child.Value;
											}
											else
											{
												_serialCommands[controlIndex] = "FALSE";
											}

											break;
										case "SerialResponse":
											if (child.Value != "FALSE")
											{
												_serialResponse[controlIndex] = child.Value;
											}
											else
											{
												_serialResponse[controlIndex] = "FALSE";
											}

											break;
										case "SerialCombo":
											if (child.Value != "FALSE")
											{
												_comboSerial[controlIndex] = child.Value;
											}
											else
											{
												_comboSerial[controlIndex] = "FALSE";
											}

											break;
										case "SerialTimeout":
											if (child.Value != "FALSE")
											{
												// Both "Default" and "FALSE" fall back to
												// globalSerialTimeout; any other text must parse as
												// an integer.
												if (child.Value == "Default")
												{
													_serialTimeout[controlIndex] = globalSerialTimeout;
												}
												else
												{
													// A non-numeric value throws and ends the load.
													_serialTimeout[controlIndex] = Convert.ToInt32(child.Value);
												}
											}
											else
											{
												_serialTimeout[controlIndex] = globalSerialTimeout;
											}

											break;
										case "FormatRule":
											// "FALSE" is replaced by the marker text "No
											// Formatting".
											if (child.Value != "FALSE")
											{
												_outputFormats[controlIndex] = child.Value;
											}
											else
											{
												_outputFormats[controlIndex] = "No Formatting";
											}

											break;
									}
								}
							}
						}
						catch (Exception ex)
						{
							// A parse error ends the load with the outer handler's message, so no
							// panel is built from half-filled entries.
							Console.WriteLine(ex.Message);
							throw;
						}

						// Runs once per group after all of its fields are read, and
						// Invalidate(true) repaints the panel together with its child controls.
						PopulateLayoutPanel(control);
						control.Invalidate(true);
					}
				}

				// Setting each box true and then false makes its value change at least once,
				// whatever it was before, and leaves every box unchecked.
				for (int i = 0; i < _checkBoxesCounter; i++)
				{
					_checkCheckBoxes[i].Checked = true;
					_checkCheckBoxes[i].Checked = false;
				}

				// Only the first _radioCheckBoxesCounter entries are visited, and each is left
				// checked.
				for (int i = 0; i < _radioCheckBoxesCounter; i++)
				{
					_radioCheckBoxes[i].Checked = true;
				}

				// Cleared only after every part is built and the checkboxes and radio buttons are
				// set, so those changes happen while serial read/write is still suspended.
				_suspendSerialReadWrite = false;
				// The serial connect and release controls become usable only after a successful
				// load.
				_buttonItemConnectSerPort.Enabled = true;
				_buttonItemSerialPrtDisconnect.Enabled = true;
				_buttonConnectSerialPort.Enabled = true;
				_buttonReleaseSerial.Enabled = true;
				_radioNotTriggedInternal = true;
				// Write delay is set to the _trippleDelay value for the newly loaded program.
				_delayWrite = _trippleDelay;
				// Logic is selected first and TxRx second, so TxRx is the last selection made.
				_dockContainerItemLogic.Selected = true;
				_dockContainerItemTxRx.Selected = true;
			}
			catch (Exception ex)
			{
				// Clears the suspend flag so a failed load does not leave serial read/write
				// blocked. The serial buttons stay disabled, and panels built before the failure
				// remain.
				_suspendSerialReadWrite = false;
				MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
			}
		}
	}
}

/*
 * Searches the xmls folder for an encrypted XML file whose root carries a given program ID and
 * phone ID, then splits that document into titles, numeric ranges and two process node lists,
 * which read-only properties expose. findFile must succeed before readFile, since readFile works
 * only on the root children that findFile stores. HeadTitles is shared: findFile fills slot 0,
 * readFile slots 1 and 2. Until readFile runs, the value arrays are null and the flags keep their
 * defaults.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

using System.Xml;

namespace NorneLin
{
    class xml_reader
    {
        /// <summary>
        /// Both flags start true and change only when readFile finds a section named EMPTY,
        /// PROCESS1 or PROCESS2; a section with another name leaves the earlier value.
        /// </summary>
        private bool Process1isEmpty = true;
        private bool Process2isEmpty = true;

        private string[] HeadTitles = new string [3];
        private string phoneModel;
        private string phoneID;

        /// <summary>
        /// Children of the matched root, set by findFile and consumed by readFile.
        /// </summary>
        private XmlNodeList FileNodeList;

        private XmlNodeList process1;

        private XmlNodeList process2;

        private string[] VALUES1TITLES;
        private string[] VALUES2TITLES;
        /// <summary>
        /// Each entry holds one or two numbers taken from a VALUES child node.
        /// </summary>
        private int[][] VALUES1_Min_Max;
        private int[][] VALUES2_Min_Max;


        public bool findFile(string programId, string phoneId)
        {
            Encryptor encrypt = new Encryptor();
            encrypt.Password = "<encryption-password>";

            XmlDocument doc = new System.Xml.XmlDocument();
            // A null resolver keeps Load from fetching external resources referenced by the
            // documents.
            doc.XmlResolver = null;

            DirectoryInfo dir = new DirectoryInfo("xmls");
            FileInfo[] files = dir.GetFiles("*.xml");

            foreach (FileInfo file in files)
            {
                // Each file is read whole and passed to the Encryptor's Decrypt; the returned
                // stream replaces the previous file's contents in the shared XmlDocument.
                MemoryStream encryptedStream = new MemoryStream(File.ReadAllBytes("xmls/" + file.Name));
                MemoryStream plainStream = encrypt.Decrypt(encryptedStream);

                doc.Load(plainStream);
                XmlAttributeCollection att = doc.DocumentElement.Attributes;

                // Every root must carry xmlID and phoneID attributes, as GetNamedItem yields null
                // for a missing one. The first match in GetFiles order wins.
                if (att.GetNamedItem("xmlID").Value == programId && att.GetNamedItem("phoneID").Value == phoneId)
                {
                    HeadTitles[0] = att.GetNamedItem("xmlID").Value;
                    phoneID = att.GetNamedItem("phoneID").Value;
                    phoneModel = att.GetNamedItem("name").Value;
                    FileNodeList = doc.DocumentElement.ChildNodes;
                    return true;
                }
            }
            

            // No file matched; fields set by an earlier successful call stay unchanged.
            return false;
            
        }

        public void readFile()
        {
            // Cleared so an absent PROCESS section leaves null instead of the previous document's
            // list.
            process1 = null;
            process2 = null;
            // Only a root with exactly four children is read, expected in the order VALUES1,
            // VALUES2, PROCESS1 or EMPTY, PROCESS2 or EMPTY; otherwise only the reset above
            // happens.
            if (FileNodeList.Count == 4)
            {
                if (FileNodeList[0].Name == "VALUES1" && FileNodeList[1].Name == "VALUES2")
                {
                    putValuesIntoArrays(FileNodeList[0].ChildNodes, FileNodeList[1].ChildNodes);
                }
           
                if (FileNodeList[2].Name == "EMPTY")
                {
                    Process1isEmpty = true;
                }
                else if (FileNodeList[2].Name == "PROCESS1")
                {
                    HeadTitles[1] = FileNodeList[2].Attributes.GetNamedItem("title").Value;
                    Process1isEmpty = false;
                    process1 = FileNodeList[2].ChildNodes;
                }                         
                if (FileNodeList[3].Name == "EMPTY")
                {
                    Process2isEmpty = true;
                    return;
                }
                if (FileNodeList[3].Name == "PROCESS2")
                {
                    HeadTitles[2] = FileNodeList[3].Attributes.GetNamedItem("title").Value;
                    Process2isEmpty = false;
                    process2 = FileNodeList[3].ChildNodes;
                }

                
            }
        }

        /// <summary>
        /// Each list may hold at most four nodes, since the arrays have four slots. Every node
        /// needs a title attribute and an integer first child, or Convert.ToInt32 throws.
        /// </summary>
        public void putValuesIntoArrays(XmlNodeList valueNodeList1, XmlNodeList valueNodeList2)
        {
            VALUES1TITLES = new string[4];
            VALUES2TITLES = new string[4];
            VALUES1_Min_Max = new int[4][];
            VALUES2_Min_Max = new int[4][];

            int count = 0;
            foreach (XmlNode Node in valueNodeList1)
            {
                VALUES1TITLES[count] = Node.Attributes.GetNamedItem("title").Value;
                // A node with one child has the same first and last child, so <v
                // title="a"><min>5</min></v> yields {5, 5}; a minimum of 3 with an empty last
                // child yields just {3}.
                if (Node.LastChild.InnerText == "")
                {
                    VALUES1_Min_Max[count] = new int[] {Convert.ToInt32(Node.FirstChild.InnerText)};
                }
                else
                {
                    VALUES1_Min_Max[count] = new int[] {Convert.ToInt32(Node.FirstChild.InnerText), Convert.ToInt32(Node.LastChild.InnerText)};
                }
                
                count++;
            }
            count = 0;
            foreach (XmlNode Node in valueNodeList2)
            {
                VALUES2TITLES[count] = Node.Attributes.GetNamedItem("title").Value;
                if (Node.LastChild.InnerText == "")
                {
                    VALUES2_Min_Max[count] = new int[] {Convert.ToInt32(Node.FirstChild.InnerText)};
                }
                else
                {
                    VALUES2_Min_Max[count] = new int[] {Convert.ToInt32(Node.FirstChild.InnerText), Convert.ToInt32(Node.LastChild.InnerText)};
                }

                count++;
            }
        }

        public string PhoneID
        {
            get { return phoneID; }
        }
        public string PhoneModel
        {
            get { return phoneModel; }
        }
        public XmlNodeList getProcess1
        {
            get { return this.process1; }
        }
        public XmlNodeList getProcess2
        {
            get { return this.process2; }
        }
        public bool Process1IsEmpty
        {
            get { return Process1isEmpty; }
        }
        public bool Process2IsEmpty
        {
            get { return Process2isEmpty; }
        }
        /// <summary>
        /// Returns the internal array itself, so a caller's changes alter this reader's state.
        /// </summary>
        public int[][] getVALUES1_Min_Max
        {
            get { return this.VALUES1_Min_Max; }
        }

        public int[][] getVALUES2_Min_Max
        {
            get { return this.VALUES2_Min_Max; }
        }
        public string[] getHeadTitles
        {
            get { return this.HeadTitles; }
        }
        public string[] getVALUES1TITLES
        {
            get { return this.VALUES1TITLES; }
        }
        public string[] getVALUES2TITLES
        {
            get { return this.VALUES2TITLES; }
        }
    }
}

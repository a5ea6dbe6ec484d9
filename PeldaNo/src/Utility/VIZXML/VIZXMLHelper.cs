/*
 * Builds, reads and writes VIZXML text: a VIZXML root holding one Model element whose attributes
 * and nested node elements map onto this helper's settings and a tree of VIZXMLNode objects.
 * ImportVIZXML parses a file into ModelName, the two model flags, ModelAttribute and Nodes through
 * the recursive LoadXmlNode. PreviewVIZXML and ExportVIZXML turn that state back into text, with
 * GetAttributeString assembling the Model attributes and each node rendering its own element. The
 * remaining methods walk the node tree recursively to rewrite file paths, group nodes by file,
 * search names and attributes, and remove nodes. VIZXML_PATH is shared state: import and export
 * set it, and it supplies the model name whenever ModelName is empty.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;
using System.Text;

namespace PeldaNo.Utility.VIZXML
{
    public class VIZXMLHelper
    {
        /// <summary>
        /// Path of the last imported or exported file. Only ImportVIZXML and ExportVIZXML set it,
        /// Clear does not reset it, and it is null until one of them runs.
        /// </summary>
        private string VIZXML_PATH { get; set; }
        /// <summary>
        /// Holds top-level nodes only; children hang off each node's own Nodes list, and every tree
        /// walk below recurses through them.
        /// </summary>
        public List<VIZXMLNode> Nodes { get; set; }
        /// <summary>
        /// Clear sets this to true, and the Model element gets the attribute only when it is false.
        /// </summary>
        public bool SkipBrokenLinks { get; set; }
        /// <summary>
        /// Clear sets this to false, and the Model element gets the attribute only when it is true.
        /// </summary>
        public bool UncheckToUnload { get; set; }
        public string ModelName { get; set; }

        /// <summary>
        /// Extra Model attributes other than Name, SkipBrokenLinks and UncheckToUnload. Import
        /// fills it, and export writes it back in dictionary enumeration order.
        /// </summary>
        public Dictionary<string, string> ModelAttribute { get; set; }

        public VIZXMLHelper()
        {
            Clear();
        }

        public VIZXMLHelper(string modelName)
        {
            // Clear has to run first because it sets ModelName to empty; the assignment after it
            // then takes effect.
            Clear();
            this.ModelName = modelName;
        }

        /// <summary>
        /// Resets the model to its defaults by replacing the collections with new instances, so any
        /// list reference taken earlier keeps its old contents. VIZXML_PATH is left as it is.
        /// </summary>
        public void Clear()
        {
            this.Nodes = new List<VIZXMLNode>();
            this.SkipBrokenLinks = true;
            this.UncheckToUnload = false;
            this.ModelName = string.Empty;
            this.ModelAttribute = new Dictionary<string, string>();
        }

        /// <summary>
        /// Builds the attribute text that follows Name on the Model element, joining the parts with
        /// single spaces and emitting the flags only at their non-default values. Example:
        /// SkipBrokenLinks false, UncheckToUnload true and ModelAttribute {Ver: "2"} give
        /// SkipBrokenLinks="False" UncheckToUnload="True" Ver="2". All defaults with an empty
        /// dictionary give an empty string.
        /// </summary>
        private string GetAttributeString()
        {
            string attribute = string.Empty;
            if (!this.SkipBrokenLinks)
            {
                // bool.ToString writes "False", which import reads back through a case-insensitive
                // comparison with TRUE, so the value round-trips.
                attribute = string.Format("SkipBrokenLinks=\"{0}\"", this.SkipBrokenLinks.ToString());
            }

            if (this.UncheckToUnload)
            {
                // The empty check keeps a leading space off when this is the first part.
                if (string.IsNullOrEmpty(attribute))
                {
                    attribute = string.Format("UncheckToUnload=\"{0}\"", this.UncheckToUnload.ToString());
                }
                else
                {
                    attribute += string.Format(" UncheckToUnload=\"{0}\"", this.UncheckToUnload.ToString());
                }
            }

            string sModelAttribute = this.GetModelAttributeXmlString();
            if (!string.IsNullOrEmpty(sModelAttribute))
            {
                if (string.IsNullOrEmpty(attribute))
                {
                    attribute = sModelAttribute;
                }
                else
                {
                    attribute = string.Format("{0} {1}", attribute, sModelAttribute);
                }
            }

            return attribute;
        }


        /// <summary>
        /// Returns the same document text that ExportVIZXML writes, without touching disk. The
        /// model name comes from ModelName, or from the file name of VIZXML_PATH when ModelName is
        /// empty. Before any import or export that path is null, GetFileNameWithoutExtension
        /// returns null, and Name is written as an empty value.
        /// </summary>
        public string PreviewVIZXML()
        {
            StringBuilder xml = new StringBuilder();
            xml.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            xml.AppendLine("<VIZXML>");
            string sAttribute = this.GetAttributeString();
            // Four cases: the name source (ModelName or path) crossed with whether any attribute
            // text exists. The attribute branch is what keeps a trailing space out of the Model
            // tag.
            if (string.IsNullOrEmpty(this.ModelName))
            {
                if (string.IsNullOrEmpty(sAttribute))
                {
                    xml.AppendLine(string.Format("<Model Name=\"{0}\">", System.IO.Path.GetFileNameWithoutExtension(this.VIZXML_PATH)));
                }
                else
                {
                    xml.AppendLine(string.Format("<Model Name=\"{0}\" {1}>", System.IO.Path.GetFileNameWithoutExtension(this.VIZXML_PATH), this.GetAttributeString()));
                }
            }
            else
            {
                if (string.IsNullOrEmpty(sAttribute))
                {
                    xml.AppendLine(string.Format("<Model Name=\"{0}\">", this.ModelName));
                }
                else
                {
                    xml.AppendLine(string.Format("<Model Name=\"{0}\" {1}>", this.ModelName, this.GetAttributeString()));
                }
            }

            foreach (VIZXMLNode node in this.Nodes)
            {
                // Each top-level node renders its own element text and is called with 1. Empty
                // results are dropped here, whereas ExportVIZXML writes every result.
                string newnode = node.GetVIZXMLNode(1);
                if (!string.IsNullOrEmpty(newnode))
                {
                    xml.AppendLine(newnode);
                }
            }
            xml.AppendLine("</Model>");
            xml.Append("</VIZXML>");

            return xml.ToString();
        }


        /// <summary>
        /// Writes the current model to VIZXML_PATH. When no path is set, it picks a file in the
        /// temp folder named after ModelName, or Model.vizxml, and stores that path so GetFilePath
        /// and later calls reuse it. It returns whether the file exists afterwards.
        /// </summary>
        public bool ExportVIZXML()
        {
            if (string.IsNullOrEmpty(this.VIZXML_PATH))
            {
                string tmp = Path.GetTempPath();
                if (!string.IsNullOrEmpty(this.ModelName))
                    VIZXML_PATH = string.Format(@"{0}\{1}.vizxml", tmp, this.ModelName);
                else
                    VIZXML_PATH = string.Format(@"{0}\Model.vizxml", tmp);
            }
            else
            {
                // An explicit path may point into a folder that does not exist yet. The
                // temp-folder case skips this check.
                if (!Directory.Exists(Path.GetDirectoryName(VIZXML_PATH)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(VIZXML_PATH));
                }
            }

            // The old file is deleted before the empty check, so exporting with no nodes leaves no
            // file at the path and returns false.
            if (File.Exists(VIZXML_PATH))
            {
                File.Delete(VIZXML_PATH);
            }
                    
            if (this.Nodes.Count == 0)
            {
                return false;
            }

            // The stream is opened as UTF-8 with append off, matching the encoding the header line
            // declares.
            using (StreamWriter stream = new StreamWriter(VIZXML_PATH, false, Encoding.UTF8))
            {
                stream.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                stream.WriteLine("<VIZXML>");

                // The Model line logic mirrors PreviewVIZXML, so the two must be changed together
                // to keep preview and file identical.
                string sAttribute = this.GetAttributeString();
                if (string.IsNullOrEmpty(this.ModelName) )
                {
                    if (string.IsNullOrEmpty(sAttribute))
                    {
                        stream.WriteLine(string.Format("<Model Name=\"{0}\">", System.IO.Path.GetFileNameWithoutExtension(VIZXML_PATH)));
                    }
                    else
                    {
                        stream.WriteLine(string.Format("<Model Name=\"{0}\" {1}>", System.IO.Path.GetFileNameWithoutExtension(VIZXML_PATH), this.GetAttributeString()));
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(sAttribute))
                    {
                        stream.WriteLine(string.Format("<Model Name=\"{0}\">", this.ModelName));
                    }
                    else
                    {
                        stream.WriteLine(string.Format("<Model Name=\"{0}\" {1}>", this.ModelName, this.GetAttributeString()));
                    }
                }

                foreach (VIZXMLNode node in this.Nodes)
                {
                    stream.WriteLine(node.GetVIZXMLNode(1));
                }
                stream.WriteLine("</Model>");
                stream.Write("</VIZXML>");
                stream.Close();
            }
            bool isExist = File.Exists(this.VIZXML_PATH);
            return isExist;
        }

        /// <summary>
        /// Joins the ModelAttribute pairs as key="value" separated by single spaces, in enumeration
        /// order. Example: {Ver: "2", Unit: "mm"} gives Ver="2" Unit="mm", and an empty dictionary
        /// returns an empty string.
        /// </summary>
        private string GetModelAttributeXmlString()
        {
            if (ModelAttribute.Count == 0)
            {
                return string.Empty;
            }

            string sModelAttribute = string.Empty;
            foreach (var pair in ModelAttribute)
            {
                if (string.IsNullOrEmpty(sModelAttribute))
                {
                    sModelAttribute = string.Format("{0}=\"{1}\"", pair.Key, pair.Value);
                }
                else
                {
                    sModelAttribute += string.Format(" {0}=\"{1}\"", pair.Key, pair.Value);
                }
            }

            return sModelAttribute;
        }


        /// <summary>
        /// Deletes any existing file, stores the given path and delegates to ExportVIZXML. The new
        /// path then becomes the one GetFilePath returns and the source of the model name whenever
        /// ModelName is empty.
        /// </summary>
        public bool ExportVIZXML(string file)
        {
            if (File.Exists(file))
            {
                File.Delete(file);
            }
            this.VIZXML_PATH = file;
            return this.ExportVIZXML();
        }

        /// <summary>
        /// Loads a VIZXML file into this helper. It returns false when the root's first child is
        /// not a Model element under a VIZXML or DAVXML root, with names compared
        /// case-insensitively.
        /// </summary>
        public bool ImportVIZXML(string file)
        {
            string xml_path = file;
            
            string str = File.ReadAllText(xml_path, Encoding.UTF8);
            // A bare ampersand becomes "&amp;"; the entities that export writes (&amp; &quot;
            // &apos; &lt; &gt;) are kept. The input file is rewritten in place before it is
            // parsed.
            str = System.Text.RegularExpressions.Regex.Replace(str, "&(?!(amp|quot|apos|lt|gt);)", "&amp;");
            File.WriteAllText(xml_path, str);


            XmlReaderSettings set = new XmlReaderSettings();
            set.IgnoreComments = true;
            set.ValidationType = ValidationType.None;
            // Comments are skipped by these settings, so a comment placed before Model does not
            // become FirstChild below.
            XmlReader reader = XmlReader.Create(xml_path, set);
            XmlDocument doc = new XmlDocument();
            doc.Load(reader);

            // The XPath is built from the document's own names, such as /VIZXML/Model, so it still
            // selects the element when the case differs from the upper-case check.
            string RootName = doc.DocumentElement.Name;
            string FirstNodeName = doc.DocumentElement.FirstChild.Name;
            string strXpath = string.Format(@"/{0}/{1}", RootName, FirstNodeName);

            if (strXpath.ToUpper() != @"/VIZXML/MODEL" && strXpath.ToUpper() != @"/DAVXML/MODEL")
            {
                return false;
            }
            else
            {
                XmlNode xNode = doc.SelectSingleNode(strXpath);
                string sModelName = xNode.Attributes["Name"].InnerText;
                // An absent flag attribute becomes an empty string, so the value already held
                // stays in force.
                string sSkipBrokenLinks = (xNode.Attributes["SkipBrokenLinks"] != null)? xNode.Attributes["SkipBrokenLinks"].InnerText:string.Empty;
                string sUncheckToUnload = (xNode.Attributes["UncheckToUnload"] != null) ? xNode.Attributes["UncheckToUnload"].InnerText : string.Empty;

                
                // Only a non-empty Name triggers Clear, which replaces settings, attributes and
                // nodes. With an empty Name the earlier state is kept, and the loaded nodes are
                // appended to the existing Nodes.
                if (!string.IsNullOrEmpty(sModelName))
                {
                    this.Clear();
                    this.ModelName = sModelName;
                    if (!string.IsNullOrEmpty(sSkipBrokenLinks))
                    {
                        // TRUE in any case sets the flag. Any other text, such as "yes", sets it
                        // to false.
                        this.SkipBrokenLinks = (sSkipBrokenLinks.ToUpper()=="TRUE")? true:false;
                    }
                    if (!string.IsNullOrEmpty(sUncheckToUnload))
                    {
                        this.UncheckToUnload = (sUncheckToUnload.ToUpper()=="TRUE")? true:false;
                    }

                    // Every other attribute goes into ModelAttribute under its original name, with
                    // the three known names excluded case-insensitively. A key already present is
                    // not overwritten.
                    foreach (XmlAttribute attri in xNode.Attributes)
                    {
                        string key = attri.Name;
                        string value = attri.InnerText;
                        if (key.ToUpper() != "NAME" && key.ToUpper() != "SKIPBROKENLINKS" && key.ToUpper() != "UNCHECKTOUNLOAD")
                        {
                            if (!this.ModelAttribute.ContainsKey(key))
                            {
                                this.ModelAttribute.Add(key, value);
                            }
                        }
                    }
                }

                List<VIZXMLNode> loadNode = new List<VIZXMLNode>();
                if (xNode.HasChildNodes)
                {
                    // Passing null as the parent makes LoadXmlNode return the top-level nodes;
                    // deeper levels attach themselves to their parents.
                    loadNode = LoadXmlNode(null, xNode);
                    this.Nodes.AddRange(loadNode);
                }
            }

            
            // The path is stored only on the success path; the false return above leaves
            // VIZXML_PATH unchanged.
            VIZXML_PATH = file;
            reader.Close();

            return true;
        }

        /// <summary>
        /// Turns each child element of xmlNode into a VIZXMLNode and recurses into that element's
        /// children. When vizxmlNode is null, the new nodes are collected and returned. Otherwise
        /// each one is attached through vizxmlNode.AddNode and the returned list stays empty, which
        /// is why the recursive call ignores its result.
        /// </summary>
        private List<VIZXMLNode> LoadXmlNode(VIZXMLNode vizxmlNode, XmlNode xmlNode)
        {
            List<VIZXMLNode> loadNode = new List<VIZXMLNode>();
            foreach (XmlElement childNode in xmlNode.ChildNodes)
            {
                // Name is read without a presence check, so each node element is expected to carry
                // it.
                string strName        = childNode.Attributes["Name"].InnerText;
                string sExtLinkFile   = string.Empty;
                string sExtLinkNode   = string.Empty;
                string sVIZ_FILE      = string.Empty;
                string sNODE_PATH     = string.Empty;
                string sTYPE          = string.Empty;
                string sHideAndLock   = string.Empty;
                string sUncheckToUnload = string.Empty;
                string sV1 = string.Empty;
                string sV2 = string.Empty;
                string sV3 = string.Empty;
                string sV4 = string.Empty;
                string sV5 = string.Empty;
                string sV6 = string.Empty;
                string sV7 = string.Empty;
                string sV8 = string.Empty;
                string sV9 = string.Empty;
                string sT1 = string.Empty;
                string sT2 = string.Empty;
                string sT3 = string.Empty;

                if (childNode.HasAttribute("ExtLinkFile"))
                {
                    sExtLinkFile = childNode.Attributes["ExtLinkFile"].InnerText;
                }
                if (childNode.HasAttribute("ExtLinkNode"))
                {
                    sExtLinkNode = childNode.Attributes["ExtLinkNode"].InnerText;
                }
                if (childNode.HasAttribute("HideAndLock"))
                {
                    sHideAndLock = childNode.Attributes["HideAndLock"].InnerText;
                }
                if (childNode.HasAttribute("UncheckToUnload"))
                {
                    sUncheckToUnload = childNode.Attributes["UncheckToUnload"].InnerText;
                }

                if (childNode.HasAttribute("Type"))
                {
                    sTYPE = childNode.Attributes["Type"].InnerText;
                }
                // ExtLinkFile takes precedence. ExtLinkNode is split only when ExtLinkFile is
                // empty, which also leaves sNODE_PATH empty whenever both attributes are present.
                if (!string.IsNullOrEmpty(sExtLinkFile))
                {
                    sVIZ_FILE = sExtLinkFile;
                }
                else if (!string.IsNullOrEmpty(sExtLinkNode))
                {
                    // The split uses the last colon, and the index must exceed 3 so a drive colon
                    // alone is not taken as the separator. Example: "C:\m\a.viz:N1" has its last
                    // colon at index 10, giving file "C:\m\a.viz" and node path "N1". "C:\a" has
                    // its only colon at index 1 and yields neither.
                    int indexlive = sExtLinkNode.LastIndexOf(":");
                    if (indexlive > 3)
                    {
                        sVIZ_FILE = sExtLinkNode.Substring(0, indexlive);
                        sNODE_PATH = sExtLinkNode.Substring(indexlive + 1);
                    }
                }

                if (childNode.HasAttribute("V1"))
                {
                    sV1 = childNode.Attributes["V1"].InnerText;
                }
                if (childNode.HasAttribute("V2"))
                {
                    sV2 = childNode.Attributes["V2"].InnerText;
                }
                if (childNode.HasAttribute("V3"))
                {
                    sV3 = childNode.Attributes["V3"].InnerText;
                }
                if (childNode.HasAttribute("V4"))
                {
                    sV4 = childNode.Attributes["V4"].InnerText;
                }
                if (childNode.HasAttribute("V5"))
                {
                    sV5 = childNode.Attributes["V5"].InnerText;
                }
                if (childNode.HasAttribute("V6"))
                {
                    sV6 = childNode.Attributes["V6"].InnerText;
                }
                if (childNode.HasAttribute("V7"))
                {
                    sV7 = childNode.Attributes["V7"].InnerText;
                }
                if (childNode.HasAttribute("V8"))
                {
                    sV8 = childNode.Attributes["V8"].InnerText;
                }
                if (childNode.HasAttribute("V9"))
                {
                    sV9 = childNode.Attributes["V9"].InnerText;
                }
                if (childNode.HasAttribute("T1"))
                {
                    sT1 = childNode.Attributes["T1"].InnerText;
                }
                if (childNode.HasAttribute("T2"))
                {
                    sT2 = childNode.Attributes["T2"].InnerText;
                }
                if (childNode.HasAttribute("T3"))
                {
                    sT3 = childNode.Attributes["T3"].InnerText;
                }
                VIZXMLNode newNode;
                // With a parent, the new node is passed to the parent's AddNode, and the node
                // returned from that call receives the settings below.
                if (vizxmlNode != null)
                {
                    newNode = vizxmlNode.AddNode(new VIZXMLNode(strName));
                }
                else
                {
                    newNode = new VIZXMLNode(strName);
                    loadNode.Add(newNode);
                }
                
                // A missing or empty attribute leaves the node's existing value. TRUE in any case
                // sets true, and anything else sets false.
                if (!string.IsNullOrEmpty(sHideAndLock))
                {
                    newNode.HideAndLock = (sHideAndLock.ToUpper() == "TRUE") ? true : false;
                }

                if (!string.IsNullOrEmpty(sUncheckToUnload))
                {
                    newNode.UncheckToUnload = (sUncheckToUnload.ToUpper() == "TRUE") ? true : false;
                }

                // A node link sets both file and node path, while a file link sets only the file.
                // An ExtLinkNode that could not be split leaves both unset.
                if (!string.IsNullOrEmpty(sExtLinkNode) && !string.IsNullOrEmpty(sNODE_PATH))
                {
                    newNode.VIZ_FILE = sVIZ_FILE;
                    newNode.NODE_PATH = sNODE_PATH;
                }
                else if (!string.IsNullOrEmpty(sExtLinkFile) && !string.IsNullOrEmpty(sVIZ_FILE))
                {
                    newNode.VIZ_FILE = sVIZ_FILE;
                }

                // "Part" in any case gives Part. Any other value, and a missing Type, give
                // Assembly.
                if (!string.IsNullOrEmpty(sTYPE))
                {
                    newNode.NODE_TYPE = (sTYPE.ToUpper() == "PART") ? VIZXML_MODEL_TYPES.Part : VIZXML_MODEL_TYPES.Assembly;
                }
                else
                {
                    newNode.NODE_TYPE = VIZXML_MODEL_TYPES.Assembly;
                }

                // V1 to V9 and T1 to T3 are always assigned, as empty strings when the attribute
                // is absent, replacing whatever the node held.
                newNode.V1 = sV1;
                newNode.V2 = sV2;
                newNode.V3 = sV3;
                newNode.V4 = sV4;
                newNode.V5 = sV5;
                newNode.V6 = sV6;
                newNode.V7 = sV7;
                newNode.V8 = sV8;
                newNode.V9 = sV9;
                newNode.T1 = sT1;
                newNode.T2 = sT2;
                newNode.T3 = sT3;

                //add NodeAttribute
                foreach (XmlAttribute attri in childNode.Attributes)
                {
                    // Attributes outside the eighteen names handled above, compared
                    // case-insensitively, are kept in NodeAttribute under their original names. A
                    // key already present is not replaced.
                    string key = attri.Name;
                    string value = attri.InnerText;
                    if (key.ToUpper() != "NAME" && key.ToUpper() != "HIDEANDLOCK"
                        && key.ToUpper() != "UNCHECKTOUNLOAD" && key.ToUpper() != "TYPE"
                        && key.ToUpper() != "EXTLINKFILE" && key.ToUpper() != "EXTLINKNODE"
                        && key.ToUpper() != "V1" && key.ToUpper() != "V2"
                        && key.ToUpper() != "V3" && key.ToUpper() != "V4"
                        && key.ToUpper() != "V5" && key.ToUpper() != "V6"
                        && key.ToUpper() != "V7" && key.ToUpper() != "V8"
                        && key.ToUpper() != "V9" && key.ToUpper() != "T1"
                        && key.ToUpper() != "T2" && key.ToUpper() != "T3"
                        )
                    {
                        if (!newNode.NodeAttribute.ContainsKey(key))
                        {
                            newNode.NodeAttribute.Add(key, value);
                        }
                    }
                }

                // Children are loaded with newNode as their parent, so they attach to it rather
                // than to the returned list.
                if (childNode.HasChildNodes)
                {
                    LoadXmlNode(newNode, childNode);
                }
            }
            return loadNode;
        }

        /// <summary>
        /// Returns null until an import or export has set the path.
        /// </summary>
        public string GetFilePath()
        {
            return this.VIZXML_PATH;
        }

        /// <summary>
        /// Returns the node itself when it is added and null otherwise. A call with one argument
        /// resolves to this overload, because C# prefers the candidate that needs no default
        /// argument.
        /// </summary>
        public VIZXMLNode AddNode(VIZXMLNode node)
        {
            if (this.Add(node, true))
            {
                return node;
            }
            return null;
        }
        
        /// <summary>
        /// Gives the same decision as a bool. Reaching it requires passing the second argument
        /// explicitly.
        /// </summary>
        public bool AddNode(VIZXMLNode node, bool auto_duplicate_check =true)
        {
            return this.Add(node, auto_duplicate_check);
        }

        private bool Add(VIZXMLNode node, bool auto_duplicate_check)
        {
            //--------- don't check duplicate
            if (!auto_duplicate_check)
            {
                // With auto_duplicate_check false, the node is appended without inspection.
                this.Nodes.Add(node);
                return true;
            }

            //--------- VIZ_FILE IS NULL
            if (!node.HasFile())
            {
                // A node without a file is appended as it is.
                this.Nodes.Add(node);
                return true;
            }

            //--------- VIZ_FILE IS NOT NULL
            if (node.HasFile())
            {
                //先不管路徑
                this.Nodes.Add(node);
                // A node with a file is appended without comparing its path to the nodes already
                // held.
                return true;
            }
            
            //--------- Node path 若有被包在裡面則不處理
            if (node.HasNodePath())
            {
                bool isExisted = false;
                foreach (VIZXMLNode item in this.Nodes)
                {
                    if (!string.IsNullOrEmpty(item.NODE_PATH) && node.NODE_PATH.Contains(item.NODE_PATH))
                    {
                        isExisted = true;
                        break;
                    }
                }
                
                if (!isExisted)
                {
                    Nodes.Add(node);
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// 清空全部的VIZ_FILE，只保留檔名
        /// </summary>
        public void RemoveVIZFilePath()
        {
            // Only top-level nodes are visited here; the private overload recurses through each
            // subtree.
            foreach (VIZXMLNode node in this.Nodes)
            {
                RemoveVIZFilePath(node);
            }
        }

        /// <summary>
        /// 清空VIZ_FILE，只保留檔名
        /// </summary>
        /// <param name="node"></param>
        private void RemoveVIZFilePath(VIZXMLNode node)
        {
            if (node.HasFile() || node.HasNodePath())
            {
                // Path.GetFileName drops the directory, so "C:\m\a.viz" becomes "a.viz". A node
                // that has only a node path gets the same treatment of its VIZ_FILE.
                node.VIZ_FILE = Path.GetFileName(node.VIZ_FILE);
            }

            foreach (VIZXMLNode item in node.Nodes)
            {
                RemoveVIZFilePath(item);
            }
        }

        /// <summary>
        /// 將VIZXMLNode.VIZ_FILE資訊更新為指定的路徑
        /// </summary>
        /// <param name="path">指定路徑</param>
        public void UpdateVIZFilePath(string path)
        {
            // Applies the private overload to each top-level node, which in turn recurses into its
            // children.
            foreach (VIZXMLNode node in this.Nodes)
            {
                UpdateVIZFilePath(node, path);
            }
        }

        /// <summary>
        /// 將VIZXMLNode.VIZ_FILE資訊更新為指定的路徑
        /// </summary>
        /// <param name="node"></param>
        /// <param name="path">指定路徑</param>
        private void UpdateVIZFilePath(VIZXMLNode node, string path)
        {
            if (node.HasFile() || node.HasNodePath())
            {
                // The new value is path joined with GetVIZFileName. For example, path "D:\lib"
                // with a file name of "a.viz" gives "D:\lib\a.viz". Nodes with neither a file nor
                // a node path are left untouched, but their children are still visited.
                node.VIZ_FILE = System.IO.Path.Combine(path, node.GetVIZFileName());
            }
            foreach (VIZXMLNode item in node.Nodes)
            {
                UpdateVIZFilePath(item, path);
            }
        }

        /// <summary>
        /// 取得VIZXMLNode列表中，所有不重複的VIZ_FILE，VIZXMLNode中的VIZ_FILE欄位必須有檔案路徑，若沒有則不會列出
        /// </summary>
        /// <returns>Dictionary Key：VIZ檔案路徑，value：VIZXMLNode清單</returns>
        public Dictionary<string, List<VIZXMLNode>> GetVIZFileList()
        {
            // A single dictionary is threaded through the recursive overload, which hands the same
            // instance back each time.
            Dictionary<string, List<VIZXMLNode>> Result = new Dictionary<string, List<VIZXMLNode>>();
            foreach (VIZXMLNode node in this.Nodes)
            {
                Result = GetVIZFileList(node, Result);
            }
            return Result;
        }

        /// <summary>
        /// 取得該VIZXMLNode中，所有不重複的VIZ_FILE，VIZXMLNode中的VIZ_FILE欄位必須有檔案路徑，若沒有則不會列出
        /// </summary>
        /// <param name="node"></param>
        /// <param name="Result"></param>
        /// <returns>Dictionary Key：VIZ檔案路徑，value：VIZXMLNode清單</returns>
        private Dictionary<string, List<VIZXMLNode>> GetVIZFileList(VIZXMLNode node, Dictionary<string, List<VIZXMLNode>> Result)
        {
            // Keys are VIZ_FILE strings compared exactly, so the same file written with different
            // case or folder forms makes separate entries. Each list follows a pre-order walk,
            // with the parent before its children.
            if (node.HasFile())
            {
                if (!Result.ContainsKey(node.VIZ_FILE))
                {
                    List<VIZXMLNode> listVizXmlNode = new List<VIZXMLNode>();
                    listVizXmlNode.Add(node);
                    Result.Add(node.VIZ_FILE, listVizXmlNode);
                }
                else
                {
                    List<VIZXMLNode> listVizXmlNode = Result[node.VIZ_FILE];
                    listVizXmlNode.Add(node);
                    Result[node.VIZ_FILE] = listVizXmlNode;
                }
            }

            foreach (VIZXMLNode item in node.Nodes)
            {
                Result = GetVIZFileList(item, Result);
            }
            return Result;
        }
        

        /// <summary>
        /// 從所有VIZXMLNode中找出指定關鍵字的VIZNode清單。
        /// </summary>
        /// <param name="Keyword"></param>
        /// <param name="FullMatch">是否要完全相同</param>
        /// <param name="IgnoreCase">是否忽略大小寫</param>
        /// <param name="Attribute">是否要增加搜尋Attribute列表(一筆VIZ特性)功能</param>
        /// <returns></returns>
        public Dictionary<string, VIZXMLNode> FindNodes(string Keyword, bool FullMatch, bool IgnoreCase, bool Attribute)
        {
            // Results are keyed by NodeName, so when several matching nodes share a name, only the
            // first found in the pre-order walk is kept.
            Dictionary<string, VIZXMLNode> Result = new Dictionary<string, VIZXMLNode>();
            foreach (VIZXMLNode node in Nodes)
            {
                FindNode(node, Keyword, FullMatch, IgnoreCase, Attribute, Result);
            }
            return Result;
        }

        /// <summary>
        /// 從指定的VIZXMLNode中找出指定關鍵字的VIZNode清單
        /// </summary>
        /// <param name="node"></param>
        /// <param name="Keyword"></param>
        /// <param name="FullMatch">是否要完全相同</param>
        /// <param name="IgnoreCase">是否忽略大小寫</param>
        /// <param name="Attribute">是否要增加搜尋Attribute列表(一筆VIZ特性)功能</param>
        /// <param name="Result"></param>
        private void FindNode(VIZXMLNode node, string Keyword, bool FullMatch, bool IgnoreCase, bool Attribute, Dictionary<string, VIZXMLNode> Result)
        {
            // The four branches cover each combination of FullMatch and IgnoreCase. Ignoring case
            // upper-cases both sides, and the upper-cased Keyword is then passed on to the
            // attribute search and the recursive calls. A substring search with an empty Keyword
            // matches every node.
            string sNodeName = node.NodeName;
            if (FullMatch && IgnoreCase != false)
            {
                sNodeName = sNodeName.ToUpper();
                Keyword = Keyword.ToUpper();
                if (sNodeName == Keyword)
                {
                    if (!Result.ContainsKey(node.NodeName))
                    {
                        Result.Add(node.NodeName, node); 
                    }
                }
            }
            else if (FullMatch && IgnoreCase == false)
            {
                if (sNodeName == Keyword)
                {
                    if (!Result.ContainsKey(node.NodeName))
                    {
                        Result.Add(node.NodeName, node);
                    }
                }
            }
            else if (FullMatch == false && IgnoreCase.Equals(true))
            {
                sNodeName = sNodeName.ToUpper();
                Keyword = Keyword.ToUpper();
                if (sNodeName.Contains(Keyword))
                {
                    if (!Result.ContainsKey(node.NodeName))
                    {
                        Result.Add(node.NodeName, node);
                    }
                }
            }
            else if (FullMatch == false && IgnoreCase.Equals(false))
            {
                if (sNodeName.Contains(Keyword))
                {
                    if (!Result.ContainsKey(node.NodeName))
                    {
                        Result.Add(node.NodeName, node);
                    }
                }
            }

            // The attribute search compares NodeAttribute values only, never keys, and adds a hit
            // under the node's name just like a name match.
            if (Attribute)
            {
                FindAttribute(node, Keyword, FullMatch, IgnoreCase, Result);
            }

            // Children are searched after their parent, giving the pre-order that decides which of
            // several same-named nodes is kept.
            if (node.Nodes.Count > 0)
            {
                foreach (VIZXMLNode subNode in node.Nodes)
                {
                    FindNode(subNode, Keyword, FullMatch, IgnoreCase, Attribute, Result);
                }
            }
        }

        /// <summary>
        /// 找VIZNode Attribute中的關鍵字，若有找到就把該VIZNode加進Result中。
        /// </summary>
        /// <param name="node"></param>
        /// <param name="Keyword"></param>
        /// <param name="FullMatch">是否要完全相同</param>
        /// <param name="IgnoreCase">是否忽略大小寫</param>
        /// <param name="Result"></param>
        private void FindAttribute(VIZXMLNode node, string Keyword, bool FullMatch, bool IgnoreCase, Dictionary<string, VIZXMLNode> Result)
        {
            // Applies the same four-way matching as FindNode to each value in NodeAttribute. One
            // matching value is enough, and any later match is absorbed by the ContainsKey check.
            foreach (var pair in node.NodeAttribute)
            {
                string sValue = pair.Value;
                if (FullMatch && IgnoreCase.Equals(true))
                {
                    sValue = sValue.ToUpper();
                    Keyword = Keyword.ToUpper();
                    if (sValue == Keyword)
                    {
                        if (!Result.ContainsKey(node.NodeName))
                        {
                            Result.Add(node.NodeName, node);
                        }
                    }
                }
                else if (FullMatch && IgnoreCase.Equals(false))
                {
                    if (sValue == Keyword)
                    {
                        if (!Result.ContainsKey(node.NodeName))
                        {
                            Result.Add(node.NodeName, node);
                        }
                    }
                }
                else if (FullMatch == false && IgnoreCase.Equals(true))
                {
                    sValue = sValue.ToUpper();
                    Keyword = Keyword.ToUpper();
                    if (sValue.Contains(Keyword))
                    {
                        if (!Result.ContainsKey(node.NodeName))
                        {
                            Result.Add(node.NodeName, node);
                        }
                    }
                }
                else if (FullMatch == false && IgnoreCase.Equals(false))
                {
                    if (sValue.Contains(Keyword))
                    {
                        if (!Result.ContainsKey(node.NodeName))
                        {
                            Result.Add(node.NodeName, node);
                        }
                    }
                }
            }
        }

        
        /// <summary>
        /// 此功能會找出VIZXMLHelper中所有VIZNodes特性相符合的結果( KeyString : ValueString )
        /// </summary>
        /// <param name="KeyString"></param>
        /// <param name="ValueString"></param>
        /// <param name="FullMatch"></param>
        /// <returns></returns>
        public Dictionary<string, VIZXMLNode> FindProperty(string KeyString, string ValueString, bool FullMatch)
        {
            // Matching here is always case-insensitive. FullMatch selects exact equality or
            // substring matching, applied to both the key and the value of the same attribute
            // pair.
            Dictionary<string, VIZXMLNode> Result = new Dictionary<string, VIZXMLNode>();
            foreach (VIZXMLNode node in Nodes)
            {
                FindProperty(node, KeyString, ValueString, FullMatch, Result);
            }
            return Result;
        }

        private void FindProperty(VIZXMLNode node, string KeyString, string ValueString, bool FullMatch, Dictionary<string, VIZXMLNode> Result)
        {
            foreach (var pair in node.NodeAttribute)
            {
                // Example: with FullMatch false, KeyString "mat" and ValueString "st" match a pair
                // Material=Steel, since MATERIAL contains MAT and STEEL contains ST.
                string sKey = pair.Key.ToUpper();
                string sValue = pair.Value.ToUpper();
                if (FullMatch)
                {
                    if (sKey == KeyString.ToUpper() && sValue == ValueString.ToUpper())
                    {
                        if (!Result.ContainsKey(node.NodeName))
                        {
                            Result.Add(node.NodeName, node);
                        }
                    }
                }
                else
                {
                    if (sKey.Contains(KeyString.ToUpper()) && sValue.Contains(ValueString.ToUpper()))
                    {
                        if (!Result.ContainsKey(node.NodeName))
                        {
                            Result.Add(node.NodeName, node);
                        }
                    }
                }
            }

            // Every child is searched after its parent, sharing the one Result dictionary, so the
            // first node found under a given name wins.
            foreach (VIZXMLNode item in node.Nodes)
            {
                FindProperty(item, KeyString, ValueString, FullMatch, Result);
            }
        }

        /// <summary>
        /// 依物件list移除物件
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public bool RemoveNode(VIZXMLNode node)
        {
            // The top-level list is checked first using ==, and a hit is removed from Nodes
            // directly.
            bool isExist = false;
            foreach (VIZXMLNode item in Nodes)
            {
                if (node == item)
                {
                    isExist = true;
                    break;
                }
            }
            if (isExist)
            {
                Nodes.Remove(node);
                return true;
            }
            else
            {
                bool isRemove = false;
                // Otherwise every top-level node is asked to remove the node from its own subtree,
                // with no early exit. The result is true if any of them reports a removal.
                foreach (VIZXMLNode item in this.Nodes)
                {
                    if (item.RemoveNode(node))
                    {
                        isRemove = true;
                    }
                }
                return isRemove;
            }
        }
    }
}

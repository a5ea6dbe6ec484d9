/*
 * Represents one node of a tree and writes it and its children as nested XML Node elements. A node
 * is a plain container, a link to a whole .viz file or URL (VIZ_FILE only), or a link to a node
 * inside such a file (VIZ_FILE and NODE_PATH); HasFile and HasNodePath tell these apart. Children
 * are added through AddNode, which can reject node-path links that overlap a sibling, and are
 * removed recursively by RemoveNode. GetVIZXMLNode renders the tree recursively, writing flags,
 * custom attributes and the transform only when they differ from their defaults. VerifyData
 * normalises the type and link fields before output.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace PeldaNo.Utility.VIZXML
{
    public class VIZXMLNode
    {
        public string NodeName { get; set; }
        /// <summary>
        /// Child nodes. A node with any children is written as a container, and its own link fields
        /// and transform are not written.
        /// </summary>
        public List<VIZXMLNode> Nodes { get; set; }
        public string VIZ_FILE { get; set; }
        public string NODE_PATH { get; set; }
        /// <summary>
        /// Written as an attribute only when true.
        /// </summary>
        public bool HideAndLock { get; set; }
        /// <summary>
        /// Written as an attribute only when false.
        /// </summary>
        public bool UncheckToUnload { get; set; }
        public VIZXML_MODEL_TYPES NODE_TYPE { get; set; }
        /// <summary>
        /// Extra attributes written as key="value" pairs after the flags, in dictionary enumeration
        /// order.
        /// </summary>
        public Dictionary<string, string> NodeAttribute { get; set; }

        /// <summary>
        /// Twelve transform values kept as strings and written as V1 to T3 attributes on linked
        /// leaf nodes only. InitMatrix sets V1, V5 and V9 to 1 and the rest to 0, which
        /// GetMatrixXmlString treats as the default and omits.
        /// </summary>
        public string V1 { get; set; }
        public string V2 { get; set; }
        public string V3 { get; set; }
        public string V4 { get; set; }
        public string V5 { get; set; }
        public string V6 { get; set; }
        public string V7 { get; set; }
        public string V8 { get; set; }
        public string V9 { get; set; }
        public string T1 { get; set; }
        public string T2 { get; set; }
        public string T3 { get; set; }

        /// <summary>
        /// Caller data; GetVIZXMLNode does not write it.
        /// </summary>
        public object Tag { get; set; }

        #region Constructor
        /// <summary>
        /// These defaults are repeated in every constructor: no children, UncheckToUnload true,
        /// HideAndLock false, type Assembly, no extra attributes.
        /// </summary>
        public VIZXMLNode()
        {
            this.Nodes = new List<VIZXMLNode>();
            this.UncheckToUnload = true;
            this.HideAndLock = false;
            this.NODE_TYPE = VIZXML_MODEL_TYPES.Assembly;
            this.NodeAttribute = new Dictionary<string, string>();
            this.Tag = null;
            InitMatrix();
        }

        public VIZXMLNode(string name)
        {
            this.NodeName = name;
            this.Nodes = new List<VIZXMLNode>();
            this.UncheckToUnload = true;
            this.HideAndLock = false;
            this.NODE_TYPE = VIZXML_MODEL_TYPES.Assembly;
            this.NodeAttribute = new Dictionary<string, string>();
            this.Tag = null;
            InitMatrix();
        }

        public VIZXMLNode(string name, object tag)
        {
            this.NodeName = name;
            this.Nodes = new List<VIZXMLNode>();
            this.UncheckToUnload = true;
            this.HideAndLock = false;
            this.NODE_TYPE = VIZXML_MODEL_TYPES.Assembly;
            this.NodeAttribute = new Dictionary<string, string>();
            this.Tag = tag;
            InitMatrix();
        }

        public VIZXMLNode(string name, string viz_file)
        {
            this.NodeName = name;
            this.VIZ_FILE = viz_file;
            if (viz_file.ToUpper().Substring(0, 4) != "HTTP" && Path.GetExtension(viz_file).ToUpper() != ".VIZ")
            {
                this.VIZ_FILE = string.Empty;
            }
            this.Nodes = new List<VIZXMLNode>();
            this.UncheckToUnload = true;
            this.HideAndLock = false;
            this.NODE_TYPE = VIZXML_MODEL_TYPES.Assembly;
            this.NodeAttribute = new Dictionary<string, string>();
            this.Tag = null;
            InitMatrix();
        }

        public VIZXMLNode(string name, string viz_file, object tag)
        {
            this.NodeName = name;
            this.VIZ_FILE = viz_file;
            if (viz_file.ToUpper().Substring(0, 4) != "HTTP" && Path.GetExtension(viz_file).ToUpper() != ".VIZ")
            {
                this.VIZ_FILE = string.Empty;
            }
            this.Nodes = new List<VIZXMLNode>();
            this.UncheckToUnload = true;
            this.HideAndLock = false;
            this.NODE_TYPE = VIZXML_MODEL_TYPES.Assembly;
            this.NodeAttribute = new Dictionary<string, string>();
            this.Tag = tag;
            InitMatrix();
        }

        public VIZXMLNode(string name, string viz_file, VIZXML_MODEL_TYPES type)
        {
            this.NodeName = name;
            this.VIZ_FILE = viz_file;
            if (viz_file.ToUpper().Substring(0, 4) != "HTTP" && Path.GetExtension(viz_file).ToUpper() != ".VIZ")
            {
                this.VIZ_FILE = string.Empty;
            }
            this.Nodes = new List<VIZXMLNode>();
            this.UncheckToUnload = true;
            this.HideAndLock = false;
            this.NODE_TYPE = type;
            this.NodeAttribute = new Dictionary<string, string>();
            this.Tag = null;
            InitMatrix();
        }

        public VIZXMLNode(string name, string viz_file, VIZXML_MODEL_TYPES type, object tag)
        {
            this.NodeName = name;
            this.VIZ_FILE = viz_file;
            if (viz_file.ToUpper().Substring(0, 4) != "HTTP" && Path.GetExtension(viz_file).ToUpper() != ".VIZ")
            {
                this.VIZ_FILE = string.Empty;
            }
            this.Nodes = new List<VIZXMLNode>();
            this.UncheckToUnload = true;
            this.HideAndLock = false;
            this.NODE_TYPE = type;
            this.NodeAttribute = new Dictionary<string, string>();
            this.Tag = tag;
            InitMatrix();
        }

        /// <summary>
        /// Uses the same link check as above, but a rejected file also clears NODE_PATH, so no node
        /// is left with a path but no file.
        /// </summary>
        public VIZXMLNode(string name, string viz_file, string node_path)
        {
            this.NodeName = name;
            this.VIZ_FILE = viz_file;
            this.NODE_PATH = node_path;
            if (viz_file.ToUpper().Substring(0, 4) != "HTTP" && Path.GetExtension(viz_file).ToUpper() != ".VIZ")
            {
                this.VIZ_FILE = string.Empty;
                this.NODE_PATH = string.Empty;
            }
            this.Nodes = new List<VIZXMLNode>();
            this.UncheckToUnload = true;
            this.HideAndLock = false;
            this.NODE_TYPE = VIZXML_MODEL_TYPES.Assembly;
            this.NodeAttribute = new Dictionary<string, string>();
            this.Tag = null;
            InitMatrix();
        }

        public VIZXMLNode(string name, string viz_file, string node_path, VIZXML_MODEL_TYPES type)
        {
            this.NodeName = name;
            this.VIZ_FILE = viz_file;
            this.NODE_PATH = node_path;
            if (viz_file.ToUpper().Substring(0, 4) != "HTTP" && Path.GetExtension(viz_file).ToUpper() != ".VIZ")
            {
                this.VIZ_FILE = string.Empty;
                this.NODE_PATH = string.Empty;
            }
            this.Nodes = new List<VIZXMLNode>();
            this.UncheckToUnload = true;
            this.HideAndLock = false;
            this.NODE_TYPE = type;
            this.NodeAttribute = new Dictionary<string, string>();
            this.Tag = null;
            InitMatrix();
        }

        public VIZXMLNode(string name, string viz_file, string node_path, object tag)
        {
            this.NodeName = name;
            this.VIZ_FILE = viz_file;
            this.NODE_PATH = node_path;
            if (viz_file.ToUpper().Substring(0, 4) != "HTTP" && Path.GetExtension(viz_file).ToUpper() != ".VIZ")
            {
                this.VIZ_FILE = string.Empty;
                this.NODE_PATH = string.Empty;
            }
            this.Nodes = new List<VIZXMLNode>();
            this.UncheckToUnload = true;
            this.HideAndLock = false;
            this.NODE_TYPE = VIZXML_MODEL_TYPES.Assembly;
            this.NodeAttribute = new Dictionary<string, string>();
            this.Tag = tag;
            InitMatrix();
        }

        public VIZXMLNode(string name, string viz_file, string node_path, VIZXML_MODEL_TYPES type, object tag)
        {
            this.NodeName = name;
            this.VIZ_FILE = viz_file;
            this.NODE_PATH = node_path;
            if (viz_file.ToUpper().Substring(0, 4) != "HTTP" && Path.GetExtension(viz_file).ToUpper() != ".VIZ")
            {
                this.VIZ_FILE = string.Empty;
                this.NODE_PATH = string.Empty;
            }
            this.Nodes = new List<VIZXMLNode>();
            this.UncheckToUnload = true;
            this.HideAndLock = false;
            this.NODE_TYPE = type;
            this.NodeAttribute = new Dictionary<string, string>();
            this.Tag = tag;
            InitMatrix();
        }

        /// <summary>
        /// Runs in every constructor, so a new node carries the default transform strings and
        /// GetMatrixXmlString writes nothing for it.
        /// </summary>
        private void InitMatrix()
        {
            this.V1 = "1"; this.V2 = "0"; this.V3 = "0";
            this.V4 = "0"; this.V5 = "1"; this.V6 = "0";
            this.V7 = "0"; this.V8 = "0"; this.V9 = "1";
            this.T1 = "0"; this.T2 = "0"; this.T3 = "0";
        }
        #endregion

        #region Private_Method
        /// <summary>
        /// Builds the space-separated attribute text. Example: HideAndLock true, UncheckToUnload
        /// false and NodeAttribute {Color: Red} give HideAndLock="True" UncheckToUnload="False"
        /// Color="Red". With all defaults and no extra attributes the result is empty.
        /// </summary>
        private string GetAttributeString()
        {
            string res = string.Empty;
            if (this.HideAndLock)
            {
                res = string.Format("HideAndLock=\"{0}\"", this.HideAndLock.ToString());
            }

            if (!UncheckToUnload)
            {
                if (string.IsNullOrEmpty(res))
                {
                    res = string.Format("UncheckToUnload=\"{0}\"", this.UncheckToUnload.ToString());
                }
                else
                {
                    res += string.Format(" UncheckToUnload=\"{0}\"", this.UncheckToUnload.ToString());
                }
            }

            string _NodeAtcXmlString = GetNodeAttributeXmlString();
            if (!string.IsNullOrEmpty(_NodeAtcXmlString))
            {
                if (string.IsNullOrEmpty(res))
                {
                    res = _NodeAtcXmlString;
                }
                else
                {
                    res = string.Format("{0} {1}", res, _NodeAtcXmlString);
                }
            }
            return res;
        }

        /// <summary>
        /// Escapes the five XML special characters in NodeName for use inside a double-quoted
        /// attribute. The ampersand is replaced first; if it were replaced later, the &amp;lt;
        /// produced for A&lt;B would become &amp;amp;lt;. NodeName must be non-null.
        /// </summary>
        private string GetXmlNodeName()
        {
            string _NodeName = this.NodeName;

            if (_NodeName.Contains("&"))
            {
                _NodeName = _NodeName.Replace("&", "&amp;");
            }

            if (_NodeName.Contains("\""))
            {
                _NodeName = _NodeName.Replace("\"", "&quot;");
            }

            if (_NodeName.Contains("'"))
            {
                _NodeName = _NodeName.Replace("'", "&apos;");
            }

            if (_NodeName.Contains("<"))
            {
                _NodeName = _NodeName.Replace("<", "&lt;");
            }

            if (_NodeName.Contains(">"))
            {
                _NodeName = _NodeName.Replace(">", "&gt;");
            }


            return _NodeName;
        }
        #endregion

        #region Public_Method
        /// <summary>
        /// Depth is the number of leading spaces. A leaf with no link becomes a self-closing Node
        /// with only its name and attributes. A file link writes ExtLinkFile, with Type always
        /// Assembly whatever NODE_TYPE holds. A node-path link writes ExtLinkNode as file:path
        /// together with NODE_TYPE.
        /// </summary>
        public string GetVIZXMLNode(int Depth)
        {
            if (this.Nodes.Count == 0)
            {
                string AtrributeString = GetAttributeString();
                // A leaf with a NODE_PATH but no VIZ_FILE fails both checks and is written here as
                // a plain node.
                if (!this.HasFile() && !this.HasNodePath())
                {
                    if (string.IsNullOrEmpty(AtrributeString))
                    {
                        return string.Format("{0}<Node Name=\"{1}\"/>", GetDepthSpace(Depth), GetXmlNodeName());
                    }
                    else
                    {
                        return string.Format("{0}<Node Name=\"{1}\" {2}/>", GetDepthSpace(Depth), GetXmlNodeName(), GetAttributeString());
                    }
                }
                else if (this.HasFile())
                {
                    if (string.IsNullOrEmpty(AtrributeString))
                    {
                        return string.Format("{0}<Node Name=\"{1}\" ExtLinkFile=\"{2}\" Type=\"{3}\" {4} />", GetDepthSpace(Depth), GetXmlNodeName(), VIZ_FILE, VIZXML_MODEL_TYPES.Assembly.ToString(), GetMatrixXmlString());
                    }
                    else
                    {
                        return string.Format("{0}<Node Name=\"{1}\" ExtLinkFile=\"{2}\" Type=\"{3}\" {4} {5} />", GetDepthSpace(Depth), GetXmlNodeName(), VIZ_FILE, VIZXML_MODEL_TYPES.Assembly.ToString(), GetAttributeString(), GetMatrixXmlString());
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(AtrributeString))
                    {
                        return string.Format("{0}<Node Name=\"{1}\" ExtLinkNode=\"{2}:{3}\" Type=\"{4}\" {5} />", GetDepthSpace(Depth), GetXmlNodeName(), VIZ_FILE, NODE_PATH, NODE_TYPE.ToString(), GetMatrixXmlString());
                    }
                    else
                    {
                        return string.Format("{0}<Node Name=\"{1}\" ExtLinkNode=\"{2}:{3}\" Type=\"{4}\" {5} {6} />", GetDepthSpace(Depth), GetXmlNodeName(), VIZ_FILE, NODE_PATH, NODE_TYPE.ToString(), GetAttributeString(), GetMatrixXmlString());
                    }
                }
            }
            else
            {
                // A node with children writes an opening tag, then each child on its own line,
                // then a closing tag at the same indent.
                StringBuilder subResult = new StringBuilder();
                if (string.IsNullOrEmpty(GetAttributeString()))
                {
                    subResult.AppendLine(string.Format("{0}<Node Name=\"{1}\">", GetDepthSpace(Depth), GetXmlNodeName()));
                }
                else
                {
                    subResult.AppendLine(string.Format("{0}<Node Name=\"{1}\" {2}>", GetDepthSpace(Depth), GetXmlNodeName(), GetAttributeString()));
                }
                // Example: a root rendered at depth 0 puts its children at 2 spaces and their
                // children at 4.
                int _Depth = Depth + 2;
                foreach (VIZXMLNode node in this.Nodes)
                {
                    string _s = node.GetVIZXMLNode(_Depth);
                    if (!string.IsNullOrEmpty(_s))
                    {
                        subResult.AppendLine(_s);
                    }
                }
                subResult.Append(string.Format("{0}</Node>", GetDepthSpace(Depth--)));
                return subResult.ToString();
            }
        }

        /// <summary>
        /// Returns an empty string for an empty dictionary; otherwise it joins key="value" pairs
        /// with single spaces, inserting keys and values as stored.
        /// </summary>
        private string GetNodeAttributeXmlString()
        {
            if (this.NodeAttribute.Count == 0)
            {
                return string.Empty;
            }

            string res = string.Empty;
            foreach (KeyValuePair<string, string> item in this.NodeAttribute)
            {
                if (string.IsNullOrEmpty(res))
                {
                    res = string.Format("{0}=\"{1}\"", item.Key, item.Value);
                }
                else
                {
                    res += string.Format(" {0}=\"{1}\"", item.Key, item.Value);
                }
            }
            return res;
        }

        /// <summary>
        /// Returns an empty string when any of the twelve values is null or empty, or when all
        /// equal the default strings exactly. The check compares text, so a value such as 1.0
        /// counts as different from 1, and the transform is then written.
        /// </summary>
        private string GetMatrixXmlString()
        {
            string res = string.Empty;

            if (string.IsNullOrEmpty(this.V1))
                return res;
            if (string.IsNullOrEmpty(this.V2))
                return res;
            if (string.IsNullOrEmpty(this.V3))
                return res;
            if (string.IsNullOrEmpty(this.V4))
                return res;
            if (string.IsNullOrEmpty(this.V5))
                return res;
            if (string.IsNullOrEmpty(this.V6))
                return res;
            if (string.IsNullOrEmpty(this.V7))
                return res;
            if (string.IsNullOrEmpty(this.V8))
                return res;
            if (string.IsNullOrEmpty(this.V9))
                return res;
            if (string.IsNullOrEmpty(this.T1))
                return res;
            if (string.IsNullOrEmpty(this.T2))
                return res;
            if (string.IsNullOrEmpty(this.T3))
                return res;
            if (this.V1 == "1" && this.V2 == "0" && this.V3 == "0" && this.V4 == "0" && this.V5 == "1" && this.V6 == "0" && this.V7 == "0" && this.V8 == "0" && this.V9 == "1" && this.T1 == "0" && this.T2 == "0" && this.T3 == "0")
                return res;

            res = string.Format("V1=\"{0}\" V2=\"{1}\" V3=\"{2}\" V4=\"{3}\" V5=\"{4}\" V6=\"{5}\" V7=\"{6}\" V8=\"{7}\" V9=\"{8}\" T1=\"{9}\" T2=\"{10}\" T3=\"{11}\"", this.V1, this.V2, this.V3, this.V4, this.V5, this.V6, this.V7, this.V8, this.V9, this.T1, this.T2, this.T3);
            return res;
        }

        /// <summary>
        /// Returns Depth spaces; zero or a negative Depth gives an empty string.
        /// </summary>
        private string GetDepthSpace(int Depth)
        {
            string res = string.Empty;
            for (int i = 0; i < Depth; i++)
            {
                res += " ";
            }
            return res;
        }

        /// <summary>
        /// A call with only a node binds to this overload rather than the one with an optional
        /// flag, because C# prefers the candidate that needs no default arguments. Returns the
        /// added node, or null when Add rejects it.
        /// </summary>
        public VIZXMLNode AddNode(VIZXMLNode node)
        {
            if (Add(node, true))
            {
                return node;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns whether the node was added; passing false skips every check and always appends.
        /// </summary>
        public bool AddNode(VIZXMLNode node, bool auto_duplicate_check = true)
        {
            return Add(node, auto_duplicate_check);
        }

        /// <summary>
        /// Containers and whole-file links are always appended. A node-path link is rejected when
        /// its NODE_PATH contains the NODE_PATH of any existing child as a substring, whatever
        /// their files are. Example: with a child at A/B, a new node at A/B/C or X/A/B is rejected,
        /// while A/C is added. A node with a NODE_PATH but no VIZ_FILE is rejected too.
        /// </summary>
        private bool Add(VIZXMLNode node, bool auto_duplicate_check)
        {
            if (!auto_duplicate_check)
            {
                Nodes.Add(node);
                return true;
            }

            if (string.IsNullOrEmpty(node.VIZ_FILE) && string.IsNullOrEmpty(node.NODE_PATH))
            {
                Nodes.Add(node);
                return true;
            }
            else if (node.HasFile())
            {
                Nodes.Add(node);
                return true;
            }
            else if (node.HasNodePath())
            {
                //중복 체크를 위함
                bool isDuplicate = false;
                // Only direct children are compared, not deeper descendants, and the comparison is
                // case-sensitive.
                foreach (VIZXMLNode _node in Nodes)
                {
                    if (!string.IsNullOrEmpty(_node.NODE_PATH))
                    {
                        if (node.NODE_PATH.Contains(_node.NODE_PATH))
                        {
                            isDuplicate = true;
                            break;
                        }
                    }
                }

                if (!isDuplicate)
                {
                    Nodes.Add(node);
                    return true;
                }
                else
                {
                    return false;//추가미시행 사유는 중복때문임
                }
            }
            else //FILE/ NODE PATH가 설정되지 않은 잘못된 노드형식
            {
                return false;//추가미시행 사유는 데이터 부족임
            }
        }

        /// <summary>
        /// A node with children becomes an Assembly container and loses its file and path. A leaf
        /// keeps its type only when it is a node-path link; otherwise its type is reset to
        /// Assembly. Only this node changes, not its children.
        /// </summary>
        public void VerifyData()
        {
            if (this.Nodes.Count == 0)
            {
                if (!HasNodePath())
                {
                    this.NODE_TYPE = VIZXML_MODEL_TYPES.Assembly;
                }
                return;
            }
            else
            {
                this.NODE_TYPE = VIZXML_MODEL_TYPES.Assembly;
                this.VIZ_FILE = string.Empty;
                this.NODE_PATH = string.Empty;
            }
        }

        /// <summary>
        /// True for a link to a whole file, with VIZ_FILE set and NODE_PATH empty; HasFile and
        /// HasNodePath are never both true.
        /// </summary>
        public bool HasFile()
        {
            if (!string.IsNullOrEmpty(this.VIZ_FILE) && string.IsNullOrEmpty(this.NODE_PATH))
            {
                return true;
            }
            return false;
        }

        public bool HasNodePath()
        {
            if (!string.IsNullOrEmpty(this.VIZ_FILE) && !string.IsNullOrEmpty(this.NODE_PATH))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A linked VIZ_FILE must be at least four characters long. URLs and nodes without a
        /// link give an empty string.
        /// </summary>
        public string GetVIZFileName()
        {
            // Example: C:\m\a.viz gives a.viz.
            if (HasFile() || HasNodePath())
            {
                if (this.VIZ_FILE.ToUpper().Substring(0, 4) != "HTTP")
                {
                    return Path.GetFileName(this.VIZ_FILE);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the folder part of a local link, for example C:\m for C:\m\a.viz; URL links and
        /// unlinked nodes give an empty string.
        /// </summary>
        public string GetVIZFilePath()
        {
            if (HasFile() || HasNodePath())
            {
                if (this.VIZ_FILE.ToUpper().Substring(0, 4) != "HTTP")
                {
                    return Path.GetDirectoryName(this.VIZ_FILE);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Searches depth-first by reference. If node is a direct child, it is removed from this
        /// list only and no deeper search is made. Otherwise every child subtree is searched
        /// without stopping at the first hit, and true is returned if any of them removed it.
        /// </summary>
        public bool RemoveNode(VIZXMLNode node)
        {
            bool isContains = false;
            foreach (VIZXMLNode _node in Nodes)
            {
                if (node == _node)
                {
                    isContains = true;
                    break;
                }
            }
            if (isContains)
            {
                // List.Remove drops only the first occurrence if the same node was added twice.
                Nodes.Remove(node);
                return true;
            }
            else
            {
                bool res = false;
                foreach (VIZXMLNode _node in Nodes)
                {
                    if (_node.RemoveNode(node))
                    {
                        res = true;
                    }
                }
                return res;
            }
        }
        #endregion
    }
}

// Node table of the 3D control stand-in: the model tree of the open documents, read from a VIZXML structure file or one node per other file, and written back as VIZXML.
namespace VIZCore3D
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security;
    using System.Xml;
    using PeldaNo;
    using PeldaNo.Utility.VIZXML;

    /// <summary>
    /// One node of the model tree. Kind is the control's node type: 0 assembly, 1 part, 2 body.
    /// </summary>
    internal sealed class ModelNode
    {
        public readonly List<ModelNode> Children = new List<ModelNode>();
        public readonly List<KeyValuePair<string, string>> Properties = new List<KeyValuePair<string, string>>();
        public int Index;
        public int Id;
        public string Name = "";
        public ModelNode Parent;
        public int Kind;
        public bool IsFile;
        public bool IsXml;
        public string FileLink = "";
        public string NodeLink = "";
        public bool Show = true;
        public bool Selected;
        public bool LockedHidden;
        public uint? Color;
        public ushort Alpha = 100;
        public float[] Moved = new float[3];
        public float[] Rotated = new float[3];

        public int Depth
        {
            get { return Parent == null ? 0 : Parent.Depth + 1; }
        }

        /// <summary>
        /// Names from the document node down to this node, joined with "/"; "" for the root.
        /// </summary>
        public string Path
        {
            get { return Parent == null ? "" : Parent.Parent == null ? Name : Parent.Path + "/" + Name; }
        }

        /// <summary>
        /// The node row the callers parse into NodeVO: index, shown, selected, child count, kind,
        /// parent index, id, file node, unloaded, locked hidden, VIZXML node, depth, name, file
        /// link, node link.
        /// </summary>
        public string Row
        {
            get
            {
                return string.Join(Util.DataSplitter.ToString(), Index, Flag(Show), Flag(Selected), Children.Count, Kind,
                    Parent == null ? -1 : Parent.Index, Id, Flag(IsFile), 0, Flag(LockedHidden), Flag(IsXml), Depth, Name, FileLink, NodeLink);
            }
        }

        public IEnumerable<ModelNode> Subtree()
        {
            yield return this;
            foreach (ModelNode child in Children)
                foreach (ModelNode node in child.Subtree())
                    yield return node;
        }

        public IEnumerable<ModelNode> Ancestors()
        {
            for (ModelNode node = Parent; node != null; node = node.Parent)
                yield return node;
        }

        public string GetProperty(string key)
        {
            return Properties.Where(p => p.Key == key).Select(p => p.Value).FirstOrDefault();
        }

        public void SetProperty(string key, string value)
        {
            int i = Properties.FindIndex(p => p.Key == key);
            if (i < 0)
                Properties.Add(new KeyValuePair<string, string>(key, value));
            else
                Properties[i] = new KeyValuePair<string, string>(key, value);
        }

        public void RenameProperty(string oldKey, string newKey)
        {
            int i = Properties.FindIndex(p => p.Key == oldKey);
            if (i >= 0 && GetProperty(newKey) == null)
                Properties[i] = new KeyValuePair<string, string>(newKey, Properties[i].Value);
        }

        public void RemoveProperty(string key)
        {
            Properties.RemoveAll(p => p.Key == key);
        }

        public void Add(ModelNode child)
        {
            child.Parent = this;
            Children.Add(child);
        }

        private static int Flag(bool value)
        {
            return value ? 1 : 0;
        }
    }

    /// <summary>
    /// The nodes of all open documents in tree order (a node's index is its place in the list),
    /// under one root of index 0. Ids stay with their nodes until the table is emptied.
    /// </summary>
    internal sealed class ModelTable
    {
        public readonly List<ModelNode> Nodes = new List<ModelNode>();
        public readonly List<string> Files = new List<string>();
        private int nextId;

        public ModelNode this[long index]
        {
            get { return index >= 0 && index < Nodes.Count ? Nodes[(int)index] : null; }
        }

        public ModelNode ById(long id)
        {
            return Nodes.FirstOrDefault(n => n.Id == id);
        }

        public void Clear()
        {
            Nodes.Clear();
            Files.Clear();
            nextId = 0;
        }

        /// <summary>
        /// Adds the document's nodes under the root (made with the first document): a VIZXML
        /// structure file gives its node tree, any other file one part node named after it.
        /// </summary>
        public void Add(string file)
        {
            if (Nodes.Count == 0)
                Append(new ModelNode { Name = "Model" });
            ModelNode document = Read(file);
            Nodes[0].Add(document);
            Append(document);
            Files.Add(file);
        }

        /// <summary>
        /// Takes the nodes with their descendants out of the tree (a document node with its file);
        /// the nodes left keep their ids and are indexed again in tree order.
        /// </summary>
        public void Remove(IEnumerable<ModelNode> nodes)
        {
            foreach (ModelNode node in nodes)
            {
                node.Parent.Children.Remove(node);
                if (node.Parent == Nodes[0])
                    Files.Remove(node.FileLink);
            }
            List<ModelNode> rest = Nodes[0].Subtree().ToList();
            Nodes.Clear();
            foreach (ModelNode node in rest)
            {
                node.Index = Nodes.Count;
                Nodes.Add(node);
            }
        }

        /// <summary>
        /// Writes the given nodes under their ancestors as a VIZXML structure file through
        /// PeldaNo's VIZXMLHelper, in the form Read takes back: a lone document as the model,
        /// several documents as its nodes. False when no node of a document is given.
        /// </summary>
        public bool Write(string file, IEnumerable<ModelNode> nodes)
        {
            HashSet<ModelNode> written = new HashSet<ModelNode>(nodes.SelectMany(n => n.Ancestors().Concat(new[] { n })));
            List<ModelNode> documents = Nodes.Take(1).SelectMany(n => n.Children).Where(written.Contains).ToList();
            VIZXMLHelper helper = new VIZXMLHelper();
            if (documents.Count == 1 && documents[0].Children.Any(written.Contains))
            {
                helper.ModelName = SecurityElement.Escape(documents[0].Name);
                documents = documents[0].Children.Where(written.Contains).ToList();
            }
            foreach (ModelNode node in documents)
                helper.Nodes.Add(ToVIZXML(node, written));
            return helper.ExportVIZXML(file);
        }

        private void Append(ModelNode node)
        {
            foreach (ModelNode n in node.Subtree())
            {
                n.Index = Nodes.Count;
                n.Id = nextId++;
                Nodes.Add(n);
            }
        }

        private static ModelNode Read(string file)
        {
            string name = file.Substring(file.LastIndexOfAny(new[] { '/', '\\' }) + 1);
            if (IsVIZXML(file))
            {
                VIZXMLHelper helper = new VIZXMLHelper();
                try
                {
                    if (helper.ImportVIZXML(file))
                    {
                        ModelNode document = new ModelNode { Name = string.IsNullOrEmpty(helper.ModelName) ? Path.GetFileNameWithoutExtension(name) : helper.ModelName, IsFile = true, FileLink = file };
                        foreach (VIZXMLNode node in helper.Nodes)
                            document.Add(FromVIZXML(node, false));
                        return document;
                    }
                }
                catch (Exception)
                {
                }
            }
            return new ModelNode { Name = name, Kind = 1, IsFile = true, FileLink = file };
        }

        private static bool IsVIZXML(string file)
        {
            char[] head = new char[4096];
            using (StreamReader reader = new StreamReader(file))
            {
                string text = new string(head, 0, reader.Read(head, 0, head.Length));
                return text.IndexOf("<VIZXML", StringComparison.OrdinalIgnoreCase) >= 0 || text.IndexOf("<DAVXML", StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }

        /// <summary>
        /// A VIZXML node: Type="Part" gives a part, other nodes assemblies, nodes inside a part
        /// bodies; an external link makes it a file node; HideAndLock makes it locked hidden; its
        /// other attributes and non-empty V1-V9, T1-T3 are its properties.
        /// </summary>
        private static ModelNode FromVIZXML(VIZXMLNode source, bool inPart)
        {
            ModelNode node = new ModelNode
            {
                Name = source.NodeName ?? "",
                Kind = inPart ? 2 : source.NODE_TYPE == VIZXML_MODEL_TYPES.Part ? 1 : 0,
                IsXml = true,
                IsFile = !string.IsNullOrEmpty(source.VIZ_FILE),
                FileLink = source.VIZ_FILE ?? "",
                NodeLink = source.NODE_PATH ?? "",
                LockedHidden = source.HideAndLock,
                Show = !source.HideAndLock,
            };
            foreach (KeyValuePair<string, string> attribute in source.NodeAttribute)
                node.SetProperty(XmlConvert.DecodeName(attribute.Key), attribute.Value);
            string[] values = { source.V1, source.V2, source.V3, source.V4, source.V5, source.V6, source.V7, source.V8, source.V9, source.T1, source.T2, source.T3 };
            for (int i = 0; i < values.Length; i++)
            {
                if (!string.IsNullOrEmpty(values[i]))
                    node.SetProperty(i < 9 ? "V" + (i + 1) : "T" + (i - 8), values[i]);
            }
            foreach (VIZXMLNode child in source.Nodes)
                node.Add(FromVIZXML(child, node.Kind != 0));
            if (node.LockedHidden)
                foreach (ModelNode n in node.Subtree())
                    n.Show = false;
            return node;
        }

        /// <summary>
        /// The VIZXML node of a node and its written descendants, as FromVIZXML reads it back: the
        /// properties (V1-V9, T1-T3 included) are attributes, keys encoded as XML names and values
        /// escaped; a part not written as a link carries Type="Part" among them, as the helper
        /// writes Type only for links.
        /// </summary>
        private static VIZXMLNode ToVIZXML(ModelNode source, HashSet<ModelNode> written)
        {
            VIZXMLNode node = new VIZXMLNode(source.Name)
            {
                NODE_TYPE = source.Kind == 1 ? VIZXML_MODEL_TYPES.Part : VIZXML_MODEL_TYPES.Assembly,
                HideAndLock = source.LockedHidden,
                VIZ_FILE = source.IsXml ? SecurityElement.Escape(source.FileLink) : "",
                NODE_PATH = SecurityElement.Escape(source.NodeLink),
                V1 = "",
            };
            foreach (KeyValuePair<string, string> property in source.Properties)
                node.NodeAttribute[XmlConvert.EncodeLocalName(property.Key)] = SecurityElement.Escape(property.Value);
            foreach (ModelNode child in source.Children.Where(written.Contains))
                node.Nodes.Add(ToVIZXML(child, written));
            if (source.Kind == 1 && (node.Nodes.Count > 0 || node.VIZ_FILE == ""))
                node.NodeAttribute["Type"] = "Part";
            return node;
        }
    }
}

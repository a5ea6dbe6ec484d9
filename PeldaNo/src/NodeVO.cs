/*
 * Describes one node of a tree, linked to its parent through ParentIndex, with its index, ID,
 * depth, type, name, links and several flags: show, select, file, unloaded, locked-hidden and XML.
 * The string constructor reads all of these from a 15-column record. The attributes label the main
 * fields for a property grid. GetNodeNameInFileNameFormat turns the name into text usable as a
 * file name.
 */
namespace PeldaNo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;

    public class NodeVO
    {
        [Description("Node ID"), DisplayName("ID"), Category("Property"), ReadOnly(true)]
        public int Id { get; set; }

        [Description("Node 배열 Index"), DisplayName("Index"), Category("Property"), ReadOnly(true)]
        public int Index { get; set; }

        public bool IsShow { get; set; }

        [ReadOnly(true), Description("선택 여부"), DisplayName("IsSelect"), Category("Property")]
        public bool IsSelect { get; set; }

        [Description("자식 노드 개수"), DisplayName("ChildCount"), Category("Property"), ReadOnly(true)]
        public int ChildCount { get; set; }

        [DisplayName("NodeType"), ReadOnly(true), Description("노드 유형"), Category("Property")]
        public PeldaNo.NodeType NodeType { get; set; }

        [ReadOnly(true), Category("Property"), DisplayName("NodeName"), Description("NodeName")]
        public string NodeName { get; set; }

        [Description("Parent Node Index"), Category("Property"), DisplayName("ParentIndex"), ReadOnly(true)]
        public int ParentIndex { get; set; }

        [Description("Is File Node"), DisplayName("IsFileNode"), Category("Property"), ReadOnly(true)]
        public bool IsFileNode { get; set; }

        public bool IsUnloadedNode { get; set; }

        public bool IsLockedHidden { get; set; }

        /// <summary>
        /// Neither constructor sets LastError or NodePath, so they stay null until assigned.
        /// </summary>
        public string LastError { get; set; }

        public string NodePath { get; set; }

        public bool IsFlagXMLNode { get; set; }

        public int Depth { get; set; }

        public string FileLink { get; set; }

        public string NodeLink { get; set; }

        public NodeVO()
        {
        }

        public NodeVO(string value)
        {
            // Empty or null input sets Index and Id to -1, and every other field keeps its
            // default.
            if (string.IsNullOrEmpty(value))
            {
                this.Index = -1;
                this.Id = -1;
            }
            else
            {
                string[] stcNodeAttr = Util.GetColumnData(value);
                this.Index = Convert.ToInt32(stcNodeAttr[0]);
                // Columns 1 and 2 are parsed as integers, so any nonzero value counts as true.
                this.IsShow = Convert.ToInt32(stcNodeAttr[1]) != 0;
                this.IsSelect = Convert.ToInt32(stcNodeAttr[2]) != 0;
                this.ChildCount = Convert.ToInt32(stcNodeAttr[3]);
                // Column 4 maps 0 to NODE, 1 to PART and 2 to BODY; any other number also gives
                // NODE.
                switch (Convert.ToInt32(stcNodeAttr[4]))
                {
                    case 0:
                        this.NodeType = PeldaNo.NodeType.NODE;
                        break;

                    case 1:
                        this.NodeType = PeldaNo.NodeType.PART;
                        break;

                    case 2:
                        this.NodeType = PeldaNo.NodeType.BODY;
                        break;

                    default:
                        this.NodeType = PeldaNo.NodeType.NODE;
                        break;
                }
                this.ParentIndex = Convert.ToInt32(stcNodeAttr[5]);
                this.Id = Convert.ToInt32(stcNodeAttr[6]);
                // Columns 7-10 are compared as text, so only the exact string "0" gives false;
                // "00" or " 0" give true.
                this.IsFileNode = stcNodeAttr[7] != "0";
                this.IsUnloadedNode = stcNodeAttr[8] != "0";
                this.IsLockedHidden = stcNodeAttr[9] != "0";
                this.IsFlagXMLNode = stcNodeAttr[10] != "0";
                this.Depth = Convert.ToInt32(stcNodeAttr[11]);
                // Columns 12-14 are the name, file link and node link. A record with fewer than 15
                // columns throws IndexOutOfRangeException here or earlier.
                this.NodeName = stcNodeAttr[12].ToString();
                this.FileLink = stcNodeAttr[13].ToString();
                this.NodeLink = stcNodeAttr[14].ToString();
            }
        }

        /// <summary>
        /// Replaces each of the nine characters \ / : * ? " &lt; &gt; | with an underscore, so
        /// "Deck A/B:1" becomes "Deck A_B_1". All other characters stay, and a null NodeName
        /// throws.
        /// </summary>
        public string GetNodeNameInFileNameFormat()
        {
            return this.NodeName.Replace(@"\", "_").Replace("/", "_").Replace(":", "_").Replace("*", "_").Replace("?", "_").Replace("\"", "_").Replace("<", "_").Replace(">", "_").Replace("|", "_");
        }
    }
}

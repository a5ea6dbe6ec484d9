/*
 * Holds one expandable data entry: display text, key, node type, data type, parent level and
 * visibility. The constructor fills every field, so strings start empty rather than null, the
 * types start at SOURCE and String, the level at 0, and the entry starts hidden.
 */
namespace PeldaNo
{
    using System;
    using System.Runtime.CompilerServices;

    public class ClashExpandDataVO
    {
        public string DisplayText { get; set; }

        public string Key { get; set; }

        public PeldaNo.ExpandDataNodeType NodeType { get; set; }

        public PeldaNo.ExpandDataType DataType { get; set; }

        public int ParentLevel { get; set; }

        public bool Visible { get; set; }

        public ClashExpandDataVO()
        {
            this.DisplayText = string.Empty;
            this.Key = string.Empty;
            this.NodeType = PeldaNo.ExpandDataNodeType.SOURCE;
            this.DataType = PeldaNo.ExpandDataType.String;
            this.ParentLevel = 0;
            this.Visible = false;
        }
    }
}

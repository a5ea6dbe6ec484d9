/*
 * Holds display settings for one column as public fields that callers read and write directly,
 * with no validation and no logic beyond the constructor's defaults.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Jalrirel.VIZZARD
{
    public class ColumnDesign
    {
        public Gantt.CellType GridCellType;
        public string ResourceString;
        public bool bVisible;
        public bool bTree;
        public string LayoutName;
        public int nWidth;
        public bool bReadOnly;

        /// <summary>
        /// Sets a string cell type, empty strings and all three flags false; nWidth is not assigned
        /// here, so it starts at 0.
        /// </summary>
        public ColumnDesign()
        {
            this.GridCellType = Gantt.CellType.cellString;
            this.ResourceString = "";
            this.bVisible = false;
            this.bTree = false;
            this.LayoutName = "";
            this.bReadOnly = false;
        }
    }
}

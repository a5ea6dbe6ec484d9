// Stand-in for DevExpress ColumnHeaderCustomDrawEventArgs (not served here): a column header about to be painted.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GridColumnInfoArgs info, ObjectPainter painter, AppearanceObject appearance)
        {
            Info = info;
            Painter = painter;
            Appearance = appearance;
        }

        public GridColumnInfoArgs Info { get; }
        public ObjectPainter Painter { get; }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Unlike DevExpress, this stub offers no GraphicsCache; Column, Graphics and Bounds are
        /// read from Info.
        /// </summary>
        public GridColumn Column { get { return Info.Column; } }
        public Graphics Graphics { get { return Info.Graphics; } }
        public Rectangle Bounds { get { return Info.Bounds; } }
        public bool Handled { get; set; }
    }
}

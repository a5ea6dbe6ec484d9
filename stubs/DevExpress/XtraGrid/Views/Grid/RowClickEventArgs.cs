// Stand-in for DevExpress RowClickEventArgs (not served here): a mouse click on a row.
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, GridHitInfo hitInfo)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            HitInfo = hitInfo;
        }

        public GridHitInfo HitInfo { get; }
        public int RowHandle { get { return HitInfo.RowHandle; } }
    }
}

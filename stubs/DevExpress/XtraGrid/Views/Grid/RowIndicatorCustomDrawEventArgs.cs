// Stand-in for DevExpress RowIndicatorCustomDrawEventArgs (not served here): a row indicator cell about to be painted.
using System;
using DevExpress.Utils;
using DevExpress.XtraGrid.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Info = info;
            Appearance = appearance;
        }

        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public AppearanceObject Appearance { get; }
    }
}

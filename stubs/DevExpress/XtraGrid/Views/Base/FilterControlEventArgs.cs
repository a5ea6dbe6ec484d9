// Stand-in for DevExpress FilterControlEventArgs (not served here): lets a handler stop the filter editor from showing.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FilterControlEventHandler(object sender, FilterControlEventArgs e);

    public class FilterControlEventArgs : EventArgs
    {
        public bool ShowFilterEditor { get; set; } = true;
    }
}

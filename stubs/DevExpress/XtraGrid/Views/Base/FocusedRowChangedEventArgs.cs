// Stand-in for DevExpress FocusedRowChangedEventArgs (not served here): the row handles before and after a focus move.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) : this(focusedRowHandle)
        {
        }

        public int FocusedRowHandle { get; }
    }
}

// Stand-in for DevExpress XtraVerticalGrid RowEventArgs (not served here): the row of a property grid event.
using System;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
	public delegate void RowEventHandler(object sender, RowEventArgs e);

	public class RowEventArgs : EventArgs
	{
		public RowEventArgs(BaseRow row) { Row = row; }
		public BaseRow Row { get; }
	}
}

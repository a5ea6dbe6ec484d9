// Stand-in for DevExpress XtraVerticalGrid CellValueChangedEventArgs (not served here): the row, record and new value of an edited cell.
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

	public class CellValueChangedEventArgs : RowEventArgs
	{
		public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value) : base(row) { RecordIndex = recordIndex; Value = value; }
		public int RecordIndex { get; }
		public object Value { get; }
	}
}

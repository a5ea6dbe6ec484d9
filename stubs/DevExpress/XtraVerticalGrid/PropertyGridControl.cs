// Stand-in for DevExpress PropertyGridControl (not served here): only what the program uses, on a PropertyGrid; each property of SelectedObject is a row.
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
	/// <summary>
	/// Runs on the WinForms PropertyGrid: each property of SelectedObject is a row, and a grid edit
	/// comes back as CellValueChanged with a new row built from the changed property's name and
	/// label.
	/// </summary>
	public class PropertyGridControl : PropertyGrid, ISupportInitialize
	{
		public PropertyGridControl() { Rows = new VGridRows(this); }

		public VGridRows Rows { get; }
		public PGridOptionsBehavior OptionsBehavior { get; } = new PGridOptionsBehavior();
		public VGridOptionsMenu OptionsMenu { get; } = new VGridOptionsMenu();

		public new event CellValueChangedEventHandler CellValueChanged;

		/// <summary>
		/// BeginInit and EndInit do nothing in this stub, while the DevExpress control uses them to
		/// hold back updates until initialization ends.
		/// </summary>
		public void BeginInit() { }
		public void EndInit() { }

		// Writes a value into the property that the row shows, converted to the property's type.
		public void SetCellValue(BaseRow row, int recordIndex, object value)
		{
			// recordIndex is ignored here: the value always goes to SelectedObject, and a field
			// name that matches no property, or a read-only property, drops it silently.
			object target = SelectedObject;
			PropertyDescriptor p = target == null || row == null ? null : TypeDescriptor.GetProperties(target).Find(row.Properties.FieldName, false);
			if (p == null || p.IsReadOnly) return;
			if (value != null && !p.PropertyType.IsInstanceOfType(value)) value = p.Converter.ConvertFrom(null, CultureInfo.CurrentCulture, value);
			p.SetValue(target, value);
			Refresh();
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (OptionsBehavior.PropertySort == DevExpress.XtraVerticalGrid.PropertySort.NoSort) base.PropertySort = System.Windows.Forms.PropertySort.NoSort;
			else if (OptionsBehavior.PropertySort == DevExpress.XtraVerticalGrid.PropertySort.Alphabetical) base.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedEventArgs e)
		{
			base.OnPropertyValueChanged(e);
			if (e.ChangedItem == null || e.ChangedItem.PropertyDescriptor == null) return;
			BaseRow row = new BaseRow();
			row.Properties.FieldName = e.ChangedItem.PropertyDescriptor.Name;
			row.Properties.Caption = e.ChangedItem.Label;
			CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, 0, e.ChangedItem.Value));
		}
	}
}

// Stand-in for DevExpress TreeListColumn (not served here): only what the program uses; a column of a TreeList.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTreeList.Columns
{
	public class TreeListColumn : Component
	{
		int visibleIndex = -1;

		internal TreeList TreeList { get; set; }
		public string Name { get; set; }
		public string FieldName { get; set; }
		public string Caption { get; set; }
		public int Width { get; set; } = 75;
		public int MinWidth { get; set; }
		public SortOrder SortOrder { get; set; }
		public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }
		public FormatInfo Format { get; } = new FormatInfo();
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
		public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
		public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }

		public int VisibleIndex
		{
			get { return visibleIndex; }
			// Only this column's index changes here, so two columns can end up with the same one;
			// DevExpress shifts the other visible columns to make room.
			set { visibleIndex = value; if (TreeList != null) TreeList.RefreshNodeTexts(); }
		}

		public bool Visible
		{
			get { return visibleIndex >= 0; }
			set
			{
				if (value == Visible) return;
				int count = 0;
				if (value && TreeList != null) foreach (TreeListColumn c in TreeList.Columns) if (c.Visible) count++;
				VisibleIndex = value ? count : -1;
			}
		}
	}
}

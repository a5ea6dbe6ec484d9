// Stand-in for DevExpress LayoutGroup (not served here): only what the program uses; a layout item holding other items, with an optional caption and border.
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
	public class LayoutGroup : BaseLayoutItem
	{
		LayoutControl owner;
		bool groupBordersVisible = true;

		public LayoutGroup() { Items = new BaseItemCollection(this); }

		public BaseItemCollection Items { get; }
		public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
		public bool ExpandButtonVisible { get; set; }
		public bool AllowCustomizeChildren { get; set; } = true;
		public bool GroupBordersVisible { get { return groupBordersVisible; } set { groupBordersVisible = value; Changed(); } }

		internal override LayoutControl Owner { get { return Parent == null ? owner : Parent.Owner; } }
		internal void SetOwner(LayoutControl value) { owner = value; }

		internal bool ShowsCaption { get { return GroupBordersVisible && TextVisible; } }
	}
}

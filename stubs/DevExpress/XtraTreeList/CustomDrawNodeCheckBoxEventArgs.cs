// Stand-in for DevExpress CustomDrawNodeCheckBoxEventArgs (not served here): the check box of a node; a Disabled state keeps the user from checking it.
using System;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
	public delegate void CustomDrawNodeCheckBoxEventHandler(object sender, CustomDrawNodeCheckBoxEventArgs e);

	public class CustomDrawNodeCheckBoxEventArgs : EventArgs
	{
		public CustomDrawNodeCheckBoxEventArgs(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; }
		public ObjectInfoArgs ObjectArgs { get; } = new ObjectInfoArgs();
		public bool Handled { get; set; }
	}
}

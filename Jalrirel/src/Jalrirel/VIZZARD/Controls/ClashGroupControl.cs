/*
 * Shows the group hierarchy from Configuration.GroupMng as a tree and rebuilds it whenever the
 * manager raises OnChanged while the control is visible. ReDraw walks the root groups and recurses
 * through CreateSubNode, storing each GroupVO as the node's tag. GetSelectGroupVO reads the
 * selection back out, and the expand and collapse handlers swap folder icons. The OnChanged
 * subscription is removed when the control is disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using PeldaNo;
namespace Jalrirel.VIZZARD.Controls
{
	public partial class ClashGroupControl : DevExpress.XtraEditors.XtraUserControl
	{
		public ClashGroupControl()
		{
			InitializeComponent();
			Configuration.GroupMng.OnChanged += GroupMng_OnChanged;
			// Unsubscribing on Disposed stops the manager from calling into a disposed control.
			this.Disposed += (object sen, EventArgs e) => { Configuration.GroupMng.OnChanged -= GroupMng_OnChanged; };
		}
		private void GroupMng_OnChanged()
		{
			// A hidden control skips the rebuild, so its tree stays as it was until ReDraw is
			// called again.
			if(this.Visible == false) return;
			// Invoke runs ReDraw on the tree's UI thread and waits for it to finish.
			this.tlGroup.Invoke((EventHandler)((object sen, EventArgs e)=>{ReDraw();}));
		}
		public void Clear()
		{
			tlGroup.Nodes.Clear();
		}
		public void ReDraw()
		{
			// Bracketing the rebuild with an unbound load batches all node appends into one
			// update.
			tlGroup.BeginUnboundLoad();
			tlGroup.Nodes.Clear();
			List<GroupVO> l = Configuration.GroupMng.GetRootGroup();
			for(int i=0;i<l.Count ;i++)
			{
				TreeListNode node = CreateNode(null, l[i]);
				CreateSubNode(node, l[i]);
			}
			tlGroup.Selection.Clear();
			tlGroup.ExpandAll();
			tlGroup.EndUnboundLoad();

		}
		void CreateSubNode(TreeListNode ParentNode, GroupVO group)
		{
			List<GroupVO> l = Configuration.GroupMng.GetSubGroup(group.ID);
			for(int j=0;j<l.Count ;j++)
			{
				TreeListNode node = CreateNode(ParentNode, l[j]);
				CreateSubNode(node, l[j]);
			}

		}
		public TreeListNode CreateNode(TreeListNode ParentNode, GroupVO  group)
		{
			TreeListNode node = tlGroup.AppendNode(new[]{group.Title}, ParentNode, group);
			// Every node starts checked.
			node.Checked = true;
			// Group nodes always show image 2, and other nodes start on image 0. The expand and
			// collapse handlers then switch Folder nodes between images 1 and 0.
			if(group.GroupType == GroupType.Group)
			{
				node.ImageIndex =2;
				node.SelectImageIndex=2;
			}else
			{
				node.ImageIndex =0;
				node.SelectImageIndex=0;
			}
			return node;
		}
		private GroupVO GetGroupVO(TreeListNode node)
		{
			// A tag that is not a GroupVO yields null.
			if(node.Tag is GroupVO)
				return node.Tag as GroupVO;
			return null;
		}
		/// <summary>
		/// Searches depth-first for a node by group ID and returns the first match, or null if
		/// there is none.
		/// </summary>
		private TreeListNode GetTreeNode(int id)
		{
			foreach(TreeListNode node in tlGroup.Nodes)
			{
				if( GetGroupVO(node).ID == id)return node;
				TreeListNode n = GetTreeNode(node,id);
				if(n!=null)return n;
			}
			return null;
		}
		private TreeListNode  GetTreeNode(TreeListNode parentNode, int id)
		{
			foreach(TreeListNode node in parentNode.Nodes)
			{
				if( GetGroupVO(node).ID == id)return node;
				TreeListNode n = GetTreeNode(node,id);
				if(n!=null)return n;
			}
			return null;
		}

        /// <summary>
        /// A selected node is added without visiting its children, so selecting a parent and its
        /// child returns only the parent.
        /// </summary>
        public List<GroupVO> GetSelectGroupVO()
        {
            List<GroupVO> l = new List<GroupVO>();
            for (int i = 0; i < tlGroup.Nodes.Count; i++)
            {
                TreeListNode node = tlGroup.Nodes[i];
                if (node.Selected)
                {
                    l.Add(GetGroupVO(node));
                }
                else
                {
                    GetSelectGroupVO(l, node);
                }
            }
            return l;
        }
        public void GetSelectGroupVO(List<GroupVO> list, TreeListNode ParentNode)
        {
            for (int i = 0; i < ParentNode.Nodes.Count; i++)
            {
                TreeListNode node = ParentNode.Nodes[i];
                if (node.Selected)
                {
                    list.Add(GetGroupVO(node));
                }
                else
                {
                    GetSelectGroupVO(list, node);
                }
            }
        }

        private void tlGroup_SelectionChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Only Folder nodes change icon; Group nodes keep image 2.
        /// </summary>
        private void tlGroup_AfterCollapse(object sender, NodeEventArgs e)
        {
            GroupVO g = GetGroupVO(e.Node);
            if (g.GroupType == GroupType.Folder)
            {
                e.Node.ImageIndex = 0;
                e.Node.SelectImageIndex = 0;
            }

        }
        private void tlGroup_AfterExpand(object sender, NodeEventArgs e)
        {
            GroupVO g = GetGroupVO(e.Node);
            if (g.GroupType == GroupType.Folder)
            {
                e.Node.ImageIndex = 1;
                e.Node.SelectImageIndex = 1;
            }
        }

    }
}

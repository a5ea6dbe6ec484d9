// Model tree of the 3D control stand-in (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): the node table shown as the control's model navigation beside its blank 3D view.
namespace VIZCore3D
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// The control's window: a blank view with the model tree at its left, as the real control
    /// shows its model navigation. The tree holds the documents under the table's root; a tree
    /// node's Name is the node index, its check the node's visibility. A pick in the tree selects
    /// the node, a check shows or hides it.
    /// </summary>
    internal sealed class ModelNavigation : Panel
    {
        public readonly TreeView Tree = new TreeView { Name = "ModelTree", Dock = DockStyle.Left, Width = 250, CheckBoxes = true, HideSelection = false };
        private readonly Action<int> pick;
        private readonly Action<int, bool> check;
        private bool filling;

        public ModelNavigation(Action<int> pick, Action<int, bool> check)
        {
            this.pick = pick;
            this.check = check;
            BackColor = Color.DimGray;
            Controls.Add(Tree);
            Tree.AfterSelect += (s, e) => { if (!filling && e.Node != null) pick(Index(e.Node)); };
            Tree.AfterCheck += (s, e) => { if (!filling) check(Index(e.Node), e.Node.Checked); };
        }

        /// <summary>
        /// Builds the tree again from the table.
        /// </summary>
        public void Fill(ModelTable model)
        {
            filling = true;
            Tree.BeginUpdate();
            Tree.Nodes.Clear();
            if (model.Nodes.Count > 0)
                foreach (ModelNode document in model.Nodes[0].Children)
                    Tree.Nodes.Add(Make(document));
            Tree.ExpandAll();
            Tree.EndUpdate();
            filling = false;
            Sync();
        }

        /// <summary>
        /// Brings names, checks and the picked node in line with the table.
        /// </summary>
        public void Sync()
        {
            filling = true;
            TreeNode picked = null;
            foreach (TreeNode top in Tree.Nodes)
                Sync(top, ref picked);
            if (Tree.SelectedNode != picked)
                Tree.SelectedNode = picked;
            filling = false;
        }

        private static void Sync(TreeNode item, ref TreeNode picked)
        {
            ModelNode node = (ModelNode)item.Tag;
            item.Text = node.Name;
            if (item.Checked != node.Show)
                item.Checked = node.Show;
            if (node.Selected && picked == null)
                picked = item;
            foreach (TreeNode child in item.Nodes)
                Sync(child, ref picked);
        }

        private static TreeNode Make(ModelNode node)
        {
            TreeNode item = new TreeNode(node.Name) { Name = node.Index.ToString(CultureInfo.InvariantCulture), Tag = node };
            foreach (ModelNode child in node.Children)
                item.Nodes.Add(Make(child));
            return item;
        }

        private static int Index(TreeNode item)
        {
            return ((ModelNode)item.Tag).Index;
        }
    }
}

namespace VIZCore3D
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The model navigation calls of _DVIZCore3D, answered by the control's window.
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private ModelNavigation view;
        private bool navigationShown = true;
        private ushort navigationWidth = 250;

        /// <summary>
        /// The window the host shows: made on the first request.
        /// </summary>
        protected override object View(Type serviceType)
        {
            if (serviceType != typeof(Control))
                return null;
            if (view == null)
            {
                view = new ModelNavigation(Pick, Check);
                view.Tree.Visible = navigationShown;
                view.Tree.Width = navigationWidth;
                view.Fill(model);
            }
            return view;
        }

        private void ShowModelNavigation(ushort bShow)
        {
            navigationShown = bShow != 0;
            if (view != null)
                view.Tree.Visible = navigationShown;
        }

        private ushort GetModelNavigationWidth()
        {
            return navigationWidth;
        }

        private void SetModelNavigationWidth(ushort nWidth)
        {
            navigationWidth = nWidth;
            if (view != null)
                view.Tree.Width = nWidth;
        }

        private void RebuildModelTree()
        {
            ModelChanged(true);
        }

        /// <summary>
        /// Shows the table in the tree: built again when nodes came or went, else brought in line.
        /// </summary>
        private void ModelChanged(bool structure)
        {
            if (view == null)
                return;
            if (structure)
                view.Fill(model);
            else
                view.Sync();
        }

        /// <summary>
        /// A pick in the tree: the node alone is selected and the control reports it.
        /// </summary>
        private void Pick(int index)
        {
            ModelNode node = model[index];
            foreach (ModelNode n in model.Nodes)
                n.Selected = false;
            if (node != null)
                Select(new[] { node }, true);
        }

        private void Check(int index, bool show)
        {
            SetShow(new[] { model[index] }, show, false);
        }
    }
}

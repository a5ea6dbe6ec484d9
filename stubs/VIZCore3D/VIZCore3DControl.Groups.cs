// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): its node groups, which the schedule simulation links to its tasks, and the group panel's tree of folders and groups.
namespace VIZCore3D
{
    using System.Collections.Generic;
    using System.Linq;
    using PeldaNo;

    /// <summary>
    /// Groups of nodes by ID, made from the selection or from node indexes; their nodes are given
    /// back as DataSplitter-joined indexes or names. An unknown ID answers an empty string.
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private readonly Dictionary<int, List<ModelNode>> groups = new Dictionary<int, List<ModelNode>>();
        private int nextGroup;

        private int CreateGroupBySelection(string strTitle, string strDescription)
        {
            return AddGroup(Selection());
        }

        private int CreateGroupByNodeIndex(string strIndexes, uint nNodeNum, string strTitle, string strDescription)
        {
            return AddGroup(Nodes(strIndexes));
        }

        private int CreateGroupByNodeIndexArray(object arrIndexes, string strTitle, string strDescription)
        {
            return AddGroup(((int[])arrIndexes).Select(i => model[i]).Where(n => n != null).Distinct());
        }

        private void DeleteGroup(int nGroupID)
        {
            groups.Remove(nGroupID);
        }

        private string GetGroupNodeIndex(int nID)
        {
            return GroupText(nID, n => n.Index.ToString());
        }

        private string GetGroupNodeNames(int nGroupID)
        {
            return GroupText(nGroupID, n => n.Name);
        }

        private int AddGroup(IEnumerable<ModelNode> nodes)
        {
            groups[nextGroup] = nodes.ToList();
            return nextGroup++;
        }

        private string GroupText(int id, System.Func<ModelNode, string> text)
        {
            List<ModelNode> nodes;
            return groups.TryGetValue(id, out nodes) ? string.Join(Util.DataSplitter.ToString(), nodes.Select(text)) : "";
        }

        #region Group tree (folders and groups of model nodes, parent -1 at the root)
        private sealed class GroupNode
        {
            public int ID;
            public string Title;
            public int Type;
            public int ParentID;
            public readonly List<ModelNode> Nodes = new List<ModelNode>();
        }

        /// <summary>
        /// The folders and groups in creation order; a node's idx is its place among its siblings.
        /// </summary>
        private readonly List<GroupNode> groupNodes = new List<GroupNode>();
        private int nextGroupNode;

        private short CreateGroupNode(string title, ushort nodeType, short parentId)
        {
            if (parentId != -1 && GroupNodeOf(parentId) == null)
                return -1;
            GroupNode group = new GroupNode { ID = nextGroupNode++, Title = title ?? "", Type = nodeType, ParentID = parentId };
            groupNodes.Add(group);
            return (short)group.ID;
        }

        /// <summary>
        /// One row: id, title, idx, node count, child count, type, parent id; "" for an unknown id.
        /// </summary>
        private string GetGroupNode(ushort iD)
        {
            GroupNode group = GroupNodeOf(iD);
            if (group == null)
                return "";
            List<GroupNode> siblings = groupNodes.Where(g => g.ParentID == group.ParentID).ToList();
            return string.Join(Util.DataSplitter.ToString(), group.ID, group.Title, siblings.IndexOf(group), group.Nodes.Count,
                groupNodes.Count(g => g.ParentID == group.ID), group.Type, group.ParentID);
        }

        private ushort GetGroupNodeCount()
        {
            return (ushort)groupNodes.Count;
        }

        private string GetAllGroups()
        {
            return string.Join(Util.RowSplitter.ToString(), groupNodes.Select(g => GetGroupNode((ushort)g.ID)));
        }

        private ushort RenameGroupNode(ushort iD, string title)
        {
            GroupNode group = GroupNodeOf(iD);
            if (group == null)
                return 0;
            group.Title = title ?? "";
            return 1;
        }

        /// <summary>
        /// Deletes the folder or group with everything below it.
        /// </summary>
        private void DeleteGroupNode(ushort iD)
        {
            foreach (GroupNode child in groupNodes.Where(g => g.ParentID == iD).ToList())
                DeleteGroupNode((ushort)child.ID);
            groupNodes.RemoveAll(g => g.ID == iD);
        }

        private void DeleteAllGroupNode()
        {
            groupNodes.Clear();
        }

        /// <summary>
        /// Adds the selected model nodes to the group.
        /// </summary>
        private void AddModelNodeToGroupNode(ushort iD)
        {
            GroupNode group = GroupNodeOf(iD);
            if (group != null)
                group.Nodes.AddRange(Selection().Except(group.Nodes));
        }

        private void DeleteAllModelNodeFromGroupNode(ushort iD)
        {
            GroupNode group = GroupNodeOf(iD);
            if (group != null)
                group.Nodes.Clear();
        }

        private string GetModelNodeFromGroupNode(ushort iD)
        {
            GroupNode group = GroupNodeOf(iD);
            return group == null ? "" : Rows(group.Nodes);
        }

        /// <summary>
        /// Makes the group's model nodes the selection.
        /// </summary>
        private void SelectGroupModelNode(ushort iD)
        {
            GroupNode group = GroupNodeOf(iD);
            if (group == null)
                return;
            List<ModelNode> others = model.Nodes.Where(n => n.Selected && !group.Nodes.Contains(n)).ToList();
            if (group.Nodes.Count == 0)
            {
                Select(others, false);
                return;
            }
            foreach (ModelNode node in others)
                node.Selected = false;
            if (others.Count > 0)
                foreach (ModelNode node in group.Nodes)
                    node.Selected = false;
            Select(group.Nodes, true);
        }

        private void ShowGroupModelNode(ushort iD, ushort nShow)
        {
            GroupNode group = GroupNodeOf(iD);
            if (group != null)
                SetShow(group.Nodes, nShow != 0, false);
        }

        private GroupNode GroupNodeOf(int id)
        {
            return groupNodes.FirstOrDefault(g => g.ID == id);
        }
        #endregion
    }
}

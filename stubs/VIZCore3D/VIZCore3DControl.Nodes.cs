// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): its answers from the node table (tree, properties, selection, visibility, colour, search).
namespace VIZCore3D
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using PeldaNo;
    using VIZCore3DLib;

    /// <summary>
    /// The node calls of _DVIZCore3D, in the row and column formats that IVIZZARD parses: rows
    /// joined with Util.RowSplitter, columns with Util.DataSplitter, a node as ModelNode.Row.
    /// A missing index answers an empty string or -1.
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private const uint DefaultColor = 0x00C0C0C0;
        private readonly List<FindCondition> findConditions = new List<FindCondition>();
        private readonly List<ModelNode> findScope = new List<ModelNode>();
        private List<ModelNode> findResults = new List<ModelNode>();
        private uint? selectedColor;
        private ushort? selectedAlpha;

        #region Tree
        private uint GetNodeNum()
        {
            return (uint)model.Nodes.Count;
        }

        private string GetObject(uint nIndex)
        {
            ModelNode node = model[nIndex];
            return node == null ? "" : node.Row;
        }

        /// <summary>
        /// Type 0 gives the children, 1 all descendants.
        /// </summary>
        private string GetChildObjects(uint nIndex, ushort nType)
        {
            ModelNode node = model[nIndex];
            if (node == null)
                return "";
            return Rows(nType == 0 ? node.Children : node.Subtree().Skip(1));
        }

        private string GetChildPartObjects(int nIndex, short nIncludeParent)
        {
            ModelNode node = model[nIndex];
            if (node == null)
                return "";
            return Rows(node.Subtree().Where(n => n == node ? nIncludeParent != 0 : n.Kind == 1));
        }

        private string GetAllObjects(ushort nOnlyVisible, ushort nIncludeBody)
        {
            return Rows(AllObjects(nOnlyVisible, nIncludeBody));
        }

        /// <summary>
        /// The indexes of GetAllObjects, each node after its descendants.
        /// </summary>
        private string GetAllObjectsFromIndex(ushort nOnlyVisible, ushort nIncludeBody)
        {
            HashSet<ModelNode> nodes = new HashSet<ModelNode>(AllObjects(nOnlyVisible, nIncludeBody));
            List<int> order = new List<int>();
            if (model.Nodes.Count > 0)
                PostOrder(model.Nodes[0], nodes, order);
            return string.Join(Util.RowSplitter.ToString(), order);
        }

        private string GetAllParts()
        {
            return Rows(model.Nodes.Where(n => n.Kind == 1));
        }

        private uint GetAllPartsCount()
        {
            return (uint)model.Nodes.Count(n => n.Kind == 1);
        }

        private string GetVisibleParts()
        {
            return Rows(model.Nodes.Where(n => n.Kind == 1 && n.Show));
        }

        private string GetRootKey()
        {
            return GetObject(0);
        }

        /// <summary>
        /// The document nodes under the root.
        /// </summary>
        private string GetRootKeys()
        {
            return model.Nodes.Count == 0 ? "" : Rows(model.Nodes[0].Children);
        }

        private string GetNodePath(uint nNodeIndex)
        {
            ModelNode node = model[nNodeIndex];
            return node == null ? "" : node.Path;
        }

        private int GetNodeId(uint nIndex)
        {
            ModelNode node = model[nIndex];
            return node == null ? -1 : node.Id;
        }

        private int GetNodeIndex(uint nID)
        {
            ModelNode node = model.ById(nID);
            return node == null ? -1 : node.Index;
        }

        private int GetNodeIdByNodePath(string strNodePath)
        {
            ModelNode node = model.Nodes.Skip(1).FirstOrDefault(n => n.Path == strNodePath);
            return node == null ? -1 : node.Id;
        }

        /// <summary>
        /// The node, then its ancestors up to the root (deepest first: callers skip row 0 to
        /// read the ancestors, and reverse the rows for root first).
        /// </summary>
        private string GetObjectStructure(uint nIndex)
        {
            ModelNode node = model[nIndex];
            return node == null ? "" : Rows(new[] { node }.Concat(node.Ancestors()));
        }

        private void RenameNode(uint nNodeIndex, string strNodeName)
        {
            ModelNode node = model[nNodeIndex];
            if (node != null)
                node.Name = strNodeName ?? "";
            dataChanged = true;
            ModelChanged(false);
        }

        private void DeleteNode(uint nodeId)
        {
            Delete(new[] { model.ById(nodeId) });
        }

        private void DeleteNodes(object arrNodeIDs)
        {
            Delete(((int[])arrNodeIDs).Select(id => model.ById(id)));
        }

        /// <summary>
        /// Removes the nodes of the ids (not the root) with their descendants; a removed selected
        /// node leaves the selection, and the control reports the removed ids in OnChangedNodeIndex.
        /// </summary>
        private void Delete(IEnumerable<ModelNode> nodes)
        {
            List<ModelNode> removed = nodes.Where(n => n != null && n.Parent != null).Distinct().ToList();
            if (removed.Count == 0)
                return;
            List<ModelNode> gone = removed.SelectMany(n => n.Subtree()).Distinct().ToList();
            model.Remove(removed);
            Select(gone, false);
            dataChanged = true;
            ModelChanged(true);
            Raise<_DVIZCore3DEvents>(sink => sink.OnChangedNodeIndex(0, "", string.Join(Util.DataSplitter.ToString(), gone.Select(n => n.Id)), "", ""));
        }
        #endregion

        #region Properties
        /// <summary>
        /// Key and value rows of the node; for -1 those that all selected nodes share.
        /// </summary>
        private string GetPropertyData(int nIndex)
        {
            List<ModelNode> nodes = nIndex == -1 ? Selection() : model[nIndex] == null ? new List<ModelNode>() : new List<ModelNode> { model[nIndex] };
            if (nodes.Count == 0)
                return "";
            return string.Join(Util.RowSplitter.ToString(), nodes[0].Properties
                .Where(p => nodes.All(n => n.GetProperty(p.Key) == p.Value))
                .Select(p => p.Key + Util.DataSplitter + p.Value));
        }

        private string GetPropertyKeys()
        {
            return string.Join(Util.RowSplitter.ToString(), model.Nodes.SelectMany(n => n.Properties).Select(p => p.Key).Distinct());
        }

        private string GetPropertyStr(uint nIndex, string strKey)
        {
            ModelNode node = model[nIndex];
            return node == null ? "" : node.GetProperty(strKey) ?? "";
        }

        private void AddPropertyKey(uint nIndex, string strKey, ushort nRecursive, ushort nTarget)
        {
            foreach (ModelNode node in Targets(nIndex, nRecursive, nTarget))
            {
                if (node.GetProperty(strKey) == null)
                    node.SetProperty(strKey, "");
            }
            dataChanged = true;
        }

        private void UpdatePropertyValue(uint nIndex, string strKey, string strValue, ushort nRecursive, ushort nTarget)
        {
            foreach (ModelNode node in Targets(nIndex, nRecursive, nTarget))
                node.SetProperty(strKey, strValue ?? "");
            dataChanged = true;
        }

        private void ChangePropertyKey(uint nIndex, string strOldKey, string strNewKey, ushort nRecursive, ushort nTarget)
        {
            foreach (ModelNode node in Targets(nIndex, nRecursive, nTarget))
                node.RenameProperty(strOldKey, strNewKey);
            dataChanged = true;
        }

        private void RemovePropertyKey(uint nIndex, string strKey, ushort nRecursive, ushort nTarget)
        {
            foreach (ModelNode node in Targets(nIndex, nRecursive, nTarget))
                node.RemoveProperty(strKey);
            dataChanged = true;
        }

        private string GetObjectProperty(ushort nOnlyShow, uint nNodeIndex)
        {
            ModelNode node = model[nNodeIndex];
            return node == null ? "" : ShapeRow(node.Name, node.Path);
        }

        /// <summary>
        /// The shape row of the node, or of the selection for -1.
        /// </summary>
        private string GetSelectedObjectProperty(int nIndex)
        {
            if (nIndex == -1)
                return Selection().Count == 0 ? "" : ShapeRow("", "");
            ModelNode node = model[nIndex];
            return node == null ? "" : ShapeRow(node.Name, node.Path);
        }

        /// <summary>
        /// Name, path, area, volume, minimum, maximum, mass centre, size, centre, density, mass,
        /// domain, date, user: no shape is drawn, so every measure is 0.
        /// </summary>
        private static string ShapeRow(string name, string path)
        {
            return string.Join(Util.DataSplitter.ToString(), new[] { name, path }.Concat(Enumerable.Repeat("0", 19)).Concat(new[] { "", "", "" }));
        }

        private IEnumerable<ModelNode> Targets(uint nIndex, ushort nRecursive, ushort nTarget)
        {
            IEnumerable<ModelNode> nodes = nTarget == 1 ? Selection() : model[nIndex] == null ? new ModelNode[0] : new[] { model[nIndex] };
            return nRecursive != 0 ? nodes.SelectMany(n => n.Subtree()).Distinct() : nodes;
        }
        #endregion

        #region Selection
        private void SetSelected(uint nIndex, ushort bSelect, ushort bFocusModelTree)
        {
            Select(new[] { model[nIndex] }, bSelect != 0);
        }

        private void SetSelectedMulti(string strIndex, ushort bSelect, ushort bFocusModelTree, ushort bFocus)
        {
            Select(Nodes(strIndex), bSelect != 0);
        }

        private void SelectAll()
        {
            Select(model.Nodes.Skip(1).Where(n => n.Show), true);
        }

        private void DeselectAll()
        {
            Select(model.Nodes, false);
        }

        private string GetSelectedObjects(ushort nIncludeChildren)
        {
            return Rows(Selected(nIncludeChildren));
        }

        private string GetSelectedParts()
        {
            return Rows(Selected(1).Where(n => n.Kind == 1));
        }

        private uint GetSelectedObjectCount(ushort nOnlyParent)
        {
            return (uint)Selected(nOnlyParent).Count();
        }

        private ushort IsSelected(uint nIndex)
        {
            ModelNode node = model[nIndex];
            return (ushort)(node != null && node.Selected ? 1 : 0);
        }

        private bool IsSelectedAndShowObject()
        {
            return model.Nodes.Any(n => n.Selected && n.Show);
        }

        private List<ModelNode> Selection()
        {
            return model.Nodes.Where(n => n.Selected).ToList();
        }

        private IEnumerable<ModelNode> Selected(ushort includeChildren)
        {
            List<ModelNode> selection = Selection();
            return includeChildren == 0 ? selection : selection.SelectMany(n => n.Subtree()).Distinct().OrderBy(n => n.Index);
        }

        /// <summary>
        /// Selects or deselects the nodes; when the selection changed the control reports it, as
        /// it does for a pick: OnSelectedObject with the node (-1 when none is left) or
        /// OnSelectedObjects when several are selected.
        /// </summary>
        private void Select(IEnumerable<ModelNode> nodes, bool select)
        {
            List<ModelNode> changed = nodes.Where(n => n != null && n.Selected != select).ToList();
            if (changed.Count == 0)
                return;
            foreach (ModelNode node in changed)
                node.Selected = select;
            ModelChanged(false);
            List<ModelNode> selection = Selection();
            if (selection.Count > 1)
                Raise<_DVIZCore3DEvents>(sink => sink.OnSelectedObjects());
            else
                Raise<_DVIZCore3DEvents>(sink => sink.OnSelectedObject(selection.Count == 1 ? selection[0].Index : -1));
        }
        #endregion

        #region Visibility
        private void ShowObject(uint nIndex, ushort bVisible, ushort bEnableFit)
        {
            SetShow(new[] { model[nIndex] }, bVisible != 0, false);
        }

        private void ShowObjects(string strIndexList, ushort bVisible)
        {
            SetShow(Nodes(strIndexList), bVisible != 0, false);
        }

        private void ShowAll()
        {
            SetShow(model.Nodes.Take(1), true, false);
        }

        private short IsPartVisible(uint nIndex)
        {
            ModelNode node = model[nIndex];
            return (short)(node != null && node.Show ? 1 : 0);
        }

        private string GetHidedObjectsStr()
        {
            return Rows(model.Nodes.Where(n => !n.Show));
        }

        private string GetLockedHiddenList()
        {
            return Rows(model.Nodes.Where(n => n.LockedHidden));
        }

        private string GetLockedHiddenListExceptCursor()
        {
            return GetLockedHiddenList();
        }

        private ushort GetEnableUnlockedHidden(uint nodeIndex)
        {
            ModelNode node = model[nodeIndex];
            return (ushort)(node != null && node.LockedHidden ? 1 : 0);
        }

        /// <summary>
        /// Locks the nodes hidden (hides them) or unlocks them (shows them again).
        /// </summary>
        private void SetLockedHidden(string strNodes, ushort nLock)
        {
            Lock(Nodes(strNodes), nLock != 0);
        }

        private void AddLockedHiddenNodes(string strNodes)
        {
            Lock(Nodes(strNodes), true);
        }

        private void ClearLockedHiddenNodes()
        {
            Lock(model.Nodes.Where(n => n.LockedHidden), false);
        }

        private void RemoveLockedHiddenNodes(string strDeleteNodes, string strRemainNodes)
        {
            Lock(Nodes(strDeleteNodes).Except(Nodes(strRemainNodes)), false);
        }

        private void ShowLockedHidden(string strNodes, ushort nShow)
        {
            SetShow(Nodes(strNodes).Where(n => n.LockedHidden), nShow != 0, true);
        }

        private void ShowAllLockedHidden(string strNodes, ushort nShow)
        {
            ShowLockedHidden(strNodes, nShow);
        }

        private void Lock(IEnumerable<ModelNode> nodes, bool locked)
        {
            List<ModelNode> list = nodes.ToList();
            foreach (ModelNode node in list)
                node.LockedHidden = locked;
            SetShow(list, !locked, false);
        }

        /// <summary>
        /// Shows or hides each node with its descendants; showing also shows its ancestors and
        /// leaves locked hidden nodes hidden unless forced.
        /// </summary>
        private void SetShow(IEnumerable<ModelNode> nodes, bool show, bool force)
        {
            foreach (ModelNode node in nodes.Where(n => n != null).ToList())
            {
                foreach (ModelNode n in node.Subtree())
                {
                    if (!show || force || !n.Ancestors().Concat(new[] { n }).Any(a => a.LockedHidden))
                        n.Show = show;
                }
                if (show)
                    foreach (ModelNode a in node.Ancestors())
                        a.Show = true;
            }
            ModelChanged(false);
        }
        #endregion

        #region Selection actions
        /// <summary>
        /// The ribbon's selection and show/hide actions (PeldaNo's ObjectSelectionAction). Hiding
        /// the selection or the rest locks those nodes hidden, so they enter the hidden list, which
        /// OnChangedLockedHidden reports; showing all unlocks and shows every node and reports the
        /// list emptied; hiding all hides every node without locking it.
        /// </summary>
        private void SetObjectSelectionAction(ushort nAction)
        {
            List<ModelNode> selection = Selection();
            switch ((ObjectSelectionAction)nAction)
            {
                case ObjectSelectionAction.SELECTION_ALL:
                    SelectAll();
                    break;
                case ObjectSelectionAction.CANCEL_SELECTION:
                    DeselectAll();
                    break;
                case ObjectSelectionAction.REVERSE_SELECTION:
                    List<ModelNode> rest = Unselected().Where(n => n.Show).ToList();
                    Select(selection, false);
                    Select(rest, true);
                    break;
                case ObjectSelectionAction.HIDE_SELECTION:
                    HideLocked(selection);
                    break;
                case ObjectSelectionAction.HIDE_DESELECTION:
                    HideLocked(Unselected());
                    break;
                case ObjectSelectionAction.SHOW_ALL:
                    ClearLockedHiddenNodes();
                    ShowAll();
                    Raise<_DVIZCore3DEvents>(sink => sink.OnChangedLockedHidden(""));
                    break;
                case ObjectSelectionAction.HIDE_ALL:
                    SetShow(model.Nodes.Take(1), false, false);
                    break;
            }
        }

        /// <summary>
        /// The highest nodes that neither lie in nor hold a selected node.
        /// </summary>
        private List<ModelNode> Unselected()
        {
            HashSet<ModelNode> keep = new HashSet<ModelNode>(Selected(1).Concat(Selection().SelectMany(n => n.Ancestors())));
            return model.Nodes.Skip(1).Where(n => !keep.Contains(n) && (n.Depth == 1 || keep.Contains(n.Parent))).ToList();
        }

        private void HideLocked(List<ModelNode> nodes)
        {
            Lock(nodes, true);
            Raise<_DVIZCore3DEvents>(sink => sink.OnChangedLockedHidden(Rows(nodes)));
        }
        #endregion

        #region Colour and transparency
        private void SetSelectedObjectColor(uint color)
        {
            selectedColor = color;
            Paint(Selected(1), color, null);
        }

        private uint GetSelectedObjectColor()
        {
            List<ModelNode> selection = Selection();
            return selection.Count > 0 ? selection[0].Color ?? DefaultColor : selectedColor ?? 0;
        }

        private void SetSelectedObjectAlpha(ushort alpha)
        {
            selectedAlpha = alpha;
            Paint(Selected(1), null, alpha);
        }

        private float GetSelectedObjectAlpha()
        {
            List<ModelNode> selection = Selection();
            return selection.Count > 0 ? selection[0].Alpha : selectedAlpha ?? 0;
        }

        private void SetObjectsColor(string strNodeIndex, uint color)
        {
            Paint(Nodes(strNodeIndex).SelectMany(n => n.Subtree()), color, null);
        }

        private void SetObjectsAlpha(string nodeIndex, ushort nAlphaPercent)
        {
            Paint(Nodes(nodeIndex).SelectMany(n => n.Subtree()), null, nAlphaPercent);
        }

        private string GetObjectsColor(string strNodeIndex)
        {
            return string.Join(Util.RowSplitter.ToString(), Nodes(strNodeIndex).Select(n => n.Index + Util.DataSplitter.ToString() + (int)(n.Color ?? DefaultColor)));
        }

        private string GetObjectsAlpha(string nodeIndex)
        {
            return string.Join(Util.RowSplitter.ToString(), Nodes(nodeIndex).Select(n => n.Index + Util.DataSplitter.ToString() + n.Alpha));
        }

        private void RestoreObjectsColor(string nodeIndex)
        {
            Restore(Nodes(nodeIndex).SelectMany(n => n.Subtree()), true, false);
        }

        private void RestoreObjectsAlpha(string nodeIndex)
        {
            Restore(Nodes(nodeIndex).SelectMany(n => n.Subtree()), false, true);
        }

        private void RestoreSelectedObjectColor()
        {
            Restore(Selected(1), true, false);
        }

        private void RestoreSelectedObjectAlpha()
        {
            Restore(Selected(1), false, true);
        }

        private void RestoreAllObjectColor()
        {
            Restore(model.Nodes, true, false);
        }

        private void RestoreAllObjectAlpha()
        {
            Restore(model.Nodes, false, true);
        }

        private static void Paint(IEnumerable<ModelNode> nodes, uint? color, ushort? alpha)
        {
            foreach (ModelNode node in nodes)
            {
                node.Color = color ?? node.Color;
                node.Alpha = alpha ?? node.Alpha;
            }
        }

        private static void Restore(IEnumerable<ModelNode> nodes, bool color, bool alpha)
        {
            foreach (ModelNode node in nodes)
            {
                if (color)
                    node.Color = null;
                if (alpha)
                    node.Alpha = 100;
            }
        }
        #endregion

        #region Search
        /// <summary>
        /// A search condition; the first opens the chain, later ones join with logic 1 AND, 2 OR,
        /// 3 NOT (and not).
        /// </summary>
        private sealed class FindCondition
        {
            public string Key;
            public string Text;
            public ushort Logic;
            public bool IgnoreCase;
            public bool FullMatch;
            public bool Values;

            public bool Matches(ModelNode node)
            {
                if (Key != null)
                    return node.Properties.Any(p => Like(p.Key, Key) && Like(p.Value, Text));
                return Like(node.Name, Text) || (Values && node.Properties.Any(p => Like(p.Value, Text)));
            }

            private bool Like(string value, string text)
            {
                StringComparison comparison = IgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
                return FullMatch ? string.Equals(value ?? "", text ?? "", comparison) : (value ?? "").IndexOf(text ?? "", comparison) >= 0;
            }
        }

        private short AddFindConditionForNodeName(string strNodeName, ushort nLogicOption, ushort nIgnoreCase, ushort nFullMatch, ushort nIncludePropertyValue)
        {
            findConditions.Add(new FindCondition { Text = strNodeName, Logic = nLogicOption, IgnoreCase = nIgnoreCase != 0, FullMatch = nFullMatch != 0, Values = nIncludePropertyValue != 0 });
            return (short)findConditions.Count;
        }

        private short AddFindConditionForProperty(string strKey, string strValue, ushort nLogicOption, ushort nIgnoreCase, ushort nFullMatch)
        {
            findConditions.Add(new FindCondition { Key = strKey ?? "", Text = strValue, Logic = nLogicOption, IgnoreCase = nIgnoreCase != 0, FullMatch = nFullMatch != 0 });
            return (short)findConditions.Count;
        }

        private ushort GetFindConditionCount()
        {
            return (ushort)findConditions.Count;
        }

        private void ClearFindCondition()
        {
            findConditions.Clear();
        }

        private void AddFindSelectedNode(uint nIndex)
        {
            if (model[nIndex] != null)
                findScope.Add(model[nIndex]);
        }

        private void ClearFindSelectedNode()
        {
            findScope.Clear();
        }

        private void ClearFindResult()
        {
            findResults = new List<ModelNode>();
        }

        /// <summary>
        /// Finds the assemblies and parts (only assemblies with nAsmOnly) that meet the conditions,
        /// among all nodes below the root (target 0) or the nodes added by AddFindSelectedNode
        /// (target 1, with their descendants when nRecursive is 1), in tree order.
        /// </summary>
        private uint FindByCondition(ushort nTarget, ushort nRecursive, ushort nAsmOnly)
        {
            IEnumerable<ModelNode> scope = nTarget == 0 ? model.Nodes.Skip(1) : findScope.SelectMany(n => nRecursive != 0 ? n.Subtree() : new[] { n }).Distinct().OrderBy(n => n.Index);
            findResults = scope.Where(n => n.Kind != 2 && (nAsmOnly == 0 || n.Kind == 0) && Matches(n)).ToList();
            return (uint)findResults.Count;
        }

        private uint GetFindResultCount()
        {
            return (uint)findResults.Count;
        }

        private string GetFindResultItem(uint nIndex)
        {
            return nIndex < findResults.Count ? findResults[(int)nIndex].Row : "";
        }

        private bool Matches(ModelNode node)
        {
            bool result = false;
            foreach (FindCondition condition in findConditions)
            {
                bool match = condition.Matches(node);
                switch (condition.Logic)
                {
                    case 1: result = result && match; break;
                    case 2: result = result || match; break;
                    case 3: result = result && !match; break;
                    default: result = match; break;
                }
            }
            return result;
        }

        private void ClearFind()
        {
            findConditions.Clear();
            findScope.Clear();
            findResults = new List<ModelNode>();
        }
        #endregion

        private IEnumerable<ModelNode> AllObjects(ushort onlyVisible, ushort includeBody)
        {
            return model.Nodes.Where(n => (onlyVisible == 0 || n.Show) && (includeBody != 0 || n.Kind != 2));
        }

        private static void PostOrder(ModelNode node, HashSet<ModelNode> nodes, List<int> order)
        {
            foreach (ModelNode child in node.Children)
                PostOrder(child, nodes, order);
            if (nodes.Contains(node))
                order.Add(node.Index);
        }

        /// <summary>
        /// The nodes of a DataSplitter-joined index list; indexes that name no node are left out.
        /// </summary>
        private IEnumerable<ModelNode> Nodes(string indexes)
        {
            List<ModelNode> nodes = new List<ModelNode>();
            foreach (string text in (indexes ?? "").Split(Util.DataSplitter))
            {
                long index;
                if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out index) && model[index] != null)
                    nodes.Add(model[index]);
            }
            return nodes.Distinct();
        }

        private static string Rows(IEnumerable<ModelNode> nodes)
        {
            return string.Join(Util.RowSplitter.ToString(), nodes.Select(n => n.Row));
        }
    }
}

// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): its node groups, which the schedule simulation links to its tasks.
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
    }
}

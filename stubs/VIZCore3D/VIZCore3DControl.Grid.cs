// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): the grid system (ship frames) built line by line through the service calls.
namespace VIZCore3D
{
    using System.Collections.Generic;
    using System.Linq;
    using PeldaNo;

    /// <summary>
    /// The grid system that CreateGridSystem starts, UpdateGridAxis labels and AddGridLine fills per
    /// axis, and FinishGridSystem completes; its lines are listed per axis in FrameVO's row format
    /// (axis, label, grid id, offset). Grid files (.dmp) are the renderer's own format and are not read.
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private readonly Dictionary<ushort, string> gridLabels = new Dictionary<ushort, string>();
        private readonly List<KeyValuePair<ushort, KeyValuePair<int, float>>> gridLines = new List<KeyValuePair<ushort, KeyValuePair<int, float>>>();
        private bool gridStarted;
        private bool gridFinished;

        private void CreateGridSystem()
        {
            gridLabels.Clear();
            gridLines.Clear();
            gridStarted = true;
            gridFinished = false;
        }

        /// <summary>
        /// 1 when a grid system is started, else 0; the label names every line of the axis.
        /// </summary>
        private ushort UpdateGridAxis(ushort nAxis, string strLabel)
        {
            if (!gridStarted)
                return 0;
            gridLabels[nAxis] = strLabel;
            return 1;
        }

        private ushort AddGridLine(ushort nAxis, int gridId, float offset)
        {
            if (!gridStarted)
                return 0;
            gridLines.Add(new KeyValuePair<ushort, KeyValuePair<int, float>>(nAxis, new KeyValuePair<int, float>(gridId, offset)));
            return 1;
        }

        private ushort FinishGridSystem()
        {
            gridFinished = gridStarted;
            return (ushort)(gridFinished ? 1 : 0);
        }

        private ushort HasGridSystem()
        {
            return (ushort)(gridFinished ? 1 : 0);
        }

        private string GetGridItems(ushort nAxis)
        {
            string label;
            gridLabels.TryGetValue(nAxis, out label);
            return string.Join(Util.RowSplitter.ToString(), gridLines.Where(l => l.Key == nAxis).Select(l => Row(nAxis, label, l.Value.Key, l.Value.Value)));
        }
    }
}

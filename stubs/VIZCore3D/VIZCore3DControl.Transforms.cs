// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): the move and rotation of the selected nodes that the move and rotate panels type in, read back and reset; nothing is drawn.
namespace VIZCore3D
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Each node keeps its offset from where it was loaded and its rotation in degrees about X, Y
    /// and Z. The selection is moved or rotated to the given values; they are read back as
    /// "x§y§z" (DataSplitter) from the first selected node, "0§0§0" when none is selected.
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private void MoveSelectedObject(float distanceX, float distanceY, float distanceZ)
        {
            foreach (ModelNode node in Selection())
                node.Moved = new[] { distanceX, distanceY, distanceZ };
            dataChanged = true;
        }

        private void RotateSelectedObject(float angleX, float angleY, float angleZ)
        {
            foreach (ModelNode node in Selection())
                node.Rotated = new[] { angleX, angleY, angleZ };
            dataChanged = true;
        }

        private string GetMovedDistance()
        {
            return Transform(n => n.Moved);
        }

        private string GetRotatedAngle()
        {
            return Transform(n => n.Rotated);
        }

        /// <summary>
        /// 1 when the selected nodes are not all moved alike, else 0.
        /// </summary>
        private ushort IsSelectNodesDifferent()
        {
            return (ushort)(Selection().Select(n => Row(n.Moved.Cast<object>().ToArray())).Distinct().Count() > 1 ? 1 : 0);
        }

        private void ResetSelectedObjectTransform()
        {
            Reset(Selection());
        }

        private void ResetAllObjectTransform()
        {
            Reset(model.Nodes);
        }

        private void RestoreObjectsTransform(string nodeIndex)
        {
            Reset(Nodes(nodeIndex));
        }

        private string Transform(System.Func<ModelNode, float[]> values)
        {
            ModelNode node = Selection().FirstOrDefault();
            return Row((node == null ? new float[3] : values(node)).Cast<object>().ToArray());
        }

        private void Reset(IEnumerable<ModelNode> nodes)
        {
            dataChanged = true;
            foreach (ModelNode node in nodes)
            {
                node.Moved = new float[3];
                node.Rotated = new float[3];
            }
        }
    }
}

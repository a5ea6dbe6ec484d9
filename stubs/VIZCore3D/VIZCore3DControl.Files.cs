// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): saving and exporting the model as its node table in VIZXML.
namespace VIZCore3D
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// The save and export calls of _DVIZCore3D. The renderer's formats cannot be written here:
    /// whatever the extension and file type asked for, the file holds the node table as a VIZXML
    /// structure (ModelTable.Write), which Open reads back; geometry, views and reviews are not in it.
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private void SaveFile(string file, ushort nType)
        {
            model.Write(file, model.Nodes);
            dataChanged = false;
        }

        /// <summary>
        /// Mode 0 the whole model, 1 the DataSplitter-joined node indexes and 2 the selection with
        /// their descendants, 3 the shown nodes: 1 when the file is written, else 0.
        /// </summary>
        private ushort ExportFile(string file, string nodeIndex, ushort fileType, ushort mode)
        {
            IEnumerable<ModelNode> nodes = mode == 0 ? model.Nodes : mode == 3 ? model.Nodes.Where(n => n.Show) : (mode == 1 ? Nodes(nodeIndex) : Selection()).SelectMany(n => n.Subtree());
            return (ushort)(model.Write(file, nodes) ? 1 : 0);
        }

        /// <summary>
        /// The node of the id with its descendants, written as "name.viz" in the folder.
        /// </summary>
        private ushort ExportNode(uint nodeId, string path, string name)
        {
            ModelNode node = model.ById(nodeId);
            return (ushort)(node != null && model.Write(Path.Combine(path, name + ".viz"), node.Subtree()) ? 1 : 0);
        }
    }
}

/*
 * Writes a VIZXML model tree to a file and reads it back, checking names, attributes, links and
 * flags. Import also accepts a hand-written file with a bare ampersand. It refuses other roots
 * without touching the helper's state. Exporting a model with no nodes removes the file it would
 * replace. Each test instance uses its own temp folder.
 */
using System;
using System.IO;
using PeldaNo.Utility.VIZXML;
using Xunit;

namespace PeldaNo.Tests
{
    public class VIZXMLHelperTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "PeldaNoVizXml_" + Guid.NewGuid().ToString("N"));

        public VIZXMLHelperTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void NodeTree_WrittenAndReadBack()
        {
            VIZXMLHelper helper = new VIZXMLHelper("Ship");
            // Set away from its default so the read-back proves the flag is written and read.
            helper.SkipBrokenLinks = false;
            helper.ModelAttribute.Add("Owner", "Yard");

            // A name with &, <, > and quotes checks that export escapes it and import restores it
            // exactly.
            VIZXMLNode hull = new VIZXMLNode("Hull & <Deck> \"A\"");
            hull.HideAndLock = true;
            // AddNode returns the node it added, so attributes can be set on it after it joins the
            // tree.
            VIZXMLNode block = hull.AddNode(new VIZXMLNode("Block1", "/models/block1.viz"));
            block.NodeAttribute.Add("Material", "Steel");
            block.T1 = "100";
            // This constructor takes the name, the linked file, the node path and the model type.
            VIZXMLNode pipe = new VIZXMLNode("Pipe", "/models/pipe.viz", "Top/Sub", VIZXML_MODEL_TYPES.Part);
            hull.AddNode(pipe);
            helper.AddNode(hull);

            string file = Path.Combine(dir, "ship.vizxml");
            Assert.True(helper.ExportVIZXML(file));

            // A fresh helper, so every value asserted below comes from the file.
            VIZXMLHelper read = new VIZXMLHelper();
            Assert.True(read.ImportVIZXML(file));

            Assert.Equal("Ship", read.ModelName);
            Assert.False(read.SkipBrokenLinks);
            Assert.Equal("Yard", read.ModelAttribute["Owner"]);
            Assert.Single(read.Nodes);

            VIZXMLNode root = read.Nodes[0];
            Assert.Equal("Hull & <Deck> \"A\"", root.NodeName);
            Assert.True(root.HideAndLock);
            // Children keep the order they were added in: Block1, then Pipe.
            Assert.Equal(2, root.Nodes.Count);

            VIZXMLNode b = root.Nodes[0];
            Assert.Equal("Block1", b.NodeName);
            Assert.Equal("/models/block1.viz", b.VIZ_FILE);
            Assert.True(b.HasFile());
            Assert.Equal("Steel", b.NodeAttribute["Material"]);
            Assert.Equal("100", b.T1);
            // V1 was never set, yet it reads back as 1.
            Assert.Equal("1", b.V1);

            VIZXMLNode p = root.Nodes[1];
            Assert.Equal("/models/pipe.viz", p.VIZ_FILE);
            Assert.Equal("Top/Sub", p.NODE_PATH);
            Assert.Equal(VIZXML_MODEL_TYPES.Part, p.NODE_TYPE);
        }

        [Fact]
        public void Import_BareAmpersandInHandWrittenFile_IsRead()
        {
            string file = Path.Combine(dir, "hand.vizxml");
            // A bare & is not well-formed XML, yet import reads it as a literal ampersand.
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><VIZXML><Model Name=\"M\"><Node Name=\"A&B\"/></Model></VIZXML>");

            VIZXMLHelper read = new VIZXMLHelper();
            Assert.True(read.ImportVIZXML(file));
            Assert.Equal("A&B", read.Nodes[0].NodeName);
        }

        [Fact]
        public void Import_RootOtherThanVizXmlModel_IsRefusedAndKeepsNodes()
        {
            string file = Path.Combine(dir, "other.xml");
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Other><Model Name=\"M\"><Node Name=\"X\"/></Model></Other>");

            VIZXMLHelper helper = new VIZXMLHelper("Kept");
            helper.AddNode(new VIZXMLNode("Old"));

            // A root other than VIZXML is refused: the name and node list stay as they were and no
            // file path is recorded.
            Assert.False(helper.ImportVIZXML(file));
            Assert.Equal("Kept", helper.ModelName);
            Assert.Single(helper.Nodes);
            Assert.Null(helper.GetFilePath());
        }

        [Fact]
        public void Export_WithoutNodes_ReturnsFalseAndRemovesOldFile()
        {
            string file = Path.Combine(dir, "empty.vizxml");
            File.WriteAllText(file, "old");

            // With no nodes, export writes nothing, returns false and deletes the old file.
            Assert.False(new VIZXMLHelper("Empty").ExportVIZXML(file));
            Assert.False(File.Exists(file));
        }
    }
}

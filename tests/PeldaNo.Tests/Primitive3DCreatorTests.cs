/*
 * Checks the primitive-to-RVM writer. A group of boxes and cylinders is exported as text made of a
 * header, a MODEL block, and a CNTB/PRIM/CNTE group ending in END:. Each primitive works out its
 * own matrix, sizes and bound box. Each test uses its own temporary folder, which the constructor
 * creates and Dispose removes along with its contents.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using PeldaNo.Utility.Models;
using Xunit;

namespace PeldaNo.Tests
{
    public class Primitive3DCreatorTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "PeldaNoPrim_" + Guid.NewGuid().ToString("N"));

        public Primitive3DCreatorTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Export_WritesGroupWithBoxBetweenTwoPointsAndCylinder()
        {
            Primitive3DCreator creator = new Primitive3DCreator();
            // The 3 is expected as the last line of the group header, after the group's position
            // line.
            PrimitiveObject group = creator.AddNode("Pipes", 3);

            // A box from the origin along X: local Z turns onto X, the centre is at 50.
            PrimitiveBox box = new PrimitiveBox();
            // With a length of 100 and a width of 20, the bound box runs from -10,-10,-50 to
            // 10,10,50, which is half of each size around the centre. The size line then reads 20,
            // 20, 100.
            box.Set2Point(new float[] { 0, 0, 0 }, new float[] { 100, 0, 0 }, 20);
            group.AddPrimitive(box);

            PrimitiveCylinder cylinder = new PrimitiveCylinder();
            cylinder.SetRadius(5, 40);
            group.AddPrimitive(cylinder);

            string file = Path.Combine(dir, "model.rvm");
            Assert.True(creator.Export(file));
            Assert.Equal(file, creator.ExportFileName);

            string[] lines = File.ReadAllLines(file);
            Assert.Equal("HEAD", lines[0]);
            Assert.Equal("MODEL", lines[8]);

            string[] body = lines.Skip(10).ToArray();
            // The file writes matrix entries scaled by 0.001, so the box's X translation of 50
            // appears as 0.05. The rows 0,0,1 / 0,1,0 / -1,0,0 turn local Z onto X. PRIM kind 2 is
            // the box and 8 is the cylinder; the cylinder's radius 5 and height 40 give a bound
            // box of ±5, ±5, ±20.
            string[] expected =
            {
                "CNTB",
                "     1     1",
                "Pipes",
                "     0.00000       0.00000       0.00000",
                "     3",
                "PRIM",
                "     1     1",
                "     2",
                "     0.0000000    0.0000000    0.0010000    0.0500000",
                "     0.0000000    0.0010000    0.0000000    0.0000000",
                "     -0.0010000    0.0000000    0.0000000    0.0000000",
                "     -10.00000      -10.00000      -50.00000",
                "     10.00000      10.00000      50.00000",
                "     20.00000      20.00000      100.00000",
                "PRIM",
                "     1     1",
                "     8",
                "     0.0010000    0.0000000    0.0000000    0.0000000",
                "     0.0000000    0.0010000    0.0000000    0.0000000",
                "     0.0000000    0.0000000    0.0010000    0.0000000",
                "     -5.00000      -5.00000      -20.00000",
                "     5.00000      5.00000      20.00000",
                "     5.00000      40.00000",
                "CNTE",
                "     1     1",
                "END:",
                "     1     1",
            };
            Assert.Equal(expected, body);
        }

        [Fact]
        public void Export_KoreanGroupName_IsWrittenInTheDeclaredEucKrEncoding()
        {
            Primitive3DCreator creator = new Primitive3DCreator();
            PrimitiveObject group = creator.AddNode("배관");
            PrimitiveCylinder cylinder = new PrimitiveCylinder();
            cylinder.SetRadius(5, 40);
            group.AddPrimitive(cylinder);

            string file = Path.Combine(dir, "korean.rvm");
            Assert.True(creator.Export(file));

            string[] lines = File.ReadAllLines(file, Encoding.GetEncoding("euc-kr"));
            Assert.Equal("Korean IR 149 EUC", lines[6]);
            Assert.Equal("배관", lines[12]);
        }

        [Fact]
        public void Box_AlongMinusZ_TurnsHalfAroundX()
        {
            PrimitiveBox box = new PrimitiveBox();
            // The box runs from z=100 down to z=0. The rows 1,0,0 / 0,-1,0 / 0,0,-1 flip Y and Z,
            // which is a half turn around X. The last entry puts the centre at z=50, and the
            // Matrix property holds it unscaled.
            box.Set2Point(new float[] { 0, 0, 100 }, new float[] { 0, 0, 0 }, 10);

            Assert.Equal(new float[] { 1, 0, 0, 0, 0, -1, 0, 0, 0, 0, -1, 50 }, box.Matrix);
            Assert.Equal(new float[] { 10, 10, 100 }, box.Length);
        }

        [Fact]
        public void Torus_BoundBoxSpansTheOutsideRadiusAcross()
        {
            PrimitiveCircularTours torus = new PrimitiveCircularTours();
            torus.Set2Point(new float[] { 0, 0, 0 }, new float[] { 0, 0, 100 }, 100, 20, 90);

            float[] box = torus.BoundBox;
            // Entries 0, 1, 3 and 4 are read as the X and Y parts of the min triple and the max
            // triple. The Z bounds are not checked.
            Assert.Equal(new float[] { -100, -100, 100, 100 }, new[] { box[0], box[1], box[3], box[4] });
        }

        [Fact]
        public void Export_WithoutNodes_ReturnsFalseAndRemovesOldFile()
        {
            string file = Path.Combine(dir, "old.rvm");
            File.WriteAllText(file, "old");

            Primitive3DCreator creator = new Primitive3DCreator();
            // With no node added, Export fails, deletes the file already at the path and leaves
            // ExportFileName empty. An empty path also fails.
            Assert.False(creator.Export(file));
            Assert.False(File.Exists(file));
            Assert.Equal(string.Empty, creator.ExportFileName);
            Assert.False(creator.Export(""));
        }
    }
}

/*
 * Forms the tree written by the model export: each object is either a group (IsNode true) holding
 * child objects, or a primitive shape. Export writes a group as a CNTB block with its name, an
 * origin line and its colour index. It then writes each child in order, recursing into subgroups,
 * and closes with CNTE.
 */
using System.Collections.Generic;
using System.IO;

namespace PeldaNo.Utility.Models
{
    public class PrimitiveObject
    {
        public string NodeName { get; set; }

        public bool IsNode { get; set; }

        public int ColorIndex { get; set; }

        public List<PrimitiveObject> Nodes { get; set; }

        /// <summary>
        /// Leaves IsNode false, so an object built here is treated as a shape unless a caller sets
        /// it.
        /// </summary>
        public PrimitiveObject()
        {
            this.Nodes = new List<PrimitiveObject>();
        }

        public PrimitiveObject(string name)
        {
            this.NodeName = name;
            this.IsNode = true;

            this.Nodes = new List<PrimitiveObject>();
        }

        /// <summary>
        /// Creates a child group, appends it and returns it so further children can be added to it.
        /// </summary>
        public PrimitiveObject AddNode(string NodeName, int ColorIndex = 1)
        {
            PrimitiveObject node = new PrimitiveObject();
            node.NodeName = NodeName;
            node.ColorIndex = ColorIndex;
            node.IsNode = true;

            Nodes.Add(node);

            return node;
        }

        public void AddPrimitive(PrimitiveBox box)
        {
            Nodes.Add(box);
        }

        public void AddPrimitive(PrimitiveCylinder cylinder)
        {
            Nodes.Add(cylinder);
        }

        public void AddPrimitive(PrimitiveCircularTours circularTours)
        {
            Nodes.Add(circularTours);
        }

        public void Export(StreamWriter sw)
        {
            // Shape objects write nothing here; their own ExportPrimitive writes them when the
            // parent walks its children.
            if(!IsNode)
            {
                return;
            }

            sw.WriteLine("CNTB");
            sw.WriteLine("     1     1");
            sw.WriteLine(this.NodeName);
            //원점
            sw.WriteLine("     0.00000       0.00000       0.00000");
                                           
            // The colour index follows five spaces without padding, so 3 is written as five spaces
            // and 3.
            sw.WriteLine(string.Format("     {0}", ColorIndex));

            for(int i =0; i < Nodes.Count; i++)
            {
                PrimitiveObject node = Nodes[i];

                if (node.IsNode)
                {
                    node.Export(sw);
                }
                else
                {
                    if (node is PrimitiveBox)
                    {
                        PrimitiveBox box = node as PrimitiveBox;
                        box.ExportPrimitive(sw);
                    }

                    if (node is PrimitiveCylinder)
                    {
                        PrimitiveCylinder cylinder = node as PrimitiveCylinder;
                        cylinder.ExportPrimitive(sw);
                    }

                    if (node is PrimitiveCircularTours)
                    {
                        PrimitiveCircularTours circularTours = node as PrimitiveCircularTours;
                        circularTours.ExportPrimitive(sw);
                    }
                }

            }

            sw.WriteLine("CNTE");
            sw.WriteLine("     1     1");
        }

        
    }
}

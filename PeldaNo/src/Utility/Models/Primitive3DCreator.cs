/*
 * Builds a tree of group nodes and primitive shapes and writes it to a text model file. Callers
 * add top-level groups with AddNode or boxes with AddBox, fill the returned groups, then call
 * Export or ExportTemporaryFile. Export writes a fixed header and lets each top-level entry write
 * itself in insertion order. Groups recurse through PrimitiveObject.Export and shapes write
 * through their own ExportPrimitive. An END block closes the file, and ExportFileName holds the
 * written path only after a successful export.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PeldaNo.Utility.Models
{
    public class Primitive3DCreator
    {
        /// <summary>
        /// Top-level entries, written in the order they were added.
        /// </summary>
        List<PrimitiveObject> Nodes;

        /// <summary>
        /// Cleared at the start of every Export and set only when Export returns true, so it is
        /// empty after any failed export.
        /// </summary>
        private string _ExportFileName;
        public string ExportFileName
        {
            get
            {
                return _ExportFileName;
            }
        }

        public Primitive3DCreator()
        {
            Nodes = new List<PrimitiveObject>();
        }

        /// <summary>
        /// The returned group is already in the list, so shapes and subgroups added to it later are
        /// still exported.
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

        public void AddBox(PrimitiveBox box)
        {
            Nodes.Add(box);
        }

        public bool Export(string path)
        {
            _ExportFileName = string.Empty;

            if (string.IsNullOrEmpty(path))
            {
                return false;
            }

            // The existing file is deleted before the node check, so exporting with no nodes still
            // removes the old file and returns false.
            if (File.Exists(path))
            {
                //지우고....
                //다시 만든다.
                try
                {
                    File.Delete(path);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            if (Nodes == null || Nodes.Count == 0)
            {
                return false;
            }

            //없으면 생성한다.
            StreamWriter sw = new StreamWriter(path, false, Encoding.GetEncoding("euc-kr"));

            // The writer uses the Korean EUC encoding that the header declares.
            sw.WriteLine("HEAD");
            sw.WriteLine("\t1\t1");
            sw.WriteLine("AVEVA File Format with VIZZARD [PeldaNo]");
            sw.WriteLine(" ");
            sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sw.WriteLine(System.Environment.MachineName);
            sw.WriteLine("Korean IR 149 EUC");
            sw.WriteLine(" ");
            sw.WriteLine("MODEL");
            sw.WriteLine("     1     1");


            // Only entries marked IsNode or of one of the three shape types produce output; a
            // plain PrimitiveObject with IsNode false writes nothing.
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

            sw.WriteLine("END:");
            sw.WriteLine("     1     1");

            sw.Close();


            //파일을 만들었다.
            _ExportFileName = path;

            return true;
        }

        public bool ExportTemporaryFile(string ModelName)
        {

            //캐시 폴더에 파일생성
            string SaveFileName = string.Format(@"{0}\{1}.rev", System.Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache), ModelName);

            // With ModelName "pump" the file becomes pump.rev inside the current user's Internet
            // cache folder.
            return Export(SaveFileName);

        }
    }
}

// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7), a renderer that is not rebuilt here.
namespace VIZCore3D
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using PeldaNo;
    using VIZCore3DLib;
    using VIZCoreStandIn;

    /// <summary>
    /// Answers _DVIZCore3D through ControlProxy; the members below and in VIZCore3DControl.Nodes.cs
    /// hold the model state the jobs need. Documents are the files opened or imported, in order,
    /// and their nodes are in the node table.
    /// </summary>
    [Guid("b61ec71a-b472-4d05-ac78-d966523510b7")]
    internal sealed partial class VIZCore3DControl : ControlProxy
    {
        private readonly ModelTable model = new ModelTable();
        private string plasticColor = Row(192, 192, 192, 255);
        private string shaderLight = Row(0f, 0f, 0f, 0f, 0f, -1f, 0x404040u, 0xC0C0C0u, 0xFFFFFFu, 32f, 1f);
        private float[] surroundRange = new float[3];
        private bool initialized;
        private bool opened;
        private bool dataChanged;

        public VIZCore3DControl() : base(typeof(_DVIZCore3D), typeof(_DVIZCore3DEvents))
        {
        }

        /// <summary>
        /// Opens the file as the only document: 1 when it exists and can be read, else 0.
        /// </summary>
        private ushort Open(string file, ushort nAutoLoadModel, ushort nUseShapeCache, ushort nFileType)
        {
            if (!CanRead(file))
                return 0;
            Close();
            model.Add(file);
            opened = true;
            ModelChanged(true);
            return 1;
        }

        /// <summary>
        /// Adds each readable file of the DataSplitter-joined list: 1 when all were added, else 0.
        /// </summary>
        private ushort ImportFiles(string files, ushort nCount, ushort nAutoLoadModel, ushort nUseShapeCache, ushort nFileType)
        {
            string[] list = (files ?? "").Split(new[] { Util.DataSplitter }, StringSplitOptions.RemoveEmptyEntries);
            int added = 0;
            foreach (string file in list)
            {
                if (!CanRead(file))
                    continue;
                model.Add(file);
                added++;
            }
            ModelChanged(true);
            return (ushort)(added > 0 && added == list.Length ? 1 : 0);
        }

        private void Close()
        {
            model.Clear();
            opened = false;
            dataChanged = false;
            groupNodes.Clear();
            ClearReviews();
            clashTests.Clear();
            animations.Clear();
            avatarPaths.Clear();
            DeleteMultiSectionListAll();
            ClearFind();
            ModelChanged(true);
        }

        /// <summary>
        /// 0 with no document, 1 for an opened model, 3 for a model of added files only.
        /// </summary>
        private ushort GetModelStatus()
        {
            return (ushort)(model.Files.Count == 0 ? 0 : opened ? 1 : 3);
        }

        /// <summary>
        /// 1 once nodes were renamed, moved, rotated or deleted or their properties changed since
        /// the document was opened or saved with SaveFile, else 0.
        /// </summary>
        private ushort GetModelDataChanged()
        {
            return (ushort)(dataChanged ? 1 : 0);
        }

        private string GetFileNodeList()
        {
            return string.Join(Util.DataSplitter.ToString(), model.Files);
        }

        /// <summary>
        /// The light as one row of columns, in SetShaderLight's order; until it is set, a light at
        /// the origin shining down -Z with grey ambient, light grey diffuse and white specular.
        /// </summary>
        private string GetShaderLight()
        {
            return shaderLight;
        }

        private void SetShaderLight(float fLPosX, float fLPosY, float fLPosZ, float fLDirX, float fLDirY, float fLDirZ, uint cAmbient, uint cDiffuse, uint cSpeccular, float fShininess, float fSpecularGamma)
        {
            shaderLight = Row(fLPosX, fLPosY, fLPosZ, fLDirX, fLDirY, fLDirZ, cAmbient, cDiffuse, cSpeccular, fShininess, fSpecularGamma);
        }

        /// <summary>
        /// The plastic-mode colour as "r§g§b§a" from the OLE colour (0x00BBGGRR) and alpha stored by
        /// SetModelPlasticModeColor; until it is set, opaque light grey.
        /// </summary>
        private string GetModelPlasticModeColor()
        {
            return plasticColor;
        }

        private void SetModelPlasticModeColor(float fAlpha, uint color)
        {
            plasticColor = Row(color & 0xFF, (color >> 8) & 0xFF, (color >> 16) & 0xFF, fAlpha);
        }

        /// <summary>
        /// The clash result view's fixed surround size (x, y, z), as the floats that
        /// SetResultViewSurroundShowRangeFixedParam gets in bytes; until it is set, 0 on each axis.
        /// </summary>
        private object GetResultViewSurroundShowRangeFixedParam()
        {
            return surroundRange.Clone();
        }

        private void SetResultViewSurroundShowRangeFixedParam(object vSize)
        {
            byte[] bytes = (byte[])vSize;
            surroundRange = new[] { BitConverter.ToSingle(bytes, 0), BitConverter.ToSingle(bytes, 4), BitConverter.ToSingle(bytes, 8) };
        }

        private static string Row(params object[] columns)
        {
            return string.Join(Util.DataSplitter.ToString(), columns);
        }

        private static bool CanRead(string file)
        {
            try
            {
                using (File.OpenRead(file))
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Once the program's sink is connected the control reports that it is ready, as the
        /// real one does after its window is made.
        /// </summary>
        protected override void Advised(Guid eventInterface)
        {
            if (initialized)
                return;
            initialized = true;
            Post(() => Raise<_DVIZCore3DEvents>(sink => sink.OnInitializedVIZCore3D()));
        }
    }
}

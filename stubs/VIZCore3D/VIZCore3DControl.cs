// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7), a renderer that is not rebuilt here.
namespace VIZCore3D
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using VIZCore3DLib;
    using VIZCoreStandIn;

    /// <summary>
    /// Answers _DVIZCore3D through ControlProxy; the members below hold the model state the jobs
    /// need. Documents are the files opened or imported, in order.
    /// </summary>
    [Guid("b61ec71a-b472-4d05-ac78-d966523510b7")]
    internal sealed class VIZCore3DControl : ControlProxy
    {
        private readonly List<string> documents = new List<string>();
        private bool initialized;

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
            documents.Clear();
            documents.Add(file);
            return 1;
        }

        /// <summary>
        /// Adds the file as a further document: 1 when it exists and can be read, else 0.
        /// </summary>
        private ushort ImportFile(string file, ushort nAutoLoadModel, ushort nUseShapeCache, ushort nFileType)
        {
            if (!CanRead(file))
                return 0;
            documents.Add(file);
            return 1;
        }

        private void Close()
        {
            documents.Clear();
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

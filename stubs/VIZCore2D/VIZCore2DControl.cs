// Stand-in for the 2D drawing control (CLSID 6961213a-4d5c-43f5-94e0-979265f35c83), a renderer that is not rebuilt here.
namespace VIZCore2D
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using VIZCore2DLib;
    using VIZCoreStandIn;

    /// <summary>
    /// Answers _DVIZCore2D through ControlProxy; the members below hold the state the jobs need.
    /// </summary>
    [Guid("6961213a-4d5c-43f5-94e0-979265f35c83")]
    internal sealed class VIZCore2DControl : ControlProxy
    {
        public VIZCore2DControl() : base(typeof(_DVIZCore2D), typeof(_DVIZCore2DEvents))
        {
        }

        /// <summary>
        /// Opens the drawing; a file that is missing or cannot be read fails as the control's
        /// dispatch error does, with a COMException.
        /// </summary>
        private void Open(string filename)
        {
            try
            {
                using (File.OpenRead(filename))
                {
                }
            }
            catch (Exception ex)
            {
                throw new COMException("Cannot open " + filename + ": " + ex.Message, unchecked((int)0x80004005));
            }
        }
    }
}

// Stand-in for DevExpress ObjectInfoArgs (not served here): what a painter draws, where, and in which state.
namespace DevExpress.Utils.Drawing
{
    using System.Drawing;

    public class ObjectInfoArgs
    {
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }
}

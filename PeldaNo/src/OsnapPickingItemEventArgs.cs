/*
 * Event payload for a snap pick: the snap kind plus point, start, end, center and center-direction
 * vertices. There is no constructor, so each value keeps its type's default until set.
 */
namespace PeldaNo
{
    using System;
    using System.Runtime.CompilerServices;

    public class OsnapPickingItemEventArgs : EventArgs
    {
        public PeldaNo.OsnapKind Kind { get; set; }

        public PeldaNo.Vertex3D Point { get; set; }

        public PeldaNo.Vertex3D Start { get; set; }

        public PeldaNo.Vertex3D End { get; set; }

        public PeldaNo.Vertex3D Center { get; set; }

        public PeldaNo.Vertex3D CenterDirection { get; set; }
    }
}

// Stand-in for DevExpress BarLinkUserDefines (not served here): plain flags enum.
using System;

namespace DevExpress.XtraBars
{
    [Flags]
    public enum BarLinkUserDefines { None = 0, PaintStyle = 1 }
}

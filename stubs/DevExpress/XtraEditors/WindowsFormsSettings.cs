// Stand-in for DevExpress WindowsFormsSettings (not served here): application-wide look settings the program sets and reads back.
using System.Drawing;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        public static Font DefaultFont { get; set; } = SystemFonts.DefaultFont;
        public static Font DefaultMenuFont { get; set; } = SystemFonts.MenuFont ?? SystemFonts.DefaultFont;
        public static ScrollUIMode ScrollUIMode { get; set; }
        public static bool ShowTouchScrollBarOnMouseMove { get; set; }
        public static float TouchScaleFactor { get; set; } = 1f;
        public static TouchUIMode TouchUIMode { get; set; }
    }
}

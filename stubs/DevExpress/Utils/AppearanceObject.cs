// Stand-in for DevExpress AppearanceObject (not served here): only what the program uses, plain appearance settings.
namespace DevExpress.Utils
{
    using System.Drawing;

    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
    }
}

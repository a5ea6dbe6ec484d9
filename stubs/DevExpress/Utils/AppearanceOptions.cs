// Stand-in for DevExpress AppearanceOptions (not served here): only what the program uses, plain flags.
namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }
}

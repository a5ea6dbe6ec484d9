// Stand-in for DevExpress KeyShortcut (not served here): a key combination.
namespace DevExpress.Utils
{
    using System.Windows.Forms;

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }
}

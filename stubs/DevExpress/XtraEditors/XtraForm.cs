// Stand-in for DevExpress XtraForm (not served here): only what the program uses, on Form.
namespace DevExpress.XtraEditors
{
    using System.Windows.Forms;
    using DevExpress.Utils;

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>Whether the skin paints the title bar; a form may turn it off.</summary>
        protected virtual bool SupportAdvancedTitlePainting { get { return true; } }
    }
}

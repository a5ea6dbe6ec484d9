// Stand-in for DevExpress LookAndFeelHelper (not served here): repaints the open windows after the default skin changed.
namespace DevExpress.LookAndFeel
{
    using System.Windows.Forms;

    public static class LookAndFeelHelper
    {
        public static void ForceDefaultLookAndFeelChanged()
        {
            foreach (Form form in Application.OpenForms) form.Invalidate(true);
        }
    }
}

// Stand-in for DevExpress FlyoutCommand (not served here): a button of a flyout dialog and the answer it gives.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class FlyoutCommand
    {
        public FlyoutCommand(string text, DialogResult result) { Text = text; Result = result; }
        public string Text { get; }
        public DialogResult Result { get; }

        public static FlyoutCommand Yes { get; } = new FlyoutCommand("Yes", DialogResult.Yes);
        public static FlyoutCommand No { get; } = new FlyoutCommand("No", DialogResult.No);
    }
}

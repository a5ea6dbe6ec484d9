// Stand-in for DevExpress BackstageViewItemSeparator (not served here): a line between backstage items.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class BackstageViewItemSeparator : BackstageViewItem
    {
        protected override Control CreateViewCore() { return new Label { Width = 180, Height = 2, BorderStyle = BorderStyle.Fixed3D }; }
    }
}

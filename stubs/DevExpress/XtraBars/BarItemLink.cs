// Stand-in for DevExpress BarItemLink (not served here): one showing of a bar item in a group, bar or menu.
namespace DevExpress.XtraBars
{
    public class BarItemLink : DevExpress.XtraBars.Ribbon.ViewInfo.IRibbonItem
    {
        private bool visible = true;

        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string KeyTip { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Item.Refresh(); } }
        public string Caption => Item.Caption;
        // Set where the link is shown as its image alone (quick access toolbar).
        internal bool CaptionHidden { get; set; }
    }
}

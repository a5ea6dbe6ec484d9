// Stand-in for DevExpress BackstageViewTabItem (not served here): a page of the backstage view that shows its content control when selected.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class BackstageViewTabItem : BackstageViewItem
    {
        private bool selected;

        public Control ContentControl { get; set; }
        public string ContentControlKey { get; set; }
        public string Text { get { return Caption; } set { Caption = value; } }
        public bool Selected { get { return selected; } set { selected = value; if (value && Owner != null) Owner.SelectedTab = this; } }

        internal void SetSelected(bool value) { selected = value; if (ContentControl != null) ContentControl.Visible = value; }

        protected internal override void OnClick()
        {
            Selected = true;
            base.OnClick();
        }
    }
}

// Stand-in for DevExpress BackstageViewButtonItem (not served here): a command of the backstage view; a click raises ItemClick and closes the view.
namespace DevExpress.XtraBars.Ribbon
{
    public class BackstageViewButtonItem : BackstageViewItem
    {
        public string Description { get; set; }

        protected internal override void OnClick()
        {
            Owner?.Close();
            base.OnClick();
        }
    }
}

// Stand-in for DevExpress BackstageViewItemEventArgs (not served here): the backstage item an event is about.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItem item) { Item = item; }
        public BackstageViewItem Item { get; }
    }
}

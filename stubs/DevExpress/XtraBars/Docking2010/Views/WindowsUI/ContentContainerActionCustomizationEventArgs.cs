// Stand-in for DevExpress ContentContainerActionCustomizationEventArgs (not served here): the commands a screen will offer, which a handler may remove.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public delegate void ContentContainerActionCustomizationEventHandler(object sender, ContentContainerActionCustomizationEventArgs e);

    public class ContentContainerActionCustomizationEventArgs : EventArgs
    {
        private readonly List<IContentContainerAction> actions;

        public ContentContainerActionCustomizationEventArgs(IContentContainer container, List<IContentContainerAction> actions) { ContentContainer = container; this.actions = actions; }
        public IContentContainer ContentContainer { get; }
        public IEnumerable<IContentContainerAction> Actions => actions;
        public void Remove(IContentContainerAction action) { actions.Remove(action); }
    }
}

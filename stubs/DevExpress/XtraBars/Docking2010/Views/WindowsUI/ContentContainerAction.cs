// Stand-in for DevExpress ContentContainerAction (not served here): a captioned command of a WindowsUI screen.
using System;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class ContentContainerAction : IContentContainerAction
    {
        public ContentContainerAction(string caption, Action execute) { Caption = caption; Execute = execute; }
        public string Caption { get; }
        internal Action Execute { get; }
    }
}

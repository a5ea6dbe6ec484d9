// Stand-in for DevExpress BaseContentContainer (not served here): common part of the WindowsUI screens.
using System.ComponentModel;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class BaseContentContainer : Component, IContentContainer, ISupportInitialize
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public IContentContainer Parent { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

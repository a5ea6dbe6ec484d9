// Stand-in for DevExpress FlyoutAction (not served here): the question and buttons of a flyout dialog.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class FlyoutAction
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public List<FlyoutCommand> Commands { get; } = new List<FlyoutCommand>();
    }
}

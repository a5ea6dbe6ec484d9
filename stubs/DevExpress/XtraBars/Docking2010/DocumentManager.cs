// Stand-in for DevExpress DocumentManager (not served here): puts its view's control on a container, on Component.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        private ContainerControl container;
        private BaseView view;

        public DocumentManager() { }
        public DocumentManager(IContainer components) { components?.Add(this); }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        /// <summary>
        /// MenuManager is stored but not read in this stub, while DevExpress takes the look of its
        /// menus from it.
        /// </summary>
        public object MenuManager { get; set; }
        public ContainerControl ContainerControl { get { return container; } set { container = value; Attach(); } }
        public BaseView View { get { return view; } set { view?.Host.Parent?.Controls.Remove(view.Host); view = value; Attach(); } }

        private void Attach()
        {
            if (container == null || view == null || view.Host.Parent == container) return;
            container.Controls.Add(view.Host);
            view.Host.BringToFront();
        }

        public void BeginInit() { }
        public void EndInit() { Attach(); }
    }
}

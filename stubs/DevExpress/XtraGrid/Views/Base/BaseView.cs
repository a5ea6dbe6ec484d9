// Stand-in for DevExpress BaseView (not served here): only what the program uses, a view that shows its grid control's data.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// RefreshData below is empty in this stub, while DevExpress reloads the view from its data
    /// source, so a view shown here only refreshes if a derived view overrides it.
    /// </summary>
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this)) value.ViewCollection.Add(this);
            }
        }

        /// <summary>
        /// These events fire only after Attach, when the hosted DataGridView raises its own event;
        /// the view is passed as the sender.
        /// </summary>
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        internal bool IsShown { get { return gridControl != null && gridControl.MainView == this; } }

        internal virtual void Attach()
        {
            DataGridView grid = gridControl.Grid;
            grid.Click += OnGridClick;
            grid.DoubleClick += OnGridDoubleClick;
            grid.KeyDown += OnGridKeyDown;
            grid.MouseDown += OnGridMouseDown;
            grid.MouseUp += OnGridMouseUp;
            RefreshData();
        }

        internal virtual void Detach()
        {
            DataGridView grid = gridControl.Grid;
            grid.Click -= OnGridClick;
            grid.DoubleClick -= OnGridDoubleClick;
            grid.KeyDown -= OnGridKeyDown;
            grid.MouseDown -= OnGridMouseDown;
            grid.MouseUp -= OnGridMouseUp;
        }

        private void OnGridClick(object sender, EventArgs e) { Click?.Invoke(this, e); }
        private void OnGridDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(this, e); }
        private void OnGridKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        private void OnGridMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        private void OnGridMouseUp(object sender, MouseEventArgs e) { MouseUp?.Invoke(this, e); }

        public virtual void RefreshData()
        {
        }

        internal bool Initializing { get; private set; }

        public void BeginInit()
        {
            Initializing = true;
        }

        public void EndInit()
        {
            Initializing = false;
            if (IsShown) RefreshData();
        }
    }
}

// Stand-in for DevExpress BarManager (not served here): holds the bars, items and dock controls of a form, on Component.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Bars = new Bars(this); Items = new BarManagerItems(this); DockControls = new BarDockControls(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarManagerItems Items { get; }
        public BarDockControls DockControls { get; }
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        /// <summary>
        /// BeginInit does nothing in this stub, while DevExpress holds back updates until EndInit.
        /// Here EndInit only rebuilds the bars of each dock control.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { foreach (BarDockControl dc in DockControls) dc.UpdateBars(); }
    }
}

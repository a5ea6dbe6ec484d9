// Stand-in for DevExpress TrackBarControl (not served here): a track bar on TrackBar whose EditValue is Value; raises EditValueChanging/EditValueChanged.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Built here on the WinForms TrackBar, whose Value setter throws outside Minimum to Maximum,
    /// so EditValue is held apart and ShowValue clamps it before copying it in; DevExpress's
    /// TrackBarControl is one of its own editors, not a WinForms TrackBar.
    /// </summary>
    public class TrackBarControl : System.Windows.Forms.TrackBar, BaseEdit
    {
        readonly RepositoryItemTrackBar properties;
        object editValue = 0;
        int codeChange;

        public TrackBarControl() : this(null) { }

        internal TrackBarControl(RepositoryItemTrackBar properties)
        {
            this.properties = properties ?? new RepositoryItemTrackBar();
            this.properties.Attach(this, ApplyProperties);
            ApplyProperties();
            // Mono's TrackBar raises ValueChanged without calling OnValueChanged.
            ValueChanged += OnTrackValueChanged;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTrackBar Properties => properties;
        RepositoryItem BaseEdit.Properties => properties;
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }

        public object EditValue
        {
            get => editValue;
            set { if (properties.ChangeValue(this, ref editValue, value, false)) ShowValue(); }
        }

        public new int Value { get => ToInt(editValue); set => EditValue = value; }

        static int ToInt(object value) => value == null || value is DBNull ? 0 : Convert.ToInt32(value);

        void ApplyProperties()
        {
            codeChange++;
            try
            {
                SetRange(properties.Minimum, Math.Max(properties.Minimum, properties.Maximum));
                SmallChange = properties.SmallChange;
                LargeChange = properties.LargeChange;
                TickFrequency = properties.TickFrequency;
            }
            finally { codeChange--; }
            ShowValue();
        }

        void ShowValue()
        {
            codeChange++;
            try { base.Value = Math.Max(Minimum, Math.Min(Maximum, ToInt(editValue))); }
            finally { codeChange--; }
        }

        void OnTrackValueChanged(object sender, EventArgs e)
        {
            if (codeChange == 0 && !properties.ChangeValue(this, ref editValue, base.Value, true)) ShowValue();
        }
    }
}

// Stand-in for DevExpress SpinEdit (not served here): a number editor on NumericUpDown that holds EditValue and raises Spin, EditValueChanging and EditValueChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Built here on the WinForms NumericUpDown, which keeps its own Value, Minimum and Maximum, so
    /// EditValue is held apart and copied into the control with codeChange raised, keeping those
    /// copies from counting as user input; DevExpress's SpinEdit is a text editor with spin
    /// buttons, not a NumericUpDown.
    /// </summary>
    public class SpinEdit : System.Windows.Forms.NumericUpDown, BaseEdit
    {
        readonly RepositoryItemSpinEdit properties;
        object editValue = 0m;
        int codeChange, showingText;

        public SpinEdit() : this(null) { }

        internal SpinEdit(RepositoryItemSpinEdit properties)
        {
            this.properties = properties ?? new RepositoryItemSpinEdit();
            this.properties.Attach(this, ApplyProperties);
            ApplyProperties();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemSpinEdit Properties => properties;
        RepositoryItem BaseEdit.Properties => properties;
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }
        public event SpinEventHandler Spin;

        public object EditValue
        {
            get => editValue;
            set { if (properties.ChangeValue(this, ref editValue, value, false)) ShowValue(); }
        }

        public new decimal Value { get => ToDecimal(editValue); set => EditValue = value; }

        public override string Text
        {
            get => base.Text;
            set { if (properties == null || showingText > 0) base.Text = value; else EditValue = properties.ParseText(value, editValue); }
        }

        protected override void UpdateEditText()
        {
            showingText++;
            try { base.UpdateEditText(); } finally { showingText--; }
        }

        static decimal ToDecimal(object value)
        {
            try { return value == null || value is DBNull || (value is string s && s.Length == 0) ? 0m : Convert.ToDecimal(value); }
            catch (FormatException) { return 0m; }
        }

        void ApplyProperties()
        {
            codeChange++;
            try
            {
                bool range = properties.MinValue != properties.MaxValue;
                Minimum = range ? properties.MinValue : decimal.MinValue;
                Maximum = range ? properties.MaxValue : decimal.MaxValue;
                Increment = properties.Increment;
                ReadOnly = properties.ReadOnly;
                InterceptArrowKeys = !properties.ReadOnly;
            }
            finally { codeChange--; }
            ShowValue();
        }

        // Shows the value (kept in range for the control) without counting it as the user's input.
        void ShowValue()
        {
            decimal v = Math.Max(Minimum, Math.Min(Maximum, ToDecimal(editValue)));
            codeChange++;
            try
            {
                DecimalPlaces = properties.GetDecimalPlaces(v);
                base.Value = v;
                UpdateEditText();
            }
            finally { codeChange--; }
        }

        // Where the spin buttons are, as its callers read them: the increasing one (upper, or right for SpinStyles.Horizontal) as Right, the other as Left.
        public ButtonEditViewInfo GetViewInfo()
        {
            var buttons = new List<EditorButtonObjectInfoArgs>();
            Control spin = Controls.Count > 0 ? Controls[0] : null;
            if (spin != null)
            {
                Rectangle r = spin.Bounds;
                bool horizontal = properties.SpinStyle == SpinStyles.Horizontal;
                Rectangle first = horizontal ? new Rectangle(r.X, r.Y, r.Width / 2, r.Height) : new Rectangle(r.X, r.Y, r.Width, r.Height / 2);
                Rectangle second = horizontal ? new Rectangle(r.X + r.Width / 2, r.Y, r.Width - r.Width / 2, r.Height) : new Rectangle(r.X, r.Y + r.Height / 2, r.Width, r.Height - r.Height / 2);
                buttons.Add(new EditorButtonObjectInfoArgs(new EditorButton(horizontal ? ButtonPredefines.Left : ButtonPredefines.Right)) { Bounds = first });
                buttons.Add(new EditorButtonObjectInfoArgs(new EditorButton(horizontal ? ButtonPredefines.Right : ButtonPredefines.Left)) { Bounds = second });
            }
            return new ButtonEditViewInfo(this, buttons);
        }

        public override void UpButton() { if (OnSpin(true)) base.UpButton(); }
        public override void DownButton() { if (OnSpin(false)) base.DownButton(); }

        bool OnSpin(bool up)
        {
            if (properties.ReadOnly) return false;
            var e = new SpinEventArgs(up);
            Spin?.Invoke(this, e);
            return !e.Handled;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (properties != null && codeChange == 0)
            {
                decimal v = properties.IsFloatValue ? base.Value : Math.Round(base.Value);
                if (!properties.ChangeValue(this, ref editValue, v, true)) ShowValue();
            }
            base.OnValueChanged(e);
        }
    }
}

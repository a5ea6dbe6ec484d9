// Stand-in for DevExpress RepositoryItem (not served here): the settings and events an editor shares with grids, trees and bars; CreateEditor gives a Windows Forms editor on them.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        int initCount;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        public DefaultBoolean AllowNullInput { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public string AccessibleName { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool UseReadOnlyAppearance { get; set; } = true;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyUp;
        // Raised when a setting the editor shows has changed (outside BeginInit/EndInit).
        internal event EventHandler Changed;

        public virtual void BeginInit() => initCount++;
        public virtual void EndInit() { if (initCount > 0) initCount--; OnChanged(); }

        // An editor on these settings, for grids, trees and bars to place in their cells and items.
        public virtual BaseEdit CreateEditor() => new TextEdit();

        // Ties an editor to these settings: it applies them when they change (until it is disposed), and its mouse and key events reach their handlers.
        protected internal void Attach(Control editor, Action apply)
        {
            EventHandler changed = (s, e) => apply();
            Changed += changed;
            editor.Disposed += (s, e) => Changed -= changed;
            editor.MouseDown += (s, e) => MouseDown?.Invoke(s, e);
            editor.MouseUp += (s, e) => MouseUp?.Invoke(s, e);
            editor.KeyUp += (s, e) => KeyUp?.Invoke(s, e);
        }

        public virtual string GetDisplayText(object editValue) => DisplayFormat.GetDisplayText(editValue);

        // Moves an editor's value from value to newValue: a user's change may be cancelled by EditValueChanging.
        public bool ChangeValue(object editor, ref object value, object newValue, bool byUser)
        {
            if (Equals(value, newValue)) return true;
            if (byUser)
            {
                var e = new ChangingEventArgs(value, newValue);
                EditValueChanging?.Invoke(editor, e);
                if (e.Cancel) return false;
                newValue = e.NewValue;
            }
            value = newValue;
            EditValueChanged?.Invoke(editor, EventArgs.Empty);
            return true;
        }

        protected void Set<T>(ref T field, T value) { field = value; OnChanged(); }
        protected internal void OnChanged() { if (initCount == 0) Changed?.Invoke(this, EventArgs.Empty); }
    }
}

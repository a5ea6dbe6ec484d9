// Stand-in for DevExpress ButtonEdit (not served here): a TextEdit (on TextBox) showing its editor buttons as Buttons; a press raises ButtonPressed/ButtonClick.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(null) { }
        internal ButtonEdit(RepositoryItemButtonEdit properties) : base(properties) { }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            // Both DisableTextEditor and HideTextEditor only lock the text box in this stub, while
            // DevExpress hides the text box entirely for HideTextEditor.
            if (Properties.TextEditStyle != TextEditStyles.Standard) ReadOnly = true;
            Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                var button = new Button { Text = ButtonText(b), Image = b.Image, Enabled = b.Enabled, Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right, Width = b.Width > 0 ? b.Width : 20, Padding = Padding.Empty, Font = new System.Drawing.Font(Font.FontFamily, 6f), TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Cursor = Cursors.Default, TabStop = false };
                EditorButton pressed = b;
                button.Click += (s, e) => OnButtonPressed(pressed);
                Controls.Add(button);
            }
        }

        static string ButtonText(EditorButton b)
        {
            if (b.Image != null) return "";
            if (!string.IsNullOrEmpty(b.Caption)) return b.Caption;
            switch (b.Kind)
            {
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: return "v";
                case ButtonPredefines.Left: return "<";
                case ButtonPredefines.Right: return ">";
                // Other kinds, such as Plus or Search, give a blank button in this stub, while
                // DevExpress draws a glyph for each of them.
                default: return "";
            }
        }

        protected virtual void OnButtonPressed(EditorButton button)
        {
            if (!Properties.ReadOnly && Enabled) Properties.RaiseButtonPressed(this, button);
        }
    }
}

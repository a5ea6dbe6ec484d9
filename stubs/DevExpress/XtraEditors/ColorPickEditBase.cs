// Stand-in for DevExpress ColorPickEditBase (not served here): a ButtonEdit (on TextBox) whose value is a Color, chosen with a ColorDialog from its button.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// The stub picks a color through a Windows ColorDialog opened from the editor itself, while
    /// DevExpress color editors open their own drop-down color palette instead.
    /// </summary>
    public class ColorPickEditBase : ButtonEdit
    {
        public ColorPickEditBase() : this(null) { }
        internal ColorPickEditBase(RepositoryItemColorEdit properties) : base(properties) { }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemColorEdit();

        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }

        public override object EditValue
        {
            get => base.EditValue;
            set { base.EditValue = value; ShowColor(); }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            ShowColor();
        }

        void ShowColor()
        {
            Color c = Color;
            BackColor = c.IsEmpty || c.A == 0 ? SystemColors.Window : Color.FromArgb(255, c);
            ForeColor = c.IsEmpty || c.GetBrightness() > 0.5f ? SystemColors.WindowText : Color.White;
        }

        // A click on the text or a press of the button picks a color.
        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (Properties.Buttons.Count == 0) PickColor();
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            base.OnButtonPressed(button);
            PickColor();
        }

        void PickColor()
        {
            if (Properties.ReadOnly || !Enabled) return;
            using (var dialog = new ColorDialog { Color = Color.IsEmpty ? Properties.AutomaticColor : Color, FullOpen = true })
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                ChangeValueByUser(dialog.Color);
                ShowColor();
            }
        }
    }
}

// Stand-in for DevExpress RepositoryItemColorEdit (not served here): the settings of a color editor; its value is a Color.
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemColorEdit() { TextEditStyle = TextEditStyles.DisableTextEditor; }

        public Color AutomaticColor { get; set; }

        public override BaseEdit CreateEditor() => new ColorEdit(this);

        public override string GetDisplayText(object editValue)
        {
            if (!(editValue is Color c)) return base.GetDisplayText(editValue);
            return c.IsEmpty ? "" : c.IsNamedColor ? c.Name : c.A < 255 ? $"{c.A}, {c.R}, {c.G}, {c.B}" : $"{c.R}, {c.G}, {c.B}";
        }
    }
}

// Stand-in for DevExpress ButtonPredefines (not served here).
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Left, Right }
}

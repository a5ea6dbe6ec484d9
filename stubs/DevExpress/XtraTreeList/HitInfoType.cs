// Stand-in for DevExpress HitInfoType (not served here): the parts of a TreeList a point can hit.
namespace DevExpress.XtraTreeList
{
	public enum HitInfoType { None, Empty, Row, Cell, Button, NodeCheckBox, SelectImage }
}

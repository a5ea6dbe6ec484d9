// Stand-in for DevExpress BarCheckItemLink (not served here): the link of a check item.
namespace DevExpress.XtraBars
{
    public class BarCheckItemLink : BarItemLink
    {
        public BarCheckItemLink(BarCheckItem item) : base(item) { }
        public new BarCheckItem Item => (BarCheckItem)base.Item;
    }
}

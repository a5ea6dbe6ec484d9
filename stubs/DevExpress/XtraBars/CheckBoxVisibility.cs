// Stand-in for DevExpress CheckBoxVisibility (not served here): plain enum.
namespace DevExpress.XtraBars
{
    public enum CheckBoxVisibility { None, BeforeText, AfterText }
}

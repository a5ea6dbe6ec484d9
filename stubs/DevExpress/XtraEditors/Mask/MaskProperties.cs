// Stand-in for DevExpress MaskProperties (not served here): the input mask of a text editor; a numeric mask makes the value a number.
namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

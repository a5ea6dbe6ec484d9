// Stand-in for DevExpress RepositoryItemZoomTrackBar (not served here): a track bar's settings with a middle value and thumb style.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        public int Middle { get; set; }
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
    }
}

// Stand-in for DevExpress TrackBarLabel (not served here): a label of a track bar at a value.
namespace DevExpress.XtraEditors.Repository
{
    public class TrackBarLabel
    {
        public string Label { get; set; } = "";
        public int Value { get; set; }
        public bool Visible { get; set; } = true;
    }
}

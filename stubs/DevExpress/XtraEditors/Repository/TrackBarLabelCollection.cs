// Stand-in for DevExpress TrackBarLabelCollection (not served here): the labels of a track bar.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Repository
{
    public class TrackBarLabelCollection : Collection<TrackBarLabel>
    {
        public void AddRange(TrackBarLabel[] labels) { foreach (TrackBarLabel label in labels) Add(label); }
    }
}

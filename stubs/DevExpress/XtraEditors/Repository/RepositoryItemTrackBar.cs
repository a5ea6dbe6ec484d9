// Stand-in for DevExpress RepositoryItemTrackBar (not served here): the range and steps of a track bar; its value is an int.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBar : RepositoryItem
    {
        int minimum, maximum = 10, smallChange = 1, largeChange = 5, tickFrequency = 1;

        public int Minimum { get => minimum; set => Set(ref minimum, value); }
        public int Maximum { get => maximum; set => Set(ref maximum, value); }
        public int SmallChange { get => smallChange; set => Set(ref smallChange, value); }
        public int LargeChange { get => largeChange; set => Set(ref largeChange, value); }
        public int TickFrequency { get => tickFrequency; set => Set(ref tickFrequency, value); }
        /// <summary>
        /// These four are only stored. This stub's TrackBarControl shows no value tooltip, labels
        /// or alignment from them, unlike DevExpress.
        /// </summary>
        public bool ShowValueToolTip { get; set; }
        public VertAlignment Alignment { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public TrackBarLabelCollection Labels { get; } = new TrackBarLabelCollection();

        public override BaseEdit CreateEditor() => new TrackBarControl(this);
    }
}

// Stand-in for the time item part of the Gantt chart library Jalrirel.Gantt: time items (bars from Start to Stop)
// in layers of a node's row, their layouts and texts, and the link settings.
namespace Jalrirel.Gantt
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public enum TimeItemStyle
    {
        Normal,
        Rectangle,
        Bar,
        Parallelogram,
        ParallelogramInRectangle,
        GradientEllispe
    }

    public enum BrushKind
    {
        Color,
        Gradient,
        HatchGradient,
        DiagonalInfo
    }

    public enum ResizingType
    {
        None,
        RowResize
    }

    public enum FishEyeMagnification
    {
        None
    }

    /// <summary>
    /// How a time item draws and what the user may do with it; TopInset and BottomInset are the percentages of the row
    /// height left free above and below the bar.
    /// </summary>
    public class TimeItemLayout
    {
        public Color SelectHandles { get; set; } = Color.Black;
        public TimeItemStyle TimeItemStyle { get; set; }
        public BrushKind BrushKind { get; set; }
        public HatchStyle HatchStyle { get; set; }
        public Color Color { get; set; } = Color.Blue;
        public Color GradientColor { get; set; } = Color.White;
        public Color FrameColor { get; set; } = Color.Blue;
        public Color ConflictAreaColor { get; set; }
        public int TopInset { get; set; } = 20;
        public int BottomInset { get; set; } = 20;
        public bool AllowChangeRow { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowResizeEast { get; set; } = true;
        public bool AllowResizeWest { get; set; } = true;
        public bool AllowLinkReAssignStart { get; set; }
        public bool AllowLinkReAssignTarget { get; set; }
        public bool AllowLinkSelectionStart { get; set; }
        public bool AllowLinkSelectionTarget { get; set; }
        public bool BlockedTimeCalculatedStop { get; set; }
        public bool BlockedTimeShow { get; set; }
        public bool DrawDetailsEvenForVerySmallTimeItems { get; set; }
        public bool ExtraAddOnDraw { get; set; }
        public int FixedSize { get; set; }
        public bool FixedSizeUse { get; set; }
    }

    /// <summary>A text shown with a time item (the program passes none).</summary>
    public class TimeItemText
    {
    }

    /// <summary>A bar from Start to Stop in one layer of a row.</summary>
    public class TimeItem
    {
        internal Layer layer;
        internal Rectangle bounds;
        private DateTime start;
        private DateTime stop;

        public TimeItemLayout TimeItemLayout { get; set; } = new TimeItemLayout();
        public List<TimeItemText> TimeItemTexts { get; } = new List<TimeItemText>();
        public object UserReference { get; set; }
        internal bool Selected { get; set; }

        public DateTime Start { get { return start; } set { start = value; Changed(); } }
        public DateTime Stop { get { return stop; } set { stop = value; Changed(); } }

        public GanttRow GanttRow { get { return layer == null ? null : layer.row; } }

        /// <summary>Where the item was last drawn in the time item area.</summary>
        public Rectangle GetBoundingRect()
        {
            return bounds;
        }

        private void Changed()
        {
            if (layer != null && layer.row.GridNode.grid != null) layer.row.GridNode.grid.Owner.RefreshAll();
        }
    }

    public class Layer : List<TimeItem>
    {
        internal readonly GanttRow row;
        private bool visible = true;

        internal Layer(GanttRow row)
        {
            this.row = row;
        }

        public bool Visible { get { return visible; } set { visible = value; Refresh(); } }

        public TimeItem AddNewTimeItem()
        {
            TimeItem item = new TimeItem();
            item.layer = this;
            Add(item);
            Refresh();
            return item;
        }

        public new bool Remove(TimeItem item)
        {
            bool removed = base.Remove(item);
            if (removed) item.layer = null;
            Refresh();
            return removed;
        }

        private void Refresh()
        {
            if (row.GridNode.grid != null) row.GridNode.grid.Owner.RefreshAll();
        }
    }

    public class Layers : List<Layer>
    {
        private readonly GanttRow row;

        internal Layers(GanttRow row)
        {
            this.row = row;
            Add(new Layer(row));
        }

        public Layer AddLayer()
        {
            Layer layer = new Layer(row);
            Add(layer);
            return layer;
        }
    }

    /// <summary>The time item row beside a grid node; a row starts with one layer.</summary>
    public class GanttRow
    {
        public GridNode GridNode { get; private set; }
        public Layers Layers { get; private set; }
        public bool CollisionDetect { get; set; }
        public bool CollisionDetectBetweenLayers { get; set; }

        private GanttRow(GridNode node)
        {
            GridNode = node;
            Layers = new Layers(this);
        }

        public static GanttRow FromGridNode(GridNode node)
        {
            if (node == null) return null;
            if (node.row == null) node.row = new GanttRow(node);
            return node.row;
        }

        internal IEnumerable<TimeItem> VisibleItems()
        {
            foreach (Layer layer in Layers)
            {
                if (!layer.Visible) continue;
                foreach (TimeItem item in layer) yield return item;
            }
        }
    }

    /// <summary>Colours of a selected link between time items.</summary>
    public class TimeItemLinks
    {
        public Color LinkSelection_ColorBG { get; set; }
        public Color LinkSelection_ColorFG { get; set; }
        public HatchStyle LinkSelection_HatchStyle { get; set; }
    }
}

// Stand-in for the Gantt chart control of the Gantt chart library Jalrirel.Gantt: a task grid on the left, a splitter,
// and on the right a date scale over the time item area, where each grid row's time items are drawn as bars that the
// user selects, moves and resizes with the mouse. It raises the events the program subscribes to.
namespace Jalrirel.Gantt
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using static Jalrirel.Gantt.NonLinearTime;

    /// <summary>
    /// Lays out a grid on the left, a splitter, and on the right the date scale above the time item
    /// area. Bars are placed by the date scale's time-to-pixel mapping. Mouse drags in the area
    /// move a bar or resize one of its edges, and each step passes through the owner's events,
    /// whose handlers can rewrite the new time before it is applied. Selection is a flag on each
    /// time item, so GetSelectedTimeItems walks every row of every node to collect the selected
    /// ones.
    /// </summary>
    public class Gantt : UserControl
    {
        private readonly Panel rightPanel = new Panel();
        private int dateScalerHeight = 46;

        public Grid Grid { get; }
        public GridProperties GridProperties { get; }
        public DateScaler DateScaler { get; }
        public DateScalerProperties DateScalerProperties { get; }
        public TimeItemArea TimeItemArea { get; }
        public TimeItemLinks TimeItemLinks { get; } = new TimeItemLinks();
        public Splitter Splitter { get; } = new Splitter();

        public bool TodayLine { get; set; }
        public Color TodayLineColor { get; set; } = Color.Black;
        public bool VerticalLines { get; set; }
        public Color VerticalLinesColor { get; set; } = Color.LightGray;
        public bool AutoScrollGridEnable { get; set; }
        public bool AutoScrollTimeEnable { get; set; }
        public bool CollisionDetectionSyncron { get; set; }
        public ContextMenuStrip ContextMenuStripTimeItemArea { get { return TimeItemArea.ContextMenuStrip; } set { TimeItemArea.ContextMenuStrip = value; } }
        public bool DrawPyjamas { get; set; }
        public TimeItem FocusedTimeItem { get; set; }
        public ImageList ImageList { get; set; }
        public Color PyjamasColor { get; set; }
        public Color PyjamasGradientColor { get; set; }
        public bool ScheduleMode { get; set; }
        public bool TimeMoveMarkerDate { get; set; }
        public bool TimeMoveMarkerRow { get; set; }
        public bool TurnOffAllCollisionDetect { get; set; }
        public bool VerticalDayStripes { get; set; }
        public bool[] VerticalDayStripes_Days { get; set; }
        public Color VerticalDayStripesColor { get; set; }
        public TimeResolution VerticalDayStripesHighestResolution { get; set; }
        public TimeResolution VerticalDayStripesLowestResolution { get; set; }

        public event TimeItemEvent OnTimeItem_BeforeMove;
        public event TimeItemEvent OnTimeItem_Move;
        public event TimeItemEvent OnTimeItem_AfterMove;
        public event TimeItemEvent OnTimeItem_StartChange;
        public event TimeItemEvent OnTimeItem_StopChange;
        public event TimeItemEvent OnTimeItem_StartValueResize;
        public event TimeItemEvent OnTimeItem_StopValueResize;
        public event CellSelectChangedHandler OnGridCellSelectChanged;
        public event DateScalerDrawStringEventHandler OnDateScalerDrawString;
        public event NodeEventHandler OnNodeInserted;
        public event NodeEventHandler OnNodeRemove;
        public event EventHandler OnNodeSelect;
        public event EventHandler OnDateScalerScaleChangeEvent;
        public event KeyEventHandler OnGridKeyDown;

        public event OffscreenDrawEvent OnDateScalerPaintBackground { add { DateScaler.PaintBackground += value; } remove { DateScaler.PaintBackground -= value; } }
        public event OffscreenDrawEvent OnDateScalerPaintForeground { add { DateScaler.PaintForeground += value; } remove { DateScaler.PaintForeground -= value; } }
        public event OffscreenDrawEvent OnTimeItemAreaPaintBackground { add { TimeItemArea.PaintBackground += value; } remove { TimeItemArea.PaintBackground -= value; } }
        public event OffscreenDrawEvent OnTimeItemAreaPaintForeground { add { TimeItemArea.PaintForeground += value; } remove { TimeItemArea.PaintForeground -= value; } }
        public event MouseEventHandler OnDateScalerMouseDown { add { DateScaler.MouseDown += value; } remove { DateScaler.MouseDown -= value; } }
        public event MouseEventHandler OnDateScalerMouseMove { add { DateScaler.MouseMove += value; } remove { DateScaler.MouseMove -= value; } }
        public event MouseEventHandler OnDateScalerMouseUp { add { DateScaler.MouseUp += value; } remove { DateScaler.MouseUp -= value; } }
        public event MouseEventHandler OnTimeItemAreaMouseDown { add { TimeItemArea.MouseDown += value; } remove { TimeItemArea.MouseDown -= value; } }
        public event MouseEventHandler OnTimeItemAreaMouseMove { add { TimeItemArea.MouseMove += value; } remove { TimeItemArea.MouseMove -= value; } }
        public event MouseEventHandler OnTimeItemAreaMouseUp { add { TimeItemArea.MouseUp += value; } remove { TimeItemArea.MouseUp -= value; } }
        public event MouseEventHandler OnGridMouseDown { add { Grid.MouseDown += value; } remove { Grid.MouseDown -= value; } }
        public event MouseEventHandler OnGridMouseUp { add { Grid.MouseUp += value; } remove { Grid.MouseUp -= value; } }

        public Gantt()
        {
            Grid = new Grid(this);
            GridProperties = new GridProperties(Grid);
            DateScaler = new DateScaler(this);
            DateScalerProperties = new DateScalerProperties(DateScaler);
            TimeItemArea = new TimeItemArea(this);

            Grid.Dock = DockStyle.Left;
            Grid.Width = 330;
            Splitter.Dock = DockStyle.Left;
            rightPanel.Dock = DockStyle.Fill;
            DateScaler.Dock = DockStyle.Top;
            DateScaler.Height = dateScalerHeight;
            TimeItemArea.Dock = DockStyle.Fill;
            rightPanel.Controls.Add(TimeItemArea);
            rightPanel.Controls.Add(DateScaler);
            Controls.Add(rightPanel);
            Controls.Add(Splitter);
            Controls.Add(Grid);
        }

        public Gantt(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        /// <summary>Width of the grid to the left of the splitter.</summary>
        public int GridWidth
        {
            get { return Grid.Width; }
            set { Grid.Width = Math.Max(0, value); }
        }

        public int DateScalerHeight
        {
            get { return dateScalerHeight; }
            set { dateScalerHeight = value; DateScaler.Height = value; }
        }

        /// <summary>Time item under a point of the time item area, or null.</summary>
        public TimeItem TimeItemFromPoint(Point p)
        {
            return TimeItemArea.ItemAt(p);
        }

        public TimeItem[] GetSelectedTimeItems()
        {
            List<TimeItem> list = new List<TimeItem>();
            foreach (GridNode node in Grid.AllNodes(Grid.RootNodes))
            {
                if (node.row == null) continue;
                foreach (Layer layer in node.row.Layers)
                    foreach (TimeItem item in layer)
                        if (item.Selected) list.Add(item);
            }
            return list.ToArray();
        }

        internal void RefreshAll()
        {
            Grid.Invalidate();
            TimeItemArea.Invalidate();
            DateScaler.Invalidate();
        }

        internal void RaiseCellSelectChanged(Cell cell, bool selected)
        {
            if (OnGridCellSelectChanged != null) OnGridCellSelectChanged(cell, new CellSelectChangedEventArgs(selected));
        }

        internal void RaiseNodeSelect()
        {
            if (OnNodeSelect != null) OnNodeSelect(this, EventArgs.Empty);
        }

        internal void RaiseNodeInserted()
        {
            if (OnNodeInserted != null) OnNodeInserted(Grid, new NodeEventArgs());
        }

        internal void RaiseNodeRemove()
        {
            if (OnNodeRemove != null) OnNodeRemove(Grid, new NodeEventArgs());
        }

        internal void RaiseGridKeyDown(KeyEventArgs e)
        {
            if (OnGridKeyDown != null) OnGridKeyDown(Grid, e);
        }

        internal void RaiseScaleChange()
        {
            if (OnDateScalerScaleChangeEvent != null) OnDateScalerScaleChangeEvent(DateScaler, EventArgs.Empty);
        }

        internal void RaiseDateScalerDrawString(DateScaler scaler, DateScalerDrawStringEventArgs e)
        {
            if (OnDateScalerDrawString != null) OnDateScalerDrawString(scaler, e);
        }

        internal void Raise(TimeItemEvent handler, TimeItemEventArgs e)
        {
            if (handler != null) handler(this, e);
        }

        internal TimeItemEvent BeforeMoveHandlers { get { return OnTimeItem_BeforeMove; } }
        internal TimeItemEvent MoveHandlers { get { return OnTimeItem_Move; } }
        internal TimeItemEvent AfterMoveHandlers { get { return OnTimeItem_AfterMove; } }
        internal TimeItemEvent StartChangeHandlers { get { return OnTimeItem_StartChange; } }
        internal TimeItemEvent StopChangeHandlers { get { return OnTimeItem_StopChange; } }
        internal TimeItemEvent StartValueResizeHandlers { get { return OnTimeItem_StartValueResize; } }
        internal TimeItemEvent StopValueResizeHandlers { get { return OnTimeItem_StopValueResize; } }
    }

    /// <summary>
    /// The area right of the grid: one row per visible grid row, the rows' time items as bars placed by the date scale.
    /// Dragging a bar moves it, dragging its left or right edge changes its start or stop.
    /// </summary>
    public class TimeItemArea : OffscreenDraw
    {
        private enum DragMode { None, Move, Start, Stop }

        private readonly Gantt owner;
        private DragMode drag;
        private TimeItem dragItem;
        private int dragX;
        private DateTime dragStart;
        private DateTime dragStop;

        internal TimeItemArea(Gantt owner)
        {
            this.owner = owner;
            BackColor = Color.White;
        }

        /// <summary>Row rectangles in this area's coordinates, aligned with the grid's rows.</summary>
        private List<KeyValuePair<GridNode, Rectangle>> Rows()
        {
            List<KeyValuePair<GridNode, Rectangle>> rows = new List<KeyValuePair<GridNode, Rectangle>>();
            int offset = owner.Grid.HeaderHeight;
            foreach (KeyValuePair<GridNode, Rectangle> row in owner.Grid.RowBounds(Width))
                rows.Add(new KeyValuePair<GridNode, Rectangle>(row.Key, new Rectangle(0, row.Value.Top - offset, Width, row.Value.Height)));
            return rows;
        }

        private static Rectangle ItemRect(DateScaler scaler, TimeItem item, Rectangle row)
        {
            int x1 = scaler.TimeToPixel(item.Start);
            int x2 = scaler.TimeToPixel(item.Stop);
            if (x2 - x1 < 3) { x1 -= 3; x2 += 3; }
            TimeItemLayout layout = item.TimeItemLayout ?? new TimeItemLayout();
            // The insets are percentages of the row height, so bars of several layers can share a row.
            int top = row.Top + row.Height * Math.Max(0, Math.Min(100, layout.TopInset)) / 100;
            int bottom = row.Bottom - row.Height * Math.Max(0, Math.Min(100, layout.BottomInset)) / 100;
            if (bottom - top < 4) { top = (top + bottom) / 2 - 2; bottom = top + 4; }
            return new Rectangle(x1, top, x2 - x1, bottom - top);
        }

        protected override void DrawContent(Graphics g)
        {
            DateScaler scaler = owner.DateScaler;
            foreach (KeyValuePair<GridNode, Rectangle> row in Rows())
            {
                if (owner.VerticalLines)
                    g.DrawLine(Pens.Gainsboro, 0, row.Value.Bottom - 1, Width, row.Value.Bottom - 1);
                if (row.Key.row == null) continue;
                foreach (TimeItem item in row.Key.row.VisibleItems())
                {
                    Rectangle r = ItemRect(scaler, item, row.Value);
                    item.bounds = r;
                    TimeItemLayout layout = item.TimeItemLayout ?? new TimeItemLayout();
                    Brush brush;
                    if (layout.BrushKind == BrushKind.Gradient && r.Width > 0 && r.Height > 0)
                        brush = new LinearGradientBrush(r, layout.Color, layout.GradientColor, LinearGradientMode.Vertical);
                    else if ((layout.BrushKind == BrushKind.HatchGradient || layout.BrushKind == BrushKind.DiagonalInfo))
                        brush = new HatchBrush(layout.HatchStyle, layout.Color, layout.GradientColor);
                    else
                        brush = new SolidBrush(layout.Color);
                    using (brush)
                        g.FillRectangle(brush, r);
                    using (Pen pen = new Pen(item.Selected ? layout.SelectHandles : layout.FrameColor))
                        g.DrawRectangle(pen, r);
                }
            }
            if (owner.TodayLine)
            {
                int x = scaler.TimeToPixel(DateTime.Now);
                using (Pen pen = new Pen(owner.TodayLineColor)) g.DrawLine(pen, x, 0, x, Height);
            }
        }

        internal TimeItem ItemAt(Point p)
        {
            foreach (KeyValuePair<GridNode, Rectangle> row in Rows())
            {
                if (p.Y < row.Value.Top || p.Y >= row.Value.Bottom || row.Key.row == null) continue;
                List<TimeItem> items = new List<TimeItem>(row.Key.row.VisibleItems());
                for (int i = items.Count - 1; i >= 0; i--)
                {
                    Rectangle r = ItemRect(owner.DateScaler, items[i], row.Value);
                    r.Inflate(2, 0);
                    if (r.Contains(p)) return items[i];
                }
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            TimeItem item = ItemAt(e.Location);
            if (item != null || (ModifierKeys & Keys.Control) == 0)
                foreach (TimeItem selected in owner.GetSelectedTimeItems()) selected.Selected = false;
            owner.FocusedTimeItem = item;
            if (item != null)
            {
                item.Selected = true;
                GridNode node = item.GanttRow.GridNode;
                int index = owner.Grid.FocusedCell != null ? owner.Grid.FocusedCell.Index : 0;
                owner.Grid.SetFocusedCell(node.GetCell(Math.Max(0, index)), false);
                if (e.Button == MouseButtons.Left)
                {
                    Rectangle r = item.GetBoundingRect();
                    TimeItemLayout layout = item.TimeItemLayout ?? new TimeItemLayout();
                    dragItem = item;
                    dragX = e.X;
                    dragStart = item.Start;
                    dragStop = item.Stop;
                    if (Math.Abs(e.X - r.Left) <= 3 && layout.AllowResizeWest)
                    {
                        drag = DragMode.Start;
                        owner.Raise(owner.StartValueResizeHandlers, new TimeItemEventArgs(item, item.Start));
                    }
                    else if (Math.Abs(e.X - r.Right) <= 3 && layout.AllowResizeEast)
                    {
                        drag = DragMode.Stop;
                        owner.Raise(owner.StopValueResizeHandlers, new TimeItemEventArgs(item, item.Stop));
                    }
                    else if (layout.AllowMove)
                    {
                        owner.Raise(owner.BeforeMoveHandlers, new TimeItemEventArgs(item, item.Start));
                        drag = DragMode.Move;
                    }
                }
            }
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (drag != DragMode.None && dragItem != null)
            {
                TimeSpan delta = owner.DateScaler.PixelToTime(e.X) - owner.DateScaler.PixelToTime(dragX);
                if (drag == DragMode.Move)
                {
                    TimeItemEventArgs args = new TimeItemEventArgs(dragItem, dragStart + delta);
                    owner.Raise(owner.MoveHandlers, args);
                    TimeSpan length = dragStop - dragStart;
                    dragItem.Start = args.TimeItemPropertyChange_NewValue;
                    dragItem.Stop = args.TimeItemPropertyChange_NewValue + length;
                }
                else if (drag == DragMode.Start)
                {
                    TimeItemEventArgs args = new TimeItemEventArgs(dragItem, dragStart + delta);
                    owner.Raise(owner.StartChangeHandlers, args);
                    if (args.TimeItemPropertyChange_NewValue <= dragItem.Stop) dragItem.Start = args.TimeItemPropertyChange_NewValue;
                }
                else
                {
                    TimeItemEventArgs args = new TimeItemEventArgs(dragItem, dragStop + delta);
                    owner.Raise(owner.StopChangeHandlers, args);
                    if (args.TimeItemPropertyChange_NewValue >= dragItem.Start) dragItem.Stop = args.TimeItemPropertyChange_NewValue;
                }
                Invalidate();
            }
            else
            {
                TimeItem item = ItemAt(e.Location);
                Rectangle r = item == null ? Rectangle.Empty : item.GetBoundingRect();
                Cursor = item != null && (Math.Abs(e.X - r.Left) <= 3 || Math.Abs(e.X - r.Right) <= 3) ? Cursors.SizeWE : Cursors.Default;
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (drag == DragMode.Move && dragItem != null && dragItem.Start != dragStart)
                owner.Raise(owner.AfterMoveHandlers, new TimeItemEventArgs(dragItem, dragItem.Start));
            drag = DragMode.None;
            dragItem = null;
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            VScrollBar bar = owner.Grid.ScrollbarNodes;
            bar.Value = Math.Max(0, Math.Min(bar.Maximum, bar.Value - Math.Sign(e.Delta)));
        }
    }
}

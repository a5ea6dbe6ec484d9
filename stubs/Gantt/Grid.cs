// Stand-in for the grid part of the Gantt chart library Jalrirel.Gantt: columns, cell layouts, tree nodes with their
// cells, and the Grid control that draws them as rows beside the time item area and edits their cells.
namespace Jalrirel.Gantt
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Kinds of cell a column holds. TickButton and CheckBox are the same tick box as BoolCheck.</summary>
    public enum CellType
    {
        cellString = 0,
        Text = cellString,
        BoolCheck = 1,
        TickButton = BoolCheck,
        CheckBox = BoolCheck,
        Date = 2,
        Combo = 3,
        Memo = 4
    }

    public class CellLine
    {
        public Color Color { get; set; }
        public bool Use { get; set; }
        public int Width { get; set; }
    }

    /// <summary>How a cell draws; cells name their layout, a layout is found by its name.</summary>
    public class CellLayout
    {
        public string Name { get; set; }
        public Color BackgroundColor { get; set; }
        public bool BackgroundUse { get; set; }
        public Color DeSelectedColor { get; set; }
        public Color SelectedColor { get; set; }
        public bool EndEllipsis { get; set; }
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public Color FontColorSelected { get; set; }
        public Color HeaderBackgroundColor { get; set; }
        public Color HeaderBackgroundGradiantColor { get; set; }
        public StringAlignment HorzAlign { get; set; }
        public StringAlignment VertAlign { get; set; }
        public int ImageIndex_Select { get; set; }
        public int ImageIndex_UnSelect { get; set; }
        public CellLine LineBottom { get; } = new CellLine();
        public CellLine LineLeft { get; } = new CellLine();
        public CellLine LineRight { get; } = new CellLine();
        public CellLine LineTop { get; } = new CellLine();
        public int MinHeight { get; set; } = 20;
        public StringFormat TextFormat { get; } = new StringFormat();

        public CellLayout()
        {
            Font = Control.DefaultFont;
            FontColor = Color.Black;
            FontColorSelected = SystemColors.HighlightText;
            SelectedColor = SystemColors.Highlight;
        }
    }

    public class CellLayouts : List<CellLayout>
    {
        public CellLayout GetFromName(string name)
        {
            return Find(l => l.Name == name);
        }
    }

    /// <summary>A grid column; its Index is its place in the grid's column list.</summary>
    public class GridColumn
    {
        internal Grid grid;

        public CellType Type { get; private set; }
        public string Title { get; set; }
        public bool Hide { get; set; }
        public bool Show { get { return !Hide; } set { Hide = !value; if (grid != null) grid.Invalidate(); } }
        public bool Tree { get; set; }
        public string LayoutName { get; set; }
        public int Width { get; set; } = 80;
        public bool ReadOnly { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowResize { get; set; }
        public bool WrapHeaderText { get; set; }

        public int Index { get { return grid == null ? -1 : grid.GridStructure.Columns.IndexOf(this); } }

        public GridColumn(CellType type)
        {
            Type = type;
            Title = string.Empty;
        }
    }

    public class GridColumns : List<GridColumn>
    {
        private readonly Grid grid;

        internal GridColumns(Grid grid)
        {
            this.grid = grid;
        }

        /// <summary>Adds a column of the given kind at the end; every node gets a cell for it.</summary>
        public GridColumn AddNew(CellType type)
        {
            GridColumn column = new GridColumn(type);
            column.grid = grid;
            Add(column);
            grid.Invalidate();
            return column;
        }
    }

    /// <summary>What a cell holds. Its Value is what the program reads and writes.</summary>
    public class CellContent
    {
        internal Cell cell;
        private object value;

        public virtual object Value
        {
            get { return value; }
            set { this.value = value; if (cell != null) cell.Invalidate(); }
        }

        public override string ToString()
        {
            return value == null ? string.Empty : value.ToString();
        }
    }

    internal class TextContent : CellContent
    {
    }

    /// <summary>A tick box; its Value is a bool.</summary>
    public class BoolCheck : CellContent
    {
        private bool halfCheck;
        private bool visible = true;

        public BoolCheck()
        {
            Value = false;
        }

        /// <summary>Drawn as an undecided tick box (some sub rows ticked).</summary>
        public bool HalfCheck { get { return halfCheck; } set { halfCheck = value; if (cell != null) cell.Invalidate(); } }

        /// <summary>A hidden tick box is neither drawn nor toggled.</summary>
        public bool Visible { get { return visible; } set { visible = value; if (cell != null) cell.Invalidate(); } }

        internal bool Checked
        {
            get { return Value is bool && (bool)Value; }
            set { Value = value; }
        }

        public override string ToString()
        {
            return string.Empty;
        }
    }

    /// <summary>A date cell edited with a date picker.</summary>
    public class TimeDate : CellContent
    {
        public DateTimePicker EditBox { get; } = new DateTimePicker();

        public override string ToString()
        {
            return Value is DateTime ? ((DateTime)Value).ToString("d") : string.Empty;
        }
    }

    /// <summary>A text cell edited with a drop-down list of choices.</summary>
    public class ComboText : CellContent
    {
        public ComboBox EditBox { get; } = new ComboBox();
    }

    public class Cell
    {
        public GridNode GridNode { get; internal set; }
        public GridColumn Column { get; internal set; }
        public CellContent Content { get; private set; }
        public bool Selected { get; set; }
        public int Index { get { return Column == null ? -1 : Column.Index; } }

        internal Cell(GridNode node, GridColumn column)
        {
            GridNode = node;
            Column = column;
            switch (column.Type)
            {
                case CellType.BoolCheck: Content = new BoolCheck(); break;
                case CellType.Date: Content = new TimeDate(); break;
                case CellType.Combo: Content = new ComboText(); break;
                default: Content = new TextContent(); break;
            }
            Content.cell = this;
        }

        private CellLayout layout;

        /// <summary>The cell's own layout, else the one its column names.</summary>
        public CellLayout Layout
        {
            get { return layout ?? (GridNode.grid == null ? null : GridNode.grid.CellLayouts.GetFromName(Column.LayoutName)); }
            set { layout = value; Invalidate(); }
        }

        internal void Invalidate()
        {
            if (GridNode.grid != null) GridNode.grid.Invalidate();
        }
    }

    /// <summary>A row of the grid; it holds one cell per column, its sub nodes and the time items of its row.</summary>
    public class GridNode
    {
        internal Grid grid;
        private readonly List<Cell> cells = new List<Cell>();
        private bool expanded = true;
        private bool visible = true;

        public GridNodes SubNodes { get; }
        public GridNode ParentNode { get; internal set; }
        public object UserReference { get; set; }
        public bool RowSelected { get; set; }
        internal GanttRow row;

        internal GridNode(Grid grid, GridNode parent)
        {
            this.grid = grid;
            ParentNode = parent;
            SubNodes = new GridNodes(grid, this);
        }

        /// <summary>Place among its siblings.</summary>
        public int Index
        {
            get
            {
                GridNodes owner = ParentNode == null ? (grid == null ? null : grid.GridStructure.RootNodes) : ParentNode.SubNodes;
                return owner == null ? -1 : owner.IndexOf(this);
            }
        }

        public bool Expanded { get { return expanded; } set { expanded = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        /// <summary>Opens or closes this node, and all nodes under it when recursive is set.</summary>
        public void Expand(bool expand, bool recursive)
        {
            expanded = expand;
            if (recursive)
                foreach (GridNode sub in SubNodes) sub.Expand(expand, true);
            Changed();
        }

        /// <summary>Opens every node above this one so its row is shown.</summary>
        public void ExpandAllParents()
        {
            for (GridNode p = ParentNode; p != null; p = p.ParentNode) p.expanded = true;
            Changed();
        }

        /// <summary>Depth in the tree: 0 for a root node.</summary>
        public int SubLevel { get { return Grid.Depth(this); } }

        public GridStructure GridStructure { get { return grid == null ? null : grid.GridStructure; } }

        /// <summary>Moves this node (with its sub nodes) under newParent (null: to the roots) at the given place.</summary>
        public void MoveNode(GridNode newParent, int index)
        {
            GridNodes from = ParentNode == null ? grid.GridStructure.RootNodes : ParentNode.SubNodes;
            GridNodes to = newParent == null ? grid.GridStructure.RootNodes : newParent.SubNodes;
            int old = from.IndexOf(this);
            from.Detach(this);
            if (from == to && old < index) index--;
            to.Attach(this, Math.Max(0, Math.Min(index, to.Count)));
            Changed();
        }

        public Cell GetCell(int index)
        {
            if (grid != null)
            {
                while (cells.Count < grid.GridStructure.Columns.Count)
                    cells.Add(new Cell(this, grid.GridStructure.Columns[cells.Count]));
            }
            return index >= 0 && index < cells.Count ? cells[index] : null;
        }

        private void Changed()
        {
            if (grid != null) grid.Owner.RefreshAll();
        }
    }

    public class GridNodes : List<GridNode>
    {
        private readonly Grid grid;
        private readonly GridNode parent;

        internal GridNodes(Grid grid, GridNode parent)
        {
            this.grid = grid;
            this.parent = parent;
        }

        public GridNode AddNode()
        {
            GridNode node = new GridNode(grid, parent);
            base.Add(node);
            grid.NodeInserted(node);
            return node;
        }

        public new void Add(GridNode node)
        {
            node.ParentNode = parent;
            base.Add(node);
            grid.NodeInserted(node);
        }

        public new void Remove(GridNode node)
        {
            if (base.Remove(node)) grid.NodeRemoved(node);
        }

        public void Remove(int index)
        {
            RemoveAt(index);
        }

        /// <summary>Moves the node at index from so that it sits where index to was (before the move).</summary>
        public void Move(int from, int to)
        {
            GridNode node = this[from];
            base.RemoveAt(from);
            if (from < to) to--;
            base.Insert(Math.Max(0, Math.Min(to, Count)), node);
            grid.Owner.RefreshAll();
        }

        internal void Detach(GridNode node)
        {
            base.Remove(node);
        }

        internal void Attach(GridNode node, int index)
        {
            node.ParentNode = parent;
            base.Insert(index, node);
        }

        public new void RemoveAt(int index)
        {
            GridNode node = this[index];
            base.RemoveAt(index);
            grid.NodeRemoved(node);
        }

        public new void Clear()
        {
            List<GridNode> old = new List<GridNode>(this);
            base.Clear();
            foreach (GridNode node in old) grid.NodeRemoved(node);
        }
    }

    public class GridStructure
    {
        public GridColumns Columns { get; }
        public GridNodes RootNodes { get; }
        public bool RowSelect { get; set; }
        private readonly Grid grid;

        public Cell FocusedCell { get { return grid.FocusedCell; } }

        /// <summary>The node after this one in tree order (depth first, all nodes), or null after the last.</summary>
        public GridNode NextNode(GridNode node)
        {
            if (node.SubNodes.Count > 0) return node.SubNodes[0];
            for (GridNode n = node; n != null; n = n.ParentNode)
            {
                GridNodes siblings = n.ParentNode == null ? RootNodes : n.ParentNode.SubNodes;
                int i = siblings.IndexOf(n);
                if (i >= 0 && i + 1 < siblings.Count) return siblings[i + 1];
            }
            return null;
        }

        /// <summary>The node before this one in tree order, or null before the first.</summary>
        public GridNode PreviousNode(GridNode node)
        {
            GridNodes siblings = node.ParentNode == null ? RootNodes : node.ParentNode.SubNodes;
            int i = siblings.IndexOf(node);
            if (i <= 0) return node.ParentNode;
            GridNode prev = siblings[i - 1];
            while (prev.SubNodes.Count > 0) prev = prev.SubNodes[prev.SubNodes.Count - 1];
            return prev;
        }

        /// <summary>Cell at a point of the grid, or null.</summary>
        public Cell CellFromXY(int x, int y)
        {
            Cell cell;
            Rectangle bounds;
            return grid.HitTest(new Point(x, y), out cell, out bounds) ? cell : null;
        }

        internal GridStructure(Grid grid)
        {
            this.grid = grid;
            Columns = new GridColumns(grid);
            RootNodes = new GridNodes(grid, null);
        }
    }

    /// <summary>
    /// The task grid: a header row, then one row per visible node (sub nodes under expanded parents, indented in the
    /// tree column). A click focuses a cell and selects its row; a double click, F2 or typing edits the cell.
    /// </summary>
    public class Grid : Control
    {
        internal readonly Gantt Owner;
        private Control editor;
        private Cell editCell;

        public GridStructure GridStructure { get; }
        public CellLayouts CellLayouts { get; } = new CellLayouts();
        public GridNodes RootNodes { get { return GridStructure.RootNodes; } }
        public GridColumns Columns { get { return GridStructure.Columns; } }
        private Cell focusedCell;

        public Cell FocusedCell { get { return focusedCell; } set { focusedCell = value; Invalidate(); } }
        public Color PyjamasColor { get; set; }
        public Color PyjamasGradientColor { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public Color BottomColor { get; set; }
        public VScrollBar ScrollbarNodes { get; } = new VScrollBar();
        public HScrollBar ScrollbarColumns { get; } = new HScrollBar();

        public event EditCellHandler OnBeforeEditCell;
        public event EndEditCellHandler OnBeforeEndEditCell;
        public event AfterEditCellHandler OnAfterEditCell;

        internal Grid(Gantt owner)
        {
            Owner = owner;
            GridStructure = new GridStructure(this);
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
            ScrollbarNodes.Dock = DockStyle.Right;
            ScrollbarNodes.ValueChanged += delegate { Owner.RefreshAll(); };
            Controls.Add(ScrollbarNodes);
        }

        /// <summary>The header is as high as the date scale, so rows line up with the time item area.</summary>
        internal int HeaderHeight { get { return Owner.DateScaler == null ? 26 : Owner.DateScaler.Height; } }

        /// <summary>Node whose UserReference is the given object, searched through the whole tree.</summary>
        public GridNode FindGridNodeUserReference(object reference)
        {
            foreach (GridNode node in AllNodes(RootNodes))
                if (Equals(node.UserReference, reference)) return node;
            return null;
        }

        internal static IEnumerable<GridNode> AllNodes(GridNodes nodes)
        {
            foreach (GridNode node in nodes)
            {
                yield return node;
                foreach (GridNode sub in AllNodes(node.SubNodes)) yield return sub;
            }
        }

        /// <summary>Nodes shown as rows, top to bottom.</summary>
        internal List<GridNode> VisibleNodes()
        {
            List<GridNode> list = new List<GridNode>();
            AddVisible(RootNodes, list);
            return list;
        }

        private static void AddVisible(GridNodes nodes, List<GridNode> list)
        {
            foreach (GridNode node in nodes)
            {
                if (!node.Visible) continue;
                list.Add(node);
                if (node.Expanded) AddVisible(node.SubNodes, list);
            }
        }

        internal int RowHeight(GridNode node)
        {
            int height = 20;
            foreach (GridColumn column in GridStructure.Columns)
            {
                Cell cell = node.GetCell(column.Index);
                CellLayout layout = cell == null ? null : cell.Layout;
                if (layout != null && layout.MinHeight > height) height = layout.MinHeight;
            }
            return height;
        }

        /// <summary>Rows shown from the top of the scrolled list, with their top edge below the header.</summary>
        internal List<KeyValuePair<GridNode, Rectangle>> RowBounds(int width)
        {
            List<KeyValuePair<GridNode, Rectangle>> rows = new List<KeyValuePair<GridNode, Rectangle>>();
            List<GridNode> nodes = VisibleNodes();
            int y = HeaderHeight;
            ScrollbarNodes.Maximum = Math.Max(0, nodes.Count - 1);
            for (int i = Math.Min(ScrollbarNodes.Value, Math.Max(0, nodes.Count - 1)); i < nodes.Count; i++)
            {
                int h = RowHeight(nodes[i]);
                rows.Add(new KeyValuePair<GridNode, Rectangle>(nodes[i], new Rectangle(0, y, width, h)));
                y += h;
            }
            return rows;
        }

        internal static int Depth(GridNode node)
        {
            int depth = 0;
            for (GridNode p = node.ParentNode; p != null; p = p.ParentNode) depth++;
            return depth;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int x = 0;
            foreach (GridColumn column in GridStructure.Columns)
            {
                if (column.Hide) continue;
                Rectangle r = new Rectangle(x, 0, column.Width, HeaderHeight);
                CellLayout layout = CellLayouts.GetFromName(column.LayoutName);
                using (Brush b = new SolidBrush(layout != null ? layout.HeaderBackgroundColor : SystemColors.Control))
                    g.FillRectangle(b, r);
                g.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(g, column.Title, Font, r, layout != null ? layout.FontColor : ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                x += column.Width;
            }

            foreach (KeyValuePair<GridNode, Rectangle> row in RowBounds(Width))
            {
                GridNode node = row.Key;
                x = 0;
                foreach (GridColumn column in GridStructure.Columns)
                {
                    if (column.Hide) continue;
                    Cell cell = node.GetCell(column.Index);
                    CellLayout layout = cell.Layout;
                    Rectangle r = new Rectangle(x, row.Value.Top, column.Width, row.Value.Height);
                    bool selected = node.RowSelected || cell == FocusedCell;
                    Color back = selected ? (layout != null ? layout.SelectedColor : SystemColors.Highlight)
                        : (layout != null && layout.BackgroundUse ? layout.BackgroundColor : BackColor);
                    using (Brush b = new SolidBrush(back)) g.FillRectangle(b, r);
                    g.DrawRectangle(Pens.LightGray, r);
                    Rectangle text = r;
                    if (column.Tree)
                    {
                        int indent = 12 * Depth(node);
                        if (node.SubNodes.Count > 0)
                            g.DrawString(node.Expanded ? "-" : "+", Font, Brushes.Black, r.Left + indent, r.Top + (r.Height - Font.Height) / 2);
                        text = new Rectangle(r.Left + indent + 12, r.Top, Math.Max(0, r.Width - indent - 12), r.Height);
                    }
                    BoolCheck check = cell.Content as BoolCheck;
                    if (check != null && !check.Visible)
                    {
                    }
                    else if (check != null && check.HalfCheck)
                    {
                        ControlPaint.DrawMixedCheckBox(g, new Rectangle(r.Left + (r.Width - 13) / 2, r.Top + (r.Height - 13) / 2, 13, 13), ButtonState.Checked);
                    }
                    else if (check != null)
                    {
                        ControlPaint.DrawCheckBox(g, new Rectangle(r.Left + (r.Width - 13) / 2, r.Top + (r.Height - 13) / 2, 13, 13), check.Checked ? ButtonState.Checked : ButtonState.Normal);
                    }
                    else
                    {
                        TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
                        if (layout != null && layout.HorzAlign == StringAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
                        else if (layout != null && layout.HorzAlign == StringAlignment.Far) flags |= TextFormatFlags.Right;
                        Color fore = selected ? (layout != null ? layout.FontColorSelected : SystemColors.HighlightText) : (layout != null ? layout.FontColor : ForeColor);
                        TextRenderer.DrawText(g, cell.Content.ToString(), layout != null && layout.Font != null ? layout.Font : Font, text, fore, flags);
                    }
                    x += column.Width;
                }
            }
        }

        internal bool HitTest(Point p, out Cell cell, out Rectangle bounds)
        {
            cell = null;
            bounds = Rectangle.Empty;
            foreach (KeyValuePair<GridNode, Rectangle> row in RowBounds(Width))
            {
                if (p.Y < row.Value.Top || p.Y >= row.Value.Bottom) continue;
                int x = 0;
                foreach (GridColumn column in GridStructure.Columns)
                {
                    if (column.Hide) continue;
                    if (p.X >= x && p.X < x + column.Width)
                    {
                        cell = row.Key.GetCell(column.Index);
                        bounds = new Rectangle(x, row.Value.Top, column.Width, row.Value.Height);
                        return true;
                    }
                    x += column.Width;
                }
            }
            return false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            EndEdit(true);
            Cell cell;
            Rectangle bounds;
            if (!HitTest(e.Location, out cell, out bounds)) return;
            if (cell.Column.Tree && cell.GridNode.SubNodes.Count > 0 && e.X < bounds.Left + 12 * (Depth(cell.GridNode) + 1))
            {
                cell.GridNode.Expanded = !cell.GridNode.Expanded;
                return;
            }
            bool add = (ModifierKeys & Keys.Control) == Keys.Control;
            SetFocusedCell(cell, add);
            if (e.Button == MouseButtons.Left && cell.Content is BoolCheck && ((BoolCheck)cell.Content).Visible && !cell.Column.ReadOnly)
                BeginEdit(cell, bounds);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Cell cell;
            Rectangle bounds;
            if (HitTest(e.Location, out cell, out bounds) && !(cell.Content is BoolCheck)) BeginEdit(cell, bounds);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int v = ScrollbarNodes.Value - Math.Sign(e.Delta);
            ScrollbarNodes.Value = Math.Max(0, Math.Min(ScrollbarNodes.Maximum, v));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            Owner.RaiseGridKeyDown(e);
            base.OnKeyDown(e);
            if (e.Handled || FocusedCell == null) return;
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                List<GridNode> nodes = VisibleNodes();
                int i = nodes.IndexOf(FocusedCell.GridNode) + (e.KeyCode == Keys.Up ? -1 : 1);
                if (i >= 0 && i < nodes.Count) SetFocusedCell(nodes[i].GetCell(FocusedCell.Index), false);
            }
            else if (e.KeyCode == Keys.F2)
            {
                foreach (KeyValuePair<GridNode, Rectangle> row in RowBounds(Width))
                {
                    if (row.Key != FocusedCell.GridNode) continue;
                    int x = 0;
                    foreach (GridColumn column in GridStructure.Columns)
                    {
                        if (column.Hide) continue;
                        if (column == FocusedCell.Column) BeginEdit(FocusedCell, new Rectangle(x, row.Value.Top, column.Width, row.Value.Height));
                        x += column.Width;
                    }
                }
            }
        }

        /// <summary>Focuses a cell and selects its row (added to the selection when add is set).</summary>
        internal void SetFocusedCell(Cell cell, bool add)
        {
            if (!add)
                foreach (GridNode node in AllNodes(RootNodes)) node.RowSelected = false;
            if (FocusedCell != null)
            {
                FocusedCell.Selected = false;
                Owner.RaiseCellSelectChanged(FocusedCell, false);
            }
            focusedCell = cell;
            if (cell != null)
            {
                cell.Selected = true;
                cell.GridNode.RowSelected = true;
                Owner.RaiseCellSelectChanged(cell, true);
                Owner.RaiseNodeSelect();
            }
            Owner.RefreshAll();
        }

        private void BeginEdit(Cell cell, Rectangle bounds)
        {
            if (cell.Column.ReadOnly) return;
            BeforeEditEventArgs before = new BeforeEditEventArgs(cell);
            if (OnBeforeEditCell != null) OnBeforeEditCell(this, before);
            if (!before.editAllowed) return;

            BoolCheck check = cell.Content as BoolCheck;
            if (check != null)
            {
                editCell = cell;
                Commit(!check.Checked);
                return;
            }

            TimeDate date = cell.Content as TimeDate;
            ComboText combo = cell.Content as ComboText;
            if (date != null)
            {
                if (cell.Content.Value is DateTime) date.EditBox.Value = (DateTime)cell.Content.Value;
                editor = date.EditBox;
            }
            else if (combo != null)
            {
                combo.EditBox.DropDownStyle = ComboBoxStyle.DropDownList;
                string text = cell.Content.ToString();
                combo.EditBox.SelectedIndex = -1;
                for (int i = 0; i < combo.EditBox.Items.Count; i++)
                    if (Convert.ToString(combo.EditBox.Items[i]) == text) { combo.EditBox.SelectedIndex = i; break; }
                editor = combo.EditBox;
            }
            else
            {
                TextBox box = new TextBox();
                box.Multiline = cell.Column.Type == CellType.Memo;
                box.Text = cell.Content.ToString();
                editor = box;
            }
            editCell = cell;
            editor.Bounds = bounds;
            editor.KeyDown += Editor_KeyDown;
            editor.Leave += Editor_Leave;
            Controls.Add(editor);
            editor.Focus();
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !(sender is TextBox && ((TextBox)sender).Multiline)) EndEdit(true);
            else if (e.KeyCode == Keys.Escape) EndEdit(false);
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            EndEdit(true);
        }

        private void EndEdit(bool commit)
        {
            if (editor == null) return;
            Control box = editor;
            editor = null;
            box.KeyDown -= Editor_KeyDown;
            box.Leave -= Editor_Leave;
            Controls.Remove(box);
            if (!commit) return;
            object value;
            if (box is DateTimePicker) value = ((DateTimePicker)box).Value;
            else if (box is ComboBox) value = ((ComboBox)box).SelectedItem ?? (object)box.Text;
            else value = box.Text;
            Commit(value);
        }

        private void Commit(object value)
        {
            Cell cell = editCell;
            editCell = null;
            BeforeEndEditEventArgs beforeEnd = new BeforeEndEditEventArgs(cell);
            if (OnBeforeEndEditCell != null) OnBeforeEndEditCell(this, beforeEnd);
            cell.Content.Value = value;
            if (OnAfterEditCell != null) OnAfterEditCell(this, new AfterEditEventArgs(cell));
            Invalidate();
        }

        internal void NodeInserted(GridNode node)
        {
            node.grid = this;
            Owner.RaiseNodeInserted();
            Owner.RefreshAll();
        }

        internal void NodeRemoved(GridNode node)
        {
            if (FocusedCell != null && (FocusedCell.GridNode == node || IsUnder(FocusedCell.GridNode, node))) focusedCell = null;
            Owner.RaiseNodeRemove();
            Owner.RefreshAll();
        }

        private static bool IsUnder(GridNode node, GridNode ancestor)
        {
            for (GridNode p = node.ParentNode; p != null; p = p.ParentNode)
                if (p == ancestor) return true;
            return false;
        }
    }

    /// <summary>Grid settings the designer sets, kept on the grid where it has them.</summary>
    public class GridProperties
    {
        private readonly Grid grid;

        internal GridProperties(Grid grid)
        {
            this.grid = grid;
        }

        public CellLayouts CellLayouts { get { return grid.CellLayouts; } }
        public bool AutoCreateColumnsFromDataset { get; set; }
        public Color BackColor { get { return grid.BackColor; } set { grid.BackColor = value; } }
        public BorderStyle BorderStyle { get { return grid.BorderStyle; } set { grid.BorderStyle = value; } }
        public Color BottomColor { get { return grid.BottomColor; } set { grid.BottomColor = value; } }
        public ContextMenuStrip ContextMenuStrip { get { return grid.ContextMenuStrip; } set { grid.ContextMenuStrip = value; } }
        public bool DrawPyjamas { get; set; }
        public bool HasHeader { get; set; }
        public ImageList ImageList { get; set; }
        public Color PyjamasColor { get { return grid.PyjamasColor; } set { grid.PyjamasColor = value; } }
        public Color PyjamasGradientColor { get { return grid.PyjamasGradientColor; } set { grid.PyjamasGradientColor = value; } }
        public string RootNodes_DataMember { get; set; }
        public object RootNodes_DataSource { get; set; }
    }
}

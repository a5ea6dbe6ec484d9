// Stand-in for DevExpress LayoutControl (not served here): only what the program uses, on a Panel that places its items' controls at their designed places, growing the flexible ones with the panel and keeping each at least at its MinSize (else what its control needs to show); with AutoScroll (on unless the program turns it off) it scrolls over what does not fit.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Customization;

namespace DevExpress.XtraLayout
{
	public class LayoutControl : Panel, ISupportInitialize, IStyleController
	{
		const int CaptionHeight = 20;
		LayoutControlGroup root;
		readonly List<KeyValuePair<Rectangle, string>> captions = new List<KeyValuePair<Rectangle, string>>();
		readonly List<Rectangle> borders = new List<Rectangle>();
		Point arrangedAt;
		Size reach;
		int right;

		public static Type CustomizationFormType { get; set; }

		public LayoutControl() { SetStyle(ControlStyles.ResizeRedraw, true); AutoScroll = true; }

		public LayoutControlGroup Root
		{
			get { return root; }
			set
			{
				root = value;
				if (root != null) { root.SetOwner(this); AdoptControls(root); }
				PerformLayout();
			}
		}

		public LayoutOptionsView OptionsView { get; } = new LayoutOptionsView();
		public LayoutOptionsFocus OptionsFocus { get; } = new LayoutOptionsFocus();
		public LayoutOptionsCustomizationForm OptionsCustomizationForm { get; } = new LayoutOptionsCustomizationForm();
		public bool AllowCustomization { get; set; }
		public bool AllowCustomizationMenu { get; set; } = true;
		public BestFitMode BestFitMode { get; set; }
		public bool IsLayoutFeatureEnabled(LayoutFeature feature) { return false; }

		public event PopupMenuShowingEventHandler PopupMenuShowing;

		public void BeginInit() { }
		public void EndInit() { PerformLayout(); }

		// Puts the controls of an item (and of a group's items) into this panel.
		internal void AdoptControls(BaseLayoutItem item)
		{
			LayoutControlItem controlItem = item as LayoutControlItem;
			if (controlItem != null && controlItem.Control != null && controlItem.Control.Parent != this) Controls.Add(controlItem.Control);
			LayoutGroup group = item as LayoutGroup;
			if (group != null) foreach (BaseLayoutItem child in group.Items) AdoptControls(child);
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			Size client = ClientSize;
			if (!AutoScroll) { Lay(client); return; }
			// With AutoScroll the items keep at least their least size, and the panel scrolls over the content (controls,
			// captions, borders) that its client area lacks. Mono's scroll bars lie inside the client area: a shown one
			// takes its breadth from the other direction.
			Size least = root == null ? Size.Empty : new Size(Least(root, true), Least(root, false));
			Size content = Lay(new Size(Math.Max(client.Width, least.Width), Math.Max(client.Height, least.Height)));
			bool down = content.Height > client.Height, across = content.Width > client.Width - (down ? SystemInformation.VerticalScrollBarWidth : 0);
			down |= content.Height > client.Height - (across ? SystemInformation.HorizontalScrollBarHeight : 0);
			if (down || across) content = Lay(new Size(Math.Max(client.Width - (down ? SystemInformation.VerticalScrollBarWidth : 0), least.Width), Math.Max(client.Height - (across ? SystemInformation.HorizontalScrollBarHeight : 0), least.Height)));
			if (AutoScrollMinSize != content) AutoScrollMinSize = content;
		}

		// Arranges the items in the given size from the scrolled origin; answers how far their controls, captions and borders reach.
		Size Lay(Size size)
		{
			captions.Clear();
			borders.Clear();
			reach = Size.Empty;
			arrangedAt = DisplayRectangle.Location;
			right = arrangedAt.X + size.Width;
			if (root != null) Arrange(root, new Rectangle(arrangedAt, size));
			foreach (Rectangle r in borders) Reach(r);
			foreach (KeyValuePair<Rectangle, string> c in captions) Reach(c.Key);
			return reach;
		}

		void Reach(Rectangle r) { reach = new Size(Math.Max(reach.Width, r.Right - arrangedAt.X), Math.Max(reach.Height, r.Bottom - arrangedAt.Y)); }

		// Places a group (or item) in the given bounds. A group cuts its designed area into bands at its
		// shown items' edges: bands no shown item covers (hidden items) close up, and the space the bounds
		// add or take goes to the bands that no fixed-size item covers, none below its items' MinSize.
		void Arrange(BaseLayoutItem item, Rectangle bounds)
		{
			LayoutGroup group = item as LayoutGroup;
			if (group == null) { Place(item, bounds); return; }
			bool outer = group.ShowsCaption;
			int left, top, right, bottom;
			Insets(group, out left, out top, out right, out bottom);
			if (outer)
			{
				borders.Add(bounds);
				if (!string.IsNullOrEmpty(group.Text)) captions.Add(new KeyValuePair<Rectangle, string>(new Rectangle(bounds.X + 4, bounds.Y + 2, Math.Max(0, bounds.Width - 8), CaptionHeight - 4), group.Text));
			}
			foreach (BaseLayoutItem child in group.Items) if (!child.IsShown) Hide(child);
			List<BaseLayoutItem> shown = Shown(group);
			Dictionary<int, int> xs = Bands(shown, true, bounds.Width - left - right), ys = Bands(shown, false, bounds.Height - top - bottom);
			foreach (BaseLayoutItem child in shown)
			{
				int x0 = xs[child.Location.X], x1 = xs[child.Location.X + Extent(child, true)];
				int y0 = ys[child.Location.Y], y1 = ys[child.Location.Y + Extent(child, false)];
				Arrange(child, new Rectangle(bounds.X + left + x0, bounds.Y + top + y0, Math.Max(0, x1 - x0), Math.Max(0, y1 - y0)));
			}
		}

		// The space around a group's items, as designed: half the spare width on each side and below, the rest (caption) on top.
		static void Insets(LayoutGroup group, out int left, out int top, out int right, out int bottom)
		{
			int maxRight = 0, maxBottom = 0;
			foreach (BaseLayoutItem child in group.Items) { maxRight = Math.Max(maxRight, child.Location.X + child.Width); maxBottom = Math.Max(maxBottom, child.Location.Y + child.Height); }
			int spareX = Math.Max(0, group.Width - maxRight), spareY = Math.Max(0, group.Height - maxBottom);
			if (group.Items.Count == 0) { spareX = group.ShowsCaption ? 4 : 0; spareY = group.ShowsCaption ? CaptionHeight + 2 : 0; }
			left = spareX / 2; right = spareX - left;
			bottom = Math.Min(left, spareY); top = spareY - bottom;
		}

		// Cuts the designed length at the shown items' edges: each band's length (0 where no shown item covers it)
		// whether it may grow (no fixed-size item covers it) and its least length (its items' least lengths, shared by designed length).
		static List<int> Cut(List<BaseLayoutItem> shown, bool horizontal, out int[] length, out bool[] flexible, out int[] least)
		{
			int n = shown.Count;
			int[] start = new int[n], end = new int[n], itemLeast = new int[n];
			bool[] isFixed = new bool[n];
			SortedSet<int> set = new SortedSet<int>();
			for (int k = 0; k < n; k++)
			{
				start[k] = horizontal ? shown[k].Location.X : shown[k].Location.Y;
				end[k] = start[k] + Extent(shown[k], horizontal);
				isFixed[k] = IsFixed(shown[k], horizontal);
				itemLeast[k] = Least(shown[k], horizontal);
				set.Add(start[k]); set.Add(end[k]);
			}
			List<int> edges = new List<int>(set);
			int count = Math.Max(0, edges.Count - 1);
			length = new int[count];
			flexible = new bool[count];
			least = new int[count];
			for (int i = 0; i < count; i++)
			{
				bool covered = false, held = false;
				for (int k = 0; k < n; k++)
				{
					if (start[k] > edges[i] || end[k] < edges[i + 1]) continue;
					covered = true;
					held |= isFixed[k];
					least[i] = Math.Max(least[i], (int)(((long)itemLeast[k] * (edges[i + 1] - edges[i]) + end[k] - start[k] - 1) / (end[k] - start[k])));
				}
				length[i] = covered ? edges[i + 1] - edges[i] : 0;
				flexible[i] = covered && !held;
			}
			return edges;
		}

		// Maps each designed edge of the shown items to its place in a length of the given size.
		static Dictionary<int, int> Bands(List<BaseLayoutItem> shown, bool horizontal, int size)
		{
			int[] length, least;
			bool[] flexible;
			List<int> edges = Cut(shown, horizontal, out length, out flexible, out least);
			int used = 0, flexLength = 0;
			// A flexible band that its share would bring below its least length keeps that length; the others share again.
			for (int low = 0; low >= 0; )
			{
				used = 0; flexLength = 0; low = -1;
				for (int i = 0; i < length.Length; i++) { used += length[i]; if (flexible[i]) flexLength += length[i]; }
				for (int i = 0; i < length.Length && flexLength > 0; i++) if (flexible[i] && length[i] + (long)(size - used) * length[i] / flexLength < least[i]) low = i;
				if (low >= 0) { length[low] = least[low]; flexible[low] = false; }
			}
			int extra = size - used, given = 0, lastFlexible = Array.LastIndexOf(flexible, true);
			for (int i = 0; i < length.Length && flexLength > 0; i++)
			{
				if (!flexible[i]) continue;
				int share = i == lastFlexible ? extra - given : (int)((long)extra * length[i] / flexLength);
				share = Math.Max(share, least[i] - length[i]);
				length[i] += share;
				given += share;
			}
			Dictionary<int, int> map = new Dictionary<int, int>();
			int at = 0;
			for (int i = 0; i < edges.Count; i++) { map[edges[i]] = at; if (i < length.Length) at += length[i]; }
			return map;
		}

		static List<BaseLayoutItem> Shown(LayoutGroup group)
		{
			List<BaseLayoutItem> shown = new List<BaseLayoutItem>();
			foreach (BaseLayoutItem child in group.Items) if (child.IsShown) shown.Add(child);
			return shown;
		}

		// A shown item's designed width (height), less what its hidden items give up when it is a group.
		static int Extent(BaseLayoutItem item, bool horizontal)
		{
			int designed = horizontal ? item.Width : item.Height;
			LayoutGroup group = item as LayoutGroup;
			if (group == null) return designed;
			int contentEnd = 0, used = 0;
			foreach (BaseLayoutItem child in group.Items) contentEnd = Math.Max(contentEnd, horizontal ? child.Location.X + child.Width : child.Location.Y + child.Height);
			int[] length, least;
			bool[] flexible;
			Cut(Shown(group), horizontal, out length, out flexible, out least);
			foreach (int l in length) used += l;
			return Math.Max(0, designed - contentEnd + used);
		}

		// The least width (height) of an item: its MinSize, else (height) what its control needs to show: its MinimumSize, and up to
		// the item's designed height a radio group 20 px for each row of its items, another control one text line; and for a group
		// what its bands take at their least.
		static int Least(BaseLayoutItem item, bool horizontal)
		{
			int least = horizontal ? item.MinSize.Width : item.MinSize.Height;
			LayoutGroup group = item as LayoutGroup;
			Control control = item is LayoutControlItem ? ((LayoutControlItem)item).Control : null;
			if (control != null && !horizontal && least == 0)
			{
				RadioGroup radio = control as RadioGroup;
				int columns = radio == null ? 0 : radio.Properties.Columns, padding = item.Padding.Top + item.Padding.Bottom;
				int shows = radio == null ? control.Font.Height + 7 : (columns > 0 ? (radio.Properties.Items.Count + columns - 1) / columns : 1) * 20;
				least = Math.Max(Math.Min(item.Height - padding, shows), control.MinimumSize.Height) + padding;
			}
			if (group == null) return least;
			int[] length, bandLeast;
			bool[] flexible;
			Cut(Shown(group), horizontal, out length, out flexible, out bandLeast);
			int need = Extent(item, horizontal);
			for (int i = 0; i < length.Length; i++) if (flexible[i]) need += bandLeast[i] - length[i];
			return Math.Max(least, need);
		}

		// Fixed in one direction: held by the item's size constraints, or (height) a one-line editor, tool strip or track bar, or a group with no band that may grow.
		static bool IsFixed(BaseLayoutItem item, bool horizontal)
		{
			if (horizontal ? item.FixedWidth : item.FixedHeight) return true;
			LayoutControlItem controlItem = item as LayoutControlItem;
			if (!horizontal && controlItem != null && controlItem.Control != null)
			{
				Control c = controlItem.Control;
				TextBoxBase box = c as TextBoxBase;
				if ((box != null && !box.Multiline) || c is ComboBox || c is UpDownBase || c is ButtonBase || c is DateTimePicker || c is ToolStrip || c is TrackBar) return true;
			}
			LayoutGroup group = item as LayoutGroup;
			if (group == null) return false;
			int[] length, least;
			bool[] flexible;
			Cut(Shown(group), horizontal, out length, out flexible, out least);
			return length.Length > 0 && Array.IndexOf(flexible, true) < 0;
		}

		void Hide(BaseLayoutItem item)
		{
			LayoutControlItem controlItem = item as LayoutControlItem;
			if (controlItem != null && controlItem.Control != null) controlItem.Control.Visible = false;
			LayoutGroup group = item as LayoutGroup;
			if (group != null) foreach (BaseLayoutItem child in group.Items) Hide(child);
		}

		void Place(BaseLayoutItem item, Rectangle bounds)
		{
			LayoutControlItem controlItem = item as LayoutControlItem;
			if (controlItem == null) return;
			Rectangle r = Rectangle.FromLTRB(bounds.Left + item.Padding.Left, bounds.Top + item.Padding.Top, bounds.Right - item.Padding.Right, bounds.Bottom - item.Padding.Bottom);
			if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
			{
				int textWidth = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
				captions.Add(new KeyValuePair<Rectangle, string>(new Rectangle(r.X, r.Y, textWidth, Math.Min(r.Height, Math.Max(item.TextSize.Height, Font.Height) + 6)), item.Text));
				r = Rectangle.FromLTRB(Math.Min(r.Right, r.X + textWidth + controlItem.TextToControlDistance), r.Y, r.Right, r.Bottom);
			}
			Control control = controlItem.Control;
			if (control == null) return;
			if (control.Parent != this) Controls.Add(control);
			// A label that sizes itself to its text grows no further than the layout's right edge.
			if (control is Label && control.AutoSize) control.MaximumSize = new Size(Math.Max(1, right - r.X), 0);
			Size size = new Size(Math.Max(0, r.Width), Math.Max(0, r.Height));
			if (!controlItem.FillControlToClientArea)
			{
				// The control keeps its own size, aligned in the item's area.
				// A button keeps at least the height a default button has for its font (23 for a 13 px font), as editors keep theirs.
				size = new Size(Math.Min(size.Width, control.Width), Math.Min(size.Height, control is Button ? Math.Max(control.Height, control.Font.Height + 10) : control.Height));
				int align = (int)controlItem.ControlAlignment;
				if ((align & 0x444) != 0) r.X = r.Right - size.Width; else if ((align & 0x222) != 0) r.X += (r.Width - size.Width) / 2;
				if (align >= 0x100) r.Y = r.Bottom - size.Height; else if (align >= 0x10) r.Y += (r.Height - size.Height) / 2;
			}
			control.Bounds = new Rectangle(r.Location, size);
			control.Visible = true;
			Reach(control.Bounds);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Captions and borders stay where they were laid out; scrolling since then moves them as it moved the controls.
			e.Graphics.TranslateTransform(DisplayRectangle.X - arrangedAt.X, DisplayRectangle.Y - arrangedAt.Y);
			foreach (Rectangle r in borders) ControlPaint.DrawBorder(e.Graphics, new Rectangle(r.X, r.Y + CaptionHeight / 2, r.Width, Math.Max(0, r.Height - CaptionHeight / 2)), SystemColors.ControlDark, ButtonBorderStyle.Solid);
			foreach (KeyValuePair<Rectangle, string> c in captions)
			{
				Size text = TextRenderer.MeasureText(c.Value, Font);
				using (Brush back = new SolidBrush(BackColor)) e.Graphics.FillRectangle(back, c.Key.X, c.Key.Y + (c.Key.Height - text.Height) / 2, Math.Min(c.Key.Width, text.Width), text.Height);
				TextRenderer.DrawText(e.Graphics, c.Value, Font, c.Key, ForeColor, BackColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (e.Button != MouseButtons.Right) return;
			PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs());
		}
	}
}

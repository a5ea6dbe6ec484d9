// Stand-in for DevExpress BaseLayoutItem (not served here): only what the program uses; an item placed by a LayoutControl at its Location and Size.
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
	public class BaseLayoutItem : Component, ISupportInitialize
	{
		string text;
		Point location;
		Size size;
		bool textVisible = true;
		LayoutVisibility visibility = LayoutVisibility.Always;

		public string Name { get; set; }
		public string CustomizationFormText { get; set; }
		public Size MinSize { get; set; }
		public Size MaxSize { get; set; }
		public SizeConstraintsType SizeConstraintsType { get; set; }
		public Size TextSize { get; set; }
		public bool AllowHotTrack { get; set; } = true;
		public bool AllowHide { get; set; } = true;
		public bool ShowInCustomizationForm { get; set; } = true;
		public Padding Padding { get; set; } = new Padding(2, 2, 2, 2);
		public LayoutGroup Parent { get; internal set; }

		public string Text { get { return text; } set { text = value; Changed(); } }
		public Point Location { get { return location; } set { location = value; Changed(); } }
		public Size Size { get { return size; } set { size = value; Changed(); } }
		public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
		public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }
		public bool TextVisible { get { return textVisible; } set { textVisible = value; Changed(); } }
		public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }

		internal bool IsShown { get { return visibility != LayoutVisibility.Never && (Parent == null || Parent.IsShown); } }

		// A width (or height) that the size constraints hold fixed keeps its value when the layout grows.
		internal bool FixedWidth { get { return SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Width > 0 && MaxSize.Width <= MinSize.Width; } }
		internal bool FixedHeight { get { return SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Height > 0 && MaxSize.Height <= MinSize.Height; } }

		internal virtual LayoutControl Owner { get { return Parent == null ? null : Parent.Owner; } }

		protected void Changed()
		{
			LayoutControl owner = Owner;
			if (owner != null) { owner.PerformLayout(); owner.Invalidate(); }
		}

		/// <summary>
		/// Both bodies are empty in this stub, so designer initialization is not batched. Each
		/// property set between them still calls Changed and relays out the owner at once.
		/// </summary>
		public void BeginInit() { }
		public void EndInit() { }
	}
}

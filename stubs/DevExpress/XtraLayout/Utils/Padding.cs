// Stand-in for DevExpress XtraLayout Padding (not served here): the space around a layout item's content.
namespace DevExpress.XtraLayout.Utils
{
	public struct Padding
	{
		public Padding(int left, int right, int top, int bottom)
		{
			Left = left;
			Right = right;
			Top = top;
			Bottom = bottom;
		}

		public int Left { get; }
		public int Right { get; }
		public int Top { get; }
		public int Bottom { get; }
	}
}

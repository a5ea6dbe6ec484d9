/*
 * Display settings for clash results, held only as properties with no logic: assembly view,
 * surround view and render modes, single or per-item colours, hot-point display and the result
 * view type and rate.
 */
using System.Drawing;

namespace PeldaNo
{
    public class ClashResultOption
    {
        public bool ViewAssembly { get; set; }
        public int SurroundViewMode { get; set; }
        public float RangePercent { get; set; }
        public int SurroundRenderType { get; set; }
        public bool UseSingleColor { get; set; }
        /// <summary>
        /// Color is System.Drawing.Color, which is a struct, so an unset colour is the empty colour
        /// and never null.
        /// </summary>
        public Color SingleColor { get; set; }
        public bool UseChangeColor { get; set; }
        public Color Item1Color { get; set; }
        public Color Item2Color { get; set; }
        public int ResultRenderType { get; set; }
        public bool ShowHotPoint { get; set; }
        public int ResultViewType { get; set; }
        public float ResultViewRate { get; set; }
        public bool AutoView { get; set; }
        public int PointViewType { get; set; }
    }
}

using System.Drawing;

namespace PeldaNo
{
    /// <summary>
    /// The look of one markup item: back colour, font colour, font size and bold. A field is
    /// applied only when its Use flag is set; the others keep the item's current value.
    /// </summary>
    public class ReviewOption
    {
        public bool UseBack { get; set; }

        public Color Back { get; set; }

        public bool UseFont { get; set; }

        public Color Font { get; set; }

        public bool UseFontSize { get; set; }

        public int FontSize { get; set; }

        public bool Bold { get; set; }
    }
}

/*
 * Holds the snapshot size choice, which defaults to the DefineSize option at 800 by 600, stored
 * both as display text and as numbers.
 */
namespace Jalrirel.VIZZARD.Options
{
    public class SnapShotOptions
    {
        public SnapShotSize Size { get; set; }
        public string DefineSize { get; set; }
        public int WidthSize { get; set; }
        public int HeightSize { get; set; }
        public SnapShotOptions()
        {
            Size = SnapShotSize.DefineSize;

            DefineSize = "800 × 600";
            WidthSize = 800;
            HeightSize = 600;
        }
    }
}

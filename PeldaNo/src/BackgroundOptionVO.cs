using System.Drawing;

namespace PeldaNo
{
    // Global (absolute) Option GroundColor, BackgroundMode Definition
    public class BackgroundOptionVO
    {
        public Color BackColor1 { get; set; }               // Global_Option.BackColor1
        public Color BackColor2 { get; set; }               // Global_Option.BackColor2
        /// <summary>
        /// The property name is spelled BackgroudMode and is used that way.
        /// </summary>
        public BackgroundModes BackgroudMode { get; set; }            // Global_Option.BackgroundMode

        public BackgroundOptionVO()
        {
        }

    }
}

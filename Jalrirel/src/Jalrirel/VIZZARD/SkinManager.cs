/*
 * Keeps one global colour palette for the Gantt-style time items and builds their drawing layouts
 * from it. Setting CurrentSkinType fills the shared static colour properties through SetSkinColor,
 * which parses hex triples with GetColorFromRGB. GetTimeItmeStyleFromSkin then reads both the skin
 * type and those colours to produce a TimeItemLayout for a schedule, plan or actual bar. The skin
 * must therefore be set before layouts are requested; until then every colour is the default empty
 * Color. Individual colour setters can override a palette entry, but the next skin assignment
 * overwrites whatever that skin's branch sets.
 */
using System;
using System.Collections.Generic;
using Jalrirel.Gantt;
using System.Drawing;
using Jalrirel.VIZZARD.Dialogs;
using AxVIZCore2DLib;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;

namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// A static class, so one palette is shared by every chart in the process.
    /// </summary>
    public static class SkinManager
    {
        //Show ModeColor
        public enum TimeItemShowMode
        { 
            /// <summary>
            /// Only the MsProjectType skin reads this value, and it uses it to choose the vertical
            /// insets of schedule and actual bars.
            /// </summary>
            Schedule = 0, 
            Actual = 1,
            Both = 2
        }
        //Draw&Schedule Mode
        public enum TimeItemMode
        {
            /// <summary>
            /// GetTimeItmeStyleFromSkin has no case for the two animation-key values, so they
            /// receive only the shared layout defaults.
            /// </summary>
            Schedule = 0,
            Plan = 1,
            Actual = 2,
            AnimationKey_model = 3,
            AnimationKey_camera = 4
        }

        //Current Show ModeColor
        public static TimeItemShowMode ShowSkinMode;

        //current skin
        private static SkinType currentSkinType;
        /// <summary>
        /// The setter recomputes the palette on every assignment, even when the same skin is
        /// assigned again.
        /// </summary>
        public static SkinType CurrentSkinType 
        { 
            get
            {
                return currentSkinType;
            }
            set
            {
                currentSkinType = value;
                SetSkinColor();
            }
        }

        //Skin Color List

        //grid background color
        private static Color gridBackColor;
        /// <summary>
        /// Plain stored colour. It is filled by SetSkinColor and can be overridden until the next
        /// skin assignment.
        /// </summary>
        public static Color GridBackColor
        {
            get { return gridBackColor; }
            set { gridBackColor = value; }
        }
        //grid hilight color
        private static Color gridHilightColor;
        public static Color GridHilightColor
        {
            get { return gridHilightColor; }
            set { gridHilightColor = value; }
        }
        //grid stage back color
        private static Color gridStageColor;
        public static Color GridStageColor
        {
            get { return gridStageColor; }
            set { gridStageColor = value; }
        }
        //timescaler text color
        private static Color scalerTextColor;
        public static Color ScalerTextColor
        {
            get { return scalerTextColor; }
            set { scalerTextColor = value; }
        }
        //timescaler background color
        private static Color scalerBackColor;
        public static Color ScalerBackColor
        {
            get { return scalerBackColor; }
            set { scalerBackColor = value; }
        }
        //timescaler background color
        private static Color scalerSubBackColor;
        public static Color ScalerSubBackColor
        {
            get { return scalerSubBackColor; }
            set { scalerSubBackColor = value; }
        }
        //timescaler marker color
        private static Color scalerMarkerColor;
        public static Color ScalerMarkerColor
        {
            get { return scalerMarkerColor; }
            set { scalerMarkerColor = value; }
        }
        //schedule color 1
        private static Color schedule1Color;
        public static Color Schedule1Color
        {
            get { return schedule1Color; }
            set { schedule1Color = value; }
        }
        //schedule color 2
        private static Color schedule2Color;
        public static Color Schedule2Color
        {
            get { return schedule2Color; }
            set { schedule2Color = value; }
        }
        //schedule stage color 1
        private static Color schedule1ColorStage;
        /// <summary>
        /// Only the MsProjectType branch of SetSkinColor assigns the two stage colours. After
        /// switching to a Bcc skin they keep their previous values, and only the MsProject parent
        /// schedule layout reads them.
        /// </summary>
        public static Color Schedule1ColorStage
        {
            get { return schedule1ColorStage; }
            set { schedule1ColorStage = value; }
        }
        //schedule stage color 2
        private static Color schedule2ColorStage;
        public static Color Schedule2ColorStage
        {
            get { return schedule2ColorStage; }
            set { schedule2ColorStage = value; }
        }
        //process color 1
        private static Color process1Color;
        public static Color Process1Color
        {
            get { return process1Color; }
            set { process1Color = value; }
        }
        //process color 2
        private static Color process2Color;
        public static Color Process2Color
        {
            get { return process2Color; }
            set { process2Color = value; }
        }
        //plan color 1
        private static Color plan1Color;
        public static Color Plan1Color
        {
            get { return plan1Color; }
            set { plan1Color = value; }
        }
        //plan color 2
        private static Color plan2Color;
        public static Color Plan2Color
        {
            get { return plan2Color; }
            set { plan2Color = value; }
        }
        //base line color
        private static Color baseLineColor;
        public static Color BaseLineColor
        {
            get { return baseLineColor; }
            set { baseLineColor = value; }
        }
        //column &grid spliter color
        private static Color spliterColor;
        public static Color SpliterColor
        {
            get { return spliterColor; }
            set { spliterColor = value; }
        }
        //timescaler color
        private static Color scalerMakerTextColor;
        public static Color ScalerMakerTextColor
        {
            get { return scalerMakerTextColor; }
            set { scalerMakerTextColor = value; }
        }
        //grid selection color
        private static Color selectedTextColor;
        public static Color SelectedTextColor
        {
            get { return selectedTextColor; }
            set { selectedTextColor = value; }
        }
        //grid deselection color
        private static Color deSelectedTextColor;
        public static Color DeSelectedTextColor
        {
            get { return deSelectedTextColor; }
            set { deSelectedTextColor = value; }
        }
        /// <summary>
        /// Each branch assigns a fixed set of colours. A SkinType matching none of the three
        /// branches leaves the whole palette unchanged.
        /// </summary>
        public static void SetSkinColor()
        {
            if (CurrentSkinType == SkinType.BccType)
            {
                //light lightblue +
                Color colorDefind = GetColorFromRGB("cc,d7,f5", ',');

                GridStageColor = colorDefind;
                GridBackColor = colorDefind;
                GridHilightColor = SystemColors.Highlight;
                ScalerTextColor = Color.White;
                // Hex literals are parsed again each time the skin is set. A malformed literal
                // would silently turn that entry black through GetColorFromRGB.
                ScalerBackColor = GetColorFromRGB("3e,76,be", ',');
                ScalerSubBackColor = SystemColors.ControlLight;
                ScalerMarkerColor = Color.Black;
                ScalerMakerTextColor = SystemColors.ControlDarkDark;

                //white
                Schedule1Color = GetColorFromRGB("ff,ff,ff", ',');
                Schedule2Color = GetColorFromRGB("ff,ff,ff", ',');

                //light blue
                Process1Color = GetColorFromRGB("84,a9,f3", ',');
                Process2Color = GetColorFromRGB("84,a9,f3", ',');

                //yellow
                Plan1Color = GetColorFromRGB("fd,e8,3f", ',');
                Plan2Color = GetColorFromRGB("fd,e8,3f", ',');

                //red
                BaseLineColor = GetColorFromRGB("ef,63,43", ',');

                SelectedTextColor = Color.White;
                DeSelectedTextColor = Color.Black;
            }
            else if (CurrentSkinType == SkinType.BccType2)
            {
                //current timecell
                Color colorDefind = GetColorFromRGB("e5,f4,ce", ',');
                GridStageColor = colorDefind;
                GridBackColor = colorDefind;
                //negative day color
                GridHilightColor = GetColorFromRGB("b7,d9,83", ',');
                ScalerTextColor = GetColorFromRGB("d7,93,26", ',');
                ScalerBackColor = GetColorFromRGB("37,3b,44", ',');
                ScalerSubBackColor = GetColorFromRGB("4f,53,5a", ',');
                ScalerMarkerColor = GetColorFromRGB("96,92,7c", ',');
                ScalerMakerTextColor = GetColorFromRGB("96,92,7c", ',');

                //white to gray
                Schedule1Color = GetColorFromRGB("ff,ff,ff", ',');
                Schedule2Color = GetColorFromRGB("cc,cc,cb", ',');

                //blue
                Process1Color = GetColorFromRGB("da,e5,fc", ',');
                Process2Color = GetColorFromRGB("72,93,d5", ',');

                //yellow
                Plan1Color = GetColorFromRGB("ff,f4,bb", ',');
                Plan2Color = GetColorFromRGB("ff,d2,00", ',');

                //red
                BaseLineColor = GetColorFromRGB("ef,63,43", ',');

                SelectedTextColor = Color.Black;
                DeSelectedTextColor = Color.Black;
            }
            else if (CurrentSkinType == SkinType.MsProjectType)
            {
                //ms project current timecell 
                Color colorDefind = GetColorFromRGB("e5,f4,ce", ',');
                // Like BccType2, the grid stage, grid background and highlight colours are taken
                // from hex strings.
                GridStageColor = colorDefind;
                GridBackColor = colorDefind;                
                //negative day color
                GridHilightColor = GetColorFromRGB("b7,d9,83", ',');

                // Color.FromArgb here takes decimal components directly, not a hex string.
                ScalerTextColor = Color.FromArgb(40,40,40);
                ScalerBackColor = SystemColors.ControlLight;
                ScalerSubBackColor = SystemColors.Control;
                ScalerMarkerColor = SystemColors.ControlDark;
                ScalerMakerTextColor = SystemColors.ControlDark;

                //lightgray
                Schedule1Color = GetColorFromRGB("dd,dd,dd", ',');
                // Unlike the Bcc skins, the second schedule, process and stage colours here differ
                // from the first, giving the gradient brush two distinct ends.
                Schedule2Color = Color.White;

                Schedule1ColorStage = GetColorFromRGB("dd,dd,dd", ',');
                Schedule2ColorStage = Color.DarkGray;

                Process1Color = Color.Blue;
                Process2Color = Color.White;
                
                Plan1Color = GetColorFromRGB("ff,f4,bb", ',');
                Plan2Color = GetColorFromRGB("ff,d2,00", ',');
                BaseLineColor = GetColorFromRGB("ef,63,43", ',');

                SelectedTextColor = Color.Black;
                DeSelectedTextColor = Color.Black;
            }
        }
        /// <summary>
        /// Splits the string on spliter and reads the first three parts as base-16 bytes with full
        /// alpha. For example, "0a,ff,10" with ',' gives (10, 255, 16), and any parts beyond the
        /// third are ignored.
        /// </summary>
        public static Color GetColorFromRGB(string rgb, char spliter)
        {
            try
            {
                string[] testRGB = rgb.Split(spliter);
                // Fewer than three parts, non-hex text, or a component above ff (for example
                // "100", which is 256 and rejected by Color.FromArgb) all throw here.
                return Color.FromArgb(Convert.ToInt32(testRGB[0], 16),Convert.ToInt32(testRGB[1], 16),Convert.ToInt32(testRGB[2], 16));  
            }
            catch (Exception)
            {
                // Every parse or range failure, including a null string, falls back to black
                // instead of propagating.
                return Color.Black;
            }
        }
        /// <summary>
        /// Builds a new layout on each call. bEdit controls only AllowMove, bParent turns off
        /// resizing at both ends, and showmode matters only for the MsProjectType skin.
        /// </summary>
        public static TimeItemLayout GetTimeItmeStyleFromSkin(TimeItemMode mode,
            bool bEdit,bool bParent,SkinManager.TimeItemShowMode showmode)
        {
            TimeItemLayout resultValue = new TimeItemLayout();

            // These defaults apply to every skin and mode. They are all that remains when no skin
            // branch or mode case matches.
            resultValue.AllowChangeRow = false;
            resultValue.AllowMove = bEdit;
            resultValue.AllowResizeEast = !bParent;
            resultValue.AllowResizeWest = !bParent;
            resultValue.AllowLinkReAssignStart = false;
            resultValue.AllowLinkReAssignTarget = false;
            resultValue.AllowLinkSelectionStart = true;
            resultValue.AllowLinkSelectionTarget = true;
            resultValue.BlockedTimeCalculatedStop = false;
            resultValue.BlockedTimeShow = true;
            resultValue.BottomInset = 0;
            resultValue.DrawDetailsEvenForVerySmallTimeItems = true;
            resultValue.ExtraAddOnDraw = true;
            // FixedSize is set, but FixedSizeUse is false, so the layout keeps its inset-based
            // height.
            resultValue.FixedSize = 16;
            resultValue.FixedSizeUse = false;

            // A transparent conflict colour means overlapping time items get no highlight.
            resultValue.ConflictAreaColor = Color.Transparent;

            // The BccType and BccType2 branches set identical layouts, so the two skins differ
            // only in the palette colours they read.
            if (CurrentSkinType == SkinType.BccType)
            {
                switch (mode)
                {
                    // Schedule and plan bars use zero insets and so span the full row height.
                    case TimeItemMode.Schedule:
                        resultValue.TimeItemStyle = TimeItemStyle.Rectangle;
                        resultValue.BrushKind = BrushKind.DiagonalInfo;
                        resultValue.Color = Schedule1Color;
                        resultValue.GradientColor = Schedule2Color;
                        resultValue.TopInset = 0;
                        resultValue.BottomInset = 0;
                        resultValue.FrameColor = Color.Black;
                        break;
                    case TimeItemMode.Plan:
                        resultValue.TimeItemStyle = TimeItemStyle.Rectangle;
                        resultValue.BrushKind = BrushKind.DiagonalInfo;
                        resultValue.Color = Plan1Color;
                        resultValue.GradientColor = Plan2Color;
                        resultValue.TopInset = 0;
                        resultValue.BottomInset = 0;
                        resultValue.FrameColor = Color.Black;
                        break;
                    case TimeItemMode.Actual:

                        resultValue.TimeItemStyle = TimeItemStyle.Rectangle;
                        resultValue.BrushKind = BrushKind.DiagonalInfo;
                        resultValue.Color = Process1Color;
                        resultValue.GradientColor = Process2Color;
                        // Actual bars are inset by 20 at top and bottom, so they draw as a
                        // narrower bar than schedule and plan bars.
                        resultValue.TopInset = 20;
                        resultValue.BottomInset = 20;
                        resultValue.FrameColor = Color.Black;
                        break;
                }
            }
            else if (CurrentSkinType == SkinType.BccType2)
            {
                switch (mode)
                {
                    case TimeItemMode.Schedule:
                        resultValue.TimeItemStyle = TimeItemStyle.Rectangle;
                        resultValue.BrushKind = BrushKind.DiagonalInfo;
                        resultValue.Color = Schedule1Color;
                        resultValue.GradientColor = Schedule2Color;
                        resultValue.TopInset = 0;
                        resultValue.BottomInset = 0;
                        resultValue.FrameColor = Color.Black;
                        break;
                    case TimeItemMode.Plan:
                        resultValue.TimeItemStyle = TimeItemStyle.Rectangle;
                        resultValue.BrushKind = BrushKind.DiagonalInfo;
                        resultValue.Color = Plan1Color;
                        resultValue.GradientColor = Plan2Color;
                        resultValue.TopInset = 0;
                        resultValue.BottomInset = 0;
                        resultValue.FrameColor = Color.Black;
                        break;
                    case TimeItemMode.Actual:

                        resultValue.TimeItemStyle = TimeItemStyle.Rectangle;
                        resultValue.BrushKind = BrushKind.DiagonalInfo;
                        resultValue.Color = Process1Color;
                        resultValue.GradientColor = Process2Color;
                        resultValue.TopInset = 20;
                        resultValue.BottomInset = 20;
                        resultValue.FrameColor = Color.Black;
                        break;
                }
            }
            else if (CurrentSkinType == SkinType.MsProjectType)
            {
                switch (mode)
                {
                    case TimeItemMode.Schedule:
                        // Parent rows get the plain parallelogram and the stage colours, while
                        // child rows get the parallelogram-in-rectangle shape and the normal
                        // schedule colours.
                        if (bParent)
                        {
                            resultValue.TimeItemStyle = TimeItemStyle.Parallelogram;
                            resultValue.Color = Schedule1ColorStage;
                            resultValue.GradientColor = Schedule2ColorStage;
                        }
                        else
                        {
                            resultValue.TimeItemStyle = TimeItemStyle.ParallelogramInRectangle;
                            resultValue.Color = Schedule1Color;
                            resultValue.GradientColor = Schedule2Color;
                        }
                        resultValue.BrushKind = BrushKind.Gradient;

                        // The Schedule and Actual show modes produce the same centred 25/25 inset.
                        // Both moves the schedule bar up with a 10/60 inset, and the actual case
                        // below uses 60/10, so the two bars stack in one row instead of
                        // overlapping.
                        if (showmode == TimeItemShowMode.Schedule)
                        {
                            resultValue.TopInset = 25;
                            resultValue.BottomInset = 25;
                        }
                        else if (showmode == TimeItemShowMode.Actual)
                        {
                            resultValue.TopInset = 25;
                            resultValue.BottomInset = 25;
                        }
                        else if (showmode == TimeItemShowMode.Both)
                        {
                            resultValue.TopInset = 10;
                            resultValue.BottomInset = 60;
                        }

                        resultValue.FrameColor = Color.Black;
                        break;
                    case TimeItemMode.Plan:

                        // Plan bars use a fixed 15/60 inset regardless of showmode, so the
                        // ShowSkinMode value does not move them.
                        resultValue.TimeItemStyle = TimeItemStyle.ParallelogramInRectangle;
                        resultValue.BrushKind = BrushKind.Gradient;
                        resultValue.Color = Plan1Color;
                        resultValue.GradientColor = Plan2Color;
                        resultValue.TopInset = 15;
                        resultValue.BottomInset = 60;
                        resultValue.FrameColor = Color.Black;
                        break;
                    case TimeItemMode.Actual:
                        // For actual bars the parent flag changes only the shape; the process
                        // colours are the same for parent and child rows.
                        if (bParent)
                        {
                            resultValue.TimeItemStyle = TimeItemStyle.Parallelogram;
                        }
                        else
                        {
                            resultValue.TimeItemStyle = TimeItemStyle.ParallelogramInRectangle;
                        }
                        resultValue.BrushKind = BrushKind.Gradient;
                        resultValue.Color = Process1Color;
                        resultValue.GradientColor = Process2Color;
                        if (showmode == TimeItemShowMode.Schedule)
                        {
                            resultValue.TopInset = 25;
                            resultValue.BottomInset = 25;
                        }
                        else if (showmode == TimeItemShowMode.Actual)
                        {
                            resultValue.TopInset = 25;
                            resultValue.BottomInset = 25;
                        }
                        else if (showmode == TimeItemShowMode.Both)
                        {
                            resultValue.TopInset = 60;
                            resultValue.BottomInset = 10;
                        }
                        
                        resultValue.FrameColor = Color.Black;
                        break;
                }
            }
            // The caller receives the fully populated layout. Colours left unassigned by an
            // unmatched skin or mode stay at the TimeItemLayout defaults.
            return resultValue;
        }
    }
}

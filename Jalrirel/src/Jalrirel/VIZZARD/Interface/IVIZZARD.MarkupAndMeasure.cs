using AxVIZCore3DLib;
using PeldaNo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Interface
{
    public sealed partial class IVIZZARD
    {
        /// <summary>
        /// Changes the Key name from OldKey to NewKey.
        /// </summary>
        /// <param name="NodeIndex">Node index. if input value is 0 it will be the RootNode.</param>
        /// <param name="OldKey">Old Key Name.</param>
        /// <param name="NewKey">New Key Name.</param>
        /// <param name="Recursive">Recursively changing Children's Key.</param>
        /// <param name="Target">0:Inner Object, 1:Outer Object, 2:Shape, 3:SnewProperty.</param>
        public static void ChangePropertyKey(AxVIZCore3D ctrl, int NodeIndex, string OldKey, string NewKey, int Recursive, int Target)
        {
            // Recursive and Target are narrowed to ushort with no range check. The Target codes 0
            // to 3 pass through unchanged, and -1 would arrive as 65535.
            ctrl.ChangePropertyKey((uint)NodeIndex, OldKey, NewKey, (ushort)Recursive, (ushort)Target);
        }

        /// <summary>
        /// Adds the property key to Object.
        /// </summary>
        /// <param name="NodeIndex">Node index. if input value is 0 it will be the RootNode.</param>
        /// <param name="Key">Key name to add.</param>
        /// <param name="Recursive">Recursively the Key added to Child nodes.</param>
        /// <param name="Target">0:Inner Object, 1:Outer Object, 2:Shape, 3:SnewProperty.</param>
        public static void AddPropertyKey(AxVIZCore3D ctrl, int NodeIndex, string Key, bool Recursive, int Target)
        {
            // The bool becomes 1 or 0. The other property calls here take Recursive as an int and
            // pass it through as it is.
            ctrl.AddPropertyKey((uint)NodeIndex, Key, (ushort)(Recursive ? 1 : 0), (ushort)Target);
        }

        /// <summary>
        /// Updates the propertiy.
        /// </summary>
        /// <param name="NodeIndex">Node index. if input value is 0 it will be the RootNode.</param>
        /// <param name="Key">Key name to add.</param>
        /// <param name="Val">Value to Update.</param>
        /// <param name="Recursive">Recursively the Key updated to Child nodes.</param>
        /// <param name="Target">0:Inner Object, 1:Outer Object, 2:Shape, 3:SnewProperty.</param>
        public static void UpdatePropertyValue(AxVIZCore3D ctrl, int NodeIndex, string Key, string Val, int Recursive, int Target)
        {
            // Recursive and Target are narrowed to ushort in the same way as in ChangePropertyKey.
            ctrl.UpdatePropertyValue((uint)NodeIndex, Key, Val, (ushort)Recursive, (ushort)Target);
        }

        /// <summary>
        /// Removes the property key.
        /// </summary>
        /// <param name="NodeIndex">Node index. if input value is 0 it will be the RootNode.</param>
        /// <param name="Key">Key name to add.</param>
        /// <param name="Recursive">Recursively the Key removed to Child nodes.</param>
        /// <param name="Target">0:Inner Object, 1:Outer Object, 2:Shape, 3:SnewProperty.</param>
        public static void RemovePropertyKey(AxVIZCore3D ctrl, int NodeIndex, string Key, int Recursive, int Target)
        {
            // Same ushort narrowing as ChangePropertyKey, so out-of-range values wrap instead of
            // failing.
            ctrl.RemovePropertyKey((uint)NodeIndex, Key, (ushort)Recursive, (ushort)Target);
        }

        /// <summary>
        /// Rebuild the PropertyTree.
        /// </summary>
        public static void RebuildPropertyTree(AxVIZCore3D ctrl)
        {
            ctrl.RebuildPropertyTree();
        }

        /// <summary>
        /// Enables to add surfaceNote.
        /// </summary>
        /// <param name="Title">Markup Text</param>
        public static void AddSurfaceNote(AxVIZCore3D ctrl, string Title)
        {
            // The second argument is always sent as an empty string, so only Title is supplied
            // through this helper.
            ctrl.AddSurfaceNote(Title, String.Empty);
        }

        /// <summary>
        /// Enables to add surfaceNote that link with the Surfce PickNode.
        /// </summary>
        /// <param name="UseExtStyle">if this value is true, Add surface Note use Substation Markup</param>
        /// <param name="RoundText">Title name by number</param>
        /// <param name="FontSize">Font size</param>
        /// <param name="RoundRadius">Round Radius</param>
        /// <param name="RoundTextColor">Text Color</param>
        /// <param name="RoundBackColor">Text Background color</param>
        /// <param name="UseTextRectangle">Draw Rect at the text</param>
        /// <param name="FrontBack">if it is false, enable to use the Selected Surface's backface</param>
        /// <param name="UpStepCnt">It enable to added the stage from the selected Surface</param>
        public static void AddSurfaceNoteWithPickNodeName(AxVIZCore3D ctrl, bool UseExtStyle, string RoundText,
        FontSize FontSize, float RoundRadius, Color RoundTextColor, Color RoundBackColor,
        bool UseTextRectangle, bool FrontBack, int UpStepCnt)
        {
            // FrontBack is sent inverted: true sends 0 and false sends 1. UpStepCnt is narrowed to
            // ushort, so -1 arrives as 65535. FontSize is sent as its enum value.
            ctrl.AddSurfaceNoteWithPickNodeName((ushort)(UseExtStyle ? 1 : 0), RoundText, (ushort)FontSize, RoundRadius,
            GetOleColor(RoundTextColor), GetOleColor(RoundBackColor), (ushort)(UseTextRectangle ? 1 : 0),
            (ushort)(FrontBack ? 0 : 1), (ushort)UpStepCnt);
        }

        /// <summary>
        /// Enables to add the markup notes on the user view.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Title">Markup Text</param>
        public static void Add2DNote(AxVIZCore3D ctrl, string Title)
        {
            // As with AddSurfaceNote, the second argument is always an empty string.
            ctrl.Add2DNote(Title, String.Empty);
        }

        /// <summary>
        /// Enables to add the markup notes on the 3d view.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Title">Markup Text</param>
        public static void Add3DNote(AxVIZCore3D ctrl, string Title)
        {
            // As with Add2DNote, the second argument is always an empty string.
            ctrl.Add3DNote(Title, String.Empty);
        }

        /// <summary>
        /// Enables to changes the notes Back Color.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nColor">Color</param>
        public static void SetMarkupBackColor(AxVIZCore3D ctrl, Color nColor)
        {
            ctrl.SetMarkupBackColor(GetOleColor(nColor));
        }

        /// <summary>
        /// Enables to changes the notes Back Line Color.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nColor">Color</param>
        public static void SetMarkupBackLineColor(AxVIZCore3D ctrl, Color nColor)
        {
            ctrl.SetMarkupBackLineColor(GetOleColor(nColor));
        }

        /// <summary>
        /// Enables to changes the notes Font Color.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nColor">Color</param>
        public static void SetMarkupFontColor(AxVIZCore3D ctrl, Color nColor)
        {
            ctrl.SetMarkupFontColor(GetOleColor(nColor));
        }
        /// <summary>
        /// Enables to changes the notes Font Size.
        /// </summary>
        /// <param name="nSize">Font Size</param>
        public static void SetMarkupFontSize(AxVIZCore3D ctrl, Int32 nSize, bool bBOLD = false)
        {
            // Maps the requested point size onto the control's own size steps, which run two
            // apart: 8→10, 9→12, 10→14, 11→16, 12→18, 14→20 and so on up to 28→34, then 36→36,
            // 48→38 and 72→40. Any size not in this list, such as 13 or 30, keeps the starting
            // value of 10.
            Int32 nTemp = 10;
            // Size 8 gives the same 10 as the starting value, so 8 and any unlisted size end up at
            // the same step.
            if (nSize == 8) nTemp = 10;
            else if(nSize == 9)  nTemp = 12;
            else if(nSize == 10)  nTemp = 14;
            else if (nSize == 11) nTemp = 16;
            else if (nSize == 12) nTemp = 18;
            else if (nSize == 14) nTemp = 20;
            else if (nSize == 16) nTemp = 22;
            else if (nSize == 18) nTemp = 24;
            else if (nSize == 20) nTemp = 26;
            else if (nSize == 22) nTemp = 28;
            else if (nSize == 24) nTemp = 30;
            else if (nSize == 26) nTemp = 32;
            else if (nSize == 28) nTemp = 34;

            else if (nSize == 36) nTemp = 36;
            else if (nSize == 48) nTemp = 38;
            else if (nSize == 72) nTemp = 40;
            // Bold is sent as the next step up, so a bold 12 point becomes 19 instead of 18. Every
            // regular step is even, so a bold value never equals a regular one.
            if (bBOLD) nTemp++;
           // nTemp always ends between 10 and 41 here, so the unsigned cast cannot wrap, even when
           // nSize is negative.
           ctrl.SetMarkupFontSize((UInt32)nTemp);
        }

        /// <summary>
        /// Enables to add Custom SurfaceNote with Position, Text Position.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Title">Markup Text</param>
        /// <param name="PosX">x coord</param>
        /// <param name="PosY">y coord</param>
        /// <param name="PosZ">z coord</param>
        /// <param name="TextX">Text Position x coord</param>
        /// <param name="TextY">Text Position y coord</param>
        /// <param name="TextZ">Text Position z coord</param>
        public static Int32 AddSurfaceNoteCustom(AxVIZCore3D ctrl, string Title, float PosX, float PosY, float PosZ, float TextX, float TextY, float TextZ)
        {
            return ctrl.AddSurfaceNoteCustom(Title, PosX, PosY, PosZ, TextX, TextY, TextZ);
        }

        /// <summary>
        /// Enables to add Custom SurfaceNote with Position, 
        /// but it draws the line to the intersection point calculated from the position and axis.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Title">Markup Text</param>
        /// <param name="PosX">x coord</param>
        /// <param name="PosY">y coord</param>
        /// <param name="PosZ">z coord</param>
        public static void AddSurfaceNoteCustomEx(AxVIZCore3D ctrl, string Title, float PosX, float PosY, float PosZ)
        {
            ctrl.AddSurfaceNoteCustomEx(Title, PosX, PosY, PosZ);
        }

        /// <summary>
        /// Enables to add the markup notes as 2D Note,
        /// which is adjusted by the window for which the checkbox is selected.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Title">Markup Text</param>
        /// <param name="ScreenX">Screen x coord</param>
        /// <param name="ScreenY">Screen y coord</param>
        public static Int32 Add2DNoteCustom(AxVIZCore3D ctrl, string Title, float ScreenX, float ScreenY)
        {
            return ctrl.Add2DNoteCustom(Title, ScreenX, ScreenY);
        }

        /// <summary>
        /// /adds markup notes at the 3D position of the screen.
        /// (Default: Rectangle box / Line Color: Black)
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Title">Markup Text</param>
        /// <param name="X">x Screen coord</param>
        /// <param name="Y">y Screen coord</param>
        /// <param name="Z">z Screen coord</param>
        public static Int32 Add3DNoteCustom(AxVIZCore3D ctrl, string Title, float X, float Y, float Z)
        {
            return ctrl.Add3DNoteCustom(Title, X, Y, Z);
        }

        /// <summary>
        /// Draw line
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddDrawLIne(AxVIZCore3D ctrl)
        {
            ctrl.AddDrawLIne();
        }

        /// <summary>
        /// Draw Circle
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddDrawCircle(AxVIZCore3D ctrl)
        {
            ctrl.AddDrawCircle();
        }

        /// <summary>
        /// Draw Rectangle
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddDrawRectangle(AxVIZCore3D ctrl)
        {
            ctrl.AddDrawRectangle();
        }

        /// <summary>
        /// Draw cloud
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddDrawCloud(AxVIZCore3D ctrl)
        {
            ctrl.AddDrawCloud();
        }

        /// <summary>
        /// Adjust the color of the drawn shape.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nColor">Color</param>
        public static void SetDrawLineColor(AxVIZCore3D ctrl, Color nColor)
        {
            ctrl.SetDrawLineColor(GetOleColor(nColor));
        }

        /// <summary>
        /// Adjust the width of the shape.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nSize">(1 ~ 12)</param>
        public static void SetDrawLineWidth(AxVIZCore3D ctrl, int nSize)
        {
            // The range 1 to 12 is not enforced here. The value goes straight to the control, and
            // a negative width wraps to a large unsigned number.
            ctrl.SetDrawLineWidth((UInt32)nSize);
        }

        /// <summary>
        /// Adjust the shape style of the shape. 
        /// ** this value can use with the SCAD3D_LINE_STYLE structure value
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nStyle">(1 ~ 5)</param>
        public static void SetDrawLineStyle(AxVIZCore3D ctrl, int nStyle)
        {
            // The style range 1 to 5 is not checked before the unsigned cast either, so -1 arrives
            // as 4294967295.
            ctrl.SetDrawLineStyle((UInt32)nStyle);
        }

        /// <summary>
        /// Setting whether to invisible other Notes when drawing.
        /// * Default. False
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="bShow">true: Show other Notes.</param>
        public static void SetDrawUserViewReviewShow(AxVIZCore3D ctrl, bool bShow)
        {
            ctrl.SetUserViewReviewShow(bShow);
        }

        /// <summary>
        /// Delete the selected user markup.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void DeleteSeletedMarkup(AxVIZCore3D ctrl)
        {
            ctrl.DeleteSeletedMarkup();
        }

        /// <summary>
        /// Delete the all user markup.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void DeleteAllMarkup(AxVIZCore3D ctrl)
        {
            ctrl.DeleteAllMarkup();
        }
        #region Model Changed Review
        /// <summary>
        /// Set the color of the review item dimension line.
        /// </summary>
        /// <param name="nColor"></param>
        public static void SetReviewItemLineColor(AxVIZCore3D ctrl, Color nColor)
        {
            ctrl.SetReviewItemLineColor(GetOleColor(nColor));
        }

        /// <summary>
        /// Get the color of the review item dimension line.
        /// </summary>
        /// <returns></returns>
        public static Color GetReviewItemLineColor(AxVIZCore3D ctrl)
        {
            return GetNetColor(ctrl.GetReviewItemLineColor());
        }

        /// <summary>
        /// Set the line width of the review item.
        /// </summary>
        /// <param name="lineWidth"></param>
        public static void SetReviewItemLineWidth(AxVIZCore3D ctrl, float lineWidth)
        {
            ctrl.SetReviewItemLineWidth(lineWidth);
        }

        /// <summary>
        /// Get the line width of the review item.
        /// </summary>
        /// <returns></returns>
        public static float GetReviewItemLineWidth(AxVIZCore3D ctrl)
        {
            return ctrl.GetReviewItemLineWidth();
        }

        /// <summary>
        /// Set the color of the arrow of the review item
        /// </summary>
        /// <param name="nColor"></param>
        public static void SetReviewItemArrowHeadColor(AxVIZCore3D ctrl, Color nColor)
        {
            ctrl.SetReviewItemArrowHeadColor(GetOleColor(nColor));
        }

        /// <summary>
        /// Get the Color of the arrow of the review item
        /// </summary>
        /// <returns></returns>
        public static Color GetReviewItemArrowHeadColor(AxVIZCore3D ctrl)
        {
            return GetNetColor(ctrl.GetReviewItemArrowHeadColor());
        }

        /// <summary>
        /// Set the size of the arrow of the review item.
        /// </summary>
        /// <param name="fHeadSize"></param>
        public static void SetReviewItemArrowHeadSize(AxVIZCore3D ctrl, float fHeadSize)
        {
            ctrl.SetReviewItemArrowHeadSize(fHeadSize);
        }

        /// <summary>
        /// Get the size of the arrow of the review item.
        /// </summary>
        /// <returns></returns>
        public static float GetReviewItemArrowHeadSize(AxVIZCore3D ctrl)
        {
            return ctrl.GetReviewItemArrowHeadSize();
        }

        /// <summary>
        /// Set the line color of the model changed review note item.
        /// </summary>
        /// <param name="nColor"></param>
        public static void SetReviewNoteItemLineColor(AxVIZCore3D ctrl, Color nColor)
        {
            ctrl.SetReviewNoteItemLineColor(GetOleColor(nColor));
        }

        /// <summary>
        /// Get the line color of the model changed review note item.
        /// </summary>
        /// <returns></returns>
        public static Color GetReviewNoteItemLineColor(AxVIZCore3D ctrl)
        {
            return GetNetColor(ctrl.GetReviewNoteItemLineColor());
        }
        /// <summary>
        /// Set the size of the line of the model changed review note item.
        /// </summary>
        /// <param name="lineWidth"></param>
        public static void SetReviewNoteItemLineWidth(AxVIZCore3D ctrl, float lineWidth)
        {
            ctrl.SetReviewNoteItemLineWidth(lineWidth);
        }

        /// <summary>
        /// Get the size of the line of the model changed review note item.
        /// </summary>
        public static float GetReviewNoteItemLineWidth(AxVIZCore3D ctrl)
        {
            return ctrl.GetReviewNoteItemLineWidth();
        }

        /// <summary>
        /// Set the color of the arrow of the model changed review note item.
        /// </summary>
        /// <param name="nColor"></param>
        public static void SetReviewNoteItemArrowHeadColor(AxVIZCore3D ctrl, Color nColor)
        {
            ctrl.SetReviewNoteItemArrowHeadColor(GetOleColor(nColor));
        }

        /// <summary>
        /// Get the color of the arrow of the model changed review note item.
        /// </summary>
        /// <returns></returns>
        public static Color GetReviewNoteItemArrowHeadColor(AxVIZCore3D ctrl)
        {
            return GetNetColor(ctrl.GetReviewNoteItemArrowHeadColor());
        }

        /// <summary>
        /// Set the size of the arrow of the model changed review note item.
        /// </summary>
        /// <param name="fHeadSize"></param>
        public static void SetReviewNoteItemArrowHeadSize(AxVIZCore3D ctrl, float fHeadSize)
        {
            ctrl.SetReviewNoteItemArrowHeadSize(fHeadSize);
        }

        /// <summary>
        /// Get the size of the arrow of the model changed review note item.
        /// </summary>
        /// <returns></returns>
        public static float GetReviewNoteItemArrowHeadSize(AxVIZCore3D ctrl)
        {
            return ctrl.GetReviewNoteItemArrowHeadSize();
        }

        /// <summary>
        /// Add the user view markup notes with drawing.
        /// </summary>
        /// <param name="Title">Title.</param>
        /// <param name="Description">Description.</param>
        public static int AddUserViewWithDraw(AxVIZCore3D ctrl, string Title, string Description)
        {
            return ctrl.AddUserViewWithDraw(Title, Description);
        }
        /// <summary>
        /// Add the user view shape.
        /// </summary>
        /// <param name="kind">Item SCAD3D_USERVIEW_ITEM_KIND</param>
        public static void AddUserViewDrawItem(AxVIZCore3D ctrl, int kind)
        {
            // kind is narrowed to short before it reaches the control, so it is expected to hold
            // one of the SCAD3D_USERVIEW_ITEM_KIND values.
            ctrl.AddUserViewDrawItem((short)kind);
        }

        /// <summary>
        /// Delete the selected user view shape.
        /// </summary>
        public static void DeleteUserViewSelectedItem(AxVIZCore3D ctrl)
        {
            ctrl.DeleteUserViewSelectedItem();
        }

        /// <summary>
        /// Escape the drawing mode of the user view shape.
        /// </summary>
        public static void ExitUserViewDrawItemMode(AxVIZCore3D ctrl)
        {
            ctrl.ExitUserViewDrawItemMode();
        }

        /// <summary>
        /// Add the user view text.
        /// </summary>
        /// <param name="text">Text</param>
        public static void AddUserViewText(AxVIZCore3D ctrl, string text)
        {
            ctrl.AddUserViewText(text);
        }
        /// <summary>
        ///  Sets the status information of the user view shape being drawn.
        /// </summary>
        /// <param name="textSize">FontSize2 :: Text Size</param>
        /// <param name="colText">Text Color</param>
        /// <param name="penWidth">Line Width</param>
        /// <param name="bPenDashStyle">When true, Line Style is Dash</param>
        /// <param name="colLine">LIne Color</param>
        public static void SetUserViewDrawItemState(AxVIZCore3D ctrl, FontSize2 textSize, Color colText, int penWidth,
            bool bPenDashStyle, Color colLine)
        {
            // textSize goes through ushort to short, so an enum value above 32767 arrives
            // negative. ColorTranslator.ToOle gives a BGR value for ordinary colors, but a
            // system-color value for a known system color such as SystemColors.Window.
            ctrl.SetUserViewDrawItemState((short)(ushort)textSize, (uint)ColorTranslator.ToOle(colText),
                (short)penWidth, bPenDashStyle, (uint)ColorTranslator.ToOle(colLine));
        }

        /// <summary>
        /// Retrieves state information of user view shape being drawn.
        /// </summary>
        /// <returns>SCAD3D_USERVIEW_ITEM_DRAW_STATE</returns>
        public static SCAD3D_USERVIEW_ITEM_DRAW_STATE GetUserViewDrawItemState(AxVIZCore3D ctrl)
        {
            SCAD3D_USERVIEW_ITEM_DRAW_STATE env = new SCAD3D_USERVIEW_ITEM_DRAW_STATE();
            // The control returns the whole state as one string, and GetColumnData splits it into
            // fields.
            string str = ctrl.GetUserViewDrawItemState();

            string[] tokens = GetColumnData(str);

            // The fields are read by position in this order: text size, text color, pen width,
            // dash flag, line color. Fewer than five fields throws IndexOutOfRangeException, and a
            // non-numeric size, width or color throws FormatException.
            env.textSize = (FontSize2)(UInt16)Convert.ToInt32(tokens[0]);
            // ColorTranslator.FromOle reads the number as the OLE BGR value that was stored.
            env.colText = ColorTranslator.FromOle(Convert.ToInt32(tokens[1]));
            env.penWidth = Convert.ToInt32(tokens[2]);
            // Convert.ToBoolean on a string accepts only "True" or "False", in any case; "1" or
            // "0" throw FormatException.
            env.bPenDashStyle = Convert.ToBoolean(tokens[3]);
            env.colLine = ColorTranslator.FromOle(Convert.ToInt32(tokens[4]));
            return env;
        }

        /// <summary>
        ///  Sets the status information of the user view shape being drawn.
        /// </summary>
        /// <param name="env">Item SCAD3D_USERVIEW_ITEM_DRAW_STATE</param>
        public static void SetUserViewDrawItemState(AxVIZCore3D ctrl, SCAD3D_USERVIEW_ITEM_DRAW_STATE env)
        {
            // Forwards the struct fields in the same order that GetUserViewDrawItemState reads
            // them back.
            SetUserViewDrawItemState(ctrl, env.textSize, env.colText,
                env.penWidth, env.bPenDashStyle, env.colLine);
        }

        /// <summary>
        /// Set When Outfitting,Select Pipe Node as an including Weld, Valve Node
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="bUseCircleAsPos"></param>
        public static void SetGeoMeasureCircleAsEdgePos(AxVIZCore3D ctrl, bool bUseCircleAsPos)
        {
            // true sends 1 and false sends 0.
            ctrl.SetGeoMeasureCircleAsEdgePos((UInt16)(bUseCircleAsPos ? 1 : 0));
        }
        #endregion

        #region Measure
        /// <summary>
        /// Setting the state to receive the Position mode. 
        /// </summary>
        /// <param name="ctrl"></param>
        public static void SetPosistionMeasure(AxVIZCore3D ctrl)
        {
            ctrl.MeasurePosition();
        }

        /// <summary>
        /// Setting the state to receive the length mode.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void SetDistanceMeasure(AxVIZCore3D ctrl)
        {
            ctrl.MeasureDistance();
        }

        /// <summary>
        /// Set the status to Edge Projection of Pick position
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Enable"></param>
        public static void SetEdgeFaceProjectionPosMeasure(AxVIZCore3D ctrl, bool Enable)
        {
            // The control member is AddEdgeFaceProjectionPos. Enable true sends 1, and false sends
            // 0.
            ctrl.AddEdgeFaceProjectionPos((UInt16)(Enable ? 1 : 0));
        }

        /// <summary>
        ///  Setting the status to be able to receive angle measurement. 
        /// </summary>
        /// <param name="ctrl"></param>
        public static void SetAngleMeaure(AxVIZCore3D ctrl)
        {
            ctrl.MeasureAngle();
        }

        /// <summary>
        /// Add the measurement information of Position, Edge, Radius.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddPosLengthRadiusMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddPosLengthRadiusMeasure();
        }

        /// <summary>
        /// Add measurement of distance.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoDistanceMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoDistanceMeasure();
        }

        /// <summary>
        /// Add measurement of distance to X axis.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoDistanceXAxisMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoDistanceXAxisMeasure();
        }

        /// <summary>
        /// Add measurement of distance to Y axis.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoDistanceYAxisMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoDistanceYAxisMeasure();
        }

        /// <summary>
        /// Add measurement of distance to Z axis.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoDistanceZAxisMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoDistanceZAxisMeasure();
        }

        /// <summary>
        /// Add measurement of distance to XY Axis.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoDistanceXYAxisMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoDistanceXYAxisMeasure();
        }

        /// <summary>
        /// Add measurement of distance to YZ Axis.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoDistanceYZAxisMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoDistanceYZAxisMeasure();
        }

        /// <summary>
        /// Add measurement of distance to ZX Axis.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoDistanceZXAxisMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoDistanceZXAxisMeasure();
        }

        /// <summary>
        /// Add measurement of distance to XYZ Axis.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoDistanceAxisMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoDistanceAxisMeasure();
        }

        /// <summary>
        /// Add the Measure of Distance for X,Y,Z Axis
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="bXAxis"></param>
        /// <param name="bYAxis"></param>
        /// <param name="bZAxis"></param>
        /// <param name="bXYAxis"></param>
        /// <param name="bYZAxis"></param>
        /// <param name="bZXAxis"></param>
        public static void AddGeoDistanceAxisMeasureCustom(AxVIZCore3D ctrl, bool bXAxis, bool bYAxis, bool bZAxis, bool bXYAxis, bool bYZAxis, bool bZXAxis)
        {
            ctrl.AddGeoDistanceAxisMeasureCustom(bXAxis, bYAxis, bZAxis, bXYAxis, bYZAxis, bZXAxis);
        }

        /// <summary>
        /// Add measurement of angle.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoAngleMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoAngleMeasure();
        }

        /// <summary>
        /// Add measurement of 2 surface angle.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeo2SurfaceAngleMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeo2SurfaceAngleMeasure();
        }

        /// <summary>
        /// Add measurement of 3 point line angle. 
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeo3PointLineAngleMeasure(AxVIZCore3D ctrl)
        {
            // The wrapper name differs from the control member it calls,
            // AddGeoDSME3PointLineAngle. The two helpers below follow the same pattern.
            ctrl.AddGeoDSME3PointLineAngle();
        }

        /// <summary>
        /// Add measurement of 3 point surface angle.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeo3PointSurfaceAngleMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoDSME3PointSurfaceAngle();
        }

        /// <summary>
        /// Add measurement of line & surface angle.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoLineSurfaceAngleMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoDSMELineSurfaceAngle();
        }

        /// <summary>
        /// Add measurement angle that Gradient X Axis Angle
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoGradientXAxisAngle(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoGradientXAxisAngle();
        }

        /// <summary>
        /// Add measurement angle that Gradient Y Axis Angle
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoGradientYAxisAngle(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoGradientYAxisAngle();
        }

        /// <summary>
        /// Add measurement angle that Gradient Z Axis Angle
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoGradientZAxisAngle(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoGradientZAxisAngle();
        }

        /// <summary>
        /// Add Distance Measure to Custom Axis.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoDistanceCustomAxisMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoDistanceCustomAxisMeasure();
        }

        /// <summary>
        /// Add linked measurement of distance.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoLinkedDistanceMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoLinkedDistanceMeasure();
        }

        /// <summary>
        /// Add linked measurement of distance to X axis.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoLinkedDistanceXAxisMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoLinkedDistanceXAxisMeasure();
        }

        /// <summary>
        /// Add linked measurement of distance to Y axis.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoLinkedDistanceYAxisMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoLinkedDistanceYAxisMeasure();
        }

        /// <summary>
        /// Add linked measurement of distance to Z axis.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoLinkedDistanceZAxisMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoLinkedDistanceZAxisMeasure();
        }

        /// <summary>
        /// Add measurement of distance between parallel planes (Pick to surface).
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoParallelPlaneDistanceMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoParallelPlaneDistanceMeasure();
        }

        /// <summary>
        /// Add measurement of minimum distance.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoPartMinDistanceMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoPartMinDistanceMeasure();
        }

        /// <summary>
        /// Add linked measurement of area.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoLinkedAreaMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoLinkedAreaMeasure();
        }

        /// <summary>
        /// Add a one-point fixed linkage distance measurement item.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoOnePointFixedLinkedDistanceMeasure(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoOnePointFixedLinkedDistanceMeasure();
        }

        /// <summary>
        ///  Droping Object to be Parallel from Plane and Distance Meature 
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoDistanceRefSurface(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoDistanceRefSurface();
        }

        /// <summary>
        /// Add level measurement points as many as the number of clicks.
        /// </summary>
        public static void AddGeoAutoCreateLevelMeasurePoints(AxVIZCore3D ctrl, bool bBevelRootgap)
        {
            ctrl.AddGeoAutoCreateLevelMeasurePoints(bBevelRootgap);
        }
        /// <summary>
        ///  Add level measurement of Auto BooleanPoint Outfit.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="axisKind"></param>
        /// <param name="fPipeMinDiameter"></param>
        /// <param name="fBoundRange"></param>
        /// <param name="fPipeDegreeRange"></param>
        public static void AddGeoAutoCreateLevelMeasurePointsFromOutfit(AxVIZCore3D ctrl, int axisKind, float fPipeMinDiameter, float fBoundRange, float fPipeDegreeRange)
        {
            // axisKind is narrowed to UInt16, so a negative value wraps and -1 arrives as 65535.
            ctrl.AddGeoAutoCreateLevelMeasurePointsFromOutfit((UInt16)axisKind, fPipeMinDiameter, fBoundRange, fPipeDegreeRange);
        }

        /// <summary>
        /// DEPRECIATED :  Add level measurement of Auto BooleanPoint Outfit from selected node.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="axisKind"></param>
        /// <param name="fPipeMinDiameter"></param>
        /// <param name="fBoundRange"></param>
        /// <param name="fPipeDegreeRange"></param>
        public static void AddGeoAutoCreateLevelMeasurePointsSelNodeFromOutfit(AxVIZCore3D ctrl, int axisKind, float fPipeMinDiameter, float fBoundRange, float fPipeDegreeRange)
        {
            // Calls the same control method with the same arguments as
            // AddGeoAutoCreateLevelMeasurePointsFromOutfit, so the two helpers behave the same.
            ctrl.AddGeoAutoCreateLevelMeasurePointsFromOutfit((UInt16)axisKind, fPipeMinDiameter, fBoundRange, fPipeDegreeRange);
        }

        /// <summary>
        /// Add level measurement of point by points.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoLevelMeasurePointByPoints(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoLevelMeasurePointByPoints();
        }

        /// <summary>
        /// Add level measurement of point by surface.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoLevelMeasurePointBySurface(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoLevelMeasurePointBySurface();
        }

        /// <summary>
        /// Add level measurement of point by line cross.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoLevelMeasurePointByLineCross(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoLevelMeasurePointByLineCross();
        }

        /// <summary>
        /// Add level measurement of point by 3 surface's cross.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoLevelMeasurePointBy3SurfaceCross(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoLevelMeasurePointBy3SurfaceCross();

        }

        /// <summary>
        /// Add level measurement of point by line to surface's cross.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoLevelMeasurePointByLine2SurfaceCross(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoLevelMeasurePointByLine2SurfaceCross();
        }

        /// <summary>
        /// Add level measurement of point by circle center.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoLevelMeasurePointByCircleCenter(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoLevelMeasurePointByCircleCenter();
        }

        /// <summary>
        /// Add User's Level Measure Point.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        public static void AddUserLevelMeasurePoint(AxVIZCore3D ctrl, float x, float y, float z)
        {
            ctrl.AddUserLevelMeasurePoint(x, y, z);
        }

        public static void AddGeoLevelMeasurePointByOffsetPos(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoLevelMeasurePointByOffsetPos();
        }

        public static void AddGeoLevelMeasurePointPickData(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoLevelMeasurePointPickData();
        }

        /// <summary>
        /// Updates the origin position Offset of selected level measurement points.
        /// </summary>
        /// <param name="reviewID"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        public static void UpdateLevelMeasurePointTranslate(AxVIZCore3D ctrl, int reviewID, float x, float y, float z)
        {
            // A negative reviewID wraps when cast, so -1 is sent as 4294967295.
            ctrl.UpdateLevelMeasurePointTranslate((UInt32)reviewID, x, y, z);

        }

        /// <summary>
        /// Updates the origin refer position of selected level measurement points.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="reviewID"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        public static void UpdateLevelMeasurePointPosition(AxVIZCore3D ctrl, int reviewID, float x, float y, float z)
        {
            // Uses the same UInt32 conversion as UpdateLevelMeasurePointTranslate, so -1 is again
            // sent as 4294967295.
            ctrl.UpdateLevelMeasurePointPosition((UInt32)reviewID, x, y, z);
        }

        /// <summary>
        /// Adds the relative movement measurement vector of supervision design by selected reference axis.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoMoveLevelMeasureDesignPointByRefAxis(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoMoveLevelMeasureDesignPointByRefAxis();
        }

        /// <summary>
        /// Adds the relative movement measurement vector of supervision design by selected reference pipe or line's start level.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoMoveLevelMeasureDesignPointByRefEdge(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoMoveLevelMeasureDesignPointByRefEdge();
        }

        /// <summary>
        /// pointKind is narrowed to UInt16. The seven flags go to the control as bools, not as 1 or
        /// 0 like the show and select calls below.
        /// </summary>
        public static void SetLevelMeasurePointOption(AxVIZCore3D ctrl, int pointKind, bool bPoint3DMeasure, bool bPointVerticalMeasure,
        bool bPointStepMeasure, bool bPointDesignMeasure, bool bPointLevel, bool bWeldShrinkage, bool bRootGap)
        {
            ctrl.SetLevelMeasurePointOption((UInt16)pointKind, bPoint3DMeasure, bPointVerticalMeasure, bPointStepMeasure,
            bPointDesignMeasure, bPointLevel, bWeldShrinkage, bRootGap);
        }

        /// <summary>
        /// Updates level measurement point's option.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="reviewID"></param>
        /// <param name="bPoint3DMeasure"></param>
        /// <param name="bPointVerticalMeasure"></param>
        /// <param name="bPointStepMeasure"></param>
        /// <param name="bPointDesignMeasure"></param>
        /// <param name="bPointLevel"></param>
        public static void UpdateLevelMeasurePointOption(AxVIZCore3D ctrl, int reviewID, bool bPoint3DMeasure, bool bPointVerticalMeasure,
        bool bPointStepMeasure, bool bPointDesignMeasure, bool bPointLevel)
        {
            // reviewID is narrowed to UInt16 here, while the translate and position updates use
            // UInt32. Outside a checked context an ID of 65536 becomes 0, and 70000 becomes 4464.
            ctrl.UpdateLevelMeasurePointOption((UInt16)reviewID, bPoint3DMeasure, bPointVerticalMeasure, bPointStepMeasure,
            bPointDesignMeasure, bPointLevel);
        }

        /// <summary>
        /// Retrieves item at the specified position with the measurementpoint's reviewID information.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="reviewID"></param>
        public static MeasurementPointVO GetLevelMeasurePointItem(AxVIZCore3D ctrl, int reviewID)
        {
            // The control hands back one record as text, and MeasurementPointVO parses it.
            string str = ctrl.GetLevelMeasurePointItem(reviewID);
            // A null or empty reply gives null rather than an empty item, so callers must check
            // the result before using it.
            if (String.IsNullOrEmpty(str))
            {
                return null;
            }

            MeasurementPointVO item = new MeasurementPointVO(str);
            
            return item;
        }

        /// <summary>
        /// Get all level measurement of point items.
        /// </summary>
        /// <param name="ctrl"></param>
        public static List<MeasurementPointVO> GetLevelMeasurePointItems(AxVIZCore3D ctrl)
        {
            List<MeasurementPointVO> items = new List<MeasurementPointVO>();

            string str = ctrl.GetLevelMeasurePointItems();

            // GetRowData splits the reply into one row per point.
            string[] tokens = GetRowData(str);
            for (int i = 0; i < tokens.Length; i++)
            {
                // Empty rows are skipped, so a trailing separator or a blank row adds no item.
                // With no rows the result is an empty list, not null.
                if (String.IsNullOrEmpty(tokens[i])) continue;
                MeasurementPointVO item = new MeasurementPointVO(tokens[i]);
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// Show all level measurement of point.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void ShowAllLevelMeasurePoint(AxVIZCore3D ctrl)
        {
            ctrl.ShowAllLevelMeasurePoint();
        }

        /// <summary>
        /// Hide all level measurement of point.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void HideAllLevelMeasurePoint(AxVIZCore3D ctrl)
        {
            ctrl.HideAllLevelMeasurePoint();
        }

        /// <summary>
        /// Hide selected level measurement of point.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void HideSelLevelMeasurePoint(AxVIZCore3D ctrl)
        {
            ctrl.HideSelLevelMeasurePoint();
        }

        /// <summary>
        /// Delete all level measurement of point.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void DeleteAllLevelMeasurePoint(AxVIZCore3D ctrl)
        {
            ctrl.DeleteAllLevelMeasurePoint();
        }

        /// <summary>
        /// Delete selected level measurement of point.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void DeleteSelLevelMeasurePoint(AxVIZCore3D ctrl)
        {
            ctrl.DeleteSelLevelMeasurePoint();
        }

        /// <summary>
        /// Delete selected level measurement of point follow by id.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void DeleteLevelMeasurePoint(AxVIZCore3D ctrl, int id, bool dataOnly = false)
        {
            // dataOnly is sent as 1 or 0. id stays a signed int here, with no UInt32 cast as in
            // the update calls.
            ctrl.DeleteLevelMeasurePoint(id, (ushort)(dataOnly ? 1 : 0));
        }

        /// <summary>
        /// Changes the selection state of selected level measurement of point follow by id.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void SetSelectLevelMeasurePoint(AxVIZCore3D ctrl, int id, bool bSelect)
        {
            // bSelect true sends 1, and false sends 0.
            ctrl.SetSelectLevelMeasurePoint(id, (ushort)(bSelect ? 1 : 0));
        }

        /// <summary>
        /// Shows or hides one level measurement point by id; bShow is sent as 1 or 0 and id stays a
        /// signed int.
        /// </summary>
        public static void SetShowLevelMeasurePoint(AxVIZCore3D ctrl, int id, bool bShow)
        {
            ctrl.SetShowLevelMeasurePoint(id, (ushort)(bShow ? 1 : 0));
        }

        /// <summary>
        /// Release the selected state of the selected level measurement of point.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void SetUnselectAllLevelMeasurePoint(AxVIZCore3D ctrl)
        {
            ctrl.SetUnselectAllLevelMeasurePoint();
        }
        #endregion Level Measure Point

        /// <summary>
        /// Sets whether to use prefix text in measurement.
        /// </summary>
        /// <param name="Use">true : use prefix text</param>
        public static void UseMeasureTextPrefix(AxVIZCore3D ctrl, bool Use)
        {
            // true sends 1 and false sends 0. IsUseMeasureTextPrefix treats only 1 as set.
            ctrl.UseMeasureTextPrefix((UInt16)(Use ? 1 : 0));
        }

        public static bool IsUseMeasureTextPrefix(AxVIZCore3D ctrl)
        {
            // Only a reply of exactly 1 reads as true; 0 or any other number reads as false.
            return ctrl.IsUseMeasureTextPrefix() == 1;
        }
        /// <summary>
        /// 거리 측정 표시 단위 설정
        /// </summary>
        /// <param name="REVIEW_UNIT"></param>
        public static void SetMeasureDisplayUnit(AxVIZCore3D ctrl, REVIEW_UNIT REVIEW_UNIT)
        {
            // The enum goes through Int32 to UInt16, so only members between 0 and 65535 reach the
            // control unchanged.
            ctrl.SetMeasureDisplayUnit((UInt16)(Int32)REVIEW_UNIT);
        }

        public static REVIEW_UNIT GetMeasureDisplayUnit(AxVIZCore3D ctrl, bool Use)
        {
            // The control's number is cast straight to REVIEW_UNIT. A value with no matching
            // member still converts without error and matches no named case.
            return (REVIEW_UNIT)ctrl.GetMeasureDisplayUnit();
        }

        /// <summary>
        /// This toggle and the ones below send true as 1 and false as 0.
        /// </summary>
        public static void UseMeasureTextDXDYDZ(AxVIZCore3D ctrl, bool Use)
        {
            ctrl.UseMeasureTextDXDYDZ((UInt16)(Use ? 1 : 0));
        }
        public static void ShowLinkedDistanceAccValue(AxVIZCore3D ctrl, bool Use)
        {
            ctrl.ShowLinkedDistanceAccValue((UInt16)(Use ? 1 : 0));
        }

        public static void ShowMeasureSelectPointValue(AxVIZCore3D ctrl, bool Use)
        {
            ctrl.ShowMeasureSelectPointValue((UInt16)(Use ? 1 : 0));
        }
        public static void ShowMeasureAssistantLine(AxVIZCore3D ctrl, bool Use)
        {
            ctrl.ShowMeasureAssistantLine((UInt16)(Use ? 1 : 0));
        }
        public static void SetMeasureAssistantLineShowCount(AxVIZCore3D ctrl, Int32 count)
        {
            // count is narrowed to Int16, so values above 32767 wrap; 40000 arrives as -25536.
            ctrl.SetMeasureAssistantLineShowCount((Int16)count);
        }
        public static void SetMeasureAssistantLineStipple(AxVIZCore3D ctrl, bool Use)
        {
            ctrl.SetMeasureAssistantLineStipple((UInt16)(Use ? 1 : 0));
        }
        public static void MeasureItemReject(AxVIZCore3D ctrl)
        {
            ctrl.MeasureItemReject();
        }

        /// <summary>
        /// Gets whether consecutive point mode is used in measurement.
        /// The point mode sequentially in distance measurement, 
        /// angle measurement, and interference measurement
        /// </summary>
        /// <returns>true : use Point mode </returns>
        public static bool IsMeasureRepeatMode(AxVIZCore3D ctrl)
        {
            // As with IsUseMeasureTextPrefix, only a reply of exactly 1 counts as true.
            return ctrl.IsMeasureRepeatMode() == 1;
        }
        /// <summary>
        /// Sets whether to use consecutive point mode in measurement.
        /// The point mode sequentially in distance measurement, 
        /// angle measurement, and interference measurement
        /// </summary>
        /// <param name="Repeat">true : use Point mode </param>
        public static void SetMeasureRepeatMode(AxVIZCore3D ctrl, bool Repeat)
        {
            // true sends 1 and false sends 0, matching what IsMeasureRepeatMode reads back as
            // true.
            ctrl.SetMeasureRepeatMode((UInt16)(Repeat ? 1 : 0));
        }

        /// <summary>
        /// Sets whether to display measurement.
        /// </summary>
        /// <param name="Enable">true : display</param>
        public static void AddMeasurement(AxVIZCore3D ctrl, bool Enable)
        {
            // Enable true sends 1, and false sends 0.
            ctrl.AddMeasurement((UInt16)(Enable ? 1 : 0));
        }

        /// <summary>
        /// Deletes All measurement.
        /// </summary>
        public static void DeleteAllMeasurement(AxVIZCore3D ctrl)
        {
            ctrl.DeleteAllMeasurement();
        }

        /// <summary>
        /// Deletes Review.
        /// </summary>
        /// <param name="ID">The review ID number</param>
        public static void DeleteReview(AxVIZCore3D ctrl, int ID)
        {
            // An ID that CheckUintValue rejects returns here with no call to the control and no
            // error. The caller cannot tell a skipped delete from one that ran.
            if (!CheckUintValue(ID)) return;

            ctrl.DeleteReview((UInt32)ID);
        }

        /// <summary>
        /// Sets measurement back color.
        /// </summary>
        public static void SetMeasurementBackColor(AxVIZCore3D ctrl, Color nColor)
        {
            ctrl.SetMeasurementBackColor(GetOleColor(nColor));
        }

        /// <summary>
        /// Sets measurement font color.
        /// </summary>
        public static void SetMeasurementFontColor(AxVIZCore3D ctrl, Color nColor)
        {
            ctrl.SetMeasurementFontColor(GetOleColor(nColor));
        }
    }
}

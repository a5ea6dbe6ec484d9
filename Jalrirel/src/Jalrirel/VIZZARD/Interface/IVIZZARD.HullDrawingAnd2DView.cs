/*
 * Provides static forwarding methods that connect the AxVIZCore3D ActiveX control to the program's
 * Curve and Vertex3D types. Curve lists, vertex lists and float lists are packed into byte arrays
 * by the GetCurveBinary, GetVertexBinary and GetFloatBinary helpers. Each method calls one control
 * method and converts the reply: float arrays become Vertex3D triples, and byte arrays become
 * curves through GetCurve. Draw methods return an Int32 item ID that DeleteDrawItem, ShowDrawItem,
 * SetDrawItemHighlight, MergeDrawItem and GetPlaneVolume(ctrl, id) take back. Many wrappers catch
 * every exception and return a sentinel (-1, false, null, 0 or an empty list), while the
 * curve-building and 2D-view methods let exceptions reach the caller. The 2D-view methods narrow
 * their Int32 arguments to the Int16 or UInt16 types the control takes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using AxVIZCore3DLib;
using System.Windows.Forms;
using PeldaNo;

namespace Jalrirel.VIZZARD.Interface
{
    /// <summary>
    /// 상용 3D 컨트롤에 붙이는 것을 편의를 제공하는 전달 함수
    /// </summary>
    public sealed partial class IVIZZARD
    {


        /// <summary>
        /// Gets the start and end points of the curve list from the control. The reply is a flat
        /// float array: a status flag at index 0, followed by one xyz triple per point. Any
        /// exception, including a malformed reply, turns into a false return.
        /// </summary>
        public static bool GetStartEnd(AxVIZCore3D ctrl, List<Curve> Curves, ref Vertex3D StartPos, ref Vertex3D EndPos)
        {
            List<Vertex3D> Vertexes = new List<Vertex3D>();

            // An empty list returns false before the control is called, and both ref arguments
            // keep the values the caller passed.
            if (Curves.Count == 0) return false;
            try
            {
                Byte[] CurveList = GetCurveBinary(Curves);
                float[] Vertexlist = (float[])ctrl.GetCurveStartEndPos(CurveList);

                // Only a flag of exactly 1 counts as success; for any other value both ref
                // arguments are left unchanged.
                bool isSuccess = Vertexlist[0] == 1;

                if (isSuccess)
                {
                    // Triples are read from index 1. For a reply of [1, 0,0,0, 10,5,0], Start is
                    // (0,0,0) and End is (10,5,0). If the length leaves a partial triple, i+2 runs
                    // past the end; the exception is caught and the method returns false.
                    for (Int32 i = 1; i < Vertexlist.Length; i += 3)
                    {
                        Vertex3D v = new Vertex3D(Vertexlist[i], Vertexlist[i + 1], Vertexlist[i + 2]);
                        Vertexes.Add(v);
                    }
                    // If only one triple came back, StartPos is already overwritten when reading
                    // Vertexes[1] throws. The caller then sees false, with StartPos changed and
                    // EndPos unchanged.
                    StartPos = Vertexes[0];
                    EndPos = Vertexes[1];
                }
                return isSuccess;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Unlike GetStartEnd, this reply has no status flag: triples start at index 0, the first
        /// is the minimum corner and the second the maximum. The method returns nothing, and on an
        /// empty list or any exception the ref arguments keep their incoming values. A caller that
        /// must detect failure can only compare against what it passed in.
        /// </summary>
        public static void GetBoundingBox(AxVIZCore3D ctrl, List<Curve> Curves, ref Vertex3D MinPoint, ref Vertex3D MaxPoint)
        {
            List<Vertex3D> pos = new List<Vertex3D>();
            if (Curves.Count == 0) return;
            try
            {
                Byte[] bytes = GetCurveBinary(Curves);
                float[] bytef = (float[])ctrl.GetCurveBoundBox(bytes);
                for (Int32 i = 0; i < bytef.Length; i += 3)
                {
                    Vertex3D v = new Vertex3D(bytef[i], bytef[i + 1], bytef[i + 2]);
                    pos.Add(v);
                }
                MinPoint = pos[0];
                MaxPoint = pos[1];
            }
            catch (Exception e)
            {
            }

        }

        /// <summary>
        /// Sends the curve and point bytes and reads the first three floats as the nearest point.
        /// Any exception, including one from a null Curve or Point, yields null, so callers must
        /// check for null.
        /// </summary>
        public static Vertex3D GetNearestPoint(AxVIZCore3D ctrl, Curve Curve, Vertex3D Point)
        {
            try
            {
                float[] vf3 = (float[])ctrl.GetCurveNearPoint(Curve.ToBiniry(), Point.ToBiniry());
                Vertex3D r3 = new Vertex3D(vf3[0], vf3[1], vf3[2]);
                return r3;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// The control's ID is returned unchanged and is the handle later passed to DeleteDrawItem,
        /// ShowDrawItem, SetDrawItemHighlight and MergeDrawItem. -1 appears only when an exception
        /// was caught.
        /// </summary>
        public static Int32 DrawCurve(AxVIZCore3D ctrl, Curve Curve, Color DrawColor)
        {
            try
            {


                Int32 GUID = ctrl.DrawCurve(Curve.ToBiniry(), GetOleColor(DrawColor));
                return GUID;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// Exceptions are discarded, so the caller gets no sign of whether the item was removed.
        /// </summary>
        public static void DeleteDrawItem(AxVIZCore3D ctrl, Int32 DrawItemID)
        {
            try
            {
                ctrl.DeleteDrawItem(DrawItemID);
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Builds a plate of the given thickness from the whole curve list with
        /// CreatePlaneByCurveList. Returns -1 for an empty list or any exception, otherwise the
        /// control's ID.
        /// </summary>
        public static Int32 DrawView(AxVIZCore3D ctrl, List<Curve> Curves, float Thicness, Color color)
        {
            if (Curves.Count == 0) return -1;
            try
            {
                Byte[] CurveList = GetCurveBinary(Curves);
                Int32 GUID = ctrl.CreatePlaneByCurveList(CurveList, Thicness, GetOleColor(color));
                return GUID;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// Same flow as DrawView, but it calls CreateSurfaceByCurveListAndDirectionalSurface.
        /// NodeIndex and the serialised Direction are passed through unchanged.
        /// </summary>
        public static Int32 DrawShellPlate(AxVIZCore3D ctrl, List<Curve> Curves, float Thicness, Int32 NodeIndex, Vertex3D Direction, Color color)
        {
            if (Curves.Count == 0) return -1;
            try
            {
                Byte[] CurveList = GetCurveBinary(Curves);
                Int32 GUID = ctrl.CreateSurfaceByCurveListAndDirectionalSurface(CurveList, Thicness, NodeIndex, Direction.ToBiniry(), GetOleColor(color));
                return GUID;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// This overload places text relative to an existing draw item given by ID, with a margin.
        /// The other overload places it at an absolute centre position and has no margin.
        /// </summary>
        public static Int32 DrawText(AxVIZCore3D ctrl, Int32 ID, Vertex3D TextDir, Vertex3D TextUpDir, float TextHeight, float Margine, Color color, String Text)
        {
            try
            {
                Int32 GUID = ctrl.DrawTextItem(ID, TextDir.ToBiniry(), TextUpDir.ToBiniry(), TextHeight, Margine, GetOleColor(color), Text);
                return GUID;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// Places text at TextCenter through DrawTextItemByPos; -1 on any exception.
        /// </summary>
        public static Int32 DrawText(AxVIZCore3D ctrl, Vertex3D TextCenter, Vertex3D TextDir, Vertex3D TextUpDir, float TextHeight, Color color, String Text)
        {
            try
            {
                Int32 GUID = ctrl.DrawTextItemByPos(TextCenter.ToBiniry(), TextDir.ToBiniry(), TextUpDir.ToBiniry(), TextHeight, GetOleColor(color), Text);
                return GUID;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// The line colour, text colour and symbol background colour are each converted to OLE form
        /// separately before the single control call.
        /// </summary>
        public static Int32 DrawLineWidthSimbol(AxVIZCore3D ctrl, Vertex3D posLineStart, Vertex3D posLineEnd, float fLineWidth, Color colLine, String strText, float fTextHeight, Color colText, Color colSimbolBK, float fSimbolRadius)
        {
            try
            {
                Int32 GUID = ctrl.DrawLineItemWithSimbol(posLineStart.ToBiniry(), posLineEnd.ToBiniry(), fLineWidth, GetOleColor(colLine), strText, fTextHeight, GetOleColor(colText), GetOleColor(colSimbolBK), fSimbolRadius);
                return GUID;
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// There is no try block, so an exception from the control reaches the caller, unlike in
        /// DrawAPLine.
        /// </summary>
        public static void ShowAPLine(AxVIZCore3D ctrl,bool Show)
        {
            ctrl.ShowAPLine(Show);
        }

        /// <summary>
        /// All eleven settings go to the control in one SetAPLine call. Any exception, including a
        /// NullReferenceException from a null Center, is silently discarded.
        /// </summary>
        public static void DrawAPLine(AxVIZCore3D ctrl, bool Show, Color color, bool UseModelCenter, Vertex3D Center, bool UseModelBoundRate, float XAxisLength1, float XAxisLength2, float YAxisLength1, float YAxisLength2, float ZAxisLength1, float ZAxisLength2)
        {
            try
            {
                ctrl.SetAPLine(Show,GetOleColor(color), UseModelCenter,Center.ToBiniry(),UseModelBoundRate,XAxisLength1, XAxisLength2, YAxisLength1, YAxisLength2, ZAxisLength1,ZAxisLength2);
            }catch(Exception e)
            {

            }
        }

        /// <summary>
        /// Passes straight through without catching, so control errors propagate.
        /// </summary>
        public static void ShowDrawItem(AxVIZCore3D ctrl, Int32 DrawItemID, Boolean Show)
        {
            ctrl.ShowDrawItem(DrawItemID, Show);
        }
        /// <summary>
        /// Each DrawHullPanel_* wrapper packs its hole geometry into two positional lists, vertices
        /// and floats, and passes them with a DRAWITEM_HOLE_TYPE to DrawHullPanel. Only the list
        /// order tells which value is which. The circle type sends [Center] and [Radius].
        /// </summary>
        public static Int32 DrawHullPanel_CicleType(AxVIZCore3D ctrl, List<Curve> Curves, float Thickness,
                                                   Vertex3D Center, float Radius, Color color)
        {
            List<Vertex3D> vertex3dParam = new List<Vertex3D>();
            List<float> floatParam = new List<float>();
            vertex3dParam.Add(Center);
            floatParam.Add(Radius);
            return DrawHullPanel(ctrl, Curves, Thickness, PeldaNo.DRAWITEM_HOLE_TYPE.CIRCLE,
                                                            vertex3dParam, floatParam, color);
        }
        /// <summary>
        /// The ARC type sends vertices [Center, Vector] and floats [Radius, Length], in that order.
        /// </summary>
        public static Int32 DrawHullPanel_HoType(AxVIZCore3D ctrl, List<Curve> Curves, float Thickness,
                                                   Vertex3D Center, Vertex3D Vector, float Radius, float Length,
                                                   Color color)
        {
            List<Vertex3D> vertex3dParam = new List<Vertex3D>();
            List<float> floatParam = new List<float>();
            vertex3dParam.Add(Center);
            vertex3dParam.Add(Vector);
            floatParam.Add(Radius);
            floatParam.Add(Length);
            return DrawHullPanel(ctrl, Curves, Thickness, PeldaNo.DRAWITEM_HOLE_TYPE.ARC,
                                                            vertex3dParam, floatParam, color);
        }
        /// <summary>
        /// The D type sends vertices [Center, Vector] and floats [RoundRadius, Length, Width], in
        /// that order.
        /// </summary>
        public static Int32 DrawHullPanel_DType(AxVIZCore3D ctrl, List<Curve> Curves, float Thickness,
                                                   Vertex3D Center, Vertex3D Vector, float RoundRadius, float Length, float Width,
                                                   Color color)
        {
            List<Vertex3D> vertex3dParam = new List<Vertex3D>();
            List<float> floatParam = new List<float>();
            vertex3dParam.Add(Center);
            vertex3dParam.Add(Vector);
            floatParam.Add(RoundRadius);
            floatParam.Add(Length);
            floatParam.Add(Width);
            return DrawHullPanel(ctrl, Curves, Thickness, PeldaNo.DRAWITEM_HOLE_TYPE.D,
                                                            vertex3dParam, floatParam, color);
        }
        /// <summary>
        /// The OFFSET type sends an empty vertex list and floats [Offset].
        /// CreateHoledCurve_OffsetType instead uses OFFSET2 with two vertices.
        /// </summary>
        public static Int32 DrawHullPanel_OffsetType(AxVIZCore3D ctrl, List<Curve> Curves, float Thickness,
                                                   float Offset, Color color)
        {
            List<Vertex3D> vertex3dParam = new List<Vertex3D>();
            List<float> floatParam = new List<float>();
            floatParam.Add(Offset);
            return DrawHullPanel(ctrl, Curves, Thickness, PeldaNo.DRAWITEM_HOLE_TYPE.OFFSET,
                                                            vertex3dParam, floatParam, color);
        }
        /// <summary>
        /// Shared by the four DrawHullPanel_* wrappers. It serialises the curves, vertices and
        /// floats, and Convert.ToInt32 passes the enum's underlying integer to the control. Returns
        /// -1 for an empty curve list or any exception.
        /// </summary>
        private static Int32 DrawHullPanel(AxVIZCore3D ctrl, List<Curve> Curves, float Thickness,
                                                    DRAWITEM_HOLE_TYPE holeType,
                                                    List<Vertex3D> VertexParam, List<float> FloatParam, Color color)
        {
            if (Curves.Count == 0) return -1;
            try
            {
                Byte[] CurveList = GetCurveBinary(Curves);
                Byte[] VertexList = GetVertexBinary(VertexParam);
                Byte[] FloatList = GetFloatBinary(FloatParam);
                Int32 GUID = ctrl.CreateHoledPlaneByCurveList(CurveList, Thickness, Convert.ToInt32(holeType),
                                                                                    VertexList, FloatList, GetOleColor(color));
                return GUID;
            }
            catch (Exception e)
            {
                return -1;
            }
        }



        /// <summary>
        /// Has no empty-list guard. Any exception returns 0, so a failure cannot be told apart from
        /// a zero area.
        /// </summary>
        public static Single GetArea(AxVIZCore3D ctrl, List<Curve> Curves)
        {
            try
            {
                Byte[] CurveList = GetCurveBinary(Curves);
                return ctrl.GetCurveListArea(CurveList);
            }
            catch (Exception e)
            {
                return 0;
            }


        }

        /// <summary>
        /// GetVertexList turns the control's float reply into vertices. Any exception yields an
        /// empty list, so an empty result means either no crossings or a failed call.
        /// </summary>
        public static List<Vertex3D> GetIntersectionWithCircle(AxVIZCore3D ctrl, Vertex3D CircleCenter,
                                                                         float CircleRadius, Curve Curve)
        {
            try
            {
                Single[] V = (Single[])ctrl.GetCircleCurveCrossPosList(CircleCenter.ToBiniry(),
                                                    CircleRadius, Curve.ToBiniry());
                List<Vertex3D> vs = GetVertexList(V);
                return vs;
            }
            catch (Exception e)
            {
                return new List<Vertex3D>();
            }
        }
        /// <summary>
        /// 선택시 하이라이트 여부
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="DrawItemID"></param>
        /// <param name="Highlight"></param>
        public static void SetDrawItemHighlight(AxVIZCore3D ctrl, Int32 DrawItemID, bool Highlight)
        {
            // Forwards without catching, so control errors propagate.
            ctrl.SetDrawItemHighlight(DrawItemID, Highlight);
        }

        /// <summary>
        /// Decodes the control's byte reply with GetCurve and keeps only the first curve, or
        /// returns null when none comes back. There is no try block, so exceptions from the control
        /// or the cast propagate.
        /// </summary>
        public static Curve CreateCurveLoopByCurveList(AxVIZCore3D ctrl,List<Curve> Curves)
        {
            Byte[] curves = GetCurveBinary(Curves);
            Byte[] bret = (Byte[])ctrl.CreateCurveLoopByCurveList(curves);
            List<Curve> drt = GetCurve(bret);
            if (drt.Count != 0)
                return drt[0];
            return null;
        }

        /// <summary>
        /// The CreateHoledCurve_* wrappers pack vertices and floats in the same order as the
        /// matching DrawHullPanel_* wrappers. They return a curve rather than a draw ID, and
        /// exceptions are not caught.
        /// </summary>
        public static Curve CreateHoledCurve_CicleType(AxVIZCore3D ctrl, List<Curve> Curves, Vertex3D Center, float Radius)
        {
            List<Vertex3D> vertex3dParam = new List<Vertex3D>();
            List<float> floatParam = new List<float>();
            vertex3dParam.Add(Center);
            floatParam.Add(Radius);
            return CreateHoledCurve(ctrl, Curves, PeldaNo.DRAWITEM_HOLE_TYPE.CIRCLE, vertex3dParam, floatParam);
        }
        /// <summary>
        /// ARC type: vertices [Center, Vector], floats [Radius, Length].
        /// </summary>
        public static Curve CreateHoledCurve_HoType(AxVIZCore3D ctrl, List<Curve> Curves, Vertex3D Center,
                                                   Vertex3D Vector, float Radius, float Length)
        {
            List<Vertex3D> vertex3dParam = new List<Vertex3D>();
            List<float> floatParam = new List<float>();
            vertex3dParam.Add(Center);
            vertex3dParam.Add(Vector);
            floatParam.Add(Radius);
            floatParam.Add(Length);
            return CreateHoledCurve(ctrl, Curves, PeldaNo.DRAWITEM_HOLE_TYPE.ARC, vertex3dParam, floatParam );
        }
        /// <summary>
        /// D type: vertices [Center, Vector], floats [RoundRadius, Length, Width].
        /// </summary>
        public static Curve CreateHoledCurve_DType(AxVIZCore3D ctrl, List<Curve> Curves, Vertex3D Center,
                                                   Vertex3D Vector, float RoundRadius, float Length, float Width)
        {
            List<Vertex3D> vertex3dParam = new List<Vertex3D>();
            List<float> floatParam = new List<float>();
            vertex3dParam.Add(Center);
            vertex3dParam.Add(Vector);
            floatParam.Add(RoundRadius);
            floatParam.Add(Length);
            floatParam.Add(Width);
            return CreateHoledCurve(ctrl, Curves, PeldaNo.DRAWITEM_HOLE_TYPE.D, vertex3dParam, floatParam);
        }
        /// <summary>
        /// Uses OFFSET2, not OFFSET. A zero vertex takes the first slot so Vector sits second,
        /// matching the Center-then-Vector layout of the ARC and D types; the floats are [Offset].
        /// </summary>
        public static Curve CreateHoledCurve_OffsetType(AxVIZCore3D ctrl, List<Curve> Curves,
                                                    Vertex3D Vector, float Offset)
        {
            List<Vertex3D> vertex3dParam = new List<Vertex3D>();
            List<float> floatParam = new List<float>();
            Vertex3D Center = new Vertex3D(0, 0, 0);
            vertex3dParam.Add(Center);
            vertex3dParam.Add(Vector);
            floatParam.Add(Offset);
            return CreateHoledCurve(ctrl, Curves, PeldaNo.DRAWITEM_HOLE_TYPE.OFFSET2,
                                                                                vertex3dParam, floatParam);
        }

        /// <summary>
        /// 구멍 커브로 구멍 뚫기
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Curves"></param>
        /// <param name="InnerHoleCurve"></param>
        /// <returns></returns>
        public static Curve CreateHoledCurve_InnerHoleType(AxVIZCore3D ctrl, List<Curve> Curves, Curve InnerHoleCurve)
        {
            // Goes to the CreateHoledCurve overload that sends the hole curve's own bytes instead
            // of vertex and float lists.
            return CreateHoledCurve(ctrl, Curves, PeldaNo.DRAWITEM_HOLE_TYPE.INNER_HOLE, InnerHoleCurve);
        }
        /// <summary>
        /// NOTCH type: vertices [Center], floats [value].
        /// </summary>
        public static Curve CreateHoledCurve_RType(AxVIZCore3D ctrl, List<Curve> Curves, Vertex3D Center, float value)
        {
            List<Vertex3D> vs = new List<Vertex3D>();
            vs.Add(Center);
            List<float> fs = new List<float>();
            fs.Add(value);
            return CreateHoledCurve(ctrl, Curves, PeldaNo.DRAWITEM_HOLE_TYPE.NOTCH, vs, fs);
        }
        /// <summary>
        /// Serialises the three inputs, calls CreateHoledCurveByCurveList, decodes the reply and
        /// returns its first curve or null. There is no try block, so serialisation or control
        /// errors reach the caller.
        /// </summary>
        private static Curve CreateHoledCurve(AxVIZCore3D ctrl, List<Curve> Curves,
                                                    DRAWITEM_HOLE_TYPE HoleType,
                                                    List<Vertex3D> VertexParam, List<float> FloatParam)
        {

            Byte[] curves = GetCurveBinary(Curves);
            Byte[] VertexList = GetVertexBinary(VertexParam);
            Byte[] FloatList = GetFloatBinary(FloatParam);
            Byte[] bret = (Byte[])ctrl.CreateHoledCurveByCurveList(curves, Convert.ToInt32(HoleType), VertexList, FloatList);
            List<Curve> drt = GetCurve(bret);
            if (drt.Count != 0)
                return drt[0];
            return null;
        }
        private static Curve CreateHoledCurve(AxVIZCore3D ctrl, List<Curve> Curves,
                                                   DRAWITEM_HOLE_TYPE HoleType, Curve InnerHoleCurve)
        {
            Byte[] curves = GetCurveBinary(Curves);
            // The inner hole curve's bytes go in the argument that otherwise carries the vertex
            // list, and null replaces the float list.
            Byte[] bret = (Byte[])ctrl.CreateHoledCurveByCurveList(curves, Convert.ToInt32(HoleType), InnerHoleCurve.ToBiniry(), null);
            List<Curve> drt = GetCurve(bret);
            if (drt.Count != 0)
                return drt[0];
            return null;
        }

        /// <summary>
        /// Cut-plane overload of DrawView. The point and normal lists are serialised separately,
        /// but only Vertexes.Count is sent as the count, and Normals gets no count of its own.
        /// Returns -1 for an empty curve list or any exception.
        /// </summary>
        public static Int32 DrawView(AxVIZCore3D ctrl, List<Curve> Curves, float Thicness,
            Color color, List<Vertex3D> Vertexes, List<Vertex3D> Normals, Vertex3D Vector)
        {
            if (Curves.Count == 0) return -1;
            try
            {
                Byte[] CurveList = GetCurveBinary(Curves);

                Byte[] Vertex = GetVertexBinary(Vertexes);
                Byte[] Normal = GetVertexBinary(Normals);

                Int32 GUID = ctrl.CreateCutPlaneByCurveList(CurveList, Thicness, GetOleColor(color),
                    Vertexes.Count, Vertex, Normal, Vector.ToBiniry());
                return GUID;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// Hull Tail 개구부 처리 도형 만들기
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Curves"></param>
        /// <param name="CutPlanePos"></param>
        /// <param name="CutPlaneNormal"></param>
        /// <param name="Circle1OffsetPos"></param>
        /// <param name="Circle2OffsetPos"></param>
        /// <param name="Circle1EndAngle"></param>
        /// <param name="Circle1InnerRadius"></param>
        /// <param name="Circle1OutterRadius"></param>
        /// <param name="Circle2InnerRadius"></param>
        /// <param name="Circle2OutterRadius"></param>
        /// <returns></returns>
        public static Curve CreateHullTailShape(AxVIZCore3D ctrl, List<Curve> Curves, Vertex3D CutPlanePos,
                Vertex3D CutPlaneNormal, Vertex3D Circle1OffsetPos, Vertex3D Circle2OffsetPos,
                float Circle1EndAngle, float Circle1InnerRadius, float Circle1OutterRadius,
                float Circle2InnerRadius, float Circle2OutterRadius)
        {
            // The vertex list is built as normal first, then position, then the two circle
            // offsets, even though the parameters list the position first. The floats are end
            // angle, circle 1 inner and outer radius, then circle 2 inner and outer radius. The
            // call goes through CreateHoledCurve with SHAPE_HULLTAIL, so it returns null or
            // propagates exceptions like the other hole types.
            List<Vertex3D> vertex3dParam = new List<Vertex3D>();
            List<float> floatParam = new List<float>();
            vertex3dParam.Add(CutPlaneNormal);
            vertex3dParam.Add(CutPlanePos);
            vertex3dParam.Add(Circle1OffsetPos);
            vertex3dParam.Add(Circle2OffsetPos);
            floatParam.Add(Circle1EndAngle);
            floatParam.Add(Circle1InnerRadius);
            floatParam.Add(Circle1OutterRadius);
            floatParam.Add(Circle2InnerRadius);
            floatParam.Add(Circle2OutterRadius);
            return CreateHoledCurve(ctrl, Curves, PeldaNo.DRAWITEM_HOLE_TYPE.SHAPE_HULLTAIL,
                                                                                vertex3dParam, floatParam);
        }

        /// <summary>
        /// Takes one curve rather than a list and sends the normal before the position. Returns the
        /// first decoded curve or null, and exceptions propagate.
        /// </summary>
        public static Curve CreateHullTailRound(AxVIZCore3D ctrl, Curve curve,Vertex3D CutPlaneNormal , Vertex3D CutPlanePos)
        {
            Byte[] bret = (Byte[])ctrl.CreateHullTailRoundByCurveList(curve.ToBiniry(),CutPlaneNormal.ToBiniry(),CutPlanePos.ToBiniry());
            List<Curve> drt = GetCurve(bret);
            if (drt.Count != 0)
                return drt[0];
            return null;
        }
        /// <summary>
        /// Returns 0.0 for an empty curve list, -1 for an exception, and otherwise the control's
        /// volume, which is held in the variable named GUID. As in the cut-plane DrawView, only
        /// Vertexes.Count is sent as the count.
        /// </summary>
        public static Double GetPlaneVolume(AxVIZCore3D ctrl, List<Curve> Curves,
            float Thicness,List<Vertex3D> Vertexes, List<Vertex3D> Normals)
        {
            if (Curves.Count == 0) return 0.0;
            try
            {
                Byte[] CurveList = GetCurveBinary(Curves);
                
                Byte[] Vertex = GetVertexBinary(Vertexes);
                Byte[] Normal = GetVertexBinary(Normals);

                Double GUID = ctrl.GetPlaneVolume(CurveList, Thicness, Vertexes.Count,Vertex, Normal);
                return GUID;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// Looks up the volume of an existing draw item by its ID and returns -1 on any exception.
        /// </summary>
        public static Double GetPlaneVolume(AxVIZCore3D ctrl, Int32 nDrawItemID)
        {
            try
            {
                Double Listsize_cb = ctrl.GetDrawItemVolume(nDrawItemID);
                return Listsize_cb;
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// Copies the IDs into an array for the control and returns the merged item's ID. A null
        /// list or a control error gives -1.
        /// </summary>
        public static Int32 MergeDrawItem(AxVIZCore3D ctrl, List<Int32> DrawItemIDs)
        {
            try
            {
                Int32 iMergedID = ctrl.MergeDrawItem(DrawItemIDs.ToArray());
                return iMergedID;
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Forwards the flag without catching exceptions.
        /// </summary>
        public static void FitSurfacePointByNURBSProjection(AxVIZCore3D ctrl, bool bUse)
        {
            ctrl.FitSurfacePointByNURBSProjection(bUse);
        }

        /// <summary>
        /// 커스텀 도면 파일 추가하기
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="strFile"></param>
        /// <param name="fThickness"></param>
        /// <param name="colObject"></param>
        /// <returns></returns>
        public static Int32 AddCustomDrawItemFromFile(AxVIZCore3D ctrl, String strFile, float fThickness, Color colObject)
        {
            // Returns the control's ID directly, with no try block, so file or control errors
            // reach the caller.
            return ctrl.AddCustomDrawItemFromFile(strFile, fThickness, GetOleColor(colObject));
        }



        /// 2DView-
        public static void Init2DViewer(AxVIZCore3D ctrl, IntPtr iHandler)
        {
            // Passes the window handle to the control unchanged.
            ctrl.Init2DViewer(iHandler);
        }

        /// <summary>
        /// 2DViewer를 위한 2D 툴패널뷰의 활성화 여부 (2D 설계 패널뷰)
        /// <para>true : 활성화</para>
        /// <para>false : 비활성화</para>
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Enable"></param>
        public static void Enable2DRender(AxVIZCore3D ctrl, Boolean Enable)
        {
            // The control takes a UInt16, so true is sent as 1 and false as 0.
            ctrl.Enable2DRender(Enable?(UInt16)1:(UInt16)0);
        }

        public static String GetScreenToFileBy2DView(AxVIZCore3D ctrl, Int32 width, Int32 height, Int32 quality, Int32 nOnlyCanvasIdx)
        {
            // Each Int32 is narrowed before the call. In the default unchecked context a width of
            // 70000 becomes 4464 as a UInt16, while nOnlyCanvasIdx goes to Int16, so -1 stays -1.
            // The control's string is returned unchanged.
            return ctrl.GetScreenToFileBy2DView((UInt16)width, (UInt16)height, (UInt16)quality, (Int16)nOnlyCanvasIdx);
        }

        /// <summary>
        /// 1 - 왼쪽버튼
        /// 2 - 오른쪽버튼
        /// 3 - 가운데버튼
        /// 4 - Ctrl+왼쪽버튼
        /// 5 - Shift+왼쪽버튼
        /// 6 - Alt+왼쪽버튼
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="type"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public static void CanvasMouseButtonDown(AxVIZCore3D ctrl, Int32 type, Int32 x, Int32 y)
        {
            // The button codes listed above pass through as UInt16. Coordinates become Int16
            // (range -32768 to 32767), so in the default unchecked context x = 40000 arrives as
            // -25536.
            ctrl.CanvasMouseButtonDown((UInt16)type, (Int16)x, (Int16)y);
        }

        /// <summary>
        /// 마우스 이동
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public static void CanvasMouseMove(AxVIZCore3D ctrl, Int32 x, Int32 y)
        {
            // Uses the same Int16 narrowing of x and y as the button handlers.
            ctrl.CanvasMouseMove((Int16)x, (Int16)y);
        }

        /// <summary>
        /// 1 - 왼쪽버튼
        /// 2 - 오른쪽버튼
        /// 3 - 가운데버튼
        /// 4 - Ctrl+왼쪽버튼
        /// 5 - Shift+왼쪽버튼
        /// 6 - Alt+왼쪽버튼
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="type"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public static void CanvasMouseButtonUp(AxVIZCore3D ctrl, Int32 type, Int32 x, Int32 y)
        {
            // Mirrors CanvasMouseButtonDown, with the same button codes and coordinate narrowing.
            ctrl.CanvasMouseButtonUp((UInt16)type, (Int16)x, (Int16)y);
        }

        /// <summary>
        /// 마우스 휠
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="delta"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public static void CanvasMouseWheel(AxVIZCore3D ctrl, Int32 delta, Int32 x, Int32 y)
        {
            // The wheel delta is narrowed to Int16 along with the coordinates.
            ctrl.CanvasMouseWheel((Int16)delta, (Int16)x, (Int16)y);
        }

        /// <summary>
        /// 마우스 왼쪽버튼 더블클릭 이벤트
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public static void CanvasLButtonDBClick(AxVIZCore3D ctrl, Int32 x, Int32 y)
        {
            // Coordinates are narrowed to Int16 as in the other mouse handlers.
            ctrl.CanvasLButtonDBClick((Int16)x, (Int16)y);
        }

        /// <summary>
        /// The key code passes as a full Int32 with no narrowing, unlike the mouse coordinates.
        /// </summary>
        public static void CanvasKeyDown(AxVIZCore3D ctrl, Int32 key)
        {
            ctrl.CanvasKeyDown(key);
        }

        /// <summary>
        /// Mirrors CanvasKeyDown with no narrowing.
        /// </summary>
        public static void CanvasKeyUp(AxVIZCore3D ctrl, Int32 key)
        {
            ctrl.CanvasKeyUp(key);
        }

        /// <summary>
        /// 새로운 2D 뷰 캔바스를 추가
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static Int32 AddCanvasBy2DView(AxVIZCore3D ctrl, Int32 width, Int32 height)
        {
            // Width and height become UInt16, and the control's return value is passed back
            // unchanged.
            return ctrl.AddCanvasBy2DView((UInt16)width, (UInt16)height);
        }

        /// <summary>
        /// 2D 뷰의 캔바스를 제거
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="idx"></param>
        /// <param name="bDelObjectsinCanvas"></param>
        public static void RemoveCanvasBy2DView(AxVIZCore3D ctrl, Int32 idx, Boolean bDelObjectsinCanvas)
        {
            // The index becomes Int16, and the delete flag is sent as 1 or 0.
            ctrl.RemoveCanvasBy2DView((Int16)idx, (UInt16)(bDelObjectsinCanvas? 1:0));
        }
        public static void SetSelectCanvasBy2DView(AxVIZCore3D ctrl, Int32 idx)
        {
            // The index is narrowed to Int16 before the call.
            ctrl.SetSelectCanvasBy2DView((Int16)idx);
        }
        public static Int32 GetSelectCanvasBy2DView(AxVIZCore3D ctrl)
        {
            return ctrl.GetSelectCanvasBy2DView();
        }
        public static Int32 GetCanvasCountBy2DView(AxVIZCore3D ctrl)
        {
            return ctrl.GetCanvasCountBy2DView();
        }
        /// <summary>
        /// 윈도우 창의 사이즈에 영향을 받지 않는 현재 활성화된 캔버스의 크기를 지정해 줍니다. 도면 출력시 용지 규격에 맞게 크기를 사용합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public static void SetCanvasSize(AxVIZCore3D ctrl, Int32 width, Int32 height)
        {
            // Sizes become UInt16, so in the default unchecked context a negative value wraps; -1
            // arrives as 65535.
            ctrl.SetCanvasSize((UInt16)width, (UInt16)height);
        }
        public static void GetCanvasSize(AxVIZCore3D ctrl, ref Int32 width, ref Int32 height)
        {
            // The control returns the size as a string, which GetColumnData splits. Column 0 is
            // the width and column 1 the height.
            String str = ctrl.GetCanvasSize();
            String[] arry = GetColumnData(str);
            // Fewer than two columns throws IndexOutOfRangeException, and a non-numeric column
            // throws FormatException; neither is caught. If only the height fails, width has
            // already been overwritten.
            width = Convert.ToInt32(arry[0]);
            height = Convert.ToInt32(arry[1]);
        }

        /// <summary>
        /// 줌아웃시 포인트의 초기위치를 설정 - 활성화된 캔바스가 바뀌엇을 때 사용
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="canvasIdx"></param>
        public static void SetCanvasResetViewPos(AxVIZCore3D ctrl, Int32 canvasIdx = -1)
        {
            // The default of -1 is passed as Int16 -1.
            ctrl.SetCanvasResetViewPos((Int16)canvasIdx);
        }
        /// <summary>
        /// pri/blk/qml/ 파일을 이용하여 심볼로 로드하기
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="fileName"></param>
        public static void LoadSymbolBy2DView(AxVIZCore3D ctrl, String fileName)
        {
            ctrl.LoadSymbolBy2DView(fileName);
        }

        public static List<Object2DVO> GetObjectALLInfoBy2DView(AxVIZCore3D ctrl)
        {
            // The whole object list arrives as one string, and GetRowData splits it into rows.
            String str = ctrl.GetObjectAllinfoBy2DView();
            String[] rows = GetRowData(str);
            List<Object2DVO> list = new List<Object2DVO>();
            for (Int32 i = 0; i < rows.Count(); i++)
            {
                // Null or empty rows are skipped, so only rows with content are handed to the
                // Object2DVO constructor.
                if (!String.IsNullOrEmpty(rows[i]))
                {
                    Object2DVO v = new Object2DVO(rows[i]);
                    list.Add(v);
                }
            }

            return list;
        }
        public static Object2DVO GetObjectinfoBy2DView(AxVIZCore3D ctrl, Int32 nID)
        {
            // The control's string goes to the constructor with no emptiness check, unlike the
            // rows in GetObjectALLInfoBy2DView.
            String str = ctrl.GetObjectinfoBy2DView(nID);
            Object2DVO obj = new Object2DVO(str);
            return obj;
        }

        /// <summary>
        /// Each Set2DViewCreate* method below forwards to the control method of the same name
        /// without catching exceptions. Here the flag is sent as UInt16 1 or 0.
        /// </summary>
        public static void Set2DViewCreateObjectWithModel(AxVIZCore3D ctrl, Boolean bViewISO)
        {
            ctrl.Set2DViewCreateObjectWithModel(bViewISO?(UInt16)1:(UInt16)0);
        }
        public static void Set2DViewCreateObjectWithModelHiddenLine(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithModelHiddenLine();
        }
        public static void Set2DViewCreateObjectWithSection(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithSection();
        }
        public static void Set2DViewCreateObjectWithSectionConface(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithSectionConface();
        }
        public static void Set2DViewCreateObjectWithSectionConfaceHiddenLine(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithSectionConfaceHiddenLine();
        }
        public static void Set2DViewCreateObjectWithSectionConedge(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithSectionConedge();
        }
        public static void Set2DViewCreateObjectWithShellExpansion(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithShellExpansion();
        }
        public static void Set2DViewCreateObjectWithPoint(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithPoint();
        }

        public static void Set2DViewCreateObjectWithLine(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithLine();
        }
        public static void Set2DViewCreateObjectWithPolyline(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithPolyline();
        }
        public static void Set2DViewCreateObjectWithArc(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithArc();
        }
        public static void Set2DViewCreateObjectWithCircle(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithCircle();
        }
        public static void Set2DViewCreateObjectWithRectangle(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithRectangle();
        }
        public static void Set2DViewCreateObjectWithSpline(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithSpline();
        }
        public static void Set2DViewCreateObjectWithCloudBox(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithCloudBox();
        }
        /// <summary>
        /// The image path is passed as given.
        /// </summary>
        public static void Set2DViewCreateObjectWithImage(AxVIZCore3D ctrl,String path)
        {
            ctrl.Set2DViewCreateObjectWithImage(path);
        }
        public static void Set2DViewCreateObjectWithPolyCloud(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithPolyCloud();
        }
        public static void Set2DViewCreateObjectWithShipAxis(AxVIZCore3D ctrl,Int32 bAxisViewType)
        {
            // The Int32 view type is narrowed to UInt16, so in the default unchecked context -1
            // arrives as 65535.
            ctrl.Set2DViewCreateObjectWithShipAxis((UInt16)bAxisViewType); 
        }
        public static void Set2DViewCreateObjectWithHeightRound(AxVIZCore3D ctrl)
        {
            ctrl.Set2DViewCreateObjectWithHeightRound();
        }
        public static void Set2DViewCreateWithText(AxVIZCore3D ctrl,String szText)
        {
            // The text is passed to the control unchanged; the text-box variant below does the
            // same.
            ctrl.Set2DViewCreateWithText(szText);
        }
        public static void Set2DViewCreateWithTextBox(AxVIZCore3D ctrl,String szText)
        {
            ctrl.Set2DViewCreateWithTextBox(szText);
        }
    }

}

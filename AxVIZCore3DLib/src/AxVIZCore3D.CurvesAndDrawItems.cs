/*
 * Exposes a block of the hosted 3D control's methods to .NET code as instance methods of this
 * AxHost-derived wrapper: curve queries and transforms, drawn items and text, file comparison
 * display, user views, dimensions and review-note styling. Every method takes the same path: it
 * checks that the ocx reference is set, throws AxHost.InvalidActiveXStateException carrying its
 * own name and the MethodInvoke kind if it is not, and otherwise forwards its arguments in order
 * to the same-named call on ocx and returns that result. The only shared state is the ocx
 * reference, and the only order the code needs is that the control instance exist before any of
 * these methods runs. Only GetFileCompareDisplayColor converts a result; every other value passes
 * through untouched.
 */
namespace AxVIZCore3DLib
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class AxVIZCore3D : AxHost
    {
        /// <summary>
        /// Every method here is virtual, so a subclass can override one to add checks; an override
        /// that never calls base also loses the null guard and must test ocx itself. The result
        /// comes back as an untyped object that the wrapper does not cast or inspect, so the caller
        /// casts it.
        /// </summary>
        public virtual object GetNodePreselectVertexList(int nNodeIndex)
        {
            // The guard runs before any argument is touched. A call made before the control
            // instance exists therefore fails with InvalidActiveXStateException instead of a
            // NullReferenceException, and the exception names this method, which shows which call
            // came too early.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetNodePreselectVertexList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The wrapper does no range check on nNodeIndex. A negative or out-of-range index
            // reaches the control as is, and any error the control reports surfaces from the
            // interop call, since nothing here catches it.
            return this.ocx.GetNodePreselectVertexList(nNodeIndex);
        }
        
        public virtual void SetSkipSelectByTransparentColor(bool bSkip)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetSkipSelectByTransparentColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSkipSelectByTransparentColor(bSkip);
        }
        
        /// <summary>
        /// The wrapper keeps no copy of raw or fScale. Reading camera state back goes through
        /// GetCameraData and GetCameraScale, and each of those queries the control afresh on every
        /// call.
        /// </summary>
        public virtual void SetCameraInfo(object raw, float fScale)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetCameraInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCameraInfo(raw, fScale);
        }
        
        public virtual object GetCameraData()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCameraData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCameraData();
        }
        
        public virtual float GetCameraScale()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCameraScale", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCameraScale();
        }
        
        /// <summary>
        /// The three flags are declared object rather than bool, so the compiler accepts any value
        /// here and the wrapper converts nothing; the interop layer marshals whatever boxed value
        /// the caller passes.
        /// </summary>
        public virtual void SetShipGridDisplayType(object bXPosition, object bYPosition, object bZPosition)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetShipGridDisplayType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShipGridDisplayType(bXPosition, bYPosition, bZPosition);
        }
        
        /// <summary>
        /// index is unsigned, so a caller holding an int must cast it, and a negative value wraps
        /// in an unchecked cast, for example -1 becomes 4294967295. The plane arrives as a point
        /// and a normal spread over six floats, while CutCurveByPlane takes the same pair as two
        /// objects. side is forwarded with no range check.
        /// </summary>
        public virtual object GetCurveByPlane(uint index, float planePosX, float planePosY, float planePosZ, float planeNormalX, float planeNormalY, float planeNormalZ, int side)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCurveByPlane", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurveByPlane(index, planePosX, planePosY, planePosZ, planeNormalX, planeNormalY, planeNormalZ, side);
        }
        
        /// <summary>
        /// Point and normal come in as objects here, so their boxed form is whatever the control
        /// accepts. Because every curve method in this class takes and returns curves as object,
        /// results can be passed from one to another without compile-time checking of their shape.
        /// </summary>
        public virtual object CutCurveByPlane(object curve, object planePos, object planeNormal)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CutCurveByPlane", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CutCurveByPlane(curve, planePos, planeNormal);
        }
        
        /// <summary>
        /// offset goes through as given; zero or negative values are not filtered here.
        /// </summary>
        public virtual object ExpandCurveByOffset(object curve, float offset)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ExpandCurveByOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExpandCurveByOffset(curve, offset);
        }
        
        /// <summary>
        /// angle is forwarded unchanged, and the wrapper does no unit conversion between degrees
        /// and radians.
        /// </summary>
        public virtual object RotateCurve(object curve, object rotateCenter, object rotateAxis, float angle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RotateCurve", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RotateCurve(curve, rotateCenter, rotateAxis, angle);
        }
        
        /// <summary>
        /// Both inputs and the result are plain objects. Whatever the control returns, including
        /// null or an empty collection, reaches the caller unchecked.
        /// </summary>
        public virtual object Get2CurveCrossPosList(object curveSrc1, object curveSrc2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Get2CurveCrossPosList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Get2CurveCrossPosList(curveSrc1, curveSrc2);
        }
        
        /// <summary>
        /// The line is given by two points as objects. If the two points coincide, the wrapper does
        /// not detect it.
        /// </summary>
        public virtual object GetLineCurveCrossPosList(object curve, object linePos1, object linePos2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetLineCurveCrossPosList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLineCurveCrossPosList(curve, linePos1, linePos2);
        }
        
        public virtual object GetCurveStartEndPos(object curve)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCurveStartEndPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurveStartEndPos(curve);
        }
        
        /// <summary>
        /// The bound box comes back in whatever object form the control produces; the wrapper
        /// neither unpacks it nor validates the curve first.
        /// </summary>
        public virtual object GetCurveBoundBox(object curve)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCurveBoundBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurveBoundBox(curve);
        }
        
        public virtual object GetCurveNearPoint(object curve, object point)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCurveNearPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurveNearPoint(curve, point);
        }
        
        /// <summary>
        /// colCurve is a raw uint passed without translation. A System.Drawing.Color must be
        /// converted first: ColorTranslator.ToOle(Color.Red) gives 255 (0x0000FF), which is then
        /// cast to uint. The int result is returned unchanged, and the wrapper keeps no record of
        /// it.
        /// </summary>
        public virtual int DrawCurve(object curve, uint colCurve)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DrawCurve", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DrawCurve(curve, colCurve);
        }
        
        /// <summary>
        /// iD is forwarded without any lookup in the wrapper. An unknown or already deleted value
        /// is handled, or reported as an error, only by the control.
        /// </summary>
        public virtual void DeleteDrawItem(int iD)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeleteDrawItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteDrawItem(iD);
        }
        
        /// <summary>
        /// radius is forwarded as a float, and the wrapper does not filter zero or negative values.
        /// </summary>
        public virtual object GetCircleCurveCrossPosList(object circleCenter, float radius, object curve)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCircleCurveCrossPosList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCircleCurveCrossPosList(circleCenter, radius, curve);
        }
        
        /// <summary>
        /// thickness and colPlane go through as given. colPlane uses the same OLE color layout
        /// described for DrawCurve.
        /// </summary>
        public virtual int CreatePlaneByCurveList(object curves, float thickness, uint colPlane)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreatePlaneByCurveList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreatePlaneByCurveList(curves, thickness, colPlane);
        }
        
        /// <summary>
        /// nodeIndex is a signed int with no range check here. surfaceDirection is an untyped
        /// object, so its form is decided entirely by the control.
        /// </summary>
        public virtual int CreateSurfaceByCurveListAndDirectionalSurface(object curves, float thickness, int nodeIndex, object surfaceDirection, uint color)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateSurfaceByCurveListAndDirectionalSurface", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateSurfaceByCurveListAndDirectionalSurface(curves, thickness, nodeIndex, surfaceDirection, color);
        }
        
        /// <summary>
        /// Here drawItemID is an input, whereas DrawTextItemByPos positions its text by a center
        /// point. The margine argument and strText are forwarded in order with no length or
        /// emptiness check.
        /// </summary>
        public virtual int DrawTextItem(int drawItemID, object textDir, object textUpDir, float textHeight, float margine, uint color, string strText)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DrawTextItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DrawTextItem(drawItemID, textDir, textUpDir, textHeight, margine, color, strText);
        }
        
        /// <summary>
        /// SetAPLine also carries a show flag. The wrapper sends each call independently and keeps
        /// no shared flag, so the control holds whichever value it received last.
        /// </summary>
        public virtual void ShowAPLine(bool show)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowAPLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowAPLine(show);
        }
        
        /// <summary>
        /// Eleven arguments are forwarded by position. The six axis lengths are all floats, so
        /// swapping two of them still compiles and only shows up in the result. center is an object
        /// and is passed even when useModelCenter is true.
        /// </summary>
        public virtual void SetAPLine(bool show, uint colLine, bool useModelCenter, object center, bool useModelBoundRate, float xAxisLength1, float xAxisLength2, float yAxisLength1, float yAxisLength2, float zAxisLength1, float zAxisLength2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetAPLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAPLine(show, colLine, useModelCenter, center, useModelBoundRate, xAxisLength1, xAxisLength2, yAxisLength1, yAxisLength2, zAxisLength1, zAxisLength2);
        }
        
        /// <summary>
        /// The wrapper keeps no visibility table; iD and show are handed to the control as they
        /// are.
        /// </summary>
        public virtual void ShowDrawItem(int iD, bool show)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowDrawItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDrawItem(iD, show);
        }
        
        /// <summary>
        /// Unlike DrawTextItem, this overload takes no existing item ID and returns an int straight
        /// from the control.
        /// </summary>
        public virtual int DrawTextItemByPos(object textCenter, object textDir, object textUpDir, float textHeight, uint color, string strText)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DrawTextItemByPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DrawTextItemByPos(textCenter, textDir, textUpDir, textHeight, color, strText);
        }
        
        /// <summary>
        /// Five booleans are passed by position, so swapping two flags compiles silently.
        /// Misspelled parameter names such as bUseRefrectionPlane are used as they stand.
        /// </summary>
        public virtual void SelectShaderEffect(bool bUsePhongShading, bool bUseEnvironmentShading, bool bUseShadow, bool bUseRefrectionPlane, bool bUseSSAO)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SelectShaderEffect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectShaderEffect(bUsePhongShading, bUseEnvironmentShading, bUseShadow, bUseRefrectionPlane, bUseSSAO);
        }
        
        public virtual void SetFileCompareViewMode(bool bFileCompareViewMode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFileCompareViewMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFileCompareViewMode(bFileCompareViewMode);
        }
        
        /// <summary>
        /// szFileName goes straight through. The wrapper does not check that the file exists or
        /// normalize the path, so failures appear only when the control reports them.
        /// </summary>
        public virtual void LoadCompareFile(string szFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadCompareFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadCompareFile(szFileName);
        }
        
        /// <summary>
        /// index is forwarded unchecked, so its valid range is the control's concern.
        /// GetFileCompareShowState reads the same flag back from the control each time.
        /// </summary>
        public virtual void SetFileCompareShowState(int index, bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFileCompareShowState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFileCompareShowState(index, bShow);
        }
        
        public virtual bool GetFileCompareShowState(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFileCompareShowState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileCompareShowState(index);
        }
        
        /// <summary>
        /// This is the only method in the class that converts a result. Most getters return raw
        /// uint colors, but this one returns a System.Drawing.Color.
        /// </summary>
        public virtual System.Drawing.Color GetFileCompareDisplayColor(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFileCompareDisplayColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // returnObject holds an OLE color: the low byte is red, then green, then blue. The
            // high byte marks a system color index.
            uint returnObject = this.ocx.GetFileCompareDisplayColor(index);
            // GetColorFromOleColor turns that value into a Color. For example, 0x0000FF00 becomes
            // green with R=0, G=255, B=0, and a value whose high byte is 0x80 maps to a system
            // color.
            return AxHost.GetColorFromOleColor(returnObject);
        }
        
        /// <summary>
        /// The setter takes a raw uint, not a Color, so a round trip from the getter needs
        /// ColorTranslator.ToOle on the returned Color followed by a cast to uint.
        /// </summary>
        public virtual void SetFileCompareDisplayColor(int index, uint color)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFileCompareDisplayColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFileCompareDisplayColor(index, color);
        }
        
        /// <summary>
        /// type is an int passed without range checking; the wrapper defines no enumeration for it.
        /// </summary>
        public virtual void SetFileCompareDisplayType(int type)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFileCompareDisplayType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFileCompareDisplayType(type);
        }
        
        /// <summary>
        /// The solid and wire transparency settings are separate calls (see
        /// SetFileCompareDisplayWireTransparent), and setting one does nothing to the other in this
        /// wrapper.
        /// </summary>
        public virtual void SetFileCompareDisplaySolidTransparent(bool bTransparent)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFileCompareDisplaySolidTransparent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFileCompareDisplaySolidTransparent(bTransparent);
        }
        
        /// <summary>
        /// The undercut and draft-analysis modes have separate setters, and the wrapper does not
        /// clear one when the other is set; any interaction between them is left to the control.
        /// </summary>
        public virtual void SetUndercutViewMode(bool bUndercutMode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetUndercutViewMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUndercutViewMode(bUndercutMode);
        }
        
        public virtual void SetDraftAnalysisViewMode(bool bDraftAnalysisMode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDraftAnalysisViewMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDraftAnalysisViewMode(bDraftAnalysisMode);
        }
        
        /// <summary>
        /// Both flags are forwarded by position, and the method returns nothing, so the wrapper
        /// gives no confirmation that a measure was added.
        /// </summary>
        public virtual void AddBoundBoxMeasure(bool bIsOBB, bool bUseRefSurface)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddBoundBoxMeasure", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddBoundBoxMeasure(bIsOBB, bUseRefSurface);
        }
        
        public virtual void AddBoundBoxBySurfacePick()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddBoundBoxBySurfacePick", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddBoundBoxBySurfacePick();
        }
        
        /// <summary>
        /// nType is a 16-bit signed value. An int outside -32768..32767 must be cast, and in an
        /// unchecked context the cast truncates, for example 40000 becomes -25536.
        /// </summary>
        public virtual void SetShaderEnviromentMapType(System.Int16 nType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetShaderEnviromentMapType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShaderEnviromentMapType(nType);
        }
        
        /// <summary>
        /// holeType selects a variant inside the control. vertexParam and floatParam are untyped
        /// objects whose expected shape depends on holeType, and the wrapper does not check them.
        /// </summary>
        public virtual int CreateHoledPlaneByCurveList(object curves, float thickness, int holeType, object vertexParam, object floatParam, uint color)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateHoledPlaneByCurveList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateHoledPlaneByCurveList(curves, thickness, holeType, vertexParam, floatParam, color);
        }
        
        /// <summary>
        /// The area comes back as a float directly from the control. An empty or null curves
        /// argument is passed on, not rejected here.
        /// </summary>
        public virtual float GetCurveListArea(object curves)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCurveListArea", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurveListArea(curves);
        }
        
        public virtual bool GetUseShaderState()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetUseShaderState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUseShaderState();
        }
        
        public virtual void SetDrawItemHighlight(int iD, bool bHighlight)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDrawItemHighlight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDrawItemHighlight(iD, bHighlight);
        }
        
        /// <summary>
        /// The input list and the resulting loop are both plain objects, so the wrapper cannot tell
        /// whether the curves actually close.
        /// </summary>
        public virtual object CreateCurveLoopByCurveList(object curves)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateCurveLoopByCurveList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateCurveLoopByCurveList(curves);
        }
        
        public virtual object CreateHoledCurveByCurveList(object curves, int holeType, object vertexParam, object floatParam)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateHoledCurveByCurveList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateHoledCurveByCurveList(curves, holeType, vertexParam, floatParam);
        }
        
        /// <summary>
        /// paramCount travels alongside vertexParam and normalParam, but the wrapper never compares
        /// it with their actual lengths, so a mismatch reaches the control unchanged.
        /// </summary>
        public virtual int CreateCutPlaneByCurveList(object curves, float thickness, uint colPlane, int paramCount, object vertexParam, object normalParam, object vector)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateCutPlaneByCurveList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateCutPlaneByCurveList(curves, thickness, colPlane, paramCount, vertexParam, normalParam, vector);
        }
        
        /// <summary>
        /// This takes the same curve, thickness and parameter set as CreateCutPlaneByCurveList but
        /// returns a double. thickness itself is still a float.
        /// </summary>
        public virtual double GetPlaneVolume(object curves, float thickness, int paramCount, object vertexParam, object normalParam)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPlaneVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPlaneVolume(curves, thickness, paramCount, vertexParam, normalParam);
        }
        
        /// <summary>
        /// Coordinates are unsigned 16-bit, so negative screen positions cannot be expressed. An
        /// int cast in an unchecked context wraps, for example -1 becomes 65535, and 70000 becomes
        /// 4464.
        /// </summary>
        public virtual int GetModelByScreenPos(System.UInt16 x, System.UInt16 y)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetModelByScreenPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetModelByScreenPos(x, y);
        }
        
        /// <summary>
        /// The string is returned exactly as the control supplies it, so callers may receive null
        /// or an empty string without any check here.
        /// </summary>
        public virtual string GetMarkup(int iD)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetMarkup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMarkup(iD);
        }
        
        /// <summary>
        /// The cut plane is given as normal then position, which is the reverse of the
        /// position-then-normal order used by CutCurveByPlane. Swapping the two compiles, because
        /// both are objects.
        /// </summary>
        public virtual object CreateHullTailRoundByCurveList(object curve, object cutPlaneNormal, object cutPlanePos)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateHullTailRoundByCurveList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateHullTailRoundByCurveList(curve, cutPlaneNormal, cutPlanePos);
        }
        
        /// <summary>
        /// SetConvertEdge and GetConvertEdge form a pair, as do the read-edge and read-visual-edge
        /// methods. Each getter asks the control every time, so there is no cached copy to go
        /// stale.
        /// </summary>
        public virtual void SetConvertEdge(bool bConvert)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetConvertEdge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetConvertEdge(bConvert);
        }
        
        public virtual bool GetConvertEdge()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetConvertEdge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetConvertEdge();
        }
        
        public virtual void SetReadEdge(bool bRead)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadEdge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetReadEdge(bRead);
        }
        
        public virtual bool GetReadEdge()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetReadEdge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetReadEdge();
        }
        
        /// <summary>
        /// drawItemID is forwarded without a lookup in the wrapper, and the volume comes back as a
        /// double.
        /// </summary>
        public virtual double GetDrawItemVolume(int drawItemID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDrawItemVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDrawItemVolume(drawItemID);
        }
        
        /// <summary>
        /// positionNum and directionNum are passed next to positions and directions, but their
        /// lengths are never compared. Unlike AddUserDimensionItem_3PointAngle, this returns an
        /// object rather than an int.
        /// </summary>
        public virtual object AddUserDimensionItem_MultiPointDistance(int positionNum, object positions, int directionNum, object directions, object dimemsionOffsetDirection, float dimensionOffsetValue, int fontHeightKind, uint textColor, uint bGColor, int decimalPoint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_MultiPointDistance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_MultiPointDistance(positionNum, positions, directionNum, directions, dimemsionOffsetDirection, dimensionOffsetValue, fontHeightKind, textColor, bGColor, decimalPoint);
        }
        
        /// <summary>
        /// fontHeightKind and decimalPoint are plain ints forwarded without range checks. The two
        /// uint colors use OLE layout, as in DrawCurve.
        /// </summary>
        public virtual int AddUserDimensionItem_3PointAngle(object basePosition, object position1, object position2, float dimensionOffsetValue, int fontHeightKind, uint textColor, uint bGColor, int decimalPoint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_3PointAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_3PointAngle(basePosition, position1, position2, dimensionOffsetValue, fontHeightKind, textColor, bGColor, decimalPoint);
        }
        
        /// <summary>
        /// The result is a 16-bit signed value returned as the control gives it.
        /// </summary>
        public virtual System.Int16 AddUserViewWithDraw(string szTitle, string szDescription)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddUserViewWithDraw", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserViewWithDraw(szTitle, szDescription);
        }
        
        /// <summary>
        /// kind is a 16-bit signed value, so an int must be cast first. ExitUserViewDrawItemMode is
        /// a separate call, and the wrapper does not track which mode is active.
        /// </summary>
        public virtual void AddUserViewDrawItem(System.Int16 kind)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddUserViewDrawItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddUserViewDrawItem(kind);
        }
        
        public virtual void DeleteUserViewSelectedItem()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeleteUserViewSelectedItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteUserViewSelectedItem();
        }
        
        public virtual void ExitUserViewDrawItemMode()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ExitUserViewDrawItemMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExitUserViewDrawItemMode();
        }
        
        public virtual void AddUserViewText(string text)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddUserViewText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddUserViewText(text);
        }
        
        /// <summary>
        /// textSize and penWidth are 16-bit signed values, while colText and colLine are raw OLE
        /// colors, so each needs its own conversion from .NET types.
        /// </summary>
        public virtual void SetUserViewDrawItemState(System.Int16 textSize, uint colText, System.Int16 penWidth, bool bPenDashStyle, uint colLine)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetUserViewDrawItemState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUserViewDrawItemState(textSize, colText, penWidth, bPenDashStyle, colLine);
        }
        
        /// <summary>
        /// iDs is an untyped object, so the collection type and element type are decided by the
        /// control. The merged result is an int passed straight back.
        /// </summary>
        public virtual int MergeDrawItem(object iDs)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MergeDrawItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeDrawItem(iDs);
        }
        
        public virtual void SetFileCompareDisplayWireTransparent(bool bTransparent)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFileCompareDisplayWireTransparent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFileCompareDisplayWireTransparent(bTransparent);
        }
        
        public virtual void SetUserViewReviewShow(bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetUserViewReviewShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUserViewReviewShow(bShow);
        }
        
        /// <summary>
        /// The read-visual-edge setting is separate from SetReadEdge; the wrapper links the two in
        /// no way.
        /// </summary>
        public virtual void SetReadVisualEdge(bool bRead)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadVisualEdge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetReadVisualEdge(bRead);
        }
        
        public virtual bool GetReadVisualEdge()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetReadVisualEdge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetReadVisualEdge();
        }
        
        public virtual void UseVideoRamWithMeshBuffer(bool bUse)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("UseVideoRamWithMeshBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UseVideoRamWithMeshBuffer(bUse);
        }
        
        /// <summary>
        /// nItem is unsigned 16-bit, so the selector must be cast, and negative values wrap.
        /// </summary>
        public virtual bool GetShowScreenItem(System.UInt16 nItem)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetShowScreenItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetShowScreenItem(nItem);
        }
        
        public virtual void FitSurfacePointByNURBSProjection(bool bUse)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FitSurfacePointByNURBSProjection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FitSurfacePointByNURBSProjection(bUse);
        }
        
        /// <summary>
        /// nID is an unsigned 32-bit value. The int returned is whatever the control reports, with
        /// no translation of a not-found result.
        /// </summary>
        public virtual int GetBodyIndex(System.UInt32 nID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetBodyIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBodyIndex(nID);
        }
        
        /// <summary>
        /// colLine is a raw OLE color, not a System.Drawing.Color. The matching getter returns the
        /// same raw form.
        /// </summary>
        public virtual void SetReviewNoteItemLineColor(uint colLine)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReviewNoteItemLineColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetReviewNoteItemLineColor(colLine);
        }
        
        /// <summary>
        /// Unlike GetFileCompareDisplayColor, this returns the uint untranslated. To get a Color,
        /// cast it to int and pass it to ColorTranslator.FromOle.
        /// </summary>
        public virtual uint GetReviewNoteItemLineColor()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetReviewNoteItemLineColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetReviewNoteItemLineColor();
        }
        
        /// <summary>
        /// lineWidth is forwarded without bounds checking, so zero or negative widths are passed on
        /// to the control.
        /// </summary>
        public virtual void SetReviewNoteItemLineWidth(float lineWidth)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReviewNoteItemLineWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetReviewNoteItemLineWidth(lineWidth);
        }
        
        public virtual float GetReviewNoteItemLineWidth()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetReviewNoteItemLineWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetReviewNoteItemLineWidth();
        }
        
        public virtual void SetReviewNoteItemArrowHeadColor(uint colArrowHead)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReviewNoteItemArrowHeadColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetReviewNoteItemArrowHeadColor(colArrowHead);
        }
        
        /// <summary>
        /// The arrow-head color comes back raw, like GetReviewNoteItemLineColor, and needs the same
        /// FromOle conversion to become a Color.
        /// </summary>
        public virtual uint GetReviewNoteItemArrowHeadColor()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetReviewNoteItemArrowHeadColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetReviewNoteItemArrowHeadColor();
        }
    }
    
}

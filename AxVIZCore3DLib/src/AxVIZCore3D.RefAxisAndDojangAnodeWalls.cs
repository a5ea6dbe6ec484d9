/*
 * Exposes operations of the hosted ActiveX control as virtual methods on the AxHost-derived
 * AxVIZCore3D wrapper, covering reference axes, 2D view objects, Dojang anode rooms and walls,
 * geometric measurements, mount simulation display, TELNEDOR settings and scaling. Every method
 * follows the same two steps. It first checks the ocx reference and, if that reference is null,
 * throws AxHost.InvalidActiveXStateException naming itself with ActiveXInvokeKind.MethodInvoke.
 * Otherwise it forwards its arguments unchanged to the same-named member of ocx and returns that
 * member's result where there is one. No method here keeps state, validates or converts arguments,
 * or catches exceptions, so all state, ordering and error handling rest with the control behind
 * ocx.
 */
namespace AxVIZCore3DLib
{
    using System.Windows.Forms;

    public partial class AxVIZCore3D : AxHost
    {
        /// <summary>
        /// This method is virtual, like every method below, so a subclass can override it to
        /// intercept or replace the call before it reaches the control. The base version only
        /// guards and forwards.
        /// </summary>
        public virtual void Create2Point1EdgeAxis()
        {
            // The null test is the only guard in each method. It stops the call from dereferencing
            // ocx when no ActiveX object is attached to the wrapper.
            if (ocx == null)
            {
                // The method name is a string literal, not nameof. Renaming the method without
                // editing this text would leave the exception reporting the old name, and the same
                // holds for every throw in this class.
                throw new AxHost.InvalidActiveXStateException("Create2Point1EdgeAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This call has no arguments and no return value, so whatever it does happens inside
            // the control and can only be observed through the control's own state.
            ocx.Create2Point1EdgeAxis();
        }

        public virtual void CreateSurfaceNormal1EdgeAxis()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateSurfaceNormal1EdgeAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CreateSurfaceNormal1EdgeAxis();
        }

        /// <summary>
        /// The six floats form two three-component vectors passed positionally, X components first
        /// and then Y. Because all six have the same type, a misordered argument list still
        /// compiles.
        /// </summary>
        public virtual void CreateAxis1PointAxis(float vXAxisX, float vXAxisY, float vXAxisZ, float vYAxisX, float vYAxisY, float vYAxisZ)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateAxis1PointAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Nothing here normalizes the vectors or checks that they are non-zero or
            // perpendicular. (1,0,0) and (0,1,0) reach the control exactly as given, and so would
            // (0,0,0).
            ocx.CreateAxis1PointAxis(vXAxisX, vXAxisY, vXAxisZ, vYAxisX, vYAxisY, vYAxisZ);
        }

        public virtual void SelectRefAxis(ushort nID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectRefAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // SelectRefAxis takes a ushort, while GetSelectedRefAxisID returns an int, so feeding
            // the getter's result back in needs a cast. An unchecked cast of 70000 gives 4464
            // (70000 − 65536), and a checked cast throws OverflowException.
            ocx.SelectRefAxis(nID);
        }

        public virtual int GetSelectedRefAxisID()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSelectedRefAxisID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelectedRefAxisID();
        }

        public virtual void Create2EdgeAxis()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Create2EdgeAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Create2EdgeAxis();
        }

        /// <summary>
        /// The control's int result is returned directly. This wrapper gives it no meaning and does
        /// not test it for failure values.
        /// </summary>
        public virtual int Set2DViewCreateWithFolder(string szTitle)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithFolder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Set2DViewCreateWithFolder(szTitle);
        }

        /// <summary>
        /// This differs from Set2DViewCreateWithFolder only in which ocx member it calls. szTitle
        /// goes through unchanged, including null or empty strings, since no check is made here.
        /// </summary>
        public virtual int Set2DViewCreateWithGroup(string szTitle)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Set2DViewCreateWithGroup(szTitle);
        }

        /// <summary>
        /// nID is an int, the same type returned by Set2DViewCreateWithFolder and
        /// Set2DViewCreateWithGroup, so those results can be passed here without conversion.
        /// </summary>
        public virtual void Update2DViewObject(int nID, string szTitle)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Update2DViewObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Update2DViewObject(nID, szTitle);
        }

        /// <summary>
        /// Both IDs are forwarded as given. Whether nParentID must exist, or may equal nID, is left
        /// entirely to the control.
        /// </summary>
        public virtual void Move2DViewObject(int nID, int nParentID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Move2DViewObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Move2DViewObject(nID, nParentID);
        }

        /// <summary>
        /// The returned string comes straight from the control and is not parsed here, so callers
        /// depend on the control's format. A null result, if the control yields one, also passes
        /// through.
        /// </summary>
        public virtual string GetObjectinfoBy2DView(int nID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetObjectinfoBy2DView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetObjectinfoBy2DView(nID);
        }

        /// <summary>
        /// fOffset and bIncludeThisWall are forwarded without range checks. Unlike
        /// CreateDojangAnodeInfWall, this variant returns no value, so a caller wanting an
        /// identifier has to query the control afterwards.
        /// </summary>
        public virtual void CreateDojangAnodeInfWallByPick(float fOffset, bool bIncludeThisWall)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateDojangAnodeInfWallByPick", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CreateDojangAnodeInfWallByPick(fOffset, bIncludeThisWall);
        }

        public virtual int CreateDojangAnodeInfWall(float vPosX, float vPosY, float vPosZ, float vNormalX, float vNormalY, float vNormalZ, float fOffset, bool bIncludeThisWall)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateDojangAnodeInfWall", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Position and normal travel as six separate float components. The normal is not
            // normalized here, so (0,0,2) reaches the control as (0,0,2), not as (0,0,1).
            return ocx.CreateDojangAnodeInfWall(vPosX, vPosY, vPosZ, vNormalX, vNormalY, vNormalZ, fOffset, bIncludeThisWall);
        }

        /// <summary>
        /// Walls are addressed by a room ID plus a wall index, both int. Negative or out-of-range
        /// values are not rejected here, so any error comes from the control and propagates
        /// uncaught.
        /// </summary>
        public virtual void DeleteDojangAnodeWall(int roomID, int wallIdx)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteDojangAnodeWall", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteDojangAnodeWall(roomID, wallIdx);
        }

        /// <summary>
        /// The count is not cached by the wrapper. Each call asks the control again, so a count
        /// stored by the caller can differ from the control's after walls are created or deleted.
        /// </summary>
        public virtual int GetDojangAnodeWallNum(int roomID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDojangAnodeWallNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDojangAnodeWallNum(roomID);
        }

        public virtual string GetDojangAnodeWallInfo(int roomID, int wallIdx)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDojangAnodeWallInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDojangAnodeWallInfo(roomID, wallIdx);
        }

        /// <summary>
        /// This takes the same room ID and wall index pair as DeleteDojangAnodeWall and
        /// GetDojangAnodeWallInfo, and forwards it with no bounds check.
        /// </summary>
        public virtual void FlipDojangAnodeWallDirection(int roomID, int wallIdx)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FlipDojangAnodeWallDirection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FlipDojangAnodeWallDirection(roomID, wallIdx);
        }

        /// <summary>
        /// bUseSelectedFacePart is a ushort, not a bool, so callers pass a number. Nothing here
        /// maps a bool onto it or limits it to 0 or 1.
        /// </summary>
        public virtual int CreateDojangAnodeRoom(string szRoomName, ushort bUseSelectedFacePart)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateDojangAnodeRoom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateDojangAnodeRoom(szRoomName, bUseSelectedFacePart);
        }

        /// <summary>
        /// This returns the control's string for the given room without parsing it. A roomID that
        /// matches no room is not detected here.
        /// </summary>
        public virtual string GetDojangAnodeRoomByID(int roomID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDojangAnodeRoomByID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDojangAnodeRoomByID(roomID);
        }

        public virtual string GetDojangAnodeCurrentRoom()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDojangAnodeCurrentRoom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // GetDojangAnodeCurrentRoom and GetDojangAnodeCurrentRoomID are separate control
            // calls. Reading both takes two calls, and nothing here makes the pair consistent if
            // the current room changes between them.
            return ocx.GetDojangAnodeCurrentRoom();
        }

        public virtual int GetDojangAnodeCurrentRoomID()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDojangAnodeCurrentRoomID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDojangAnodeCurrentRoomID();
        }

        public virtual void SelectDojangAnodeRoom(int roomID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectDojangAnodeRoom", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SelectDojangAnodeRoom(roomID);
        }

        /// <summary>
        /// The room count is read from the control on every call and is not stored by the wrapper.
        /// </summary>
        public virtual int GetDojangAnodeRoomNum()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDojangAnodeRoomNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDojangAnodeRoomNum();
        }

        public virtual void DeleteDojangAnodeRoomByID(int roomID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteDojangAnodeRoomByID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteDojangAnodeRoomByID(roomID);
        }

        /// <summary>
        /// Unlike the other wall methods, this takes a wall index with no room ID. The only data
        /// passed is wallIdx, so which room the index refers to is settled inside the control.
        /// </summary>
        public virtual void SelectDojangAnodeWall(int wallIdx)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectDojangAnodeWall", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SelectDojangAnodeWall(wallIdx);
        }

        /// <summary>
        /// reviewID is an int here, but UpdateLevelMeasurePointTranslate takes a uint and
        /// UpdateLevelMeasurePointOption a ushort, so the same value needs casting between these
        /// calls. For example, -1 as an int becomes 4294967295 as an unchecked uint.
        /// </summary>
        public virtual void AddGeoMeasurePointByReview(int reviewID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGeoMeasurePointByReview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoMeasurePointByReview(reviewID);
        }

        /// <summary>
        /// This and the following parameterless AddGeo methods pass no data. Any input they act on
        /// must come from state already held by the control.
        /// </summary>
        public virtual void AddGeoDistanceRefSurface()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGeoDistanceRefSurface", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoDistanceRefSurface();
        }

        public virtual void AddGeoTELNEDOR3PointLineAngle()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGeoTELNEDOR3PointLineAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoTELNEDOR3PointLineAngle();
        }

        public virtual void AddGeoTELNEDOR3PointSurfaceAngle()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGeoTELNEDOR3PointSurfaceAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoTELNEDOR3PointSurfaceAngle();
        }

        public virtual void AddGeoTELNEDORLineSurfaceAngle()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGeoTELNEDORLineSurfaceAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoTELNEDORLineSurfaceAngle();
        }

        public virtual void AddGeoGradientXAxisAngle()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGeoGradientXAxisAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoGradientXAxisAngle();
        }

        public virtual void AddGeoGradientYAxisAngle()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGeoGradientYAxisAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoGradientYAxisAngle();
        }

        public virtual void AddGeoGradientZAxisAngle()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGeoGradientZAxisAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoGradientZAxisAngle();
        }

        public virtual void SetMountSimulShowLabel(bool bShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetMountSimulShowLabel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Setter and getter pairs such as SetMountSimulShowLabel and GetMountSimulShowLabel
            // hold no copy of the flag here. Each get asks the control, so it reports the
            // control's value even if the control changed it itself.
            ocx.SetMountSimulShowLabel(bShow);
        }

        public virtual bool GetMountSimulShowLabel()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMountSimulShowLabel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMountSimulShowLabel();
        }

        public virtual void SetMountSimulShowLabelArrow(bool bShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetMountSimulShowLabelArrow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetMountSimulShowLabelArrow(bShow);
        }

        public virtual bool GetMountSimulShowLabelArrow()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMountSimulShowLabelArrow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMountSimulShowLabelArrow();
        }

        public virtual void UseMountSimulTolDisplayCustomAxis(bool bUseAxis)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UseMountSimulTolDisplayCustomAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // bUseAxis is forwarded as a bool with no further processing.
            ocx.UseMountSimulTolDisplayCustomAxis(bUseAxis);
        }

        /// <summary>
        /// fScale is forwarded unchecked, so zero, negative or NaN values are not filtered here.
        /// </summary>
        public virtual void RescaleAll3DObjectBy2DView(float fScale)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RescaleAll3DObjectBy2DView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RescaleAll3DObjectBy2DView(fScale);
        }

        /// <summary>
        /// The two angles go through as given. No unit conversion, such as degrees to radians, is
        /// done here, so the caller must supply the control's unit and order.
        /// </summary>
        public virtual void SetMountSimulTFAngleTransform(float fAngleT, float fAngleF)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetMountSimulTFAngleTransform", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetMountSimulTFAngleTransform(fAngleT, fAngleF);
        }

        public virtual void SetMountSimulShowLabelBox(bool bShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetMountSimulShowLabelBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetMountSimulShowLabelBox(bShow);
        }

        public virtual bool GetMountSimulShowLabelBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMountSimulShowLabelBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMountSimulShowLabelBox();
        }

        /// <summary>
        /// Both parameters are positional bools, so swapping them compiles without warning and
        /// reaches the control reversed.
        /// </summary>
        public virtual void ShowSingleBlockTolArrow(bool bBaseBlock, bool bShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowSingleBlockTolArrow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowSingleBlockTolArrow(bBaseBlock, bShow);
        }

        public virtual void UseMountSimulCompareLoop(bool bUse)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UseMountSimulCompareLoop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UseMountSimulCompareLoop(bUse);
        }

        public virtual bool GetMountSimulCompareLoop()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMountSimulCompareLoop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMountSimulCompareLoop();
        }

        /// <summary>
        /// reviewids is typed object and handed over as is. COM interop marshals it as a VARIANT,
        /// so the caller must build an array or other value the control understands; nothing here
        /// checks its shape.
        /// </summary>
        public virtual void AddMountSimulLoop(object reviewids)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddMountSimulLoop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddMountSimulLoop(reviewids);
        }

        /// <summary>
        /// This and the other parameterless Set2DViewCreateObjectWith methods only forward the
        /// call, and each passes no options of its own.
        /// </summary>
        public virtual void Set2DViewCreateObjectWithModelHiddenLine()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithModelHiddenLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewCreateObjectWithModelHiddenLine();
        }

        public virtual void Set2DViewCreateObjectWithSectionConface()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithSectionConface", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewCreateObjectWithSectionConface();
        }

        public virtual void Set2DViewCreateObjectWithSectionConfaceHiddenLine()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithSectionConfaceHiddenLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewCreateObjectWithSectionConfaceHiddenLine();
        }

        /// <summary>
        /// x, y and z go through as separate floats with no unit conversion, and reviewID is
        /// unsigned, so negative IDs cannot be passed.
        /// </summary>
        public virtual void UpdateLevelMeasurePointTranslate(uint reviewID, float x, float y, float z)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UpdateLevelMeasurePointTranslate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UpdateLevelMeasurePointTranslate(reviewID, x, y, z);
        }

        public virtual void AddGeoLevelMeasurePointByOffsetPos()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGeoLevelMeasurePointByOffsetPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoLevelMeasurePointByOffsetPos();
        }

        public virtual void AddGeoMoveLevelMeasureDesignPointByRefEdge()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGeoMoveLevelMeasureDesignPointByRefEdge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoMoveLevelMeasureDesignPointByRefEdge();
        }

        public virtual void AddGeoMoveLevelMeasureDesignPointByRefAxis()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGeoMoveLevelMeasureDesignPointByRefAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoMoveLevelMeasureDesignPointByRefAxis();
        }

        public virtual void Set2DViewCreateObjectWithShellExpansion()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithShellExpansion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewCreateObjectWithShellExpansion();
        }

        public virtual void ShowTELNEDORMoldLine(bool bShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowTELNEDORMoldLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowTELNEDORMoldLine(bShow);
        }

        public virtual bool GetShowTELNEDORMoldLine()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetShowTELNEDORMoldLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetShowTELNEDORMoldLine();
        }

        public virtual void Set2DViewCreateWithMeasureLengthByCurve()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithMeasureLengthByCurve", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewCreateWithMeasureLengthByCurve();
        }

        /// <summary>
        /// nAxis is a ushort forwarded unchanged, and the returned string is not split or parsed
        /// here.
        /// </summary>
        public virtual string GetFrameKeyNameList(ushort nAxis)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetFrameKeyNameList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetFrameKeyNameList(nAxis);
        }

        /// <summary>
        /// nID is unsigned and nSID is signed 16-bit, so a negative nSID can be passed but a
        /// negative nID cannot. strFrame and addPos are also forwarded unchecked.
        /// </summary>
        public virtual void SetSectionTransformByFrame(ushort nID, short nSID, string strFrame, float addPos)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSectionTransformByFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSectionTransformByFrame(nID, nSID, strFrame, addPos);
        }

        /// <summary>
        /// This uses the same forwarding as RescaleAll3DObjectBy2DView and differs only in the ocx
        /// member called. fScale is likewise unchecked.
        /// </summary>
        public virtual void RescaleSel3DObjectBy2DView(float fScale)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RescaleSel3DObjectBy2DView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RescaleSel3DObjectBy2DView(fScale);
        }

        public virtual void Set2DViewCreateObjectItemModelScale(float fScale)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Set2DViewCreateObjectItemModelScale", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewCreateObjectItemModelScale(fScale);
        }

        /// <summary>
        /// The control's float is returned as is, with no rounding or clamping here.
        /// </summary>
        public virtual float GetSelectedObjectScaleBy2DView()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSelectedObjectScaleBy2DView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelectedObjectScaleBy2DView();
        }

        /// <summary>
        /// Alpha comes first, then red, green and blue. With four positional floats a misordered
        /// call compiles silently, and no range such as 0 to 1 is enforced here.
        /// </summary>
        public virtual void SetPreselectEntityColor(float fAlphaColor, float fRedColor, float fGreenColor, float fBlueColor)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPreselectEntityColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPreselectEntityColor(fAlphaColor, fRedColor, fGreenColor, fBlueColor);
        }

        public virtual void AddGeoLevelMeasurePointPickData()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGeoLevelMeasurePointPickData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoLevelMeasurePointPickData();
        }

        /// <summary>
        /// szFilePath is passed without any existence check. stdKind, startNodeID and endNodeID are
        /// forwarded as given, so a start greater than the end is not rejected here.
        /// </summary>
        public virtual void AddMountSimulBlockNodeData(string szFilePath, short stdKind, int startNodeID, int endNodeID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddMountSimulBlockNodeData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddMountSimulBlockNodeData(szFilePath, stdKind, startNodeID, endNodeID);
        }

        /// <summary>
        /// Both flags are ushort rather than bool, so callers pass numbers. The resulting string is
        /// returned unparsed.
        /// </summary>
        public virtual string GetAllObjectsFromIndex(ushort nOnlyVisible, ushort nIncludeBody)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAllObjectsFromIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAllObjectsFromIndex(nOnlyVisible, nIncludeBody);
        }

        /// <summary>
        /// Five independent bools follow reviewID in fixed order. Because they share a type, a
        /// swapped pair compiles and reaches the control reversed.
        /// </summary>
        public virtual void UpdateLevelMeasurePointOption(ushort reviewID, bool bPoint3DMeasure, bool bPointVerticalMeasure, bool bPointStepMeasure, bool bPointDesignMeasure, bool bPointLevel)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UpdateLevelMeasurePointOption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UpdateLevelMeasurePointOption(reviewID, bPoint3DMeasure, bPointVerticalMeasure, bPointStepMeasure, bPointDesignMeasure, bPointLevel);
        }

        public virtual void ShowTELNEDORThickness(bool bShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowTELNEDORThickness", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowTELNEDORThickness(bShow);
        }

        public virtual bool GetShowTELNEDORThickness()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetShowTELNEDORThickness", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetShowTELNEDORThickness();
        }

        public virtual void Set2DViewCreateObjectAutoGroup(bool bUse)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Set2DViewCreateObjectAutoGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewCreateObjectAutoGroup(bUse);
        }

        public virtual void SetUseTELNEDOROffsetMoldSurface(ushort bUse)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetUseTELNEDOROffsetMoldSurface", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetUseTELNEDOROffsetMoldSurface(bUse);
        }

        /// <summary>
        /// This setting uses ushort on both setter and getter, unlike the bool-typed show and get
        /// pairs nearby, so a written value can be compared with the value read back without
        /// conversion.
        /// </summary>
        public virtual ushort GetUseTELNEDOROffsetMoldSurface()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetUseTELNEDOROffsetMoldSurface", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetUseTELNEDOROffsetMoldSurface();
        }

        /// <summary>
        /// fStep and fStepMax are forwarded without checking that fStep is positive or no larger
        /// than fStepMax.
        /// </summary>
        public virtual void MountSimulStdTrgAlign_FitStdTrgDesignPtByMeasurePtandStep(bool bBaseBlock, float fStep, float fStepMax, bool bUseThicknessSide)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_FitStdTrgDesignPtByMeasurePtandStep", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.MountSimulStdTrgAlign_FitStdTrgDesignPtByMeasurePtandStep(bBaseBlock, fStep, fStepMax, bUseThicknessSide);
        }

        public virtual void TELNEDORBackupBevelInfoBeforeAdd()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TELNEDORBackupBevelInfoBeforeAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // TELNEDORBackupBevelInfoBeforeAdd and TELNEDORRestoreAndAddBevelInfoAfterAdd are
            // independent calls. Nothing here records whether the first was made before the second
            // or enforces their pairing.
            ocx.TELNEDORBackupBevelInfoBeforeAdd();
        }

        public virtual void TELNEDORRestoreAndAddBevelInfoAfterAdd(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TELNEDORRestoreAndAddBevelInfoAfterAdd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // fileName is forwarded as a string with no path or existence check.
            ocx.TELNEDORRestoreAndAddBevelInfoAfterAdd(fileName);
        }

        public virtual void RescaleObjectBy2DView(int nID, float fScale)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RescaleObjectBy2DView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This takes an int object ID, the same type GetCurrentWork3DObjectBy2DView returns,
            // so that result can be passed here directly.
            ocx.RescaleObjectBy2DView(nID, fScale);
        }

        public virtual int GetCurrentWork3DObjectBy2DView()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrentWork3DObjectBy2DView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetCurrentWork3DObjectBy2DView();
        }

        public virtual string GetCanvasSize()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCanvasSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The canvas size comes back as a string rather than numbers. A caller needing width
            // or height must parse it in the control's format, since nothing here does so.
            return ocx.GetCanvasSize();
        }
    }
}

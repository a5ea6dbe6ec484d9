/*
 * Forwards 2D-view measurement, annotation, anode and DWG-export calls from managed code to the
 * ActiveX control interface held in ocx. Every method follows one pattern. If ocx is null, it
 * throws AxHost.InvalidActiveXStateException with the method's own name and
 * ActiveXInvokeKind.MethodInvoke. Otherwise it passes its arguments through unchanged and returns
 * the control's result as is. No fields are kept in this part of the class, so Set/Get pairs such
 * as SetEnableSimpleDrawMeasurePoint and GetEnableSimpleDrawMeasurePoint read and write state that
 * lives only inside the control, and nothing here enforces any order between calls.
 */
namespace AxVIZCore3DLib
{
    using System.Windows.Forms;


    public partial class AxVIZCore3D : AxHost    {

        /// <summary>
        /// Returns the control's int unchanged; no range or sign check is done here, so whatever
        /// the control reports for objID reaches the caller directly.
        /// </summary>
        public virtual int Get2DViewObjectShipGridInterval(int objID)        {
            // The first exception argument is the method name as a string literal, so renaming a
            // method means updating this literal too, or error messages will name the wrong call.
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Get2DViewObjectShipGridInterval", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.Get2DViewObjectShipGridInterval(objID);
        }

        /// <summary>
        /// The ushort comes straight from the control and is not normalized, so callers comparing
        /// against a specific value should compare with what the control actually returns, not
        /// assume 0 or 1.
        /// </summary>
        public virtual ushort GetEnableSimpleDrawMeasurePoint()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("GetEnableSimpleDrawMeasurePoint", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.GetEnableSimpleDrawMeasurePoint();
        }

        /// <summary>
        /// Writes the setting inside the control; GetEnableSimpleDrawMeasurePoint reads it back
        /// from the control, not from any cached copy in this class.
        /// </summary>
        public virtual void SetEnableSimpleDrawMeasurePoint(ushort bEnable)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("SetEnableSimpleDrawMeasurePoint", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.SetEnableSimpleDrawMeasurePoint(bEnable);
        }

        /// <summary>
        /// row and column are ushort, so values above 65535 cannot be passed without an explicit
        /// cast, which would wrap (65536 becomes 0 under unchecked conversion).
        /// </summary>
        public virtual void Set2DViewObjectLinkTableCell(int nID, ushort row, ushort column, int cellObjID)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewObjectLinkTableCell", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewObjectLinkTableCell(nID, row, column, cellObjID);
        }

        /// <summary>
        /// The int result is the control's own return value; this wrapper neither validates it nor
        /// records it, so callers that need it later must keep it themselves.
        /// </summary>
        public virtual int Add2DViewCreateWithText(string szText, float x, float y)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Add2DViewCreateWithText", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.Add2DViewCreateWithText(szText, x, y);
        }

        /// <summary>
        /// Takes no arguments; any parameters the control uses for this mode must already be set on
        /// the control before the call.
        /// </summary>
        public virtual void Set2DViewCreateWithCreateShipCenterLine()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithCreateShipCenterLine", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateWithCreateShipCenterLine();
        }

        /// <summary>
        /// Takes a bool for visibility, unlike the ushort toggles most other setters here use, so
        /// callers must not pass a ushort value here.
        /// </summary>
        public virtual void ShowSingleBlockTolArrowByReview(int reviewID, int linkReviewID, bool bShow)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("ShowSingleBlockTolArrowByReview", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.ShowSingleBlockTolArrowByReview(reviewID, linkReviewID, bShow);
        }

        /// <summary>
        /// Parameterless variant; Set2DViewCreateWithLevelMeasurePointByPosition is the
        /// overload-like sibling that supplies an explicit x, y, z.
        /// </summary>
        public virtual void Set2DViewCreateWithLevelMeasurePoint()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithLevelMeasurePoint", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateWithLevelMeasurePoint();
        }

        /// <summary>
        /// Pure forward with no arguments; the result of the call exists only as state inside the
        /// control.
        /// </summary>
        public virtual void Set2DViewCreateWithMeasureModelEdgeExpand()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithMeasureModelEdgeExpand", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateWithMeasureModelEdgeExpand();
        }

        /// <summary>
        /// Sibling of Set2DViewMoveWithMeasureModelSamePosition; both are parameterless and each
        /// just forwards, so choosing between them is entirely up to the caller.
        /// </summary>
        public virtual void Set2DViewMoveWithMeasureModelOffsetMove()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewMoveWithMeasureModelOffsetMove", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewMoveWithMeasureModelOffsetMove();
        }

        /// <summary>
        /// Same guard-then-forward shape as its sibling; no value is returned, so success is not
        /// observable through this wrapper.
        /// </summary>
        public virtual void Set2DViewMoveWithMeasureModelSamePosition()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewMoveWithMeasureModelSamePosition", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewMoveWithMeasureModelSamePosition();
        }

        /// <summary>
        /// The three floats are passed in the order xPos, yPos, zPos exactly as received; no unit
        /// conversion or rounding happens here.
        /// </summary>
        public virtual void Set2DViewCreateWithLevelMeasurePointByPosition(float xPos, float yPos, float zPos)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithLevelMeasurePointByPosition", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateWithLevelMeasurePointByPosition(xPos, yPos, zPos);
        }

        /// <summary>
        /// Pairs with Get2DViewRulerByCreate3DWithISPlane, which reads the same ushort back from
        /// the control.
        /// </summary>
        public virtual void Set2DViewRulerByCreate3DWithISPlane(ushort bAddRuler)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewRulerByCreate3DWithISPlane", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewRulerByCreate3DWithISPlane(bAddRuler);
        }

        /// <summary>
        /// Returns the control's stored ushort unchanged.
        /// </summary>
        public virtual ushort Get2DViewRulerByCreate3DWithISPlane()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Get2DViewRulerByCreate3DWithISPlane", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.Get2DViewRulerByCreate3DWithISPlane();
        }

        /// <summary>
        /// Write-only from this class's point of view: no matching getter appears here, so the
        /// current value cannot be read back through this partial.
        /// </summary>
        public virtual void SetUseOffsetObjectColorBy2DView(ushort bUseColor)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("SetUseOffsetObjectColorBy2DView", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.SetUseOffsetObjectColorBy2DView(bUseColor);
        }

        /// <summary>
        /// Each axis has its own ushort, passed in X, Y, Z order; swapping arguments silently
        /// mirrors about the wrong axis since the wrapper cannot tell them apart.
        /// </summary>
        public virtual void SetMeasureObjectMirrorBy2DView(int objectID, ushort bMirrorX, ushort bMirrorY, ushort bMirrorZ)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("SetMeasureObjectMirrorBy2DView", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.SetMeasureObjectMirrorBy2DView(objectID, bMirrorX, bMirrorY, bMirrorZ);
        }

        /// <summary>
        /// Same per-axis ushort layout as SetMeasureObjectMirrorBy2DView, but keyed by an int
        /// reviewID instead of an object ID.
        /// </summary>
        public virtual void SetMirrorReviewItemByAxis(int reviewID, ushort bMirrorX, ushort bMirrorY, ushort bMirrorZ)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("SetMirrorReviewItemByAxis", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.SetMirrorReviewItemByAxis(reviewID, bMirrorX, bMirrorY, bMirrorZ);
        }

        /// <summary>
        /// Parameterless mode switch forwarded as is.
        /// </summary>
        public virtual void Set2DViewCreateWithMeasureLengthWithBracket()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithMeasureLengthWithBracket", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateWithMeasureLengthWithBracket();
        }

        /// <summary>
        /// fLength is a float while both bracket lengths are ushort, so bracket lengths can only be
        /// whole non-negative numbers up to 65535; a fractional value must be rounded by the caller
        /// before the cast.
        /// </summary>
        public virtual void Set2DViewCreateWithMeasureDirectionalLength(float fLength, ushort bracketLength1, ushort bracketLength2)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithMeasureDirectionalLength", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateWithMeasureDirectionalLength(fLength, bracketLength1, bracketLength2);
        }

        /// <summary>
        /// Parameterless forward; nothing is returned to confirm the mode took effect.
        /// </summary>
        public virtual void Set2DViewCreateWithBracketText()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithBracketText", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateWithBracketText();
        }

        /// <summary>
        /// Selection counterpart to the level-point base-position calls;
        /// Get2DView3DObjectWithMeasureLevelPointBasePosition reads per-object data back as a
        /// string.
        /// </summary>
        public virtual void Set2DViewSelectWithMeasureLevelPointBasePosition()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewSelectWithMeasureLevelPointBasePosition", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewSelectWithMeasureLevelPointBasePosition();
        }

        /// <summary>
        /// The string's layout is decided by the control and nothing here parses it, so callers
        /// that split it depend on the control's format, not on this class.
        /// </summary>
        public virtual string Get2DView3DObjectWithMeasureLevelPointBasePosition(int objID)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Get2DView3DObjectWithMeasureLevelPointBasePosition", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.Get2DView3DObjectWithMeasureLevelPointBasePosition(objID);
        }

        /// <summary>
        /// Setter whose getter, Get2DViewTFAngleBy3DObject, returns a string rather than two
        /// floats, so reading back requires parsing the control's string output.
        /// </summary>
        public virtual void Set2DViewTFAngleBy3DObject(int objID, float fAngleT, float fAngleF)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewTFAngleBy3DObject", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewTFAngleBy3DObject(objID, fAngleT, fAngleF);
        }

        /// <summary>
        /// Returns the control's string as is; there is no float-typed getter matching the two
        /// floats the setter takes.
        /// </summary>
        public virtual string Get2DViewTFAngleBy3DObject(int objID)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Get2DViewTFAngleBy3DObject", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.Get2DViewTFAngleBy3DObject(objID);
        }

        /// <summary>
        /// Parameterless forward, separate from Set2DViewSelectWithMeasureLevelPointBasePosition;
        /// both exist and neither calls the other here.
        /// </summary>
        public virtual void Set2DViewCreateWithSelectMeasureLevelPointBasePosition()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithSelectMeasureLevelPointBasePosition", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateWithSelectMeasureLevelPointBasePosition();
        }

        /// <summary>
        /// fAngle is forwarded unchanged; whether it is treated as degrees or radians is up to the
        /// control, and no normalization into a range happens here.
        /// </summary>
        public virtual void SetSelected3DRotateAngleBy2DView(float fAngle)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("SetSelected3DRotateAngleBy2DView", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.SetSelected3DRotateAngleBy2DView(fAngle);
        }

        /// <summary>
        /// Parameterless forward; any pick input happens inside the control after this call returns
        /// or during it.
        /// </summary>
        public virtual void RotateDojangAnodeAnodePosByEdgePick()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("RotateDojangAnodeAnodePosByEdgePick", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.RotateDojangAnodeAnodePosByEdgePick();
        }

        /// <summary>
        /// Same guard-and-forward pattern; nothing is returned to the caller.
        /// </summary>
        public virtual void DuplicateDojangAnodeAnodePosByFramePick()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("DuplicateDojangAnodeAnodePosByFramePick", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.DuplicateDojangAnodeAnodePosByFramePick();
        }

        /// <summary>
        /// Parameterless mode switch; the scale it may use is set separately through
        /// Set2DViewCreateObjectItemRoundScale.
        /// </summary>
        public virtual void Set2DViewCreateObjectWithHeightRoundMeasurePoint()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithHeightRoundMeasurePoint", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateObjectWithHeightRoundMeasurePoint();
        }

        /// <summary>
        /// The string blockNum is forwarded as is, including null or empty, with no check here.
        /// </summary>
        public virtual void SetObjectBlockNumber(int nNodeIndex, string blockNum)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("SetObjectBlockNumber", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.SetObjectBlockNumber(nNodeIndex, blockNum);
        }

        /// <summary>
        /// ushort toggle with a matching getter, Get2DViewDrawBlockNumBy3DISObj.
        /// </summary>
        public virtual void Set2DViewDrawBlockNumBy3DISObj(ushort bUse)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewDrawBlockNumBy3DISObj", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewDrawBlockNumBy3DISObj(bUse);
        }

        /// <summary>
        /// Returns the stored ushort straight from the control.
        /// </summary>
        public virtual ushort Get2DViewDrawBlockNumBy3DISObj()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Get2DViewDrawBlockNumBy3DISObj", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.Get2DViewDrawBlockNumBy3DISObj();
        }

        /// <summary>
        /// Text and arrow positions of a review note are set by two separate calls with identical
        /// signatures, so passing coordinates to the wrong one moves the other element.
        /// </summary>
        public virtual void SetReviewNoteItemTextPosition(int reviewID, float x, float y, float z)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("SetReviewNoteItemTextPosition", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.SetReviewNoteItemTextPosition(reviewID, x, y, z);
        }

        /// <summary>
        /// Companion to SetReviewNoteItemTextPosition; the x, y, z order is the same for both.
        /// </summary>
        public virtual void SetReviewNoteItemArrowPosition(int reviewID, float x, float y, float z)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("SetReviewNoteItemArrowPosition", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.SetReviewNoteItemArrowPosition(reviewID, x, y, z);
        }

        /// <summary>
        /// Uses a ushort toggle, unlike the bool-based Show methods in this class.
        /// </summary>
        public virtual void ShowPreviewDojangAnodeByFrame(ushort bShow)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("ShowPreviewDojangAnodeByFrame", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.ShowPreviewDojangAnodeByFrame(bShow);
        }

        /// <summary>
        /// The three floats go to the control in the order fZPosLimit, fPosSideOffset,
        /// fBottomWeight; GetCreateDojangAnodeAnodeFrameParam returns them as a single string, not
        /// as floats.
        /// </summary>
        public virtual void SetCreateDojangAnodeAnodeFrameParam(float fZPosLimit, float fPosSideOffset, float fBottomWeight)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("SetCreateDojangAnodeAnodeFrameParam", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.SetCreateDojangAnodeAnodeFrameParam(fZPosLimit, fPosSideOffset, fBottomWeight);
        }

        /// <summary>
        /// String result from the control, returned unparsed.
        /// </summary>
        public virtual string GetCreateDojangAnodeAnodeFrameParam()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("GetCreateDojangAnodeAnodeFrameParam", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.GetCreateDojangAnodeAnodeFrameParam();
        }

        /// <summary>
        /// Returns the control's ushort result unchanged; this wrapper does not interpret it as
        /// success or failure.
        /// </summary>
        public virtual ushort CreateDojangAnodeFrameWithRoom(int roomID)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("CreateDojangAnodeFrameWithRoom", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.CreateDojangAnodeFrameWithRoom(roomID);
        }

        /// <summary>
        /// The uint return type matches the anodeNum parameter of LocateDojangAnodeByFrameWithRoom,
        /// so the value can be passed on without a cast.
        /// </summary>
        public virtual uint GetDojangAnodeFrameByAnodeMaxNumWithRoom()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("GetDojangAnodeFrameByAnodeMaxNumWithRoom", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.GetDojangAnodeFrameByAnodeMaxNumWithRoom();
        }

        /// <summary>
        /// anodeNum is uint, so a negative int must be cast explicitly and would wrap, for example
        /// -1 becomes 4294967295 under unchecked conversion.
        /// </summary>
        public virtual void LocateDojangAnodeByFrameWithRoom(uint anodeNum, ushort bPreview)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("LocateDojangAnodeByFrameWithRoom", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.LocateDojangAnodeByFrameWithRoom(anodeNum, bPreview);
        }

        /// <summary>
        /// X-axis variant; the Y-axis and bracket variants are separate parameterless calls with
        /// the same forwarding shape.
        /// </summary>
        public virtual void Set2DViewCreateWithMeasureLengthByXAxis()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithMeasureLengthByXAxis", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateWithMeasureLengthByXAxis();
        }

        /// <summary>
        /// Y-axis counterpart of Set2DViewCreateWithMeasureLengthByXAxis.
        /// </summary>
        public virtual void Set2DViewCreateWithMeasureLengthByYAxis()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithMeasureLengthByYAxis", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateWithMeasureLengthByYAxis();
        }

        /// <summary>
        /// Six ushort options are passed positionally as left, right, back, front, bottom, top; the
        /// wrapper cannot detect a transposed pair.
        /// </summary>
        public virtual void SetLevelMeasureVerticalPointOption(ushort bLeft, ushort bRight, ushort bBack, ushort bFront, ushort bBottom, ushort bTop)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("SetLevelMeasureVerticalPointOption", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.SetLevelMeasureVerticalPointOption(bLeft, bRight, bBack, bFront, bBottom, bTop);
        }

        /// <summary>
        /// This takes a `bool` flag, and `GetShowTELNEDORResultMeasureTorelenceArrow` returns
        /// `bool`. Do not mix it with the `ushort` toggles.
        /// </summary>
        public virtual void ShowTELNEDORResultMeasureTorelenceArrow(bool bShow)        {
            // The guard runs before the call, so a null ocx throws even for a bool argument that
            // the control would ignore.
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("ShowTELNEDORResultMeasureTorelenceArrow", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.ShowTELNEDORResultMeasureTorelenceArrow(bShow);
        }

        /// <summary>
        /// bool result, unlike the ushort getters elsewhere here.
        /// </summary>
        public virtual bool GetShowTELNEDORResultMeasureTorelenceArrow()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("GetShowTELNEDORResultMeasureTorelenceArrow", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.GetShowTELNEDORResultMeasureTorelenceArrow();
        }

        /// <summary>
        /// backgroudImg is passed as a plain object and forwarded untouched, so its length and
        /// dimensions are not checked against imgDataLength, imgWidth and imgHeight here; keeping
        /// the four consistent is the caller's job.
        /// </summary>
        public virtual void InitBackgroundImageUpdate(object backgroudImg, uint imgDataLength, uint imgWidth, uint imgHeight)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("InitBackgroundImageUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.InitBackgroundImageUpdate(backgroudImg, imgDataLength, imgWidth, imgHeight);
        }

        /// <summary>
        /// Parameterless forward; the measure points are created inside the control.
        /// </summary>
        public virtual void Add2DViewResultMeasurePointBy3DModel()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Add2DViewResultMeasurePointBy3DModel", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Add2DViewResultMeasurePointBy3DModel();
        }

        /// <summary>
        /// The camera position comes back as a string formatted by the control; this wrapper does
        /// not convert it into numbers.
        /// </summary>
        public virtual string GetCameraViewWorldPos()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("GetCameraViewWorldPos", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.GetCameraViewWorldPos();
        }

        /// <summary>
        /// anodeTempletID is forwarded unchanged; no existence check happens here.
        /// </summary>
        public virtual void CreateDojangAnodePosObjectBy2EdgeAndOffsetPick(int anodeTempletID)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("CreateDojangAnodePosObjectBy2EdgeAndOffsetPick", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.CreateDojangAnodePosObjectBy2EdgeAndOffsetPick(anodeTempletID);
        }

        /// <summary>
        /// The mirror plane is given as a point (xPos, yPos, zPos) and a normal (xNormal, yNormal,
        /// zNormal); the normal is not normalized or checked for zero length here.
        /// </summary>
        public virtual void CopyDojangAnodeAnodePosWithPlaneMirrior(int anodeID, float xPos, float yPos, float zPos, float xNormal, float yNormal, float zNormal)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("CopyDojangAnodeAnodePosWithPlaneMirrior", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.CopyDojangAnodeAnodePosWithPlaneMirrior(anodeID, xPos, yPos, zPos, xNormal, yNormal, zNormal);
        }

        /// <summary>
        /// fileName, fileVersion and anodeSide are forwarded as is; block names registered through
        /// AddExport2DWGByISPlaneBlockInfo live in the control, and nothing here clears or checks
        /// them before export.
        /// </summary>
        public virtual void Export2DWGByISPlane(string fileName, ushort fileVersion, ushort anodeSide)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Export2DWGByISPlane", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Export2DWGByISPlane(fileName, fileVersion, anodeSide);
        }

        /// <summary>
        /// Adds one node-to-block-name entry inside the control; this class keeps no list, so only
        /// ClearExport2DWGByISPlaneBlockInfo removes entries.
        /// </summary>
        public virtual void AddExport2DWGByISPlaneBlockInfo(int nodeIdx, string blockName)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("AddExport2DWGByISPlaneBlockInfo", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.AddExport2DWGByISPlaneBlockInfo(nodeIdx, blockName);
        }

        /// <summary>
        /// Parameterless clear of the entries added by AddExport2DWGByISPlaneBlockInfo, done inside
        /// the control.
        /// </summary>
        public virtual void ClearExport2DWGByISPlaneBlockInfo()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("ClearExport2DWGByISPlaneBlockInfo", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.ClearExport2DWGByISPlaneBlockInfo();
        }

        /// <summary>
        /// reviewids is an object forwarded unchanged; its element type and count are not validated
        /// here.
        /// </summary>
        public virtual void Create2DViewMeasureGapDataByReviewFromSelectSection(object reviewids)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Create2DViewMeasureGapDataByReviewFromSelectSection", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Create2DViewMeasureGapDataByReviewFromSelectSection(reviewids);
        }

        /// <summary>
        /// Acts on the control's current 3D selection, so the result depends on what is selected at
        /// call time.
        /// </summary>
        public virtual void Delete2DViewMeasureObjectWithSelect3DObj()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Delete2DViewMeasureObjectWithSelect3DObj", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Delete2DViewMeasureObjectWithSelect3DObj();
        }

        /// <summary>
        /// Bracket variant of the X-axis length mode, forwarded without arguments.
        /// </summary>
        public virtual void Set2DViewCreateWithMeasureLengthByXAxisWithBracket()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithMeasureLengthByXAxisWithBracket", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateWithMeasureLengthByXAxisWithBracket();
        }

        /// <summary>
        /// Bracket variant of the Y-axis length mode.
        /// </summary>
        public virtual void Set2DViewCreateWithMeasureLengthByYAxisWithBracket()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithMeasureLengthByYAxisWithBracket", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateWithMeasureLengthByYAxisWithBracket();
        }

        /// <summary>
        /// Per-object ushort toggle keyed by objID; Get2DViewUseMeasureWithBracket reads the same
        /// object's value back.
        /// </summary>
        public virtual void Set2DViewUseMeasureWithBracket(int objID, ushort bEnable)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewUseMeasureWithBracket", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewUseMeasureWithBracket(objID, bEnable);
        }

        /// <summary>
        /// Returns the control's ushort for objID unchanged.
        /// </summary>
        public virtual ushort Get2DViewUseMeasureWithBracket(int objID)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Get2DViewUseMeasureWithBracket", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.Get2DViewUseMeasureWithBracket(objID);
        }

        /// <summary>
        /// Parameterless forward; symbols are created inside the control.
        /// </summary>
        public virtual void Add2DViewSeamSymbolBy3DModel()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Add2DViewSeamSymbolBy3DModel", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Add2DViewSeamSymbolBy3DModel();
        }

        /// <summary>
        /// fRoundDrawScale is forwarded as is; zero or negative values are not rejected here.
        /// </summary>
        public virtual void Set2DViewCreateObjectItemRoundScale(float fRoundDrawScale)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewCreateObjectItemRoundScale", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewCreateObjectItemRoundScale(fRoundDrawScale);
        }

        /// <summary>
        /// Pairs with Get2DViewBackgroundReverse.
        /// </summary>
        public virtual void Set2DViewBackgroundReverse(ushort bEnable)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewBackgroundReverse", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewBackgroundReverse(bEnable);
        }

        /// <summary>
        /// Returns the stored ushort from the control unchanged.
        /// </summary>
        public virtual ushort Get2DViewBackgroundReverse()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Get2DViewBackgroundReverse", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.Get2DViewBackgroundReverse();
        }

        /// <summary>
        /// Pairs with GetMountSimulSectionResultDebugAllCut; both touch only control state.
        /// </summary>
        public virtual void SetMountSimulSectionResultDebugAllCut(ushort bEnable)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("SetMountSimulSectionResultDebugAllCut", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.SetMountSimulSectionResultDebugAllCut(bEnable);
        }

        /// <summary>
        /// Returns the control's value unchanged.
        /// </summary>
        public virtual ushort GetMountSimulSectionResultDebugAllCut()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("GetMountSimulSectionResultDebugAllCut", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.GetMountSimulSectionResultDebugAllCut();
        }

        /// <summary>
        /// Pairs with Get2DViewShowCPPointAsSimple.
        /// </summary>
        public virtual void Set2DViewShowCPPointAsSimple(ushort bEnable)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewShowCPPointAsSimple", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewShowCPPointAsSimple(bEnable);
        }

        /// <summary>
        /// Returns the stored ushort straight from the control.
        /// </summary>
        public virtual ushort Get2DViewShowCPPointAsSimple()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Get2DViewShowCPPointAsSimple", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.Get2DViewShowCPPointAsSimple();
        }

        /// <summary>
        /// reviewID is uint here, while SetMirrorReviewItemByAxis and the review-note setters take
        /// int, so the same ID needs a cast when moving between them; -1 would become 4294967295.
        /// </summary>
        public virtual void SetLevelMeasurePointDisableOffset(uint reviewID, ushort bDisableOffsetX, ushort bDisableOffsetY, ushort bDisableOffsetZ)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("SetLevelMeasurePointDisableOffset", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.SetLevelMeasurePointDisableOffset(reviewID, bDisableOffsetX, bDisableOffsetY, bDisableOffsetZ);
        }

        /// <summary>
        /// nTaskId is unsigned and nTranslationId is signed short, and nResultIds is an untyped
        /// object, so all three must already be in the shape the control expects, since none is
        /// converted here.
        /// </summary>
        public virtual void ShowCustomClashTestResultItems(ushort nTaskId, short nTranslationId, object nResultIds, ushort nZoomIn, ushort nAssemblyUnit, float fZoomValue)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("ShowCustomClashTestResultItems", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.ShowCustomClashTestResultItems(nTaskId, nTranslationId, nResultIds, nZoomIn, nAssemblyUnit, fZoomValue);
        }

        /// <summary>
        /// Returns the control's ushort result unchanged; the wrapper does not interpret it.
        /// </summary>
        public virtual ushort Add2DViewCopyPasteObjectBySelected()        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Add2DViewCopyPasteObjectBySelected", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.Add2DViewCopyPasteObjectBySelected();
        }

        /// <summary>
        /// Returns the color as a uint exactly as the control stores it; no channel order is
        /// applied or converted here.
        /// </summary>
        public virtual uint Get2DViewObjectItemColor(int objID)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Get2DViewObjectItemColor", AxHost.ActiveXInvokeKind.MethodInvoke);}
            return ocx.Get2DViewObjectItemColor(objID);
        }

        /// <summary>
        /// colColor is forwarded untouched, so it must use the same uint layout that
        /// Get2DViewObjectItemColor returns.
        /// </summary>
        public virtual void Set2DViewObjectItemColor(int objID, uint colColor)        {
            if ((this.ocx == null))            {throw new AxHost.InvalidActiveXStateException("Set2DViewObjectItemColor", AxHost.ActiveXInvokeKind.MethodInvoke);}
            ocx.Set2DViewObjectItemColor(objID, colColor);
        }
    }
}

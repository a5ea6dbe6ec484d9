/*
 * Forwards each call from the Windows Forms host to the hosted ActiveX control's interface held in
 * ocx, passing arguments in and results back out unchanged. Every method first checks that ocx is
 * set; if it is null, the method throws InvalidActiveXStateException with the method's name and
 * the MethodInvoke kind, so nothing reaches the control. The methods keep no state of their own,
 * so each Set and Get pair meets only through whatever the control stores. Any order the control
 * needs between calls is enforced on its side, not here.
 */
namespace AxVIZCore3DLib {
    
    
    public partial class AxVIZCore3D : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// The colour and alpha are forwarded as given, and alpha is not clamped here. For example,
        /// 1.5f reaches the control as 1.5f, and 0x00FF8000 reaches it bit for bit with no channel
        /// reordering on this side.
        /// </summary>
        public virtual void SetDojangAnodePaintHoldAreaColor(int areaID, int faceID, uint colFace, float fAlpha) {
            // The check runs before any argument is used. With ocx null, the call throws even when
            // every argument is valid, and nothing is sent to the control.
            if ((this.ocx == null)) {
                // The first argument is the method's own name, which lets the exception identify
                // the failed call. Nothing ties the string to the method, so renaming one means
                // changing the other by hand.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodePaintHoldAreaColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDojangAnodePaintHoldAreaColor(areaID, faceID, colFace, fAlpha);
        }
        
        /// <summary>
        /// The uint is returned exactly as the control gives it, with no unpacking. A caller
        /// splitting it into channels has to use the same packing the control uses.
        /// </summary>
        public virtual uint GetDojangAnodePaintHoldAreaColor(int areaID, int faceID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodePaintHoldAreaColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDojangAnodePaintHoldAreaColor(areaID, faceID);
        }
        
        /// <summary>
        /// The alpha comes back through its own call, separate from the colour getter. Reading both
        /// takes two round trips, and nothing here keeps the two reads consistent if the area
        /// changes between them.
        /// </summary>
        public virtual float GetDojangAnodePaintHoldAreaColorAlpha(int areaID, int faceID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodePaintHoldAreaColorAlpha", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDojangAnodePaintHoldAreaColorAlpha(areaID, faceID);
        }
        
        /// <summary>
        /// bUseColor is a ushort, not a bool, and C# has no implicit bool to ushort conversion, so
        /// a caller holding true must pass 1 explicitly. colAnode is forwarded even when the flag
        /// is zero.
        /// </summary>
        public virtual void SetDojangAnodeAnodePosCustomColor(int anodeID, ushort bUseColor, uint colAnode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeAnodePosCustomColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDojangAnodeAnodePosCustomColor(anodeID, bUseColor, colAnode);
        }
        
        public virtual uint GetDojangAnodeAnodePosCustomColor(int anodeID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeAnodePosCustomColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDojangAnodeAnodePosCustomColor(anodeID);
        }
        
        /// <summary>
        /// anodeID is not range-checked here, so negative or unknown IDs reach the control.
        /// Whatever int comes back for them is returned unchanged.
        /// </summary>
        public virtual int GetDojangAnodeObjectIDByAnodePosObject(int anodeID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeObjectIDByAnodePosObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDojangAnodeObjectIDByAnodePosObject(anodeID);
        }
        
        /// <summary>
        /// It takes no arguments and returns nothing, so the caller cannot tell from this wrapper
        /// whether the refresh changed anything. The only failure raised on this side is the
        /// missing-interface exception.
        /// </summary>
        public virtual void RefreshDojangAnodeAnodePosObjectNodeData() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RefreshDojangAnodeAnodePosObjectNodeData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RefreshDojangAnodeAnodePosObjectNodeData();
        }
        
        /// <summary>
        /// The result is typed object and handed back without inspection. Its concrete type and
        /// contents are decided entirely by the control, so callers must not assume a particular
        /// array or structure from this signature.
        /// </summary>
        public virtual object SaveDojangAnodeWorkDataFormRoom() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveDojangAnodeWorkDataFormRoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveDojangAnodeWorkDataFormRoom();
        }
        
        /// <summary>
        /// workData is passed through as object with no null or type check. The ushort result is
        /// not turned into a bool, so what its values mean is left to the control.
        /// </summary>
        public virtual ushort LoadDojangAnodeWorkDataFormRoom(object workData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadDojangAnodeWorkDataFormRoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadDojangAnodeWorkDataFormRoom(workData);
        }
        
        public virtual object SaveDojangAnodeWorkDataFormAnode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveDojangAnodeWorkDataFormAnode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveDojangAnodeWorkDataFormAnode();
        }
        
        /// <summary>
        /// The six bounds are forwarded even when useInBBox is zero, and they are not ordered here.
        /// For example, xMin 10 with xMax 5 arrives as 10 and 5, so any swapping or validation
        /// happens in the caller or the control.
        /// </summary>
        public virtual ushort LoadDojangAnodeWorkDataFormAnode(object workData, ushort useInBBox, float xMin, float yMin, float zMin, float xMax, float yMax, float zMax) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadDojangAnodeWorkDataFormAnode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The arguments are positional and must stay in the interface's order. All six bounds
            // are float, so swapping, say, yMin and zMin would still compile and silently send a
            // different box.
            return this.ocx.LoadDojangAnodeWorkDataFormAnode(workData, useInBBox, xMin, yMin, zMin, xMax, yMax, zMax);
        }
        
        public virtual object SaveDojangAnodeWorkDataFormPaintHoldArea() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveDojangAnodeWorkDataFormPaintHoldArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveDojangAnodeWorkDataFormPaintHoldArea();
        }
        
        public virtual ushort LoadDojangAnodeWorkDataFormPaintHoldArea(object workData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadDojangAnodeWorkDataFormPaintHoldArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadDojangAnodeWorkDataFormPaintHoldArea(workData);
        }
        
        /// <summary>
        /// No arguments and no result. Calling it twice sends two separate calls, with no
        /// deduplication on this side.
        /// </summary>
        public virtual void Set2DViewCreateObjectWithDetailView() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithDetailView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Set2DViewCreateObjectWithDetailView();
        }
        
        /// <summary>
        /// selectedOnly goes across as a raw ushort, and the string comes back unparsed. Any
        /// coordinate layout inside it is defined by the control, so parsing belongs to the caller.
        /// </summary>
        public virtual string GetDojangAnodeAnodeCOG(ushort selectedOnly) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeAnodeCOG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDojangAnodeAnodeCOG(selectedOnly);
        }
        
        /// <summary>
        /// The weight is returned as the control gives it. Nothing is
        /// summed or rounded here.
        /// </summary>
        public virtual float GetDojangAnodeAnodeWeight(ushort selectedOnly) {
            // The state check comes before the call. On a host with no interface, this throws
            // rather than returning 0.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeAnodeWeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDojangAnodeAnodeWeight(selectedOnly);
        }
        
        /// <summary>
        /// directionKind is forwarded as a raw ushort with no enum or range check. Values outside
        /// the set the control supports are not rejected here.
        /// </summary>
        public virtual void AddGeoDojangAnodeMeasureAnodeDistance(ushort directionKind) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoDojangAnodeMeasureAnodeDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoDojangAnodeMeasureAnodeDistance(directionKind);
        }
        
        /// <summary>
        /// anodeIds is typed object, so this signature accepts any value or array. No conversion to
        /// a particular element type is done here, so the caller must supply the shape the control
        /// accepts.
        /// </summary>
        public virtual void SetSelectDojangAnodePosObjects(object anodeIds) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectDojangAnodePosObjects", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelectDojangAnodePosObjects(anodeIds);
        }
        
        /// <summary>
        /// The list comes back as a single string that is not split here. The separator and element
        /// format are whatever the control produces.
        /// </summary>
        public virtual string GetDojangAnodeUnmappedAnodePosList() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeUnmappedAnodePosList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDojangAnodeUnmappedAnodePosList();
        }
        
        /// <summary>
        /// fMargine is forwarded without a sign check, so a negative margin such as -0.5f reaches
        /// the control unchanged. The string result is returned unparsed.
        /// </summary>
        public virtual string GetDojangAnodeColliderAnodePosList(float fMargine) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeColliderAnodePosList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDojangAnodeColliderAnodePosList(fMargine);
        }
        
        /// <summary>
        /// No filter, confirmation or count is involved. The call returns nothing, so its result
        /// cannot show how many objects were affected.
        /// </summary>
        public virtual void DeleteAllDojangAnodePosObject() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAllDojangAnodePosObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAllDojangAnodePosObject();
        }
        
        /// <summary>
        /// rotateCW is a ushort flag, so a bool must be converted explicitly, true to 1 and false
        /// to 0, before it is passed.
        /// </summary>
        public virtual void SetCreateDojangAnodePosObjectRotate(ushort rotateCW) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCreateDojangAnodePosObjectRotate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCreateDojangAnodePosObjectRotate(rotateCW);
        }
        
        /// <summary>
        /// roomID and wallID are both int. Passing them in swapped order compiles and sends a
        /// different pair to the control.
        /// </summary>
        public virtual void EditDojangAnodeWallDirectionByPick(int roomID, int wallID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditDojangAnodeWallDirectionByPick", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EditDojangAnodeWallDirectionByPick(roomID, wallID);
        }
        
        /// <summary>
        /// The offset goes across as three separate floats, not a vector type. A zero offset of 0,
        /// 0, 0 is not short-circuited and still makes the call.
        /// </summary>
        public virtual void SetDojangAnodeMoveOffsetAnodePosObject(int anodeID, float xOffset, float yOffset, float zOffset) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeMoveOffsetAnodePosObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDojangAnodeMoveOffsetAnodePosObject(anodeID, xOffset, yOffset, zOffset);
        }
        
        /// <summary>
        /// The angle is not normalised here: 370f is sent as 370f, not 10f. Its unit is whatever
        /// the control uses.
        /// </summary>
        public virtual void SetDojangAnodeRotateAnodePosObject(int anodeID, float fRotateAngle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeRotateAnodePosObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDojangAnodeRotateAnodePosObject(anodeID, fRotateAngle);
        }
        
        public virtual void Add2DViewMoldSymbolBy3DModel() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Add2DViewMoldSymbolBy3DModel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Add2DViewMoldSymbolBy3DModel();
        }
        
        /// <summary>
        /// The flag is handed straight to the control and not cached. The matching getter below
        /// reads the control's value rather than a copy remembered here.
        /// </summary>
        public virtual void SetDojangAnodeCreateInfWallRoomAsEndToBoundBox(ushort bEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeCreateInfWallRoomAsEndToBoundBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDojangAnodeCreateInfWallRoomAsEndToBoundBox(bEnable);
        }
        
        /// <summary>
        /// The ushort comes back raw. A caller wanting a bool compares it with zero itself.
        /// </summary>
        public virtual ushort GetDojangAnodeCreateInfWallRoomAsEndToBoundBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeCreateInfWallRoomAsEndToBoundBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDojangAnodeCreateInfWallRoomAsEndToBoundBox();
        }
        
        /// <summary>
        /// Both IDs are int in a fixed order, so swapping them compiles but sends the reverse
        /// operands. Equal IDs are not rejected here.
        /// </summary>
        public virtual void SubDojangAnodePaintHoldArea(int areaID1, int areaID2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SubDojangAnodePaintHoldArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SubDojangAnodePaintHoldArea(areaID1, areaID2);
        }
        
        /// <summary>
        /// anodeMode is forwarded as a raw ushort, with no mapping to named modes on this side.
        /// </summary>
        public virtual void Set2DViewMeasurePointAnodeMode(ushort anodeMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewMeasurePointAnodeMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Set2DViewMeasurePointAnodeMode(anodeMode);
        }
        
        /// <summary>
        /// fHoleMinArea is sent even when bAvoidHoldPlace is zero. Negative or zero areas are not
        /// rejected here.
        /// </summary>
        public virtual void SetDojnagAnodeAnodeHolePlaceCondition(ushort bAvoidHoldPlace, float fHoleMinArea) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojnagAnodeAnodeHolePlaceCondition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDojnagAnodeAnodeHolePlaceCondition(bAvoidHoldPlace, fHoleMinArea);
        }
        
        /// <summary>
        /// The three flags are independent ushorts forwarded in this order. Passing 0, 0, 0 still
        /// makes the call instead of being skipped.
        /// </summary>
        public virtual void RemakeAllNodePreprocessData(ushort bBlock, ushort bEdge, ushort bPick) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemakeAllNodePreprocessData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemakeAllNodePreprocessData(bBlock, bEdge, bPick);
        }
        
        /// <summary>
        /// The four strings are forwarded without null, empty or length checks. A null reference is
        /// passed as null, and any handling of it is up to the control.
        /// </summary>
        public virtual void UpdateDojangAnodePaintHoldAreaParam(int areaID, string szName, string szPaintCode, string szCompartmentCode, string szDescription) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateDojangAnodePaintHoldAreaParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UpdateDojangAnodePaintHoldAreaParam(areaID, szName, szPaintCode, szCompartmentCode, szDescription);
        }
        
        /// <summary>
        /// The same int, int ID order applies as in the other room and wall calls, so a swapped
        /// roomID and wallID compile without complaint.
        /// </summary>
        public virtual void FlipDojangAnodeWallPlate(int roomID, int wallID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlipDojangAnodeWallPlate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FlipDojangAnodeWallPlate(roomID, wallID);
        }
        
        /// <summary>
        /// The description is stored only in the control. GetReviewFileDescription below reads it
        /// back from there rather than from any field in this class.
        /// </summary>
        public virtual void SetReviewFileDescription(string szDescription) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReviewFileDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetReviewFileDescription(szDescription);
        }
        
        public virtual string GetReviewFileDescription() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetReviewFileDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetReviewFileDescription();
        }
        
        /// <summary>
        /// The path is not checked for existence or resolved here. A relative path goes across as
        /// written, and any resolution of it is left to the control.
        /// </summary>
        public virtual void SetDojangAnodeTempletShapeFromRevFile(int anodeTempletID, string szFilePathName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeTempletShapeFromRevFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDojangAnodeTempletShapeFromRevFile(anodeTempletID, szFilePathName);
        }
        
        /// <summary>
        /// szName is forwarded unchecked, with no null or empty test on this side.
        /// </summary>
        public virtual void EmptyModel(string szName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmptyModel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EmptyModel(szName);
        }
        
        /// <summary>
        /// row and column are ushort, so negative cells cannot be expressed. align is a signed
        /// short and can carry negative values, and every argument is forwarded unchanged.
        /// </summary>
        public virtual void Set2DViewCreateWithTableByText(ushort row, ushort column, ushort updateCellAutoSize, string szText, short align) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithTableByText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Set2DViewCreateWithTableByText(row, column, updateCellAutoSize, szText, align);
        }
        
        public virtual void Set2DViewCreateWithSurfaceNote(string szText) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithSurfaceNote", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Set2DViewCreateWithSurfaceNote(szText);
        }
        
        /// <summary>
        /// The ushort result is returned raw. Any meaning of zero versus non-zero is decided by the
        /// control.
        /// </summary>
        public virtual ushort SelectDojangAnodeAnodePosLocateCylinderPart() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectDojangAnodeAnodePosLocateCylinderPart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SelectDojangAnodeAnodePosLocateCylinderPart();
        }
        
        public virtual void SetDojangAnodeAnodePosLocateCylinderPreview(ushort bISPreview, ushort bLocatePreview) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeAnodePosLocateCylinderPreview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDojangAnodeAnodePosLocateCylinderPreview(bISPreview, bLocatePreview);
        }
        
        /// <summary>
        /// The seven arguments mix ushort flags and floats. fAngleStep and anodeNum are not
        /// checked, so a step of 0f or a count of 0 reaches the control unchanged.
        /// </summary>
        public virtual void SetDojangAnodeAnodePosLocateCylinderParam(ushort bOffsetFromA, float fOffsetFromA, ushort bLocateInnerSide, float fAngleStep, ushort bAngleDirectionCW, ushort anodeNum, float fAnodeRotateByUp) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeAnodePosLocateCylinderParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // fOffsetFromA, fAngleStep and fAnodeRotateByUp are all float. Reordering them in this
            // call would compile and silently pass the wrong values.
            this.ocx.SetDojangAnodeAnodePosLocateCylinderParam(bOffsetFromA, fOffsetFromA, bLocateInnerSide, fAngleStep, bAngleDirectionCW, anodeNum, fAnodeRotateByUp);
        }
        
        public virtual void CreateDojangAnodeAnodePosLocateCylinder(ushort bCreate) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateDojangAnodeAnodePosLocateCylinder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CreateDojangAnodeAnodePosLocateCylinder(bCreate);
        }
        
        /// <summary>
        /// The direction is not normalised here: 0, 0, 2 is sent as 0, 0, 2, not 0, 0, 1. fDistance
        /// and num are forwarded as given, including a num of 0.
        /// </summary>
        public virtual void CopyDojangAnodeAnodePosWithAxisDirection(int anodeID, float xDir, float yDir, float zDir, float fDistance, ushort num) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopyDojangAnodeAnodePosWithAxisDirection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CopyDojangAnodeAnodePosWithAxisDirection(anodeID, xDir, yDir, zDir, fDistance, num);
        }
        
        public virtual void CopyDojangAnodeAnodePosWithYAxisMirrior(int anodeID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopyDojangAnodeAnodePosWithYAxisMirrior", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CopyDojangAnodeAnodePosWithYAxisMirrior(anodeID);
        }
        
        public virtual void SelectDojangAnodeWallByID(int wallID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectDojangAnodeWallByID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectDojangAnodeWallByID(wallID);
        }
        
        /// <summary>
        /// Unlike the ushort flags elsewhere in this class, bShow is a C# bool. Callers pass true
        /// or false directly, and the interop layer handles the conversion.
        /// </summary>
        public virtual void ShowDojangAnodeWallByID(int wallID, bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDojangAnodeWallByID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDojangAnodeWallByID(wallID, bShow);
        }
        
        public virtual void ShowDojangAnodeRoomWallByID(int roomID, bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDojangAnodeRoomWallByID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDojangAnodeRoomWallByID(roomID, bShow);
        }
        
        public virtual void ShowDojangAnodeRoomVolumeByID(int roomID, bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDojangAnodeRoomVolumeByID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDojangAnodeRoomVolumeByID(roomID, bShow);
        }
        
        public virtual void ShowDojangAnodeRoomInnerModelByID(int roomID, bool bShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDojangAnodeRoomInnerModelByID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDojangAnodeRoomInnerModelByID(roomID, bShow);
        }
        
        /// <summary>
        /// This call takes three floats and returns nothing. The offset variant below returns a
        /// string, and the two are separate calls into the control, with neither derived from the
        /// other here.
        /// </summary>
        public virtual void SetDojangAnodeMoveWallByID(int wallID, float vPosX, float vPosY, float vPosZ) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeMoveWallByID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDojangAnodeMoveWallByID(wallID, vPosX, vPosY, vPosZ);
        }
        
        /// <summary>
        /// The string result is returned unparsed, and no offset arithmetic is done on this side.
        /// </summary>
        public virtual string SetDojangAnodeMoveWallByIDAndOffset(int wallID, float vOffsetX, float vOffsetY, float vOffsetZ) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeMoveWallByIDAndOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetDojangAnodeMoveWallByIDAndOffset(wallID, vOffsetX, vOffsetY, vOffsetZ);
        }
        
        public virtual void UnselectDojangAnodeRoom() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnselectDojangAnodeRoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnselectDojangAnodeRoom();
        }
        
        /// <summary>
        /// nReviewID is uint, so negative IDs cannot be passed. The int result comes back
        /// unchanged.
        /// </summary>
        public virtual int AddMountSimulMeasurePtFromDesignPt(uint nReviewID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMountSimulMeasurePtFromDesignPt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddMountSimulMeasurePtFromDesignPt(nReviewID);
        }
        
        /// <summary>
        /// x, y and z are forwarded as separate floats, in that order, with no check of their
        /// values.
        /// </summary>
        public virtual void UpdateLevelMeasurePointPosition(uint reviewID, float x, float y, float z) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateLevelMeasurePointPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UpdateLevelMeasurePointPosition(reviewID, x, y, z);
        }
        
        /// <summary>
        /// width and height are ushort, so they can be at most 65535. Zero is not rejected here,
        /// and the short result is returned as is.
        /// </summary>
        public virtual short AddCanvasBy2DView(ushort width, ushort height) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddCanvasBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddCanvasBy2DView(width, height);
        }
        
        /// <summary>
        /// canvasIdx is a signed short, so negative indexes compile and reach the control. The
        /// ushort flag is passed raw.
        /// </summary>
        public virtual void RemoveCanvasBy2DView(short canvasIdx, ushort bDelObjectsinCanvas) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveCanvasBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveCanvasBy2DView(canvasIdx, bDelObjectsinCanvas);
        }
        
        public virtual void SetSelectCanvasBy2DView(short canvasIdx) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectCanvasBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelectCanvasBy2DView(canvasIdx);
        }
        
        /// <summary>
        /// The selected index and the count are read by separate calls. Nothing here guarantees
        /// that the index is below the count when both are read.
        /// </summary>
        public virtual short GetSelectCanvasBy2DView() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectCanvasBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectCanvasBy2DView();
        }
        
        public virtual short GetCanvasCountBy2DView() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCanvasCountBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCanvasCountBy2DView();
        }
        
        /// <summary>
        /// kind is a raw ushort, and the colour is forwarded bit for bit, with no packing or
        /// validation of either on this side.
        /// </summary>
        public virtual void MountSimulStdTrg_SetTolAxisColor(ushort kind, uint colColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MountSimulStdTrg_SetTolAxisColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MountSimulStdTrg_SetTolAxisColor(kind, colColor);
        }
        
        public virtual uint MountSimulStdTrg_GetTolAxisColor(ushort kind) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MountSimulStdTrg_GetTolAxisColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MountSimulStdTrg_GetTolAxisColor(kind);
        }
        
        /// <summary>
        /// The scale is not clamped, so 0f or a negative value is forwarded unchanged.
        /// </summary>
        public virtual void MountSimulStdTrg_SetTolAxisScale(float fScale) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MountSimulStdTrg_SetTolAxisScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MountSimulStdTrg_SetTolAxisScale(fScale);
        }
        
        public virtual float MountSimulStdTrg_GetTolAxisScale() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MountSimulStdTrg_GetTolAxisScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MountSimulStdTrg_GetTolAxisScale();
        }
        
        /// <summary>
        /// The getter below returns only the uint, so the alpha passed here cannot be read back
        /// through that call.
        /// </summary>
        public virtual void SetDojangAnodeVolumeCreateColor(uint colVolume, float fAlpha) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeVolumeCreateColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDojangAnodeVolumeCreateColor(colVolume, fAlpha);
        }
        
        public virtual uint GetDojangAnodeVolumeCreateColor() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeVolumeCreateColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDojangAnodeVolumeCreateColor();
        }
        
        public virtual void SetDojangAnodeFaceCreateColor(uint colFace, float fAlpha) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeFaceCreateColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDojangAnodeFaceCreateColor(colFace, fAlpha);
        }
        
        public virtual uint GetDojangAnodeFaceCreateColor() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeFaceCreateColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDojangAnodeFaceCreateColor();
        }
        
        /// <summary>
        /// This getter and GetDojangAnodeFace below both take int, int. This wrapper does not
        /// convert between a faceID and a faceIdx, so passing one where the other is expected
        /// compiles and goes through unchanged.
        /// </summary>
        public virtual string GetDojangAnodeFaceByID(int roomID, int faceID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeFaceByID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDojangAnodeFaceByID(roomID, faceID);
        }
        
        /// <summary>
        /// faceIdx is not bounds-checked here. The string result is returned unparsed, as with the
        /// ID-based getter.
        /// </summary>
        public virtual string GetDojangAnodeFace(int roomID, int faceIdx) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeFace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDojangAnodeFace(roomID, faceIdx);
        }
    }
}

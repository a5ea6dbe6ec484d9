/*
 * Forwards calls from .NET code to the object held in the ocx field, one public virtual method per
 * operation, covering Dojang anode colours and creation, MountSimul point offsets and
 * MountSimulStdTrg data, 2D view point-gap editing, and MountSimul section results. Every method
 * takes the same path: it checks ocx for null, throws AxHost.InvalidActiveXStateException carrying
 * its own name and the MethodInvoke kind if so, and otherwise passes its arguments through
 * unchanged and returns whatever ocx returns. Apart from reading ocx, the wrapper holds no state
 * of its own, validates and converts nothing, and enforces no call order. Any sequencing, such as
 * creating a section result before processing or deleting it, is left to the object behind ocx.
 */
namespace AxVIZCore3DLib
{
	using System.Drawing.Design;
	using System.Windows.Forms;


	/// <summary>
	///This class wraps the COM object VIZCore3DLib._DVIZCore3D and
	///exposes it as a .NET Framework-compatible control. This control
	///can be used like any other control and can be added to a design surface.
	///</summary>
	public partial class AxVIZCore3D : System.Windows.Forms.AxHost {

		/// <summary>
		/// Sets the volume colour of one Dojang anode room. roomID, colVolume and fAlpha reach ocx
		/// exactly as given; the wrapper neither checks that the room exists nor clamps fAlpha, so
		/// 1.5f or -1f is forwarded unchanged.
		/// </summary>
		public virtual  void SetDojangAnodeVolumeColor(int roomID, uint colVolume, float fAlpha) {
			// The guard runs before any argument is used, so when ocx is null nothing is forwarded
			// and the caller gets InvalidActiveXStateException rather than a
			// NullReferenceException.
			if ((this.ocx == null)) {
				// The string literal is what names the failing method in the exception and is not
				// checked against the real method name, so renaming a method in this class means
				// editing its literal by hand.
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeVolumeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetDojangAnodeVolumeColor(roomID, colVolume, fAlpha);
		}

		/// <summary>
		/// The wrapper keeps no copy of colours, so each call asks ocx again; a value passed to
		/// SetDojangAnodeVolumeColor shows up here only if ocx keeps it.
		/// </summary>
		public virtual  uint GetDojangAnodeVolumeColor(int roomID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeVolumeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetDojangAnodeVolumeColor(roomID);
		}

		/// <summary>
		/// Face colours are addressed by the pair roomID and faceID, both forwarded as-is; the
		/// wrapper does not check that the face belongs to the room.
		/// </summary>
		public virtual  void SetDojangAnodeFaceColor(int roomID, int faceID, uint colFace, float fAlpha) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeFaceColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetDojangAnodeFaceColor(roomID, faceID, colFace, fAlpha);
		}

		/// <summary>
		/// Returns the uint from ocx untouched; its bit layout is whatever ocx uses, and the
		/// wrapper does not split it into channels.
		/// </summary>
		public virtual  uint GetDojangAnodeFaceColor(int roomID, int faceID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeFaceColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetDojangAnodeFaceColor(roomID, faceID);
		}

		/// <summary>
		/// Takes no room or face, unlike GetDojangAnodeVolumeColorAlpha, so its result is not tied
		/// to any roomID passed through this wrapper.
		/// </summary>
		public virtual  float GetDojangAnodeVolumeCreateColorAlpha() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeVolumeCreateColorAlpha", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetDojangAnodeVolumeCreateColorAlpha();
		}

		/// <summary>
		/// Face counterpart of GetDojangAnodeVolumeCreateColorAlpha, likewise taking no
		/// identifiers.
		/// </summary>
		public virtual  float GetDojangAnodeFaceCreateColorAlpha() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeFaceCreateColorAlpha", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetDojangAnodeFaceCreateColorAlpha();
		}

		/// <summary>
		/// Alpha is fetched by its own call rather than taken from the uint returned by
		/// GetDojangAnodeVolumeColor; the wrapper never combines the two results.
		/// </summary>
		public virtual  float GetDojangAnodeVolumeColorAlpha(int roomID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeVolumeColorAlpha", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetDojangAnodeVolumeColorAlpha(roomID);
		}

		/// <summary>
		/// Same roomID and faceID pairing as GetDojangAnodeFaceColor, returning only the alpha as a
		/// float.
		/// </summary>
		public virtual  float GetDojangAnodeFaceColorAlpha(int roomID, int faceID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeFaceColorAlpha", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetDojangAnodeFaceColorAlpha(roomID, faceID);
		}

		/// <summary>
		/// The result is typed object and is not inspected here, so the caller must cast it; a cast
		/// to the wrong type fails in the caller's code, not in this method.
		/// </summary>
		public virtual  object SaveReviewStream() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveReviewStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SaveReviewStream();
		}

		/// <summary>
		/// createMode is a ushort, so any value from 0 to 65535 is forwarded without a range check,
		/// together with baseRoomID.
		/// </summary>
		public virtual  void SetCreateDojangAnodeMode(ushort createMode, int baseRoomID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCreateDojangAnodeMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetCreateDojangAnodeMode(createMode, baseRoomID);
		}

		/// <summary>
		/// The offset and both bool switches are forwarded in this order; swapping bIncludeThisWall
		/// and bCurvedWall compiles silently because both are bool.
		/// </summary>
		public virtual  void CreateDojangAnodeNonInfWallByPick(float fOffset, bool bIncludeThisWall, bool bCurvedWall) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateDojangAnodeNonInfWallByPick", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.CreateDojangAnodeNonInfWallByPick(fOffset, bIncludeThisWall, bCurvedWall);
		}

		/// <summary>
		/// Takes no arguments, so whatever gets picked is not chosen by anything passed through
		/// this wrapper.
		/// </summary>
		public virtual  void CreateDojangAnodeFaceByPick() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateDojangAnodeFaceByPick", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.CreateDojangAnodeFaceByPick();
		}

		/// <summary>
		/// Parameterless like CreateDojangAnodeFaceByPick; the wrapper's only work is the null
		/// guard.
		/// </summary>
		public virtual  void CreateDojangAnodePartFaceByPick() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateDojangAnodePartFaceByPick", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.CreateDojangAnodePartFaceByPick();
		}

		/// <summary>
		/// szPaintCode is forwarded without a null or empty check.
		/// </summary>
		public virtual  void SetDojangAnodeRoomPaintCode(int roomID, string szPaintCode) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeRoomPaintCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetDojangAnodeRoomPaintCode(roomID, szPaintCode);
		}

		/// <summary>
		/// Same shape as SetDojangAnodeRoomPaintCode, forwarding szCompartmentCode unchecked.
		/// </summary>
		public virtual  void SetDojangAnodeRoomCompartmentCode(int roomID, string szCompartmentCode) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeRoomCompartmentCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetDojangAnodeRoomCompartmentCode(roomID, szCompartmentCode);
		}

		/// <summary>
		/// The polyline comes back as a string that is not parsed here; callers must read its
		/// format themselves.
		/// </summary>
		public virtual  string GetDojangAnodeNonInfWallTopPolyline(int roomID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeNonInfWallTopPolyline", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetDojangAnodeNonInfWallTopPolyline(roomID);
		}

		/// <summary>
		/// Uses a bool switch, whereas several show flags further down take a ushort.
		/// </summary>
		public virtual  void ShowMountSimulPointOffsetMode(bool bShow) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMountSimulPointOffsetMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ShowMountSimulPointOffsetMode(bShow);
		}

		public virtual  bool IsShowMountSimulPointOffsetMode() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsShowMountSimulPointOffsetMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.IsShowMountSimulPointOffsetMode();
		}

		/// <summary>
		/// The direction components are not normalised, so (0, 0, 2) with offset 1 is forwarded as
		/// those exact numbers and any scaling happens behind ocx.
		/// </summary>
		public virtual  void SetMountSimulPointOffsetPos(bool bBaseBlock, float xDir, float yDir, float zDir, float offset) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMountSimulPointOffsetPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetMountSimulPointOffsetPos(bBaseBlock, xDir, yDir, zDir, offset);
		}

		/// <summary>
		/// Returns an int id from ocx. The wrapper does not record which ids it has handed out, so
		/// DeleteMountSimulPointOffsetData and the methods below will forward a stale or invented
		/// nID just as readily.
		/// </summary>
		public virtual  int CreateMountSimulPointOffsetData(string szTitle) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateMountSimulPointOffsetData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.CreateMountSimulPointOffsetData(szTitle);
		}

		/// <summary>
		/// Deleting does not clear anything on the .NET side; later calls with the same nID still
		/// reach ocx.
		/// </summary>
		public virtual  void DeleteMountSimulPointOffsetData(int nID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteMountSimulPointOffsetData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DeleteMountSimulPointOffsetData(nID);
		}

		/// <summary>
		/// bDesignPoint chooses between two modes in a single call; the wrapper adds no check that
		/// nID exists.
		/// </summary>
		public virtual  void ApplyMountSimulPointOffsetData(int nID, bool bDesignPoint) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ApplyMountSimulPointOffsetData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ApplyMountSimulPointOffsetData(nID, bDesignPoint);
		}

		/// <summary>
		/// Returns every entry as one string, while GetMountSimulPointOffsetData returns a single
		/// nID; neither result is parsed here.
		/// </summary>
		public virtual  string GetMountSimulPointOffsetDataAll() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMountSimulPointOffsetDataAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetMountSimulPointOffsetDataAll();
		}

		public virtual  string GetMountSimulPointOffsetData(int nID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMountSimulPointOffsetData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetMountSimulPointOffsetData(nID);
		}

		/// <summary>
		/// szTitle is forwarded as given, the same way as in CreateMountSimulPointOffsetData.
		/// </summary>
		public virtual  void UpdateMountSimulPointOffsetDataTitle(int nID, string szTitle) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateMountSimulPointOffsetDataTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.UpdateMountSimulPointOffsetDataTitle(nID, szTitle);
		}

		public virtual  void Set2DViewCreateWithTextBox(string szTitle) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithTextBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewCreateWithTextBox(szTitle);
		}

		/// <summary>
		/// reviewids is declared as object and passed through without a type check, so whatever
		/// collection shape ocx expects has to be built by the caller.
		/// </summary>
		public virtual  void SpreadReviewItem(object reviewids) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SpreadReviewItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SpreadReviewItem(reviewids);
		}

		/// <summary>
		/// Same argument handling as SpreadReviewItem, forwarding to the 2D-view variant.
		/// </summary>
		public virtual  void SpreadReviewItemBy2DView(object reviewids) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SpreadReviewItemBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SpreadReviewItemBy2DView(reviewids);
		}

		public virtual  void AddGeoDistanceCurvedEdge() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoDistanceCurvedEdge", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AddGeoDistanceCurvedEdge();
		}

		public virtual  void Set2DViewCreateObjectWithSectionConedge() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithSectionConedge", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewCreateObjectWithSectionConedge();
		}

		/// <summary>
		/// fDistanceMax is not range-checked; a zero or negative limit still reaches ocx.
		/// </summary>
		public virtual  void CalMountSimulStdTrgRebuildCPIDByDistance(bool bBaseBlock, float fDistanceMax) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CalMountSimulStdTrgRebuildCPIDByDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.CalMountSimulStdTrgRebuildCPIDByDistance(bBaseBlock, fDistanceMax);
		}

		/// <summary>
		/// id1 and id2 are forwarded in the order given; swapping them is not detected here.
		/// </summary>
		public virtual  void MountSimulStdTrgAlignSimul_FixRotateLine(int id1, int id2) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_FixRotateLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.MountSimulStdTrgAlignSimul_FixRotateLine(id1, id2);
		}

		/// <summary>
		/// The parameter is a ushort, not a bool, and is not normalised: passing 2 reaches ocx as
		/// 2, not 1.
		/// </summary>
		public virtual  void SetGeoMeasureCircleAsEdgePos(ushort bUseCircleAsPos) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGeoMeasureCircleAsEdgePos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetGeoMeasureCircleAsEdgePos(bUseCircleAsPos);
		}

		/// <summary>
		/// Returns a ushort flag exactly as ocx reports it, so it need not be limited to 0 or 1.
		/// </summary>
		public virtual  ushort GetReviewNoteItemArrowShow() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetReviewNoteItemArrowShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetReviewNoteItemArrowShow();
		}

		public virtual  void SetReviewNoteItemArrowShow(ushort bShow) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReviewNoteItemArrowShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetReviewNoteItemArrowShow(bShow);
		}

		/// <summary>
		/// Takes a uint id, whereas the MountSimulPointOffset methods use int, so callers holding
		/// an int must convert before calling.
		/// </summary>
		public virtual  void SetSelectUserViewReviewItemCamera(uint nID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectUserViewReviewItemCamera", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetSelectUserViewReviewItemCamera(nID);
		}

		/// <summary>
		/// nAxis and the three float limits are forwarded in order with no unit or range checks.
		/// </summary>
		public virtual  void AddGeoAutoCreateLevelMeasurePointsFromOutfit(ushort nAxis, float fPipeMinDiameter, float fBoundRange, float fPipeDegreeRange) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoAutoCreateLevelMeasurePointsFromOutfit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AddGeoAutoCreateLevelMeasurePointsFromOutfit(nAxis, fPipeMinDiameter, fBoundRange, fPipeDegreeRange);
		}

		/// <summary>
		/// Takes a uint review id and returns an int from ocx; the wrapper does not interpret that
		/// int.
		/// </summary>
		public virtual  int AddMountSimulStdTrgCopyPoint(uint nReviewID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMountSimulStdTrgCopyPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.AddMountSimulStdTrgCopyPoint(nReviewID);
		}

		public virtual  int AddMountSimulCopyPointFromCPData(uint nReviewID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMountSimulCopyPointFromCPData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.AddMountSimulCopyPointFromCPData(nReviewID);
		}

		/// <summary>
		/// All seven text slots are required positionally and forwarded together with canvasIdx;
		/// any of them may be null as far as this wrapper is concerned.
		/// </summary>
		public virtual  void Set2DViewTemplateByText(short canvasIdx, string txt1, string txt2, string txt3, string txt4, string txt5, string txt6, string txt7) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewTemplateByText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewTemplateByText(canvasIdx, txt1, txt2, txt3, txt4, txt5, txt6, txt7);
		}

		/// <summary>
		/// Returns one uint, while SetMountSimulStdTrgBlockColor takes three separate floats. The
		/// wrapper does not convert between the two forms, so packing and component ranges are
		/// decided behind ocx.
		/// </summary>
		public virtual  uint GetMountSimulStdTrgBlockColor(bool bBaseBlock) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMountSimulStdTrgBlockColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetMountSimulStdTrgBlockColor(bBaseBlock);
		}

		public virtual  void SetMountSimulStdTrgBlockColor(bool bBaseBlock, float r, float g, float b) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMountSimulStdTrgBlockColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetMountSimulStdTrgBlockColor(bBaseBlock, r, g, b);
		}

		/// <summary>
		/// The list comes back as a string. The wrapper never calls
		/// ReleaseMountSimulStdTrgHistoryList itself, so pairing the two calls is up to the caller.
		/// </summary>
		public virtual  string GetMountSimulStdTrgHistoryList() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMountSimulStdTrgHistoryList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetMountSimulStdTrgHistoryList();
		}

		public virtual  void ReleaseMountSimulStdTrgHistoryList() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReleaseMountSimulStdTrgHistoryList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ReleaseMountSimulStdTrgHistoryList();
		}

		/// <summary>
		/// Applies one history entry by uint id, with no check that the id came from
		/// GetMountSimulStdTrgHistoryList.
		/// </summary>
		public virtual  void ApplyMountSimulStdTrgHistoryData(uint nID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ApplyMountSimulStdTrgHistoryData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ApplyMountSimulStdTrgHistoryData(nID);
		}

		/// <summary>
		/// All six switches are ushort values, forwarded unnormalised and positionally; with six
		/// parameters of the same type, a misordered call still compiles.
		/// </summary>
		public virtual  void Set2DViewCreateWithPointGap(ushort bBaseBlock, ushort bUse2PanelPos, ushort bUsePanelStiffnerPos, ushort bUseOnPanelPos, ushort bUseNotchOffsetPos, ushort bBracketPos) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithPointGap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewCreateWithPointGap(bBaseBlock, bUse2PanelPos, bUsePanelStiffnerPos, bUseOnPanelPos, bUseNotchOffsetPos, bBracketPos);
		}

		/// <summary>
		/// The focus-navigation and finish calls below take no arguments, so they act only on
		/// whatever point-gap session ocx currently holds.
		/// </summary>
		public virtual  void Set2DViewPointGapByFocusBackword() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewPointGapByFocusBackword", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewPointGapByFocusBackword();
		}

		public virtual  void Set2DViewPointGapByFocusForward() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewPointGapByFocusForward", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewPointGapByFocusForward();
		}

		public virtual  void Set2DViewPointGapByFinish() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewPointGapByFinish", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewPointGapByFinish();
		}

		public virtual  void Set2DViewPointGapByDeleteEditValue() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewPointGapByDeleteEditValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewPointGapByDeleteEditValue();
		}

		/// <summary>
		/// Takes a float, but Get2DViewPointGapByEditValue returns a string; nothing here parses
		/// it. After a set with 2.5f, the getter returns whatever text ocx produces.
		/// </summary>
		public virtual  void Set2DViewPointGapByEditValue(float fValue) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewPointGapByEditValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewPointGapByEditValue(fValue);
		}

		public virtual  string Get2DViewPointGapByEditValue() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewPointGapByEditValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Get2DViewPointGapByEditValue();
		}

		/// <summary>
		/// Returns the axis as a raw ushort with no mapping to names.
		/// </summary>
		public virtual  ushort Get2DViewPointGapByAxis() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewPointGapByAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Get2DViewPointGapByAxis();
		}

		/// <summary>
		/// All three parameters are ushort codes forwarded without validation.
		/// </summary>
		public virtual  void Set2DViewCreateWithPointGapType(ushort bBaseBlock, ushort gapType, ushort gapInputType) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithPointGapType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewCreateWithPointGapType(bBaseBlock, gapType, gapInputType);
		}

		/// <summary>
		/// Returns the offset as one string, whereas Set2DViewPointGapOffsetByEditValue takes three
		/// floats, so reading it back needs parsing in the caller.
		/// </summary>
		public virtual  string Get2DViewPointGapOffsetByEditValue() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewPointGapOffsetByEditValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Get2DViewPointGapOffsetByEditValue();
		}

		public virtual  void Set2DViewPointGapOffsetByEditValue(float x, float y, float z) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewPointGapOffsetByEditValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewPointGapOffsetByEditValue(x, y, z);
		}

		/// <summary>
		/// The current position is likewise returned as an unparsed string.
		/// </summary>
		public virtual  string Get2DViewPointGapCurrentPos() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewPointGapCurrentPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Get2DViewPointGapCurrentPos();
		}

		/// <summary>
		/// Max is a ushort but Get2DViewPointGapDataCurrentNum returns a short. When the two are
		/// compared in C#, both widen to int, so a Num of -1 compares below a Max of 0 instead of
		/// wrapping around.
		/// </summary>
		public virtual  ushort Get2DViewPointGapDataCurrentMax() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewPointGapDataCurrentMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Get2DViewPointGapDataCurrentMax();
		}

		public virtual  short Get2DViewPointGapDataCurrentNum() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewPointGapDataCurrentNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Get2DViewPointGapDataCurrentNum();
		}

		/// <summary>
		/// Parameterless; the data it builds comes from state held behind ocx, not from arguments
		/// passed here.
		/// </summary>
		public virtual  void Set2DViewCreateGapMeasureData() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateGapMeasureData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewCreateGapMeasureData();
		}

		public virtual  void Set2DViewCreateGapMeasureOffsetData() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateGapMeasureOffsetData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewCreateGapMeasureOffsetData();
		}

		/// <summary>
		/// Returns a short id, which is the type DeleteMountSimulSectionResult and
		/// ProcessMountSimulSectionResult take; the wrapper keeps no record of it.
		/// </summary>
		public virtual  short CreateMountSimulSectionResult() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateMountSimulSectionResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.CreateMountSimulSectionResult();
		}

		public virtual  void DeleteMountSimulSectionResult(short nSectionResultID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteMountSimulSectionResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DeleteMountSimulSectionResult(nSectionResultID);
		}

		/// <summary>
		/// Thirteen arguments forwarded in order: three float triples (point, offset, panel source
		/// position), three ushort flags and a tolerance. Because neighbouring parameters share a
		/// type, a swapped triple or flag still compiles.
		/// </summary>
		public virtual  void AddMountSimulSectionResultErrorPt(float x, float y, float z, float xOffset, float yOffset, float zOffset, float xPanelSrcPos, float yPanelSrcPos, float zPanelSrcPos, ushort bBaseModel, ushort bInner, ushort bStepPos, float fResistTolDistance) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMountSimulSectionResultErrorPt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AddMountSimulSectionResultErrorPt(x, y, z, xOffset, yOffset, zOffset, xPanelSrcPos, yPanelSrcPos, zPanelSrcPos, bBaseModel, bInner, bStepPos, fResistTolDistance);
		}

		/// <summary>
		/// Takes no id or point, so the wrapper gives no control over which error points are
		/// removed.
		/// </summary>
		public virtual  void DeleteMountSimulSectionResultErrorPt() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteMountSimulSectionResultErrorPt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.DeleteMountSimulSectionResultErrorPt();
		}

		/// <summary>
		/// nSectionResultID is forwarded unchecked; processing an id never returned by
		/// CreateMountSimulSectionResult still reaches ocx.
		/// </summary>
		public virtual  void ProcessMountSimulSectionResult(short nSectionResultID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ProcessMountSimulSectionResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.ProcessMountSimulSectionResult(nSectionResultID);
		}

		/// <summary>
		/// The cut limit is not range-checked, and GetMountSimulSectionResultCutLimit reads it back
		/// from ocx rather than from a stored copy.
		/// </summary>
		public virtual  void SetMountSimulSectionResultCutLimit(float fCutLimit) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMountSimulSectionResultCutLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetMountSimulSectionResultCutLimit(fCutLimit);
		}

		public virtual  float GetMountSimulSectionResultCutLimit() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMountSimulSectionResultCutLimit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetMountSimulSectionResultCutLimit();
		}

		/// <summary>
		/// ushort show flag, forwarded unnormalised like the other ushort switches.
		/// </summary>
		public virtual  void SetMountSimulSectionResultTextShow(ushort bShow) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMountSimulSectionResultTextShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetMountSimulSectionResultTextShow(bShow);
		}

		public virtual  ushort GetMountSimulSectionResultTextShow() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMountSimulSectionResultTextShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetMountSimulSectionResultTextShow();
		}

		/// <summary>
		/// Same ushort handling as SetMountSimulSectionResultTextShow, for the debug-loop display.
		/// </summary>
		public virtual  void SetMountSimulSectionResultDebugLoopShow(ushort bShow) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMountSimulSectionResultDebugLoopShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetMountSimulSectionResultDebugLoopShow(bShow);
		}

		public virtual  ushort GetMountSimulSectionResultDebugLoopShow() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMountSimulSectionResultDebugLoopShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetMountSimulSectionResultDebugLoopShow();
		}

		/// <summary>
		/// Offset counterpart of Set2DViewPointGapByDeleteEditValue, likewise taking no arguments.
		/// </summary>
		public virtual  void Set2DViewPointGapOffsetByDeleteEditValue() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewPointGapOffsetByDeleteEditValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Set2DViewPointGapOffsetByDeleteEditValue();
		}

		/// <summary>
		/// Takes an int nID and returns a ushort type code that is not mapped to names here.
		/// </summary>
		public virtual  ushort Get2DViewUseCreatePointGapModelType(int nID) {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewUseCreatePointGapModelType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Get2DViewUseCreatePointGapModelType(nID);
		}

		/// <summary>
		/// Returns the section data as a string that the wrapper does not parse or cache.
		/// </summary>
		public virtual  string GetMountSimulResultSectionData() {
			if ((this.ocx == null)) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMountSimulResultSectionData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetMountSimulResultSectionData();
		}
	}
}

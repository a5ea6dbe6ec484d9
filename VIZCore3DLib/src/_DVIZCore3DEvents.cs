/*
 * Declares the dispatch-only COM event interface that a COM event source calls to deliver
 * notifications into .NET code. The source finds each handler by its DispId and calls it through
 * IDispatch::Invoke, so the numbers define the binding, not the method names or their order. Most
 * handlers only receive values. Several take ref arguments, which COM passes by reference, so
 * whatever the handler writes is read back by the source once the call returns. Strings cross the
 * boundary as BSTRs and object parameters as VARIANTs, and the interop marshaller converts them in
 * both directions.
 */
namespace VIZCore3DLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A sink advised to the source's connection point must answer to this IID, so the value has to
    /// stay unchanged. InterfaceIsIDispatch together with ComImport tells the runtime the interface
    /// is reached only through IDispatch, which is why every method carries an explicit DispId.
    /// </summary>
    [Guid("868E3397-CD52-45E7-90D3-22C4BC18DB82")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DVIZCore3DEvents
    {
        
        // NOTE: The following DISPID(x) attributes indicate the DISPIDs
        // that should be used for each method.

        [DispId(1)]
        void OnSelectedObject(int nIndex);
        
        /// <summary>
        /// Invoke is synchronous: the source waits until a handler returns, so long work in any
        /// handler here, including this one, holds up the firing code. The three modifier arguments
        /// are 16-bit values and are not marshalled as bool.
        /// </summary>
        [DispId(2)]
        void OnKeyDown(ushort bPressCtrl, ushort bPressAlt, ushort bPressShift, uint nChar);
        
        [DispId(3)]
        void OnRateOfProgress(short nType, short nRate);
        
        [DispId(4)]
        void OnChangingObjectColor(uint currentColor);
        
        [DispId(5)]
        void OnChangingObjectAlpha(float alpha);
        
        [DispId(6)]
        void OnChangingMoveObject(int x, int y, int z);
        
        [DispId(7)]
        void OnChangingRotateObject(int x, int y, int z);
        
        [DispId(8)]
        void OnSelectedObjects();
        
        [DispId(9)]
        void OnChangedReviews();
        
        [DispId(10)]
        void OnUnseletedAllReview();
        
        [DispId(11)]
        void OnSeletedReview(uint idx);
        
        [DispId(12)]
        void OnAddSeletedReview(uint idx);
        
        [DispId(13)]
        void OnCancelReview();
        
        [DispId(14)]
        void OnHidedReview(ushort nReviewID, ushort nReviewType);
        
        [DispId(15)]
        void OnEditingReview(ushort nReviewID, ushort nReviewType);
        
        [DispId(16)]
        void OnRemovedReview(ushort nReviewID, ushort nReviewType);
        
        [DispId(17)]
        void OnFinishedClashTestTask(ushort nTaskId);
        
        /// <summary>
        /// Four of the five arguments are BSTRs, which the marshaller copies into managed strings
        /// before the handler runs. Each one arrives as a single string, and any parsing of it is
        /// left to the handler.
        /// </summary>
        [DispId(18)]
        void OnChangedNodeIndex(ushort nAddedFiles, [MarshalAs(UnmanagedType.BStr)] string strCopyNodes, [MarshalAs(UnmanagedType.BStr)] string strRemoveNodes, [MarshalAs(UnmanagedType.BStr)] string strLoadNodes, [MarshalAs(UnmanagedType.BStr)] string strUnloadNodes);
        
        [DispId(19)]
        void OnProcessMessage(ushort nMessageId, [MarshalAs(UnmanagedType.BStr)] string strTitle, [MarshalAs(UnmanagedType.BStr)] string strDescription);
        
        [DispId(20)]
        void OnShowObjectProperty();
        
        [DispId(21)]
        void OnShowValueChanged(ushort nShow, uint nType, [MarshalAs(UnmanagedType.BStr)] string ObjectsStr);
        
        [DispId(22)]
        void OnRemovedNode([MarshalAs(UnmanagedType.BStr)] string file, int nIndex);
        
        [DispId(23)]
        void OnChangingRenameNode(uint nNodeIndex, uint nNodeId);
        
        [DispId(24)]
        void OnChangedSectionPosition();
        
        [DispId(25)]
        void OnChangedReviewArrowPosition(uint nReviewID);
        
        [DispId(26)]
        void OnChangedSectionParam(ushort nSectionId);
        
        [DispId(27)]
        void OnActiveXFocused();
        
        [DispId(28)]
        void OnExpanedNode(int nNodeIndex, ushort nExpand);
        
        [DispId(29)]
        void OnChangedAnimationPos(float fTime);
        
        [DispId(30)]
        void OnChangedLockedHidden([MarshalAs(UnmanagedType.BStr)] string NodeStr);
        
        [DispId(31)]
        void OnEnableHandle();
        
        [DispId(32)]
        void OnMouseDragSelectionBox(ushort ID);
        
        [DispId(33)]
        void OnMouseSelectSelectionBox(ushort ID);
        
        [DispId(34)]
        void OnMouseAddSelectSelectionBox(ushort ID);
        
        [DispId(35)]
        void OnMouseDeSelectAllSelectionBox();
        
        [DispId(36)]
        void OnChangedUndoRedoState(ushort nUndo, ushort nRedo);
        
        [DispId(37)]
        void OnMouseSelectSection(ushort nSectionId);
        
        [DispId(38)]
        void OnMoveHandleDragEnd();
        
        [DispId(39)]
        void OnResetTransform();
        
        [DispId(40)]
        void OnAddSimulation();
        
        [DispId(41)]
        void OnMouseClicked(ushort x, ushort y, ushort containsModel);
        
        /// <summary>
        /// Carries the same float time as the DispId 29 handler plus a ushort animation id. The two
        /// are separate DispIds, so a sink that implements only one of them receives only that one.
        /// </summary>
        [DispId(42)]
        void OnChangedAnimationPosNID(float fTime, ushort nAnimationID);
        
        [DispId(43)]
        void OnAddSimulationMulti();
        
        [DispId(44)]
        void OnChangingCompartmentName(ushort ID, [MarshalAs(UnmanagedType.BStr)] string name);
        
        [DispId(45)]
        void OnExportCompartment();
        
        [DispId(46)]
        void OnImportCompartment();
        
        [DispId(47)]
        void OnChangingCompSize(ushort ID);
        
        [DispId(48)]
        void OnChangingCompartmentGroupName(ushort ID, [MarshalAs(UnmanagedType.BStr)] string name);
        
        [DispId(49)]
        void OnAsyncLoadFinished();
        
        [DispId(50)]
        void OnAvatarPathListUpdate(int nID);
        
        [DispId(51)]
        void OnSelectedStateChanged(int NodeIndex, ushort Selected);
        
        [DispId(52)]
        void OnChangedModelTab(ushort TabIndex);
        
        [DispId(53)]
        void OnChangedCompartment(ushort type, short ID);
        
        [DispId(54)]
        void OnVRModeClosed();
        
        [DispId(55)]
        void OnAnimationStopped();
        
        [DispId(56)]
        void OnSelectedCompartment(ushort ID);
        
        [DispId(57)]
        void OnSelectedCompartmentGroup(short ID);
        
        [DispId(58)]
        void OnChangingCompartment(ushort type, short ID);
        
        [DispId(59)]
        void OnChangingModelTreeCheck(uint nIndex);
        
        [DispId(60)]
        void OnContextMenuClick(int ID);
        
        [DispId(61)]
        void OnFinishAvatarAnimation();
        
        /// <summary>
        /// UnmanagedType.Struct marshals the parameter as a VARIANT, so the handler gets whatever
        /// type the source put in it. A VARIANT holding a SAFEARRAY, for example, arrives as a
        /// System.Array and must be cast before use.
        /// </summary>
        [DispId(62)]
        void OnBeforeModelTreeFileLoad([MarshalAs(UnmanagedType.Struct)] object arrLoadNodes);
        
        [DispId(63)]
        void OnChangedSelectionBoxSize(int nBoxID);
        
        [DispId(64)]
        void OnMouseMove(int x, int y);
        
        [DispId(65)]
        void OnInitializedVIZCore3D();
        
        [DispId(66)]
        void OnSelectedDrawItem(int nID);
        
        [DispId(67)]
        void OnChangedReview(int Index);
        
        [DispId(68)]
        void OnUserViewText();
        
        /// <summary>
        /// The hit position, line direction and plane normal arrive as three separate float triples
        /// in X, Y, Z order, after the two uint object indexes, rather than as one structure.
        /// </summary>
        [DispId(69)]
        void OnMeasureIntersectionPoint(uint LineObjectIndex, uint PlaneObjectIndex, float HitPositionX, float HitPositionY, float HitPositionZ, float LineDirX, float LineDirY, float LineDirZ, float PlaneNormalX, float PlaneNormalY, float PlaneNormalZ);
        
        [DispId(70)]
        void OnCreatedSurfaceNote(int ID);
        
        [DispId(71)]
        void OnBeforeMessageBoxActivation([MarshalAs(UnmanagedType.BStr)] string strMsgCode);
        
        [DispId(72)]
        void OnSelectedGrid([MarshalAs(UnmanagedType.BStr)] string strTitle, float fValue, float fNormalX, float fNormalY, float fNormalZ);
        
        [DispId(73)]
        void OnShowSurfaceNoteDlg();
        
        [DispId(74)]
        void OnAddGeoPickVertexPos([MarshalAs(UnmanagedType.BStr)] string strResult);
        
        [DispId(75)]
        void OnSetFocused();
        
        [DispId(76)]
        void OnReviewOption();
        
        [DispId(77)]
        void OnNormalVectorByPicking([MarshalAs(UnmanagedType.BStr)] string strResult);
        
        [DispId(78)]
        void OnNearestEdgePointByPicking([MarshalAs(UnmanagedType.BStr)] string strResult);
        
        [DispId(79)]
        void OnNearestObjectsByPicking([MarshalAs(UnmanagedType.BStr)] string strResult);
        
        /// <summary>
        /// All three positions arrive as VARIANT objects, unlike the plain float triples used
        /// elsewhere. Their element type is therefore only known at run time, and the handler has
        /// to test it.
        /// </summary>
        [DispId(80)]
        void OnOsnapPickingItem(int type, int subType, [MarshalAs(UnmanagedType.Struct)] object pos1, [MarshalAs(UnmanagedType.Struct)] object pos2, [MarshalAs(UnmanagedType.Struct)] object normal);
        
        [DispId(81)]
        void OnAddGeoMoveVertexPositionItem(int ID, [MarshalAs(UnmanagedType.Struct)] object pos1, [MarshalAs(UnmanagedType.Struct)] object pos2);
        
        [DispId(82)]
        void OnCreateObjectBy2DView(int nID);
        
        [DispId(83)]
        void OnSelectedObjectBy2DView(int nID);
        
        [DispId(84)]
        void OnUnselectedAllObjectBy2DView();
        
        /// <summary>
        /// strOutput is a BSTR passed by reference. If the handler assigns it, the marshaller
        /// allocates a new BSTR and hands it back to the source; if the handler leaves it alone,
        /// the incoming value goes back. strText is in-only, so changes to it are not seen by the
        /// source.
        /// </summary>
        [DispId(85)]
        void OnChangingTextBy2DView([MarshalAs(UnmanagedType.BStr)] string strText, [MarshalAs(UnmanagedType.BStr)] ref string strOutput);
        
        [DispId(86)]
        void OnLevelMeasureSelected(int nID);
        
        [DispId(87)]
        void OnLevelMeasureCreated(int nID);
        
        [DispId(88)]
        void OnLevelMeasureAddSelected(int nID);
        
        [DispId(89)]
        void OnLevelMeasureUnselected(int nID);
        
        /// <summary>
        /// Every parameter here is ref, so the source can read all six back after the call,
        /// including the two ushort values. A handler that assigns none of them returns the values
        /// it was given.
        /// </summary>
        [DispId(90)]
        void OnLevelMeasureCreateAnOffset(ref float xDirection, ref float yDirection, ref float zDirection, ref float offset, ref ushort bCancel, ref ushort bGetCustomDirection);
        
        [DispId(91)]
        void OnMoveLevelMeasureDesignPointByRefAxis(ref int reviewID, ref float distance, ref ushort Axis);
        
        [DispId(92)]
        void OnMoveLevelMeasureDesignPointByRefEdge(ref int reviewID, ref float distance, ref ushort useAxis, ref short Axis);
        
        [DispId(93)]
        void OnLevelMeasurePickData(int reviewID);
        
        [DispId(94)]
        void OnDojangAnodeUpdateWall(int wallID);
        
        [DispId(95)]
        void OnDojangAnodeUpdateRoom();
        
        [DispId(96)]
        void OnDojangAnodeUpdateFace(int roomID, int faceID);
        
        [DispId(97)]
        void OnCreatedMountSimulHistoryData(int nID, [MarshalAs(UnmanagedType.BStr)] ref string strOutComment);
        
        [DispId(98)]
        void OnSetEditValueModeStartBy2DView();
        
        [DispId(99)]
        void OnDojangAnodePickRoom(int roomID, float xPickPos, float yPickPos, float zPickPos);
        
        [DispId(100)]
        void OnDojangAnodePosObjectUpdate();
        
        [DispId(101)]
        void OnDojangAnodeCreatePaintHoldArea(int areaID);
        
        [DispId(102)]
        void OnReviewPointDataCPEdit(int nID);
        
        [DispId(103)]
        void OnDojangAnodeUpdateEditRoom(int roomID, int editRoom1, int editRoom2);
        
        [DispId(104)]
        void OnDojangAnodePickObjectFromRoom(int roomID, uint nNodeIndex);
        
        /// <summary>
        /// Mixes in and out arguments. nType, process and strFileName are inputs only, while
        /// strOutTitle and strOutDescription are ref BSTRs whose final values go back to the
        /// source.
        /// </summary>
        [DispId(105)]
        void OnDialogProgressTextUpdate(int nType, int process, [MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] ref string strOutTitle, [MarshalAs(UnmanagedType.BStr)] ref string strOutDescription);
        
        [DispId(106)]
        void OnDojangAnodePickPaintHoldArea(int areaID, float xPickPos, float yPickPos, float zPickPos);
        
        [DispId(107)]
        void OnDojangAnodePickAnodePosObject(int anodeID, float xPickPos, float yPickPos, float zPickPos);
        
        [DispId(108)]
        void OnDojangAnodePickAnodePosObjects();
        
        /// <summary>
        /// bCancel is the only ref argument, so it is the one way this handler can pass a value
        /// back for the object at nIndex. What the source does with the returned value is decided
        /// on its side.
        /// </summary>
        [DispId(109)]
        void OnSelectingObject(int nIndex, ref ushort bCancel);
        
        [DispId(110)]
        void OnChangingBracketTextBy2DView(ref float fLength, ref ushort bUseText);
        
        [DispId(111)]
        void OnMeasureSelectedHeightRoundBy2DView(float xPos, float yPos, float zPos);
        
        [DispId(112)]
        void OnCameraStateChanged();
        
        [DispId(113)]
        void OnReviewPointDataCPMeasureEdit(int nID);
        
        [DispId(114)]
        void OnChangingTextNumberBy2DView([MarshalAs(UnmanagedType.BStr)] string strText, [MarshalAs(UnmanagedType.BStr)] ref string strOutput);
        
        /// <summary>
        /// Takes the same inputs as the DispId 2 handler, in the same order, plus a trailing ref
        /// bCancel that the source reads back after the handler returns.
        /// </summary>
        [DispId(115)]
        void OnPreviewKeyDown(ushort bPressCtrl, ushort bPressAlt, ushort bPressShift, uint nChar, ref ushort bCancel);
        
        [DispId(116)]
        void OnDojangAnodePosBy2EdgeOffset(ref float xOffset, ref float yOffset);
        
        /// <summary>
        /// Follows the same pattern as the DispId 85 and 114 handlers but also receives column, row
        /// and a ushort nType alongside the text. Only strOutput is passed back.
        /// </summary>
        [DispId(117)]
        void OnChangingTableTextBy2DView([MarshalAs(UnmanagedType.BStr)] string strText, [MarshalAs(UnmanagedType.BStr)] ref string strOutput, int column, int row, ushort nType);

        [DispId(118)]
        void OnReviewTitleChanging(int reviewKind, [MarshalAs(UnmanagedType.BStr)] string strTitle, [MarshalAs(UnmanagedType.BStr)] ref string strOutput);

        [DispId(119)]
        void OnCopyNodeNameChanging(int NodeIndex, [MarshalAs(UnmanagedType.BStr)] string strNodeName, [MarshalAs(UnmanagedType.BStr)] ref string strOutput);

        [DispId(120)]
        void OnGDTStartPointUpdate();

        [DispId(121)]
        void OnGDTLineItemUpdate(int lineID);
        
        [DispId(122)]
        void OnGDTMeasureItemUpdate(int measureID);
        
        [DispId(123)]
        void OnUpdateReviewPointDataCP(int reviewID);

        /// <summary>
        /// Unlike the DispId 22 handler, which gets one file name and an int index, this one
        /// receives both the files and the indexes as single BSTRs. Any splitting of them is left
        /// to the handler.
        /// </summary>
        [DispId(124)]
        void OnRemovedNodes([MarshalAs(UnmanagedType.BStr)] string files, [MarshalAs(UnmanagedType.BStr)] string Indexes);
        
        /// <summary>
        /// The ref ushort comes first and the description second, the reverse of the order used by
        /// the DispId 109 and 115 handlers. IDispatch passes arguments by position, so the
        /// parameter order here must match what the source sends exactly.
        /// </summary>
        [DispId(125)]
        void OnShowMessageBoxFromVIZCore(ref ushort bCancel, [MarshalAs(UnmanagedType.BStr)] string strDescription);

        /// <summary>
        /// Reports x, y and z as floats, whereas the DispId 6 and 7 handlers take ints. Code shared
        /// between these handlers cannot assume a single numeric type.
        /// </summary>
        [DispId(126)]
        void OnMovedObject(float x, float y, float z);
        
        /// <summary>
        /// Like the DispId 126 handler, this one takes three floats as plain by-value inputs, so
        /// nothing the handler does to them reaches the source.
        /// </summary>
        [DispId(127)]
        void OnRotatedObject(float x, float y, float z);
    }
}

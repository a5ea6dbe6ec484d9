/*
 * Receives calls through the _DVIZCore3DEvents interface and hands each one to a matching delegate
 * field, so managed code subscribes to an event by assigning that field. Each interface method
 * tests its own field and, when it is set, calls it with the same arguments in the same order;
 * when the field is null, the call returns without doing anything. The constructor sets the cookie
 * to 0 and every delegate to null, so a new instance ignores all events until handlers are
 * attached. ClassInterfaceType.None stops COM from generating a class interface, so callers reach
 * the object only through the implemented event interface, and FHidden hides the type in type
 * library browsers. Parameters passed by ref let a handler write values back to whatever raised
 * the event.
 */
namespace VIZCore3DLib
{
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed partial class _DVIZCore3DEvents_SinkHelper : VIZCore3DLib._DVIZCore3DEvents
	{

	
		/// <summary>
		/// The Int32 is forwarded unchanged. If the delegate has several subscribers, they run in
		/// the order they were combined, and all of them finish before this method returns to its
		/// caller.
		/// </summary>
		public void OnSelectedObject( System.Int32 a ) { if ( m_OnSelectedObjectDelegate != null ) { m_OnSelectedObjectDelegate(a);return;} ; }

		/// <summary>
		/// The three UInt16 values and the UInt32 pass straight through with no range check or
		/// conversion, so a key value of 65535 reaches the handler as 65535.
		/// </summary>
		public void OnKeyDown( System.UInt16 a, System.UInt16 b, System.UInt16 c, System.UInt32 d ) { if ( m_OnKeyDownDelegate != null ) { m_OnKeyDownDelegate(a,b,c,d);return;} ; }

		/// <summary>
		/// Both Int16 values are forwarded as signed numbers, so a negative value such as -1
		/// reaches the handler as -1 rather than being clamped to zero.
		/// </summary>
		public void OnRateOfProgress( System.Int16 a, System.Int16 b ) { if ( m_OnRateOfProgressDelegate != null ) { m_OnRateOfProgressDelegate(a,b);return;} ; }

		public void OnChangingObjectColor( System.UInt32 a ) { if ( m_OnChangingObjectColorDelegate != null ) { m_OnChangingObjectColorDelegate(a);return;} ; }

		/// <summary>
		/// The Single is passed on without validation, so NaN, infinity or any out-of-range value
		/// reaches the handler untouched.
		/// </summary>
		public void OnChangingObjectAlpha( System.Single a ) { if ( m_OnChangingObjectAlphaDelegate != null ) { m_OnChangingObjectAlphaDelegate(a);return;} ; }

		/// <summary>
		/// The three Int32 values share one type, so the compiler cannot catch them being swapped
		/// in the delegate call; the handler relies on receiving a, b, c in exactly this order.
		/// </summary>
		public void OnChangingMoveObject( System.Int32 a, System.Int32 b, System.Int32 c ) { if ( m_OnChangingMoveObjectDelegate != null ) { m_OnChangingMoveObjectDelegate(a,b,c);return;} ; }

		public void OnChangingRotateObject( System.Int32 a, System.Int32 b, System.Int32 c ) { if ( m_OnChangingRotateObjectDelegate != null ) { m_OnChangingRotateObjectDelegate(a,b,c);return;} ; }

		/// <summary>
		/// Parameterless events still test the field first, because invoking a null delegate would
		/// throw NullReferenceException back into the event source instead of doing nothing.
		/// </summary>
		public void OnSelectedObjects() { if ( m_OnSelectedObjectsDelegate != null ) { m_OnSelectedObjectsDelegate();return;} ; }

		public void OnChangedReviews() { if ( m_OnChangedReviewsDelegate != null ) { m_OnChangedReviewsDelegate();return;} ; }

		public void OnUnseletedAllReview() { if ( m_OnUnseletedAllReviewDelegate != null ) { m_OnUnseletedAllReviewDelegate();return;} ; }

		/// <summary>
		/// The argument is unsigned, so a value such as 3000000000 stays positive here; a handler
		/// that casts it to int would see -1294967296 instead.
		/// </summary>
		public void OnSeletedReview( System.UInt32 a ) { if ( m_OnSeletedReviewDelegate != null ) { m_OnSeletedReviewDelegate(a);return;} ; }

		public void OnAddSeletedReview( System.UInt32 a ) { if ( m_OnAddSeletedReviewDelegate != null ) { m_OnAddSeletedReviewDelegate(a);return;} ; }

		/// <summary>
		/// If a handler throws, the exception leaves this method at once, and any subscribers later
		/// in the delegate's invocation list are not called for this event.
		/// </summary>
		public void OnCancelReview() { if ( m_OnCancelReviewDelegate != null ) { m_OnCancelReviewDelegate();return;} ; }

		/// <summary>
		/// The two UInt16 arguments go to the handler as a then b; OnEditingReview and
		/// OnRemovedReview take the same pair of types in the same order.
		/// </summary>
		public void OnHidedReview( System.UInt16 a, System.UInt16 b ) { if ( m_OnHidedReviewDelegate != null ) { m_OnHidedReviewDelegate(a,b);return;} ; }

		public void OnEditingReview( System.UInt16 a, System.UInt16 b ) { if ( m_OnEditingReviewDelegate != null ) { m_OnEditingReviewDelegate(a,b);return;} ; }

		public void OnRemovedReview( System.UInt16 a, System.UInt16 b ) { if ( m_OnRemovedReviewDelegate != null ) { m_OnRemovedReviewDelegate(a,b);return;} ; }

		public void OnFinishedClashTestTask( System.UInt16 a ) { if ( m_OnFinishedClashTestTaskDelegate != null ) { m_OnFinishedClashTestTaskDelegate(a);return;} ; }

		/// <summary>
		/// The four strings are handed on as the same string objects. Strings are immutable, so a
		/// handler cannot change the caller's text through them, and a null argument arrives at the
		/// handler as null.
		/// </summary>
		public void OnChangedNodeIndex( System.UInt16 a, System.String b, System.String c, System.String d, System.String e ) { if ( m_OnChangedNodeIndexDelegate != null ) { m_OnChangedNodeIndexDelegate(a,b,c,d,e);return;} ; }

		/// <summary>
		/// The string arguments are inputs only; nothing a handler assigns to b or c is seen by the
		/// caller, unlike the ref string parameters further down.
		/// </summary>
		public void OnProcessMessage( System.UInt16 a, System.String b, System.String c ) { if ( m_OnProcessMessageDelegate != null ) { m_OnProcessMessageDelegate(a,b,c);return;} ; }

		public void OnShowObjectProperty() { if ( m_OnShowObjectPropertyDelegate != null ) { m_OnShowObjectPropertyDelegate();return;} ; }

		public void OnShowValueChanged( System.UInt16 a, System.UInt32 b, System.String c ) { if ( m_OnShowValueChangedDelegate != null ) { m_OnShowValueChangedDelegate(a,b,c);return;} ; }

		/// <summary>
		/// The order here is string then Int32; in OnRemovedNodes the pair is two strings, so the
		/// two events cannot share a delegate type.
		/// </summary>
		public void OnRemovedNode( System.String a, System.Int32 b ) { if ( m_OnRemovedNodeDelegate != null ) { m_OnRemovedNodeDelegate(a,b);return;} ; }

		public void OnChangingRenameNode( System.UInt32 a, System.UInt32 b ) { if ( m_OnChangingRenameNodeDelegate != null ) { m_OnChangingRenameNodeDelegate(a,b);return;} ; }

		public void OnChangedSectionPosition() { if ( m_OnChangedSectionPositionDelegate != null ) { m_OnChangedSectionPositionDelegate();return;} ; }

		public void OnChangedReviewArrowPosition( System.UInt32 a ) { if ( m_OnChangedReviewArrowPositionDelegate != null ) { m_OnChangedReviewArrowPositionDelegate(a);return;} ; }

		public void OnChangedSectionParam( System.UInt16 a ) { if ( m_OnChangedSectionParamDelegate != null ) { m_OnChangedSectionParamDelegate(a);return;} ; }

		public void OnActiveXFocused() { if ( m_OnActiveXFocusedDelegate != null ) { m_OnActiveXFocusedDelegate();return;} ; }

		/// <summary>
		/// The Int32 comes before the UInt16 here; OnSelectedStateChanged takes the same pair of
		/// types in the same order.
		/// </summary>
		public void OnExpanedNode( System.Int32 a, System.UInt16 b ) { if ( m_OnExpanedNodeDelegate != null ) { m_OnExpanedNodeDelegate(a,b);return;} ; }

		public void OnChangedAnimationPos( System.Single a ) { if ( m_OnChangedAnimationPosDelegate != null ) { m_OnChangedAnimationPosDelegate(a);return;} ; }

		public void OnChangedLockedHidden( System.String a ) { if ( m_OnChangedLockedHiddenDelegate != null ) { m_OnChangedLockedHiddenDelegate(a);return;} ; }

		public void OnEnableHandle() { if ( m_OnEnableHandleDelegate != null ) { m_OnEnableHandleDelegate();return;} ; }

		public void OnMouseDragSelectionBox( System.UInt16 a ) { if ( m_OnMouseDragSelectionBoxDelegate != null ) { m_OnMouseDragSelectionBoxDelegate(a);return;} ; }

		public void OnMouseSelectSelectionBox( System.UInt16 a ) { if ( m_OnMouseSelectSelectionBoxDelegate != null ) { m_OnMouseSelectSelectionBoxDelegate(a);return;} ; }

		public void OnMouseAddSelectSelectionBox( System.UInt16 a ) { if ( m_OnMouseAddSelectSelectionBoxDelegate != null ) { m_OnMouseAddSelectSelectionBoxDelegate(a);return;} ; }

		public void OnMouseDeSelectAllSelectionBox() { if ( m_OnMouseDeSelectAllSelectionBoxDelegate != null ) { m_OnMouseDeSelectAllSelectionBoxDelegate();return;} ; }

		/// <summary>
		/// Both UInt16 values are passed by value, so the handler only reports state and cannot
		/// send a changed state back to the caller.
		/// </summary>
		public void OnChangedUndoRedoState( System.UInt16 a, System.UInt16 b ) { if ( m_OnChangedUndoRedoStateDelegate != null ) { m_OnChangedUndoRedoStateDelegate(a,b);return;} ; }

		public void OnMouseSelectSection( System.UInt16 a ) { if ( m_OnMouseSelectSectionDelegate != null ) { m_OnMouseSelectSectionDelegate(a);return;} ; }

		public void OnMoveHandleDragEnd() { if ( m_OnMoveHandleDragEndDelegate != null ) { m_OnMoveHandleDragEndDelegate();return;} ; }

		public void OnResetTransform() { if ( m_OnResetTransformDelegate != null ) { m_OnResetTransformDelegate();return;} ; }

		public void OnAddSimulation() { if ( m_OnAddSimulationDelegate != null ) { m_OnAddSimulationDelegate();return;} ; }

		/// <summary>
		/// The three UInt16 values are forwarded in the order received; the handler runs
		/// synchronously before the mouse event call returns to its source.
		/// </summary>
		public void OnMouseClicked( System.UInt16 a, System.UInt16 b, System.UInt16 c ) { if ( m_OnMouseClickedDelegate != null ) { m_OnMouseClickedDelegate(a,b,c);return;} ; }

		public void OnChangedAnimationPosNID( System.Single a, System.UInt16 b ) { if ( m_OnChangedAnimationPosNIDDelegate != null ) { m_OnChangedAnimationPosNIDDelegate(a,b);return;} ; }

		public void OnAddSimulationMulti() { if ( m_OnAddSimulationMultiDelegate != null ) { m_OnAddSimulationMultiDelegate();return;} ; }

		/// <summary>
		/// The UInt16 and the string are forwarded as is, so an empty or null string reaches the
		/// handler without substitution.
		/// </summary>
		public void OnChangingCompartmentName( System.UInt16 a, System.String b ) { if ( m_OnChangingCompartmentNameDelegate != null ) { m_OnChangingCompartmentNameDelegate(a,b);return;} ; }

		public void OnExportCompartment() { if ( m_OnExportCompartmentDelegate != null ) { m_OnExportCompartmentDelegate();return;} ; }

		public void OnImportCompartment() { if ( m_OnImportCompartmentDelegate != null ) { m_OnImportCompartmentDelegate();return;} ; }

		public void OnChangingCompSize( System.UInt16 a ) { if ( m_OnChangingCompSizeDelegate != null ) { m_OnChangingCompSizeDelegate(a);return;} ; }

		public void OnChangingCompartmentGroupName( System.UInt16 a, System.String b ) { if ( m_OnChangingCompartmentGroupNameDelegate != null ) { m_OnChangingCompartmentGroupNameDelegate(a,b);return;} ; }

		/// <summary>
		/// This event carries no data, so the handler learns only that the call happened; any
		/// details have to be fetched separately once it fires.
		/// </summary>
		public void OnAsyncLoadFinished() { if ( m_OnAsyncLoadFinishedDelegate != null ) { m_OnAsyncLoadFinishedDelegate();return;} ; }

		public void OnAvatarPathListUpdate( System.Int32 a ) { if ( m_OnAvatarPathListUpdateDelegate != null ) { m_OnAvatarPathListUpdateDelegate(a);return;} ; }

		public void OnSelectedStateChanged( System.Int32 a, System.UInt16 b ) { if ( m_OnSelectedStateChangedDelegate != null ) { m_OnSelectedStateChangedDelegate(a,b);return;} ; }

		public void OnChangedModelTab( System.UInt16 a ) { if ( m_OnChangedModelTabDelegate != null ) { m_OnChangedModelTabDelegate(a);return;} ; }

		/// <summary>
		/// The first argument is unsigned and the second is signed, so a second value of -1 is
		/// delivered as -1. OnChangingCompartment below uses the same UInt16 and Int16 pair.
		/// </summary>
		public void OnChangedCompartment( System.UInt16 a, System.Int16 b ) { if ( m_OnChangedCompartmentDelegate != null ) { m_OnChangedCompartmentDelegate(a,b);return;} ; }

		public void OnVRModeClosed() { if ( m_OnVRModeClosedDelegate != null ) { m_OnVRModeClosedDelegate();return;} ; }

		public void OnAnimationStopped() { if ( m_OnAnimationStoppedDelegate != null ) { m_OnAnimationStoppedDelegate();return;} ; }

		public void OnSelectedCompartment( System.UInt16 a ) { if ( m_OnSelectedCompartmentDelegate != null ) { m_OnSelectedCompartmentDelegate(a);return;} ; }

		/// <summary>
		/// The Int16 parameter differs from the UInt16 taken by OnSelectedCompartment, so the
		/// delegate assigned to this field must take a signed 16-bit value or the call will not
		/// compile.
		/// </summary>
		public void OnSelectedCompartmentGroup( System.Int16 a ) { if ( m_OnSelectedCompartmentGroupDelegate != null ) { m_OnSelectedCompartmentGroupDelegate(a);return;} ; }

		public void OnChangingCompartment( System.UInt16 a, System.Int16 b ) { if ( m_OnChangingCompartmentDelegate != null ) { m_OnChangingCompartmentDelegate(a,b);return;} ; }

		public void OnChangingModelTreeCheck( System.UInt32 a ) { if ( m_OnChangingModelTreeCheckDelegate != null ) { m_OnChangingModelTreeCheckDelegate(a);return;} ; }

		/// <summary>
		/// The Int32 is forwarded as is, so a negative value reaches the handler without any check
		/// that it falls in a valid range.
		/// </summary>
		public void OnContextMenuClick( System.Int32 a ) { if ( m_OnContextMenuClickDelegate != null ) { m_OnContextMenuClickDelegate(a);return;} ; }

		public void OnFinishAvatarAnimation() { if ( m_OnFinishAvatarAnimationDelegate != null ) { m_OnFinishAvatarAnimationDelegate();return;} ; }

		/// <summary>
		/// The object argument is passed on with its runtime type intact and no cast, so the
		/// handler has to test or cast it itself before using it.
		/// </summary>
		public void OnBeforeModelTreeFileLoad( object a ) { if ( m_OnBeforeModelTreeFileLoadDelegate != null ) { m_OnBeforeModelTreeFileLoadDelegate(a);return;} ; }

		public void OnChangedSelectionBoxSize( System.Int32 a ) { if ( m_OnChangedSelectionBoxSizeDelegate != null ) { m_OnChangedSelectionBoxSizeDelegate(a);return;} ; }

		/// <summary>
		/// The handler runs on the thread that made this call and blocks it until it finishes, so
		/// slow work in a handler for a frequent event delays every return to the event source.
		/// </summary>
		public void OnMouseMove( System.Int32 a, System.Int32 b ) { if ( m_OnMouseMoveDelegate != null ) { m_OnMouseMoveDelegate(a,b);return;} ; }

		public void OnInitializedVIZCore3D() { if ( m_OnInitializedVIZCore3DDelegate != null ) { m_OnInitializedVIZCore3DDelegate();return;} ; }

		public void OnSelectedDrawItem( System.Int32 a ) { if ( m_OnSelectedDrawItemDelegate != null ) { m_OnSelectedDrawItemDelegate(a);return;} ; }

		/// <summary>
		/// This event has the same Int32 signature as OnSelectedObject and several others, but each
		/// one dispatches only through its own field, so assigning one field never triggers another
		/// event.
		/// </summary>
		public void OnChangedReview( System.Int32 a ) { if ( m_OnChangedReviewDelegate != null ) { m_OnChangedReviewDelegate(a);return;} ; }

		public void OnUserViewText() { if ( m_OnUserViewTextDelegate != null ) { m_OnUserViewTextDelegate();return;} ; }

		/// <summary>
		/// Eleven arguments, two UInt32 followed by nine Single, are forwarded by position. With
		/// nine floats in a row, the order in this call is the only thing tying each value to its
		/// parameter.
		/// </summary>
		public void OnMeasureIntersectionPoint( System.UInt32 a, System.UInt32 b, System.Single c, System.Single d, System.Single e, System.Single f, System.Single g, System.Single h, System.Single i, System.Single j, System.Single k ) { if ( m_OnMeasureIntersectionPointDelegate != null ) { m_OnMeasureIntersectionPointDelegate(a,b,c,d,e,f,g,h,i,j,k);return;} ; }

		public void OnCreatedSurfaceNote( System.Int32 a ) { if ( m_OnCreatedSurfaceNoteDelegate != null ) { m_OnCreatedSurfaceNoteDelegate(a);return;} ; }

		public void OnBeforeMessageBoxActivation( System.String a ) { if ( m_OnBeforeMessageBoxActivationDelegate != null ) { m_OnBeforeMessageBoxActivationDelegate(a);return;} ; }

		/// <summary>
		/// One string and four Single values are passed through unchanged; a handler receives the
		/// string first and the floats in the order c, d, e after b.
		/// </summary>
		public void OnSelectedGrid( System.String a, System.Single b, System.Single c, System.Single d, System.Single e ) { if ( m_OnSelectedGridDelegate != null ) { m_OnSelectedGridDelegate(a,b,c,d,e);return;} ; }

		public void OnShowSurfaceNoteDlg() { if ( m_OnShowSurfaceNoteDlgDelegate != null ) { m_OnShowSurfaceNoteDlgDelegate();return;} ; }

		public void OnAddGeoPickVertexPos( System.String a ) { if ( m_OnAddGeoPickVertexPosDelegate != null ) { m_OnAddGeoPickVertexPosDelegate(a);return;} ; }

		/// <summary>
		/// Like the other parameterless events, this does nothing when the field is null, so the
		/// focus change is simply ignored until a handler is assigned.
		/// </summary>
		public void OnSetFocused() { if ( m_OnSetFocusedDelegate != null ) { m_OnSetFocusedDelegate();return;} ; }

		public void OnReviewOption() { if ( m_OnReviewOptionDelegate != null ) { m_OnReviewOptionDelegate();return;} ; }

		public void OnNormalVectorByPicking( System.String a ) { if ( m_OnNormalVectorByPickingDelegate != null ) { m_OnNormalVectorByPickingDelegate(a);return;} ; }

		public void OnNearestEdgePointByPicking( System.String a ) { if ( m_OnNearestEdgePointByPickingDelegate != null ) { m_OnNearestEdgePointByPickingDelegate(a);return;} ; }

		public void OnNearestObjectsByPicking( System.String a ) { if ( m_OnNearestObjectsByPickingDelegate != null ) { m_OnNearestObjectsByPickingDelegate(a);return;} ; }

		/// <summary>
		/// The three object arguments are forwarded as references without inspection, so a null in
		/// c, d or e reaches the handler as null.
		/// </summary>
		public void OnOsnapPickingItem( System.Int32 a, System.Int32 b, object c, object d, object e ) { if ( m_OnOsnapPickingItemDelegate != null ) { m_OnOsnapPickingItemDelegate(a,b,c,d,e);return;} ; }

		/// <summary>
		/// The Int32 comes first, followed by two object arguments that are passed on as references
		/// without copying or inspection.
		/// </summary>
		public void OnAddGeoMoveVertexPositionItem( System.Int32 a, object b, object c ) { if ( m_OnAddGeoMoveVertexPositionItemDelegate != null ) { m_OnAddGeoMoveVertexPositionItemDelegate(a,b,c);return;} ; }

		public void OnCreateObjectBy2DView( System.Int32 a ) { if ( m_OnCreateObjectBy2DViewDelegate != null ) { m_OnCreateObjectBy2DViewDelegate(a);return;} ; }

		public void OnSelectedObjectBy2DView( System.Int32 a ) { if ( m_OnSelectedObjectBy2DViewDelegate != null ) { m_OnSelectedObjectBy2DViewDelegate(a);return;} ; }

		public void OnUnselectedAllObjectBy2DView() { if ( m_OnUnselectedAllObjectBy2DViewDelegate != null ) { m_OnUnselectedAllObjectBy2DViewDelegate();return;} ; }

		/// <summary>
		/// b is passed by ref, so a handler can assign a new string and that assignment flows back
		/// to this method's caller. With no handler attached, b returns holding the value it came
		/// in with.
		/// </summary>
		public void OnChangingTextBy2DView( System.String a, ref string b ) { if ( m_OnChangingTextBy2DViewDelegate != null ) { m_OnChangingTextBy2DViewDelegate(a,ref b);return;} ; }

		public void OnLevelMeasureSelected( System.Int32 a ) { if ( m_OnLevelMeasureSelectedDelegate != null ) { m_OnLevelMeasureSelectedDelegate(a);return;} ; }

		public void OnLevelMeasureCreated( System.Int32 a ) { if ( m_OnLevelMeasureCreatedDelegate != null ) { m_OnLevelMeasureCreatedDelegate(a);return;} ; }

		public void OnLevelMeasureAddSelected( System.Int32 a ) { if ( m_OnLevelMeasureAddSelectedDelegate != null ) { m_OnLevelMeasureAddSelectedDelegate(a);return;} ; }

		public void OnLevelMeasureUnselected( System.Int32 a ) { if ( m_OnLevelMeasureUnselectedDelegate != null ) { m_OnLevelMeasureUnselectedDelegate(a);return;} ; }

		/// <summary>
		/// All six values are in-out. With two subscribers, the second sees what the first wrote
		/// and the caller receives the final values; for example, if the first sets a to 1.5f and
		/// the second adds 0.5f, the caller reads 2.0f.
		/// </summary>
		public void OnLevelMeasureCreateAnOffset( ref float a, ref float b, ref float c, ref float d, ref System.UInt16 e, ref System.UInt16 f ) { if ( m_OnLevelMeasureCreateAnOffsetDelegate != null ) { m_OnLevelMeasureCreateAnOffsetDelegate(ref a,ref b,ref c,ref d,ref e,ref f);return;} ; }

		/// <summary>
		/// The int, float and UInt16 are all passed by ref, so the caller's values serve as the
		/// defaults and stay unchanged when no handler is set.
		/// </summary>
		public void OnMoveLevelMeasureDesignPointByRefAxis( ref int a, ref float b, ref System.UInt16 c ) { if ( m_OnMoveLevelMeasureDesignPointByRefAxisDelegate != null ) { m_OnMoveLevelMeasureDesignPointByRefAxisDelegate(ref a,ref b,ref c);return;} ; }

		/// <summary>
		/// This matches the previous event with an extra ref Int16 at the end; the four refs are
		/// passed in order, and a handler may update any of them.
		/// </summary>
		public void OnMoveLevelMeasureDesignPointByRefEdge( ref int a, ref float b, ref System.UInt16 c, ref System.Int16 d ) { if ( m_OnMoveLevelMeasureDesignPointByRefEdgeDelegate != null ) { m_OnMoveLevelMeasureDesignPointByRefEdgeDelegate(ref a,ref b,ref c,ref d);return;} ; }

		public void OnLevelMeasurePickData( System.Int32 a ) { if ( m_OnLevelMeasurePickDataDelegate != null ) { m_OnLevelMeasurePickDataDelegate(a);return;} ; }

		/// <summary>
		/// The Int32 is input only and is delivered once per call, with nothing returned to the
		/// event source.
		/// </summary>
		public void OnDojangAnodeUpdateWall( System.Int32 a ) { if ( m_OnDojangAnodeUpdateWallDelegate != null ) { m_OnDojangAnodeUpdateWallDelegate(a);return;} ; }

		public void OnDojangAnodeUpdateRoom() { if ( m_OnDojangAnodeUpdateRoomDelegate != null ) { m_OnDojangAnodeUpdateRoomDelegate();return;} ; }

		public void OnDojangAnodeUpdateFace( System.Int32 a, System.Int32 b ) { if ( m_OnDojangAnodeUpdateFaceDelegate != null ) { m_OnDojangAnodeUpdateFaceDelegate(a,b);return;} ; }

		/// <summary>
		/// The Int32 is input only, while the string is in-out, so a handler can supply or replace
		/// text and the caller reads it back after the call.
		/// </summary>
		public void OnCreatedMountSimulHistoryData( System.Int32 a, ref string b ) { if ( m_OnCreatedMountSimulHistoryDataDelegate != null ) { m_OnCreatedMountSimulHistoryDataDelegate(a,ref b);return;} ; }

		public void OnSetEditValueModeStartBy2DView() { if ( m_OnSetEditValueModeStartBy2DViewDelegate != null ) { m_OnSetEditValueModeStartBy2DViewDelegate();return;} ; }

		/// <summary>
		/// The Int32 and three Single values are input only; OnDojangAnodePickPaintHoldArea and
		/// OnDojangAnodePickAnodePosObject take the same four types in the same order.
		/// </summary>
		public void OnDojangAnodePickRoom( System.Int32 a, System.Single b, System.Single c, System.Single d ) { if ( m_OnDojangAnodePickRoomDelegate != null ) { m_OnDojangAnodePickRoomDelegate(a,b,c,d);return;} ; }

		public void OnDojangAnodePosObjectUpdate() { if ( m_OnDojangAnodePosObjectUpdateDelegate != null ) { m_OnDojangAnodePosObjectUpdateDelegate();return;} ; }

		public void OnDojangAnodeCreatePaintHoldArea( System.Int32 a ) { if ( m_OnDojangAnodeCreatePaintHoldAreaDelegate != null ) { m_OnDojangAnodeCreatePaintHoldAreaDelegate(a);return;} ; }

		public void OnReviewPointDataCPEdit( System.Int32 a ) { if ( m_OnReviewPointDataCPEditDelegate != null ) { m_OnReviewPointDataCPEditDelegate(a);return;} ; }

		/// <summary>
		/// The three Int32 arguments share one type, so keeping a, b, c in this order is the only
		/// thing that keeps them matched to the handler's parameters.
		/// </summary>
		public void OnDojangAnodeUpdateEditRoom( System.Int32 a, System.Int32 b, System.Int32 c ) { if ( m_OnDojangAnodeUpdateEditRoomDelegate != null ) { m_OnDojangAnodeUpdateEditRoomDelegate(a,b,c);return;} ; }

		public void OnDojangAnodePickObjectFromRoom( System.Int32 a, System.UInt32 b ) { if ( m_OnDojangAnodePickObjectFromRoomDelegate != null ) { m_OnDojangAnodePickObjectFromRoomDelegate(a,b);return;} ; }

		/// <summary>
		/// Only d and e are passed by ref. a, b and c are inputs, so anything a handler assigns to
		/// c is not seen by the caller, while new strings in d and e are.
		/// </summary>
		public void OnDialogProgressTextUpdate( System.Int32 a, System.Int32 b, System.String c, ref string d, ref string e ) { if ( m_OnDialogProgressTextUpdateDelegate != null ) { m_OnDialogProgressTextUpdateDelegate(a,b,c,ref d,ref e);return;} ; }

		public void OnDojangAnodePickPaintHoldArea( System.Int32 a, System.Single b, System.Single c, System.Single d ) { if ( m_OnDojangAnodePickPaintHoldAreaDelegate != null ) { m_OnDojangAnodePickPaintHoldAreaDelegate(a,b,c,d);return;} ; }

		public void OnDojangAnodePickAnodePosObject( System.Int32 a, System.Single b, System.Single c, System.Single d ) { if ( m_OnDojangAnodePickAnodePosObjectDelegate != null ) { m_OnDojangAnodePickAnodePosObjectDelegate(a,b,c,d);return;} ; }

		public void OnDojangAnodePickAnodePosObjects() { if ( m_OnDojangAnodePickAnodePosObjectsDelegate != null ) { m_OnDojangAnodePickAnodePosObjectsDelegate();return;} ; }

		/// <summary>
		/// b is an in-out UInt16 the handler may overwrite. If no handler is set, the caller gets b
		/// back unchanged, so the value it passed in is also the default result.
		/// </summary>
		public void OnSelectingObject( System.Int32 a, ref System.UInt16 b ) { if ( m_OnSelectingObjectDelegate != null ) { m_OnSelectingObjectDelegate(a,ref b);return;} ; }

		/// <summary>
		/// Both the float and the UInt16 are in-out; the caller reads whatever the last subscriber
		/// left in them, or its own values if there is no handler.
		/// </summary>
		public void OnChangingBracketTextBy2DView( ref float a, ref System.UInt16 b ) { if ( m_OnChangingBracketTextBy2DViewDelegate != null ) { m_OnChangingBracketTextBy2DViewDelegate(ref a,ref b);return;} ; }

		public void OnMeasureSelectedHeightRoundBy2DView( System.Single a, System.Single b, System.Single c ) { if ( m_OnMeasureSelectedHeightRoundBy2DViewDelegate != null ) { m_OnMeasureSelectedHeightRoundBy2DViewDelegate(a,b,c);return;} ; }

		public void OnCameraStateChanged() { if ( m_OnCameraStateChangedDelegate != null ) { m_OnCameraStateChangedDelegate();return;} ; }

		public void OnReviewPointDataCPMeasureEdit( System.Int32 a ) { if ( m_OnReviewPointDataCPMeasureEditDelegate != null ) { m_OnReviewPointDataCPMeasureEditDelegate(a);return;} ; }

		/// <summary>
		/// This has the same shape as OnChangingTextBy2DView: the first string is input only and
		/// the second is in-out for a handler's replacement text.
		/// </summary>
		public void OnChangingTextNumberBy2DView( System.String a, ref string b ) { if ( m_OnChangingTextNumberBy2DViewDelegate != null ) { m_OnChangingTextNumberBy2DViewDelegate(a,ref b);return;} ; }

		/// <summary>
		/// The key values a to d are inputs, and e is in-out. A handler that leaves e alone returns
		/// the caller's own value, so the caller's starting value decides the outcome when nobody
		/// responds.
		/// </summary>
		public void OnPreviewKeyDown( System.UInt16 a, System.UInt16 b, System.UInt16 c, System.UInt32 d, ref System.UInt16 e ) { if ( m_OnPreviewKeyDownDelegate != null ) { m_OnPreviewKeyDownDelegate(a,b,c,d,ref e);return;} ; }

		/// <summary>
		/// Both floats are in-out; a handler writing to a or b changes the caller's variables
		/// directly, because ref passes the storage location rather than a copy.
		/// </summary>
		public void OnDojangAnodePosBy2EdgeOffset( ref float a, ref float b ) { if ( m_OnDojangAnodePosBy2EdgeOffsetDelegate != null ) { m_OnDojangAnodePosBy2EdgeOffsetDelegate(ref a,ref b);return;} ; }

		/// <summary>
		/// Only b is by ref, sitting between input parameters; c, d and e follow it by value, so
		/// the handler can replace the text but not the two Int32 values or the UInt16.
		/// </summary>
		public void OnChangingTableTextBy2DView( System.String a, ref string b, System.Int32 c, System.Int32 d, System.UInt16 e ) { if ( m_OnChangingTableTextBy2DViewDelegate != null ) { m_OnChangingTableTextBy2DViewDelegate(a,ref b,c,d,e);return;} ; }

		/// <summary>
		/// a and b are inputs, and c is the in-out string a handler may replace; with no handler, c
		/// keeps whatever the caller put in it.
		/// </summary>
		public void OnReviewTitleChanging( System.Int32 a, System.String b, ref string c ) { if ( m_OnReviewTitleChangingDelegate != null ) { m_OnReviewTitleChangingDelegate(a,b,ref c);return;} ; }

		/// <summary>
		/// This has the same shape as OnReviewTitleChanging, Int32, string, ref string, but
		/// dispatches through its own field, so each event needs its own handler.
		/// </summary>
		public void OnCopyNodeNameChanging( System.Int32 a, System.String b, ref string c ) { if ( m_OnCopyNodeNameChangingDelegate != null ) { m_OnCopyNodeNameChangingDelegate(a,b,ref c);return;} ; }

		public void OnGDTStartPointUpdate() { if ( m_OnGDTStartPointUpdateDelegate != null ) { m_OnGDTStartPointUpdateDelegate();return;} ; }

		public void OnGDTLineItemUpdate( System.Int32 a ) { if ( m_OnGDTLineItemUpdateDelegate != null ) { m_OnGDTLineItemUpdateDelegate(a);return;} ; }

		public void OnGDTMeasureItemUpdate( System.Int32 a ) { if ( m_OnGDTMeasureItemUpdateDelegate != null ) { m_OnGDTMeasureItemUpdateDelegate(a);return;} ; }

		public void OnUpdateReviewPointDataCP( System.Int32 a ) { if ( m_OnUpdateReviewPointDataCPDelegate != null ) { m_OnUpdateReviewPointDataCPDelegate(a);return;} ; }

		/// <summary>
		/// Both strings are inputs, and a null in either is forwarded as null, because the method
		/// does not check its arguments.
		/// </summary>
		public void OnRemovedNodes( System.String a, System.String b ) { if ( m_OnRemovedNodesDelegate != null ) { m_OnRemovedNodesDelegate(a,b);return;} ; }

		/// <summary>
		/// Here the ref parameter comes first: a handler can set a, while b is input only. With no
		/// handler, a returns with the caller's starting value.
		/// </summary>
		public void OnShowMessageBoxFromVIZCore( ref System.UInt16 a, System.String b ) { if ( m_OnShowMessageBoxFromVIZCoreDelegate != null ) { m_OnShowMessageBoxFromVIZCoreDelegate(ref a,b);return;} ; }

		/// <summary>
		/// The three Single values are passed by value in the order received; OnRotatedObject below
		/// has the same signature but its own delegate field.
		/// </summary>
		public void OnMovedObject( System.Single a, System.Single b, System.Single c ) { if ( m_OnMovedObjectDelegate != null ) { m_OnMovedObjectDelegate(a,b,c);return;} ; }

		/// <summary>
		/// This is the last event method; like every one above it, it returns without effect when
		/// its field is null.
		/// </summary>
		public void OnRotatedObject( System.Single a, System.Single b, System.Single c ) { if ( m_OnRotatedObjectDelegate != null ) { m_OnRotatedObjectDelegate(a,b,c);return;} ; }

		/// <summary>
		/// Internal access means only code in this assembly can construct the helper.
		/// </summary>
		internal _DVIZCore3DEvents_SinkHelper()
		{
			// The cookie starts at 0. None of the event methods read it, so it has no effect on
			// whether an event reaches a handler.
			m_dwCookie = 0;
			// Every delegate starts null, which is the state in which its event method returns at
			// once; assigning a field is what turns that event on.
			m_OnSelectedObjectDelegate = null;
			m_OnKeyDownDelegate = null;
			m_OnRateOfProgressDelegate = null;
			m_OnChangingObjectColorDelegate = null;
			m_OnChangingObjectAlphaDelegate = null;
			m_OnChangingMoveObjectDelegate = null;
			m_OnChangingRotateObjectDelegate = null;
			m_OnSelectedObjectsDelegate = null;
			m_OnChangedReviewsDelegate = null;
			m_OnUnseletedAllReviewDelegate = null;
			m_OnSeletedReviewDelegate = null;
			m_OnAddSeletedReviewDelegate = null;
			m_OnCancelReviewDelegate = null;
			m_OnHidedReviewDelegate = null;
			m_OnEditingReviewDelegate = null;
			m_OnRemovedReviewDelegate = null;
			m_OnFinishedClashTestTaskDelegate = null;
			m_OnChangedNodeIndexDelegate = null;
			m_OnProcessMessageDelegate = null;
			m_OnShowObjectPropertyDelegate = null;
			m_OnShowValueChangedDelegate = null;
			m_OnRemovedNodeDelegate = null;
			m_OnChangingRenameNodeDelegate = null;
			m_OnChangedSectionPositionDelegate = null;
			m_OnChangedReviewArrowPositionDelegate = null;
			m_OnChangedSectionParamDelegate = null;
			m_OnActiveXFocusedDelegate = null;
			m_OnExpanedNodeDelegate = null;
			m_OnChangedAnimationPosDelegate = null;
			m_OnChangedLockedHiddenDelegate = null;
			m_OnEnableHandleDelegate = null;
			m_OnMouseDragSelectionBoxDelegate = null;
			m_OnMouseSelectSelectionBoxDelegate = null;
			m_OnMouseAddSelectSelectionBoxDelegate = null;
			m_OnMouseDeSelectAllSelectionBoxDelegate = null;
			m_OnChangedUndoRedoStateDelegate = null;
			m_OnMouseSelectSectionDelegate = null;
			m_OnMoveHandleDragEndDelegate = null;
			m_OnResetTransformDelegate = null;
			m_OnAddSimulationDelegate = null;
			m_OnMouseClickedDelegate = null;
			m_OnChangedAnimationPosNIDDelegate = null;
			m_OnAddSimulationMultiDelegate = null;
			m_OnChangingCompartmentNameDelegate = null;
			m_OnExportCompartmentDelegate = null;
			m_OnImportCompartmentDelegate = null;
			m_OnChangingCompSizeDelegate = null;
			m_OnChangingCompartmentGroupNameDelegate = null;
			m_OnAsyncLoadFinishedDelegate = null;
			m_OnAvatarPathListUpdateDelegate = null;
			m_OnSelectedStateChangedDelegate = null;
			m_OnChangedModelTabDelegate = null;
			m_OnChangedCompartmentDelegate = null;
			m_OnVRModeClosedDelegate = null;
			m_OnAnimationStoppedDelegate = null;
			m_OnSelectedCompartmentDelegate = null;
			m_OnSelectedCompartmentGroupDelegate = null;
			m_OnChangingCompartmentDelegate = null;
			m_OnChangingModelTreeCheckDelegate = null;
			m_OnContextMenuClickDelegate = null;
			m_OnFinishAvatarAnimationDelegate = null;
			m_OnBeforeModelTreeFileLoadDelegate = null;
			m_OnChangedSelectionBoxSizeDelegate = null;
			m_OnMouseMoveDelegate = null;
			m_OnInitializedVIZCore3DDelegate = null;
			m_OnSelectedDrawItemDelegate = null;
			m_OnChangedReviewDelegate = null;
			m_OnUserViewTextDelegate = null;
			m_OnMeasureIntersectionPointDelegate = null;
			m_OnCreatedSurfaceNoteDelegate = null;
			m_OnBeforeMessageBoxActivationDelegate = null;
			m_OnSelectedGridDelegate = null;
			m_OnShowSurfaceNoteDlgDelegate = null;
			m_OnAddGeoPickVertexPosDelegate = null;
			m_OnSetFocusedDelegate = null;
			m_OnReviewOptionDelegate = null;
			m_OnNormalVectorByPickingDelegate = null;
			m_OnNearestEdgePointByPickingDelegate = null;
			m_OnNearestObjectsByPickingDelegate = null;
			m_OnOsnapPickingItemDelegate = null;
			m_OnAddGeoMoveVertexPositionItemDelegate = null;
			m_OnCreateObjectBy2DViewDelegate = null;
			m_OnSelectedObjectBy2DViewDelegate = null;
			m_OnUnselectedAllObjectBy2DViewDelegate = null;
			m_OnChangingTextBy2DViewDelegate = null;
			m_OnLevelMeasureSelectedDelegate = null;
			m_OnLevelMeasureCreatedDelegate = null;
			m_OnLevelMeasureAddSelectedDelegate = null;
			m_OnLevelMeasureUnselectedDelegate = null;
			m_OnLevelMeasureCreateAnOffsetDelegate = null;
			m_OnMoveLevelMeasureDesignPointByRefAxisDelegate = null;
			m_OnMoveLevelMeasureDesignPointByRefEdgeDelegate = null;
			m_OnLevelMeasurePickDataDelegate = null;
			m_OnDojangAnodeUpdateWallDelegate = null;
			m_OnDojangAnodeUpdateRoomDelegate = null;
			m_OnDojangAnodeUpdateFaceDelegate = null;
			m_OnCreatedMountSimulHistoryDataDelegate = null;
			m_OnSetEditValueModeStartBy2DViewDelegate = null;
			m_OnDojangAnodePickRoomDelegate = null;
			m_OnDojangAnodePosObjectUpdateDelegate = null;
			m_OnDojangAnodeCreatePaintHoldAreaDelegate = null;
			m_OnReviewPointDataCPEditDelegate = null;
			m_OnDojangAnodeUpdateEditRoomDelegate = null;
			m_OnDojangAnodePickObjectFromRoomDelegate = null;
			m_OnDialogProgressTextUpdateDelegate = null;
			m_OnDojangAnodePickPaintHoldAreaDelegate = null;
			m_OnDojangAnodePickAnodePosObjectDelegate = null;
			m_OnDojangAnodePickAnodePosObjectsDelegate = null;
			m_OnSelectingObjectDelegate = null;
			m_OnChangingBracketTextBy2DViewDelegate = null;
			m_OnMeasureSelectedHeightRoundBy2DViewDelegate = null;
			m_OnCameraStateChangedDelegate = null;
			m_OnReviewPointDataCPMeasureEditDelegate = null;
			m_OnChangingTextNumberBy2DViewDelegate = null;
			m_OnPreviewKeyDownDelegate = null;
			m_OnDojangAnodePosBy2EdgeOffsetDelegate = null;
			m_OnChangingTableTextBy2DViewDelegate = null;
			m_OnReviewTitleChangingDelegate = null;
			m_OnCopyNodeNameChangingDelegate = null;
			m_OnGDTStartPointUpdateDelegate = null;
			m_OnGDTLineItemUpdateDelegate = null;
			m_OnGDTMeasureItemUpdateDelegate = null;
			m_OnUpdateReviewPointDataCPDelegate = null;
			m_OnRemovedNodesDelegate = null;
			m_OnShowMessageBoxFromVIZCoreDelegate = null;
			m_OnMovedObjectDelegate = null;
			// The order of these assignments does not matter: each touches a different field and
			// none reads another, so the constructor always ends with every handler set to null.
			m_OnRotatedObjectDelegate = null;
		}
	}
}

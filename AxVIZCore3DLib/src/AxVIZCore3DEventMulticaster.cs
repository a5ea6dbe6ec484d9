/*
 * Adapts COM callbacks from the VIZCore3D control into .NET events on the AxVIZCore3D wrapper. The
 * control calls a method of the _DVIZCore3DEvents interface. The matching method here packs the
 * arguments into an event object, or a plain EventArgs when there are none. It then passes that
 * object to the matching RaiseOn method on the parent, with the parent as sender. For parameters
 * passed by ref, the method copies the event object's fields back after the raise call, so values
 * changed during it reach the COM caller. The only shared state is the parent reference, which
 * must be set before any callback arrives.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using VIZCore3DLib;


namespace AxVIZCore3DLib
{
	/// <summary>
	/// With ClassInterfaceType.None, no class interface is generated for COM. The object is
	/// reachable only through the interfaces it implements, here the _DVIZCore3DEvents interface
	/// the control calls back on.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxVIZCore3DEventMulticaster : _DVIZCore3DEvents
	{
		
		/// <summary>
		/// The wrapper that receives every forwarded event. It serves as both the target of each
		/// raise call and its sender argument. It is set only in the constructor, so a null value
		/// here makes the first callback throw NullReferenceException.
		/// </summary>
		private AxVIZCore3D	parent;

		/// <summary>
		/// The sink keeps no state beyond this reference. Because every method is virtual, a
		/// subclass can override individual callbacks and still reach the same parent.
		/// </summary>
		public AxVIZCore3DEventMulticaster(AxVIZCore3D parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The index is forwarded exactly as received. A negative value is passed through, since
		/// nothing here checks the range.
		/// </summary>
		public virtual	void	OnSelectedObject(int nIndex)
		{
			_DVIZCore3DEvents_OnSelectedObjectEvent	e = 
				new _DVIZCore3DEvents_OnSelectedObjectEvent(nIndex);
			parent.RaiseOnOnSelectedObject(parent, e);
		}

		/// <summary>
		/// The three modifier flags arrive as ushort and the key code as uint. All four go into the
		/// event in the same order with no conversion to bool or Keys. For example, (1, 0, 0, 65)
		/// produces an event built from exactly those numbers.
		/// </summary>
		public virtual	void	OnKeyDown(ushort bPressCtrl, ushort bPressAlt, ushort bPressShift, uint nChar)
		{
			_DVIZCore3DEvents_OnKeyDownEvent	e = 
				new _DVIZCore3DEvents_OnKeyDownEvent(
				bPressCtrl,
				bPressAlt,
				bPressShift,
				nChar);
			parent.RaiseOnOnKeyDown(parent, e);
		}

		/// <summary>
		/// Both shorts are passed on untouched. The rate is not clamped, so its range is whatever
		/// the control sends.
		/// </summary>
		public virtual	void	OnRateOfProgress(short nType, short nRate)
		{
			_DVIZCore3DEvents_OnRateOfProgressEvent	e = 
				new _DVIZCore3DEvents_OnRateOfProgressEvent(nType, nRate);
			parent.RaiseOnOnRateOfProgress(parent, e);
		}

		/// <summary>
		/// The color stays one packed uint. It is not split into channels or converted to
		/// System.Drawing.Color here.
		/// </summary>
		public virtual	void	OnChangingObjectColor(uint currentColor)
		{
			_DVIZCore3DEvents_OnChangingObjectColorEvent	e = 
				new _DVIZCore3DEvents_OnChangingObjectColorEvent(currentColor);
			parent.RaiseOnOnChangingObjectColor(parent, e);
		}

		/// <summary>
		/// The alpha value is forwarded without clamping, so values outside 0 to 1 reach the raise
		/// call unchanged.
		/// </summary>
		public virtual	void	OnChangingObjectAlpha(float alpha)
		{
			_DVIZCore3DEvents_OnChangingObjectAlphaEvent	e = 
				new _DVIZCore3DEvents_OnChangingObjectAlphaEvent(alpha);
			parent.RaiseOnOnChangingObjectAlpha(parent, e);
		}

		/// <summary>
		/// The translation arrives as integer x, y, z. OnMovedObject further down carries the same
		/// triple as floats.
		/// </summary>
		public virtual	void	OnChangingMoveObject(int x, int y, int z)
		{
			_DVIZCore3DEvents_OnChangingMoveObjectEvent	e = 
				new _DVIZCore3DEvents_OnChangingMoveObjectEvent(x, y, z);
			parent.RaiseOnOnChangingMoveObject(parent, e);
		}

		/// <summary>
		/// The rotation comes as an integer triple, unlike the float triple in OnRotatedObject.
		/// </summary>
		public virtual	void	OnChangingRotateObject(int x, int y, int z)
		{
			_DVIZCore3DEvents_OnChangingRotateObjectEvent	e = 
				new _DVIZCore3DEvents_OnChangingRotateObjectEvent(x, y, z);
			parent.RaiseOnOnChangingRotateObject(parent, e);
		}

		/// <summary>
		/// A notification with no payload gets a fresh EventArgs on each call rather than the
		/// shared EventArgs.Empty. Each raise therefore receives its own instance.
		/// </summary>
		public virtual	void	OnSelectedObjects()
		{
			EventArgs	e = new System.EventArgs();
			parent.RaiseOnOnSelectedObjects(parent, e);
		}

		/// <summary>
		/// This event carries no data. A receiver must query the control itself to learn what
		/// changed.
		/// </summary>
		public virtual	void	OnChangedReviews()
		{
			EventArgs	e = new System.EventArgs();
			parent.RaiseOnOnChangedReviews(parent, e);
		}

		public virtual	void	OnUnseletedAllReview()
		{
			EventArgs	e = new System.EventArgs();
			parent.RaiseOnOnUnseletedAllReview(parent, e);
		}

		/// <summary>
		/// The review index is a uint, so it is never negative. OnChangedReview further down
		/// carries a signed int index instead.
		/// </summary>
		public virtual	void	OnSeletedReview(uint idx)
		{
			_DVIZCore3DEvents_OnSeletedReviewEvent	e = 
				new _DVIZCore3DEvents_OnSeletedReviewEvent(idx);
			parent.RaiseOnOnSeletedReview(parent, e);
		}

		/// <summary>
		/// This has the same shape as OnSeletedReview but goes to a separate raise method, so the
		/// two stay distinguishable downstream.
		/// </summary>
		public virtual	void	OnAddSeletedReview(uint idx)
		{
			_DVIZCore3DEvents_OnAddSeletedReviewEvent	e = 
				new _DVIZCore3DEvents_OnAddSeletedReviewEvent(idx);
			parent.RaiseOnOnAddSeletedReview(parent, e);
		}

		public virtual	void	OnCancelReview()
		{
			EventArgs	e = new System.EventArgs();
			parent.RaiseOnOnCancelReview(parent, e);
		}

		/// <summary>
		/// The review ID and review type are both ushort and keep that order. OnEditingReview and
		/// OnRemovedReview use the same pair.
		/// </summary>
		public virtual	void	OnHidedReview(ushort nReviewID, ushort nReviewType)
		{
			_DVIZCore3DEvents_OnHidedReviewEvent	e = 
				new _DVIZCore3DEvents_OnHidedReviewEvent(nReviewID, nReviewType);
			parent.RaiseOnOnHidedReview(parent, e);
		}

		public virtual	void	OnEditingReview(ushort nReviewID, ushort nReviewType)
		{
			_DVIZCore3DEvents_OnEditingReviewEvent	e = 
				new _DVIZCore3DEvents_OnEditingReviewEvent(nReviewID, nReviewType);
			parent.RaiseOnOnEditingReview(parent, e);
		}

		public virtual	void	OnRemovedReview(ushort nReviewID, ushort nReviewType)
		{
			_DVIZCore3DEvents_OnRemovedReviewEvent	e = 
				new _DVIZCore3DEvents_OnRemovedReviewEvent(nReviewID, nReviewType);
			parent.RaiseOnOnRemovedReview(parent, e);
		}

		/// <summary>
		/// The task ID is a ushort forwarded as is. The clash test result itself is not part of
		/// this callback.
		/// </summary>
		public virtual	void	OnFinishedClashTestTask(ushort nTaskId)
		{
			_DVIZCore3DEvents_OnFinishedClashTestTaskEvent	e = 
				new _DVIZCore3DEvents_OnFinishedClashTestTaskEvent(nTaskId);
			parent.RaiseOnOnFinishedClashTestTask(parent, e);
		}

		/// <summary>
		/// A ushort file count is followed by four node strings, kept in order: copy, remove, load,
		/// unload. The strings are not parsed or split here. Empty or null strings reach the event
		/// unchanged.
		/// </summary>
		public virtual	void	OnChangedNodeIndex(ushort nAddedFiles, string strCopyNodes
			, string strRemoveNodes, string strLoadNodes, string strUnloadNodes)
		{
			_DVIZCore3DEvents_OnChangedNodeIndexEvent	e = 
				new _DVIZCore3DEvents_OnChangedNodeIndexEvent(
				nAddedFiles,
				strCopyNodes,
				strRemoveNodes,
				strLoadNodes,
				strUnloadNodes);
			parent.RaiseOnOnChangedNodeIndex(parent, e);
		}

		/// <summary>
		/// The message ID, title and description are forwarded in the order received.
		/// </summary>
		public virtual	void	OnProcessMessage(ushort nMessageId,
			string strTitle, string strDescription)
		{
			_DVIZCore3DEvents_OnProcessMessageEvent	e = 
				new _DVIZCore3DEvents_OnProcessMessageEvent(
				nMessageId,
				strTitle,
				strDescription);
			parent.RaiseOnOnProcessMessage(parent, e);
		}

		public virtual	void	OnShowObjectProperty()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnShowObjectProperty(parent, e);			
		}

		/// <summary>
		/// The show value is a ushort and the type a uint. The object list stays one unparsed
		/// string.
		/// </summary>
		public virtual void OnShowValueChanged(ushort nShow, uint nType, string objectsStr) 
		{
			_DVIZCore3DEvents_OnShowValueChangedEvent	e = 
				new _DVIZCore3DEvents_OnShowValueChangedEvent(
				nShow,
				nType,
				objectsStr);
			parent.RaiseOnOnShowValueChanged(parent, e);
		}

		/// <summary>
		/// This carries one file name and one int index. OnRemovedNodes carries several of each,
		/// packed as strings.
		/// </summary>
		public virtual	void	OnRemovedNode(string file, int nIndex)
		{
			_DVIZCore3DEvents_OnRemovedNodeEvent	e = 
				new _DVIZCore3DEvents_OnRemovedNodeEvent(
				file, nIndex);
			parent.RaiseOnOnRemovedNode(parent, e);
		}

		/// <summary>
		/// Two uint identifiers go into the event in the order index, then ID. Swapping them would
		/// silently mix up the values.
		/// </summary>
		public virtual	void	OnChangingRenameNode(uint nNodeIndex, uint nNodeId)
		{
			_DVIZCore3DEvents_OnChangingRenameNodeEvent	e = 
				new _DVIZCore3DEvents_OnChangingRenameNodeEvent(
				nNodeIndex, nNodeId);
			parent.RaiseOnOnChangingRenameNode(parent, e);
		}

		public virtual	void	OnChangedSectionPosition()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnChangedSectionPosition(parent, e);
		}

		/// <summary>
		/// The review ID here is a uint. Other review events use ushort or int, and each keeps its
		/// own width when forwarded.
		/// </summary>
		public virtual	void	OnChangedReviewArrowPosition(uint nReviewID)
		{
			_DVIZCore3DEvents_OnChangedReviewArrowPositionEvent	e = 
				new _DVIZCore3DEvents_OnChangedReviewArrowPositionEvent(nReviewID);
			parent.RaiseOnOnChangedReviewArrowPosition(parent, e);
		}

		/// <summary>
		/// The section ID is a ushort. The same width is used by OnMouseSelectSection.
		/// </summary>
		public virtual	void	OnChangedSectionParam(ushort nSectionId)
		{
			_DVIZCore3DEvents_OnChangedSectionParamEvent	e = 
				new _DVIZCore3DEvents_OnChangedSectionParamEvent(nSectionId);
			parent.RaiseOnOnChangedSectionParam(parent, e);
		}

		public virtual	void	OnActiveXFocused()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnActiveXFocused(parent, e);
		}

		/// <summary>
		/// The node index is a signed int. The expand state is a ushort flag rather than a bool,
		/// and no mapping to true or false happens here.
		/// </summary>
		public virtual	void	OnExpanedNode(int nNodeIndex, ushort nExpand)
		{
			_DVIZCore3DEvents_OnExpanedNodeEvent	e = 
				new _DVIZCore3DEvents_OnExpanedNodeEvent(nNodeIndex, nExpand);
			parent.RaiseOnOnExpanedNode(parent, e);
		}

		/// <summary>
		/// Only the time position is forwarded. OnChangedAnimationPosNID adds the animation ID as
		/// well.
		/// </summary>
		public virtual	void	OnChangedAnimationPos(float fTime)
		{
			_DVIZCore3DEvents_OnChangedAnimationPosEvent	e = 
				new _DVIZCore3DEvents_OnChangedAnimationPosEvent(fTime);
			parent.RaiseOnOnChangedAnimationPos(parent, e);
		}

		/// <summary>
		/// The node list arrives as one string and is forwarded without parsing.
		/// </summary>
		public virtual	void	OnChangedLockedHidden(string nodeStr)
		{
			_DVIZCore3DEvents_OnChangedLockedHiddenEvent	e = 
				new _DVIZCore3DEvents_OnChangedLockedHiddenEvent(nodeStr);
			parent.RaiseOnOnChangedLockedHidden(parent, e);
		}	

		public virtual	void	OnEnableHandle()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnEnableHandle(parent, e);
		}

		/// <summary>
		/// The selection box ID is a ushort here and in the next two mouse box events.
		/// OnChangedSelectionBoxSize uses an int ID for boxes.
		/// </summary>
		public virtual	void	OnMouseDragSelectionBox(ushort iD)
		{
			_DVIZCore3DEvents_OnMouseDragSelectionBoxEvent	e = 
				new _DVIZCore3DEvents_OnMouseDragSelectionBoxEvent(iD);
			parent.RaiseOnOnMouseDragSelectionBox(parent, e);
		}

		public virtual	void	OnMouseSelectSelectionBox(ushort iD)
		{
			_DVIZCore3DEvents_OnMouseSelectSelectionBoxEvent	e = 
				new _DVIZCore3DEvents_OnMouseSelectSelectionBoxEvent(iD);
			parent.RaiseOnOnMouseSelectSelectionBox(parent, e);
		}

		public virtual	void	OnMouseAddSelectSelectionBox(ushort iD)
		{
			_DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEvent	e = 
				new _DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEvent(iD);
			parent.RaiseOnOnMouseAddSelectSelectionBox(parent, e);
		}

		/// <summary>
		/// Deselecting every box carries no ID, so an empty EventArgs is enough.
		/// </summary>
		public virtual	void	OnMouseDeSelectAllSelectionBox()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnMouseDeSelectAllSelectionBox(parent, e);
		}

		/// <summary>
		/// Undo and redo states are two separate ushort values in that order. They are not combined
		/// into a single flag here.
		/// </summary>
		public virtual	void	OnChangedUndoRedoState(ushort nUndo, ushort nRedo)
		{
			_DVIZCore3DEvents_OnChangedUndoRedoStateEvent	e = 
				new _DVIZCore3DEvents_OnChangedUndoRedoStateEvent(nUndo, nRedo);
			parent.RaiseOnOnChangedUndoRedoState(parent, e);
		}

		public virtual	void	OnMouseSelectSection(ushort nSectionId)
		{
			_DVIZCore3DEvents_OnMouseSelectSectionEvent	e = 
				new _DVIZCore3DEvents_OnMouseSelectSectionEvent(nSectionId);
			parent.RaiseOnOnMouseSelectSection(parent, e);
		}

		public virtual	void	OnMoveHandleDragEnd()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnMoveHandleDragEnd(parent, e);
		}

		public virtual	void	OnResetTransform()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnResetTransform(parent, e);
		}

		public virtual	void	OnAddSimulation()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnAddSimulation(parent, e);
		}

		/// <summary>
		/// The coordinates are ushort, so they range from 0 to 65535 and cannot be negative.
		/// containsModel is another ushort flag forwarded without interpretation.
		/// </summary>
		public virtual	void	OnMouseClicked(ushort x, ushort y, ushort containsModel)
		{
			_DVIZCore3DEvents_OnMouseClickedEvent	e = 
				new _DVIZCore3DEvents_OnMouseClickedEvent(x, y, containsModel);
			parent.RaiseOnOnMouseClicked(parent, e);
		}

		/// <summary>
		/// The float time comes first and the ushort animation ID second, matching the parameter
		/// order of the event object.
		/// </summary>
		public virtual	void	OnChangedAnimationPosNID(float fTime, ushort nAnimationID)
		{
			_DVIZCore3DEvents_OnChangedAnimationPosNIDEvent	e = 
				new _DVIZCore3DEvents_OnChangedAnimationPosNIDEvent(fTime, nAnimationID);
			parent.RaiseOnOnChangedAnimationPosNID(parent, e);
		}

		public virtual	void	OnAddSimulationMulti()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnAddSimulationMulti(parent, e);
		}

		/// <summary>
		/// The ushort ID and the new name are forwarded together. OnChangingCompartmentGroupName
		/// uses the same shape for groups.
		/// </summary>
		public virtual	void	OnChangingCompartmentName(ushort iD, string name)
		{
			_DVIZCore3DEvents_OnChangingCompartmentNameEvent	e = 
				new _DVIZCore3DEvents_OnChangingCompartmentNameEvent(iD, name);
			parent.RaiseOnOnChangingCompartmentName(parent, e);
		}

		public virtual	void	OnExportCompartment()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnExportCompartment(parent, e);
		}

		public virtual	void	OnImportCompartment()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnImportCompartment(parent, e);
		}

		/// <summary>
		/// Only the ID is passed. The new size is not part of this callback.
		/// </summary>
		public virtual	void	OnChangingCompSize(ushort iD)
		{
			_DVIZCore3DEvents_OnChangingCompSizeEvent	e = 
				new _DVIZCore3DEvents_OnChangingCompSizeEvent(iD);
			parent.RaiseOnOnChangingCompSize(parent, e);
		}

		public virtual	void	OnChangingCompartmentGroupName(ushort iD, string name)
		{
			_DVIZCore3DEvents_OnChangingCompartmentGroupNameEvent	e = 
				new _DVIZCore3DEvents_OnChangingCompartmentGroupNameEvent(iD, name);
			parent.RaiseOnOnChangingCompartmentGroupName(parent, e);
		}

		public virtual	void	OnAsyncLoadFinished()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnAsyncLoadFinished(parent, e);
		}

		/// <summary>
		/// The ID is a signed int forwarded unchanged.
		/// </summary>
		public virtual	void	OnAvatarPathListUpdate(int nID)
		{
			_DVIZCore3DEvents_OnAvatarPathListUpdateEvent	e = 
				new _DVIZCore3DEvents_OnAvatarPathListUpdateEvent(nID);
			parent.RaiseOnOnAvatarPathListUpdate(parent, e);
		}

		/// <summary>
		/// The node index is an int and the selected state a ushort. Both are forwarded without
		/// turning the state into a bool.
		/// </summary>
		public virtual	void	OnSelectedStateChanged(int nodeIndex, ushort selected)
		{
			_DVIZCore3DEvents_OnSelectedStateChangedEvent	e = 
				new _DVIZCore3DEvents_OnSelectedStateChangedEvent(
				nodeIndex, selected);
			parent.RaiseOnOnSelectedStateChanged(parent, e);
		}

		public virtual	void	OnChangedModelTab(ushort tabIndex)
		{
			_DVIZCore3DEvents_OnChangedModelTabEvent	e = 
				new _DVIZCore3DEvents_OnChangedModelTabEvent(tabIndex);
			parent.RaiseOnOnChangedModelTab(parent, e);
		}

		/// <summary>
		/// The type is unsigned but the ID is a signed short, so negative IDs pass through.
		/// OnChangingCompartment uses the same pair.
		/// </summary>
		public virtual	void	OnChangedCompartment(ushort type, short iD)
		{
			_DVIZCore3DEvents_OnChangedCompartmentEvent	e = 
				new _DVIZCore3DEvents_OnChangedCompartmentEvent(type, iD);
			parent.RaiseOnOnChangedCompartment(parent, e);
		}

		public virtual	void	OnVRModeClosed()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnVRModeClosed(parent, e);
		}

		public virtual	void	OnAnimationStopped()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnAnimationStopped(parent, e);
		}

		public virtual	void	OnSelectedCompartment(ushort iD)
		{
			_DVIZCore3DEvents_OnSelectedCompartmentEvent	e = 
				new _DVIZCore3DEvents_OnSelectedCompartmentEvent(iD);
			parent.RaiseOnOnSelectedCompartment(parent, e);
		}

		/// <summary>
		/// The group ID is a signed short. OnSelectedCompartment uses an unsigned ushort for single
		/// compartments.
		/// </summary>
		public virtual	void	OnSelectedCompartmentGroup(short iD)
		{
			_DVIZCore3DEvents_OnSelectedCompartmentGroupEvent	e = 
				new _DVIZCore3DEvents_OnSelectedCompartmentGroupEvent(iD);
			parent.RaiseOnOnSelectedCompartmentGroup(parent, e);
		}

		public virtual	void	OnChangingCompartment(ushort type, short iD)
		{
			_DVIZCore3DEvents_OnChangingCompartmentEvent	e = 
				new _DVIZCore3DEvents_OnChangingCompartmentEvent(type, iD);
			parent.RaiseOnOnChangingCompartment(parent, e);
		}

		/// <summary>
		/// The tree node index is a uint forwarded as received.
		/// </summary>
		public virtual	void	OnChangingModelTreeCheck(uint nIndex)
		{
			_DVIZCore3DEvents_OnChangingModelTreeCheckEvent	e = 
				new _DVIZCore3DEvents_OnChangingModelTreeCheckEvent(nIndex);
			parent.RaiseOnOnChangingModelTreeCheck(parent, e);
		}

		/// <summary>
		/// The menu item ID is a signed int passed through unchanged.
		/// </summary>
		public virtual	void	OnContextMenuClick(int iD)
		{
			_DVIZCore3DEvents_OnContextMenuClickEvent	e = 
				new _DVIZCore3DEvents_OnContextMenuClickEvent(iD);
			parent.RaiseOnOnContextMenuClick(parent, e);
		}

		public virtual	void	OnFinishAvatarAnimation()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnFinishAvatarAnimation(parent, e);
		}

		/// <summary>
		/// The node list is typed object, so the COM variant is handed to the event without
		/// unboxing or casting. Any array inside has whatever element type the interop layer
		/// produced.
		/// </summary>
		public virtual	void	OnBeforeModelTreeFileLoad(object arrLoadNodes)
		{
			_DVIZCore3DEvents_OnBeforeModelTreeFileLoadEvent	e = 
				new _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEvent(arrLoadNodes);
			parent.RaiseOnOnBeforeModelTreeFileLoad(parent, e);
		}

		/// <summary>
		/// The box ID is an int here, wider than the ushort IDs used by the mouse box events above.
		/// </summary>
		public virtual	void	OnChangedSelectionBoxSize(int nBoxID)
		{
			_DVIZCore3DEvents_OnChangedSelectionBoxSizeEvent	e = 
				new _DVIZCore3DEvents_OnChangedSelectionBoxSizeEvent(nBoxID);
			parent.RaiseOnOnChangedSelectionBoxSize(parent, e);
		}

		/// <summary>
		/// These coordinates are signed ints, unlike the ushort coordinates of OnMouseClicked, so
		/// negative positions are kept.
		/// </summary>
		public virtual	void	OnMouseMove(int x, int y)
		{
			_DVIZCore3DEvents_OnMouseMoveEvent	e = 
				new _DVIZCore3DEvents_OnMouseMoveEvent(x, y);
			parent.RaiseOnOnMouseMove(parent, e);
		}

		public virtual	void	OnInitializedVIZCore3D()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnInitializedVIZCore3D(parent, e);
		}

		public virtual	void	OnSelectedDrawItem(int nID)
		{
			_DVIZCore3DEvents_OnSelectedDrawItemEvent	e = 
				new _DVIZCore3DEvents_OnSelectedDrawItemEvent(nID);
			parent.RaiseOnOnSelectedDrawItem(parent, e);
		}

		/// <summary>
		/// The review index is a signed int. It is distinct from the uint index used by
		/// OnSeletedReview.
		/// </summary>
		public virtual	void	OnChangedReview(int index)
		{
			_DVIZCore3DEvents_OnChangedReviewEvent	e = 
				new _DVIZCore3DEvents_OnChangedReviewEvent(index);
			parent.RaiseOnOnChangedReview(parent, e);
		}

		public virtual	void	OnUserViewText()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnUserViewText(parent, e);
		}
		
		/// <summary>
		/// The eleven values go to the event constructor by position, so their order matters. It is
		/// line object index, plane object index, hit point x, y, z, line direction x, y, z, then
		/// plane normal x, y, z.
		/// </summary>
		public virtual	void	OnMeasureIntersectionPoint(uint lineObjectIndex, uint planeObjectIndex, float hitPositionX, float hitPositionY, float hitPositionZ, float lineDirX, float lineDirY, float lineDirZ, float planeNormalX, float planeNormalY, float planeNormalZ)
		{
			_DVIZCore3DEvents_OnMeasureIntersectionPointEvent	e = 
				new _DVIZCore3DEvents_OnMeasureIntersectionPointEvent(lineObjectIndex, planeObjectIndex, hitPositionX, hitPositionY, hitPositionZ, lineDirX, lineDirY, lineDirZ, planeNormalX, planeNormalY, planeNormalZ);
			parent.RaiseOnOnMeasureIntersectionPoint(parent, e);
		}

		public virtual void OnCreatedSurfaceNote(int iD)
		{
			_DVIZCore3DEvents_OnCreatedSurfaceNoteEvent e =
				new _DVIZCore3DEvents_OnCreatedSurfaceNoteEvent(iD);
			parent.RaiseOnOnCreatedSurfaceNote(parent, e);
		}

		/// <summary>
		/// The message code string is forwarded before any message box appears. This callback has
		/// no ref parameter, so nothing flows back to the caller.
		/// </summary>
		public virtual void OnBeforeMessageBoxActivation(string strMsgCode)
		{
			_DVIZCore3DEvents_OnBeforeMessageBoxActivationEvent e =
				new _DVIZCore3DEvents_OnBeforeMessageBoxActivationEvent(strMsgCode);
			parent.RaiseOnOnBeforeMessageBoxActivation(parent, e);
		}


		/// <summary>
		/// The title, value and normal are passed on in parameter order, with the normal as three
		/// separate floats.
		/// </summary>
		public virtual void OnSelectedGrid(string strTitle, float fValue, float fNormalX, float fNormalY, float fNormalZ)
		{
			_DVIZCore3DEvents_OnSelectedGridEvent e =
				new _DVIZCore3DEvents_OnSelectedGridEvent(strTitle,fValue,fNormalX, fNormalY, fNormalZ);
			parent.RaiseOnOnSelectedGrid(parent, e);
		}


		public virtual void OnShowSurfaceNoteDlg()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnShowSurfaceNoteDlg(parent, e);
		}


		/// <summary>
		/// The result arrives as one string and is forwarded without parsing. The other picking
		/// callbacks below behave the same way.
		/// </summary>
		public virtual void OnAddGeoPickVertexPos(string strResult)
		{
			_DVIZCore3DEvents_OnAddGeoPickVertexPosEvent e =
				new _DVIZCore3DEvents_OnAddGeoPickVertexPosEvent(strResult);
			parent.RaiseOnOnAddGeoPickVertexPos(parent,e);
		}

		public virtual void OnSetFocused()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnSetFocused(parent, e);
		}

		public virtual void OnReviewOption()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnReviewOption(parent, e);
		}	

		/// <summary>
		/// Like the other picking results, the string is forwarded as is, whether empty or null.
		/// </summary>
		public virtual void OnNormalVectorByPicking(string strResult)
		{
			_DVIZCore3DEvents_OnNormalVectorByPickingEvent e =
				new _DVIZCore3DEvents_OnNormalVectorByPickingEvent(strResult);
			parent.RaiseOnOnNormalVectorByPicking(parent, e);
		}


			public virtual void OnNearestEdgePointByPicking(string strResult)
		{
			_DVIZCore3DEvents_OnNearestEdgePointByPickingEvent e =
				new _DVIZCore3DEvents_OnNearestEdgePointByPickingEvent(strResult);
			parent.RaiseOnOnNearestEdgePointByPicking(parent, e);
		}


		/// <summary>
		/// The result string is passed on unchanged. Splitting it into objects is left to the
		/// receiver.
		/// </summary>
		public virtual void OnNearestObjectsByPicking(string strResult)
		{
			_DVIZCore3DEvents_OnNearestObjectsByPickingEvent e =
				new _DVIZCore3DEvents_OnNearestObjectsByPickingEvent(strResult);
			parent.RaiseOnOnNearestObjectsByPicking(parent, e);
		}

		/// <summary>
		/// Both positions and the normal are typed object. The COM variants pass through without
		/// conversion, so a receiver must cast them itself.
		/// </summary>
		public virtual void OnOsnapPickingItem(int type, int subType, object pos1, object pos2, object normal)
		{
			_DVIZCore3DEvents_OnOsnapPickingItemEvent e =
				new _DVIZCore3DEvents_OnOsnapPickingItemEvent(type,subType,pos1,pos2,normal);
			parent.RaiseOnOnOsnapPickingItem(parent,e);
		}

		/// <summary>
		/// The ID is an int, and the two positions are object variants forwarded without unboxing.
		/// </summary>
		public virtual void OnAddGeoMoveVertexPositionItem(int iD, object pos1, object pos2)
		{
			_DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEvent e =
				new _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEvent(iD,pos1,pos2);
				parent.RaiseOnOnAddGeoMoveVertexPositionItem(parent,e);
		}

		/// <summary>
		/// The created object's ID is forwarded as a signed int.
		/// </summary>
		public virtual void OnCreateObjectBy2DView(int nID)
		{
			_DVIZCore3DEvents_OnCreateObjectBy2DViewEvent e = 
				new _DVIZCore3DEvents_OnCreateObjectBy2DViewEvent(nID);
			parent.RaiseOnOnCreateObjectBy2DView(parent, e);
		}

		public virtual void OnSelectedObjectBy2DView(int nID)
		{
			_DVIZCore3DEvents_OnSelectedObjectBy2DViewEvent e =
				new _DVIZCore3DEvents_OnSelectedObjectBy2DViewEvent(nID);
			parent.RaiseOnOnSelectedObjectBy2DView(parent, e);
		}

		public virtual void OnUnselectedAllObjectBy2DView()
		{
			EventArgs e = new System.EventArgs();
			parent.RaiseOnOnUnselectedAllObjectBy2DView(parent, e);
		}

		/// <summary>
		/// strOutput goes in with its current value and can come back changed. The event is built
		/// from both strings, and its output field is read back once the raise call returns.
		/// </summary>
		public virtual void OnChangingTextBy2DView(string strText, ref string strOutput)
		{
			_DVIZCore3DEvents_OnChangingTextBy2DViewEvent e =
				new _DVIZCore3DEvents_OnChangingTextBy2DViewEvent(strText,strOutput);
			parent.RaiseOnOnChangingTextBy2DView(parent,e);
			// This copy-back must follow the raise call. Without it, the caller would receive its
			// original strOutput no matter what was written to e.strOutput.
			strOutput = e.strOutput;
		}

		/// <summary>
		/// The level measure ID is a signed int. The created, add selected and unselected callbacks
		/// use the same single ID.
		/// </summary>
		public virtual void OnLevelMeasureSelected(int nID)
		{
			_DVIZCore3DEvents_OnLevelMeasureSelectedEvent e =
				new _DVIZCore3DEvents_OnLevelMeasureSelectedEvent(nID);
			parent.RaiseOnOnLevelMeasureSelected(parent,e);
		}

		public virtual void OnLevelMeasureCreated(int nID)
		{
			_DVIZCore3DEvents_OnLevelMeasureCreatedEvent e =
				new _DVIZCore3DEvents_OnLevelMeasureCreatedEvent(nID);
			parent.RaiseOnOnLevelMeasureCreated(parent,e);
		}

		public virtual void OnLevelMeasureAddSelected(int nID)
		{
			_DVIZCore3DEvents_OnLevelMeasureAddSelectedEvent e =
				new _DVIZCore3DEvents_OnLevelMeasureAddSelectedEvent(nID);
			parent.RaiseOnOnLevelMeasureAddSelected(parent,e);
		}

		public virtual void OnLevelMeasureUnselected(int nID)
		{
			_DVIZCore3DEvents_OnLevelMeasureUnselectedEvent e =
				new _DVIZCore3DEvents_OnLevelMeasureUnselectedEvent(nID);
			parent.RaiseOnOnLevelMeasureUnselected(parent,e);
		}

		/// <summary>
		/// All six arguments are ref and are copied back after the raise call, so the event object
		/// is the only way to change them. For example, if e.offset becomes 2.5 and nothing else
		/// changes, the caller gets offset 2.5 and its other five inputs back.
		/// </summary>
		public virtual void OnLevelMeasureCreateAnOffset(ref float xDirection, ref float yDirection, ref float zDirection, ref float offset, ref ushort bCancel, ref ushort bGetCustomDirection)
		{
			_DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEvent e =
				new _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEvent(xDirection,yDirection,zDirection,offset,bCancel,bGetCustomDirection);
			parent.RaiseOnOnLevelMeasureCreateAnOffset(parent,e);
			// Each field is copied independently. The order of these six assignments does not
			// affect the result.
			xDirection = e.xDirection;
			yDirection = e.yDirection;
			zDirection = e.zDirection;
			offset = e.offset;
			bCancel = e.bCancel;
			bGetCustomDirection = e.bGetCustomDirection;
		}

		/// <summary>
		/// The review ID, distance and axis are all ref. Each is read back from the event after the
		/// raise call.
		/// </summary>
		public virtual void OnMoveLevelMeasureDesignPointByRefAxis(ref int reviewID, ref float distance, ref ushort axis)
		{
			_DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEvent e =
				new _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEvent(reviewID,distance,axis);
			parent.RaiseOnOnMoveLevelMeasureDesignPointByRefAxis(parent,e);
			reviewID = e.reviewID;
			distance = e.distance;
			axis = e.axis;
		}

		/// <summary>
		/// This extends the RefAxis variant with a ushort useAxis flag. Here the axis is a signed
		/// short rather than a ushort, and all four values are copied back.
		/// </summary>
		public virtual void OnMoveLevelMeasureDesignPointByRefEdge(ref int reviewID, ref float distance, ref ushort useAxis, ref short axis)
		{
			_DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefEdgeEvent e =
				new _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefEdgeEvent(reviewID,distance,useAxis,axis);
			parent.RaiseOnOnMoveLevelMeasureDesignPointByRefEdge(parent,e);
			reviewID = e.reviewID;
			distance = e.distance;
			useAxis = e.useAxis;
			axis = e.axis;
		}

		/// <summary>
		/// The review ID is input only, so nothing is copied back.
		/// </summary>
		public virtual void OnLevelMeasurePickData(int reviewID)
		{
			_DVIZCore3DEvents_OnLevelMeasurePickDataEvent e =
				new _DVIZCore3DEvents_OnLevelMeasurePickDataEvent(reviewID);
			parent.RaiseOnOnLevelMeasurePickData(parent,e);
		}

		public virtual void OnDojangAnodeUpdateWall(int wallID)
		{
			_DVIZCore3DEvents_OnDojangAnodeUpdateWallEvent e =
				new _DVIZCore3DEvents_OnDojangAnodeUpdateWallEvent(wallID);
			parent.RaiseOnOnDojangAnodeUpdateWall(parent,e);
		}

		/// <summary>
		/// The room update carries no IDs, unlike the wall and face updates around it.
		/// </summary>
		public virtual void OnDojangAnodeUpdateRoom()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDojangAnodeUpdateRoom(parent,e);
		}

		/// <summary>
		/// The room ID comes before the face ID in both the parameters and the event constructor.
		/// </summary>
		public virtual void OnDojangAnodeUpdateFace(int roomID, int faceID)
		{
			_DVIZCore3DEvents_OnDojangAnodeUpdateFaceEvent e =
				new _DVIZCore3DEvents_OnDojangAnodeUpdateFaceEvent(roomID,faceID);
			parent.RaiseOnOnDojangAnodeUpdateFace(parent,e);
		}

		/// <summary>
		/// The ID is input only, while strOutComment flows both ways. The comment set on the event
		/// during the raise call replaces the caller's value.
		/// </summary>
		public virtual void OnCreatedMountSimulHistoryData(int nID, ref string strOutComment)
		{
			_DVIZCore3DEvents_OnCreatedMountSimulHistoryDataEvent e =
				new _DVIZCore3DEvents_OnCreatedMountSimulHistoryDataEvent(nID,strOutComment);
			parent.RaiseOnOnCreatedMountSimulHistoryData(parent,e);
			strOutComment = e.strOutComment;
		}

		public virtual void OnSetEditValueModeStartBy2DView()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnSetEditValueModeStartBy2DView(parent,e);
		}

		/// <summary>
		/// The room ID and the picked position are forwarded as received. This callback has no ref
		/// parameter, so nothing is returned.
		/// </summary>
		public virtual void OnDojangAnodePickRoom(int roomID, float xPickPos, float yPickPos, float zPickPos)
		{
			_DVIZCore3DEvents_OnDojangAnodePickRoomEvent e =
				new _DVIZCore3DEvents_OnDojangAnodePickRoomEvent(roomID,xPickPos,yPickPos,zPickPos);
			parent.RaiseOnOnDojangAnodePickRoom(parent,e);
		}

		public virtual void OnDojangAnodePosObjectUpdate()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDojangAnodePosObjectUpdate(parent,e);
		}

		public virtual void OnDojangAnodeCreatePaintHoldArea(int areaID)
		{
			_DVIZCore3DEvents_OnDojangAnodeCreatePaintHoldAreaEvent e =
				new _DVIZCore3DEvents_OnDojangAnodeCreatePaintHoldAreaEvent(areaID);
			parent.RaiseOnOnDojangAnodeCreatePaintHoldArea(parent,e);
		}

		public virtual void OnReviewPointDataCPEdit(int nID)
		{
			_DVIZCore3DEvents_OnReviewPointDataCPEditEvent e =
				new _DVIZCore3DEvents_OnReviewPointDataCPEditEvent(nID);
			parent.RaiseOnOnReviewPointDataCPEdit(parent,e);
		}

		/// <summary>
		/// Three room IDs are forwarded in order: the room being edited, then the two edit rooms.
		/// </summary>
		public virtual void OnDojangAnodeUpdateEditRoom(int roomID, int editRoom1, int editRoom2)
		{
			_DVIZCore3DEvents_OnDojangAnodeUpdateEditRoomEvent e =
				new _DVIZCore3DEvents_OnDojangAnodeUpdateEditRoomEvent(roomID,editRoom1,editRoom2);
			parent.RaiseOnOnDojangAnodeUpdateEditRoom(parent,e);
		}

		/// <summary>
		/// A signed room ID is paired with an unsigned node index, and both keep their own types.
		/// </summary>
		public virtual void OnDojangAnodePickObjectFromRoom(int roomID, uint nNodeIndex)
		{
			_DVIZCore3DEvents_OnDojangAnodePickObjectFromRoomEvent e =
				new _DVIZCore3DEvents_OnDojangAnodePickObjectFromRoomEvent(roomID, nNodeIndex);
			parent.RaiseOnOnDojangAnodePickObjectFromRoom(parent,e);
		}

		/// <summary>
		/// Three values are input only and two are in and out. After the raise call, only the title
		/// and description are copied back from the event.
		/// </summary>
		public virtual void OnDialogProgressTextUpdate(int nType, int process, string strFileName, ref string strOutTitle, ref string strOutDescription)
		{
			_DVIZCore3DEvents_OnDialogProgressTextUpdateEvent e =
				new _DVIZCore3DEvents_OnDialogProgressTextUpdateEvent(nType,process,strFileName,strOutTitle,strOutDescription);
			parent.RaiseOnOnDialogProgressTextUpdate(parent,e);
			strOutTitle = e.strOutTitle;
			strOutDescription = e.strOutDescription;
		}

		/// <summary>
		/// This has the same shape as OnDojangAnodePickRoom, but the first value is an area ID.
		/// </summary>
		public virtual void OnDojangAnodePickPaintHoldArea(int areaID, float xPickPos, float yPickPos, float zPickPos)
		{
			_DVIZCore3DEvents_OnDojangAnodePickPaintHoldAreaEvent e =
				new _DVIZCore3DEvents_OnDojangAnodePickPaintHoldAreaEvent(areaID,xPickPos,yPickPos,zPickPos);
			parent.RaiseOnOnDojangAnodePickPaintHoldArea(parent,e);
		}

		public virtual void OnDojangAnodePickAnodePosObject(int anodeID, float xPickPos, float yPickPos, float zPickPos)
		{
			_DVIZCore3DEvents_OnDojangAnodePickAnodePosObjectEvent e =
				new _DVIZCore3DEvents_OnDojangAnodePickAnodePosObjectEvent(anodeID,xPickPos,yPickPos,zPickPos);
			parent.RaiseOnOnDojangAnodePickAnodePosObject(parent,e);
		}

		public virtual void OnDojangAnodePickAnodePosObjects()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnDojangAnodePickAnodePosObjects(parent,e);
		}

		/// <summary>
		/// bCancel is passed in and read back after the raise call. For example, an input of 0 that
		/// the raise call changes to 1 on the event reaches the caller as 1, while an untouched
		/// field returns the input.
		/// </summary>
		public virtual void OnSelectingObject(int nIndex, ref ushort bCancel)
		{
			_DVIZCore3DEvents_OnSelectingObjectEvent e =
				new _DVIZCore3DEvents_OnSelectingObjectEvent(nIndex,bCancel);
			parent.RaiseOnOnSelectingObject(parent, e);

			// The blank line before this copy-back does not matter. It only has to run after the
			// raise call.
			bCancel = e.bCancel;
		}

		/// <summary>
		/// The length and text flag are both ref. Each is copied back from the event after the
		/// raise call.
		/// </summary>
		public virtual void OnChangingBracketTextBy2DView(ref float fLength, ref ushort bUseText)
		{
			_DVIZCore3DEvents_OnChangingBracketTextBy2DViewEvent e =
				new _DVIZCore3DEvents_OnChangingBracketTextBy2DViewEvent(fLength,bUseText);
			parent.RaiseOnOnChangingBracketTextBy2DView(parent, e);
			fLength = e.fLength;
			bUseText = e.bUseText;
		}

		/// <summary>
		/// The picked position is forwarded as three floats, with nothing returned.
		/// </summary>
		public virtual void OnMeasureSelectedHeightRoundBy2DView(float xPos, float yPos, float zPos)
		{
			_DVIZCore3DEvents_OnMeasureSelectedHeightRoundBy2DViewEvent e =
				new _DVIZCore3DEvents_OnMeasureSelectedHeightRoundBy2DViewEvent(xPos,yPos,zPos);
			parent.RaiseOnOnMeasureSelectedHeightRoundBy2DView(parent, e);
		}

		public virtual void OnCameraStateChanged()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnCameraStateChanged(parent, e);
		}

		/// <summary>
		/// The ID is forwarded as a signed int. OnReviewPointDataCPEdit uses the same shape.
		/// </summary>
		public virtual void OnReviewPointDataCPMeasureEdit(int nID)
		{
			_DVIZCore3DEvents_OnReviewPointDataCPMeasureEditEvent e =
				new _DVIZCore3DEvents_OnReviewPointDataCPMeasureEditEvent(nID);
			parent.RaiseOnOnReviewPointDataCPMeasureEdit(parent, e);
		}

		/// <summary>
		/// This follows the same in-and-out pattern as OnChangingTextBy2DView, but raises its own
		/// event, so the two can be handled apart.
		/// </summary>
		public virtual void OnChangingTextNumberBy2DView(string strText, ref string strOutput)
		{
			_DVIZCore3DEvents_OnChangingTextNumberBy2DViewEvent e =
				new _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEvent(strText,strOutput);
			parent.RaiseOnOnChangingTextNumberBy2DView(parent,e);
			strOutput = e.strOutput;
		}

		/// <summary>
		/// The first four arguments match OnKeyDown. The added bCancel is copied back, so a change
		/// made during the raise call reaches the control before it processes the key.
		/// </summary>
		public virtual void OnPreviewKeyDown(ushort bPressCtrl, ushort bPressAlt, ushort bPressShift, uint nChar, ref ushort bCancel)
		{
			_DVIZCore3DEvents_OnPreviewKeyDownEvent e =
				new _DVIZCore3DEvents_OnPreviewKeyDownEvent(bPressCtrl,bPressAlt,bPressShift,nChar,bCancel);
			parent.RaiseOnOnPreviewKeyDown(parent,e);
			bCancel = e.bCancel;
		}

		/// <summary>
		/// Both offsets are ref floats. Each is read back from the event once the raise call
		/// returns.
		/// </summary>
		public virtual void OnDojangAnodePosBy2EdgeOffset(ref float xOffset, ref float yOffset)
		{
			_DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEvent e =
				new _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEvent(xOffset,yOffset);
			parent.RaiseOnOnDojangAnodePosBy2EdgeOffset(parent,e);
			xOffset = e.xOffset;
			yOffset = e.yOffset;
		}

		/// <summary>
		/// Only strOutput is copied back. The column, row and type are input only and go to the
		/// event in that order after the two strings.
		/// </summary>
		public virtual void OnChangingTableTextBy2DView(string strText, ref string strOutput, int column, int row, ushort nType)
		{
			_DVIZCore3DEvents_OnChangingTableTextBy2DViewEvent e =
				new _DVIZCore3DEvents_OnChangingTableTextBy2DViewEvent(strText,strOutput,column,row,nType);
			parent.RaiseOnOnChangingTableTextBy2DView(parent,e);
			strOutput = e.strOutput;
		}

		/// <summary>
		/// The review kind and current title are input only. The output string set on the event
		/// becomes the caller's strOutput.
		/// </summary>
		public virtual void OnReviewTitleChanging(int reviewKind, string strTitle, ref string strOutput)
		{
			_DVIZCore3DEvents_OnReviewTitleChangingEvent e =
				new _DVIZCore3DEvents_OnReviewTitleChangingEvent(reviewKind,strTitle,strOutput);
			parent.RaiseOnOnReviewTitleChanging(parent,e);
			strOutput = e.strOutput;
		}

		/// <summary>
		/// The node index and its current name are input only, and strOutput carries the
		/// replacement name back.
		/// </summary>
		public virtual void OnCopyNodeNameChanging(int nodeIndex, string strNodeName, ref string strOutput)
		{
			_DVIZCore3DEvents_OnCopyNodeNameChangingEvent e =
				new _DVIZCore3DEvents_OnCopyNodeNameChangingEvent(nodeIndex,strNodeName,strOutput);
			parent.RaiseOnOnCopyNodeNameChanging(parent,e);
			strOutput = e.strOutput;
		}

		public virtual void OnGDTStartPointUpdate()
		{
			EventArgs e = new EventArgs();
			parent.RaiseOnOnGDTStartPointUpdate(parent,e);
		}

		/// <summary>
		/// The line ID is forwarded as a signed int. OnGDTMeasureItemUpdate does the same for
		/// measure IDs.
		/// </summary>
		public virtual void OnGDTLineItemUpdate(int lineID)
		{
			_DVIZCore3DEvents_OnGDTLineItemUpdateEvent e =
				new _DVIZCore3DEvents_OnGDTLineItemUpdateEvent(lineID);
			parent.RaiseOnOnGDTLineItemUpdate(parent,e);
		}

		public virtual void OnGDTMeasureItemUpdate(int measureID)
		{
			_DVIZCore3DEvents_OnGDTMeasureItemUpdateEvent e =
				new _DVIZCore3DEvents_OnGDTMeasureItemUpdateEvent(measureID);
			parent.RaiseOnOnGDTMeasureItemUpdate(parent,e);
		}

		public virtual void OnUpdateReviewPointDataCP(int reviewID)
		{
			_DVIZCore3DEvents_OnUpdateReviewPointDataCPEvent e =
				new _DVIZCore3DEvents_OnUpdateReviewPointDataCPEvent(reviewID);
			parent.RaiseOnOnUpdateReviewPointDataCP(parent,e);
		}

		/// <summary>
		/// Several files and indexes arrive packed as two strings. They are forwarded unsplit,
		/// unlike the single file and int index of OnRemovedNode.
		/// </summary>
		public virtual void OnRemovedNodes(string files, string indexes)
		{
			_DVIZCore3DEvents_OnRemovedNodesEvent e =
				new _DVIZCore3DEvents_OnRemovedNodesEvent(files,indexes);
			parent.RaiseOnOnRemovedNodes(parent,e);
		}

		/// <summary>
		/// Here bCancel comes before the description, both in the parameters and in the event
		/// constructor. Only bCancel is copied back.
		/// </summary>
		public virtual void OnShowMessageBoxFromVIZCore(ref ushort bCancel, string strDescription)
		{
			_DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEvent e =
				new _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEvent(bCancel,strDescription);
			parent.RaiseOnOnShowMessageBoxFromVIZCore(parent,e);
			bCancel = e.bCancel;
		}

		/// <summary>
		/// This final move is reported as floats, unlike the integer triple of
		/// OnChangingMoveObject.
		/// </summary>
		public virtual void OnMovedObject(float x, float y, float z)
		{
			_DVIZCore3DEvents_OnMovedObjectEvent e =
				new _DVIZCore3DEvents_OnMovedObjectEvent(x,y,z);
			parent.RaiseOnOnMovedObject(parent,e);
		}

		/// <summary>
		/// This final rotation is reported as floats, unlike the integer triple of
		/// OnChangingRotateObject.
		/// </summary>
		public virtual void OnRotatedObject(float x, float y, float z)
		{
			_DVIZCore3DEvents_OnRotatedObjectEvent e =
				new _DVIZCore3DEvents_OnRotatedObjectEvent(x,y,z);
			parent.RaiseOnOnRotatedObject(parent,e);
		}
	}
}

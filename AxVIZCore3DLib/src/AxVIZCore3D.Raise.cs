/*
 * Links the control's events to .NET subscribers in two halves. The public events, with explicit
 * add and remove accessors, store handlers in private delegate fields. The internal RaiseOnOn
 * methods, called by AxVIZCore3DEventMulticaster, read those same fields and invoke every handler
 * with the sender and argument object they were given. A subscriber is reached only if its event
 * and the matching raise method use the same field. The plainEvent fields hold plain EventHandler
 * subscribers, whose arguments carry no data. Nothing is queued: an event raised while no handler
 * is attached is simply dropped.
 */
namespace AxVIZCore3DLib
{
    using System;
    using System.Windows.Forms;
    using VIZCore3DLib;

    public partial class AxVIZCore3D : AxHost
    {
        // The control's events that had no public event yet, each over its backing field in AxVIZCore3DLib.cs.
        public event _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefEdgeEventHandler OnMoveLevelMeasureDesignPointByRefEdge { add { this.onMoveLevelMeasureDesignPointByRefEdge += value; } remove { this.onMoveLevelMeasureDesignPointByRefEdge -= value; } }
        /// <summary>
        /// Adding one handler twice stores it twice, and it then runs twice per raise. Removing it
        /// takes out one occurrence, and removing a handler that was never added leaves the field
        /// unchanged.
        /// </summary>
        public event _DVIZCore3DEvents_OnLevelMeasurePickDataEventHandler OnLevelMeasurePickData { add { this.onLevelMeasurePickData += value; } remove { this.onLevelMeasurePickData -= value; } }
        public event _DVIZCore3DEvents_OnDojangAnodeUpdateWallEventHandler OnDojangAnodeUpdateWall { add { this.onDojangAnodeUpdateWall += value; } remove { this.onDojangAnodeUpdateWall -= value; } }
        /// <summary>
        /// A plain EventHandler, so subscribers get only sender and EventArgs. It shares
        /// plainEvent22 with RaiseOnOnDojangAnodeUpdateRoom, and renaming the field in only one
        /// place would break the link.
        /// </summary>
        public event EventHandler OnDojangAnodeUpdateRoom { add { this.plainEvent22 += value; } remove { this.plainEvent22 -= value; } }
        public event _DVIZCore3DEvents_OnDojangAnodeUpdateFaceEventHandler OnDojangAnodeUpdateFace { add { this.onDojangAnodeUpdateFace += value; } remove { this.onDojangAnodeUpdateFace -= value; } }
        public event _DVIZCore3DEvents_OnCreatedMountSimulHistoryDataEventHandler OnCreatedMountSimulHistoryData { add { this.onCreatedMountSimulHistoryData += value; } remove { this.onCreatedMountSimulHistoryData -= value; } }
        /// <summary>
        /// Backed by plainEvent23, the same field that RaiseOnOnSetEditValueModeStartBy2DView
        /// invokes.
        /// </summary>
        public event EventHandler OnSetEditValueModeStartBy2DView { add { this.plainEvent23 += value; } remove { this.plainEvent23 -= value; } }
        public event _DVIZCore3DEvents_OnDojangAnodePickRoomEventHandler OnDojangAnodePickRoom { add { this.onDojangAnodePickRoom += value; } remove { this.onDojangAnodePickRoom -= value; } }
        /// <summary>
        /// Backed by plainEvent24; subscribers learn only that the event happened, with no ids or
        /// positions in the arguments.
        /// </summary>
        public event EventHandler OnDojangAnodePosObjectUpdate { add { this.plainEvent24 += value; } remove { this.plainEvent24 -= value; } }
        public event _DVIZCore3DEvents_OnDojangAnodeCreatePaintHoldAreaEventHandler OnDojangAnodeCreatePaintHoldArea { add { this.onDojangAnodeCreatePaintHoldArea += value; } remove { this.onDojangAnodeCreatePaintHoldArea -= value; } }
        public event _DVIZCore3DEvents_OnReviewPointDataCPEditEventHandler OnReviewPointDataCPEdit { add { this.onReviewPointDataCPEdit += value; } remove { this.onReviewPointDataCPEdit -= value; } }
        public event _DVIZCore3DEvents_OnDojangAnodeUpdateEditRoomEventHandler OnDojangAnodeUpdateEditRoom { add { this.onDojangAnodeUpdateEditRoom += value; } remove { this.onDojangAnodeUpdateEditRoom -= value; } }
        public event _DVIZCore3DEvents_OnDojangAnodePickObjectFromRoomEventHandler OnDojangAnodePickObjectFromRoom { add { this.onDojangAnodePickObjectFromRoom += value; } remove { this.onDojangAnodePickObjectFromRoom -= value; } }
        /// <summary>
        /// The argument holds strOutTitle and strOutDescription next to the input values, and since
        /// one instance goes to all handlers, whatever a handler writes there stays in the object
        /// the caller passed.
        /// </summary>
        public event _DVIZCore3DEvents_OnDialogProgressTextUpdateEventHandler OnDialogProgressTextUpdate { add { this.onDialogProgressTextUpdate += value; } remove { this.onDialogProgressTextUpdate -= value; } }
        public event _DVIZCore3DEvents_OnDojangAnodePickPaintHoldAreaEventHandler OnDojangAnodePickPaintHoldArea { add { this.onDojangAnodePickPaintHoldArea += value; } remove { this.onDojangAnodePickPaintHoldArea -= value; } }
        public event _DVIZCore3DEvents_OnDojangAnodePickAnodePosObjectEventHandler OnDojangAnodePickAnodePosObject { add { this.onDojangAnodePickAnodePosObject += value; } remove { this.onDojangAnodePickAnodePosObject -= value; } }
        /// <summary>
        /// Backed by plainEvent25, a data-less EventHandler, unlike the singular
        /// OnDojangAnodePickAnodePosObject, which carries an id and a pick position.
        /// </summary>
        public event EventHandler OnDojangAnodePickAnodePosObjects { add { this.plainEvent25 += value; } remove { this.plainEvent25 -= value; } }
        /// <summary>
        /// Its argument holds bCancel, which handlers can write. All handlers share one instance,
        /// so a later handler sees, and may overwrite, a value an earlier one set.
        /// </summary>
        public event _DVIZCore3DEvents_OnSelectingObjectEventHandler OnSelectingObject { add { this.onSelectingObject += value; } remove { this.onSelectingObject -= value; } }
        public event _DVIZCore3DEvents_OnChangingBracketTextBy2DViewEventHandler OnChangingBracketTextBy2DView { add { this.onChangingBracketTextBy2DView += value; } remove { this.onChangingBracketTextBy2DView -= value; } }
        public event _DVIZCore3DEvents_OnMeasureSelectedHeightRoundBy2DViewEventHandler OnMeasureSelectedHeightRoundBy2DView { add { this.onMeasureSelectedHeightRoundBy2DView += value; } remove { this.onMeasureSelectedHeightRoundBy2DView -= value; } }
        /// <summary>
        /// Backed by plainEvent26, another data-less EventHandler; its arguments carry no camera
        /// values.
        /// </summary>
        public event EventHandler OnCameraStateChanged { add { this.plainEvent26 += value; } remove { this.plainEvent26 -= value; } }
        public event _DVIZCore3DEvents_OnReviewPointDataCPMeasureEditEventHandler OnReviewPointDataCPMeasureEdit { add { this.onReviewPointDataCPMeasureEdit += value; } remove { this.onReviewPointDataCPMeasureEdit -= value; } }

        // The raise methods that AxVIZCore3DEventMulticaster calls and that were missing: each invokes the handlers
        // stored in its event's backing field, when there are any.
        internal void RaiseOnOnInitializedVIZCore3D(object sender, EventArgs e)
        {
            // The null test skips the call when nobody has subscribed, since invoking a null
            // delegate would throw. Handlers run synchronously on the calling thread in
            // subscription order, and an exception in one stops the rest and goes back to the
            // multicaster.
            if (this.plainEvent16 != null) this.plainEvent16(sender, e);
        }

        internal void RaiseOnOnSelectedDrawItem(object sender, _DVIZCore3DEvents_OnSelectedDrawItemEvent e)
        {
            // e is handed on as is, not copied, so every handler works on the one object the
            // multicaster created.
            if (this.onSelectedDrawItem != null) this.onSelectedDrawItem(sender, e);
        }

        internal void RaiseOnOnChangedReview(object sender, _DVIZCore3DEvents_OnChangedReviewEvent e)
        {
            // Same pattern with a single int index in e; the raise returns only after every
            // handler has finished.
            if (this.onChangedReview != null) this.onChangedReview(sender, e);
        }

        internal void RaiseOnOnUserViewText(object sender, EventArgs e)
        {
            // Invokes plainEvent17; whatever EventArgs the caller supplies is passed on, and
            // nothing here swaps a null for EventArgs.Empty.
            if (this.plainEvent17 != null) this.plainEvent17(sender, e);
        }

        internal void RaiseOnOnMeasureIntersectionPoint(object sender, _DVIZCore3DEvents_OnMeasureIntersectionPointEvent e)
        {
            // From here on, several raise methods read fields whose names end in Event; the
            // check-then-invoke pattern is the same and only the field naming differs.
            if (this.OnMeasureIntersectionPointEvent != null) this.OnMeasureIntersectionPointEvent(sender, e);
        }

        internal void RaiseOnOnCreatedSurfaceNote(object sender, _DVIZCore3DEvents_OnCreatedSurfaceNoteEvent e)
        {
            if (this.OnCreatedSurfaceNoteEvent != null) this.OnCreatedSurfaceNoteEvent(sender, e);
        }

        internal void RaiseOnOnBeforeMessageBoxActivation(object sender, _DVIZCore3DEvents_OnBeforeMessageBoxActivationEvent e)
        {
            // The handlers receive the message code before anything further is done with it; a
            // handler that changes strMsgCode leaves its change in the shared e.
            if (this.OnBeforeMessageBoxActivationEvent != null) this.OnBeforeMessageBoxActivationEvent(sender, e);
        }

        internal void RaiseOnOnSelectedGrid(object sender, _DVIZCore3DEvents_OnSelectedGridEvent e)
        {
            if (this.OnSelectedGridEvent != null) this.OnSelectedGridEvent(sender, e);
        }

        internal void RaiseOnOnShowSurfaceNoteDlg(object sender, EventArgs e)
        {
            if (this.OnShowSurfaceNoteDlgEvent != null) this.OnShowSurfaceNoteDlgEvent(sender, e);
        }

        internal void RaiseOnOnAddGeoPickVertexPos(object sender, _DVIZCore3DEvents_OnAddGeoPickVertexPosEvent e)
        {
            if (this.OnAddGeoPickVertexPosEvent != null) this.OnAddGeoPickVertexPosEvent(sender, e);
        }

        internal void RaiseOnOnSetFocused(object sender, EventArgs e)
        {
            if (this.OnSetFocusedEvent != null) this.OnSetFocusedEvent(sender, e);
        }

        internal void RaiseOnOnReviewOption(object sender, EventArgs e)
        {
            if (this.OnReviewOptionEvent != null) this.OnReviewOptionEvent(sender, e);
        }

        internal void RaiseOnOnNormalVectorByPicking(object sender, _DVIZCore3DEvents_OnNormalVectorByPickingEvent e)
        {
            if (this.OnNormalVectorByPickingEvent != null) this.OnNormalVectorByPickingEvent(sender, e);
        }

        internal void RaiseOnOnNearestEdgePointByPicking(object sender, _DVIZCore3DEvents_OnNearestEdgePointByPickingEvent e)
        {
            if (this.OnNearestEdgePointByPickingEvent != null) this.OnNearestEdgePointByPickingEvent(sender, e);
        }

        internal void RaiseOnOnNearestObjectsByPicking(object sender, _DVIZCore3DEvents_OnNearestObjectsByPickingEvent e)
        {
            if (this.OnNearestObjectsByPickingEvent != null) this.OnNearestObjectsByPickingEvent(sender, e);
        }

        internal void RaiseOnOnOsnapPickingItem(object sender, _DVIZCore3DEvents_OnOsnapPickingItemEvent e)
        {
            // pos1, pos2 and normal reach the handlers as the same object references the caller
            // put into e, with no copying or conversion in between.
            if (this.OnOsnapPickingItemEvent != null) this.OnOsnapPickingItemEvent(sender, e);
        }

        internal void RaiseOnOnAddGeoMoveVertexPositionItem(object sender, _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEvent e)
        {
            if (this.OnAddGeoMoveVertexPositionItemEvent != null) this.OnAddGeoMoveVertexPositionItemEvent(sender, e);
        }

        internal void RaiseOnOnCreateObjectBy2DView(object sender, _DVIZCore3DEvents_OnCreateObjectBy2DViewEvent e)
        {
            if (this.OnCreateObjectBy2DViewEvent != null) this.OnCreateObjectBy2DViewEvent(sender, e);
        }

        internal void RaiseOnOnSelectedObjectBy2DView(object sender, _DVIZCore3DEvents_OnSelectedObjectBy2DViewEvent e)
        {
            if (this.OnSelectedObjectBy2DViewEvent != null) this.OnSelectedObjectBy2DViewEvent(sender, e);
        }

        internal void RaiseOnOnUnselectedAllObjectBy2DView(object sender, EventArgs e)
        {
            if (this.OnUnselectedAllObjectBy2DViewEvent != null) this.OnUnselectedAllObjectBy2DViewEvent(sender, e);
        }

        internal void RaiseOnOnChangingTextBy2DView(object sender, _DVIZCore3DEvents_OnChangingTextBy2DViewEvent e)
        {
            // A handler that sets strOutput changes the field in the caller's own e, so the
            // multicaster sees the new text as soon as this method returns.
            if (this.OnChangingTextBy2DViewEvent != null) this.OnChangingTextBy2DViewEvent(sender, e);
        }

        internal void RaiseOnOnLevelMeasureSelected(object sender, _DVIZCore3DEvents_OnLevelMeasureSelectedEvent e)
        {
            if (this.OnLevelMeasureSelectedEvent != null) this.OnLevelMeasureSelectedEvent(sender, e);
        }

        internal void RaiseOnOnLevelMeasureCreated(object sender, _DVIZCore3DEvents_OnLevelMeasureCreatedEvent e)
        {
            if (this.OnLevelMeasureCreatedEvent != null) this.OnLevelMeasureCreatedEvent(sender, e);
        }

        internal void RaiseOnOnLevelMeasureAddSelected(object sender, _DVIZCore3DEvents_OnLevelMeasureAddSelectedEvent e)
        {
            if (this.OnLevelMeasureAddSelectedEvent != null) this.OnLevelMeasureAddSelectedEvent(sender, e);
        }

        internal void RaiseOnOnLevelMeasureUnselected(object sender, _DVIZCore3DEvents_OnLevelMeasureUnselectedEvent e)
        {
            if (this.OnLevelMeasureUnselectedEvent != null) this.OnLevelMeasureUnselectedEvent(sender, e);
        }

        internal void RaiseOnOnLevelMeasureCreateAnOffset(object sender, _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEvent e)
        {
            // Handlers may change the direction, offset and flag fields of e, and any change is
            // visible to the caller after return because e is the very object it passed in.
            if (this.OnLevelMeasureCreateAnOffsetEvent != null) this.OnLevelMeasureCreateAnOffsetEvent(sender, e);
        }

        internal void RaiseOnOnMoveLevelMeasureDesignPointByRefAxis(object sender, _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEvent e)
        {
            if (this.OnMoveLevelMeasureDesignPointByRefAxisEvent != null) this.OnMoveLevelMeasureDesignPointByRefAxisEvent(sender, e);
        }

        internal void RaiseOnOnMoveLevelMeasureDesignPointByRefEdge(object sender, _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefEdgeEvent e)
        {
            // Invokes onMoveLevelMeasureDesignPointByRefEdge, the field filled by the public
            // OnMoveLevelMeasureDesignPointByRefEdge accessors.
            if (this.onMoveLevelMeasureDesignPointByRefEdge != null) this.onMoveLevelMeasureDesignPointByRefEdge(sender, e);
        }

        internal void RaiseOnOnLevelMeasurePickData(object sender, _DVIZCore3DEvents_OnLevelMeasurePickDataEvent e)
        {
            if (this.onLevelMeasurePickData != null) this.onLevelMeasurePickData(sender, e);
        }

        internal void RaiseOnOnDojangAnodeUpdateWall(object sender, _DVIZCore3DEvents_OnDojangAnodeUpdateWallEvent e)
        {
            if (this.onDojangAnodeUpdateWall != null) this.onDojangAnodeUpdateWall(sender, e);
        }

        internal void RaiseOnOnDojangAnodeUpdateRoom(object sender, EventArgs e)
        {
            // plainEvent22 is the field written by the OnDojangAnodeUpdateRoom accessors, so this
            // call reaches that event's subscribers.
            if (this.plainEvent22 != null) this.plainEvent22(sender, e);
        }

        internal void RaiseOnOnDojangAnodeUpdateFace(object sender, _DVIZCore3DEvents_OnDojangAnodeUpdateFaceEvent e)
        {
            if (this.onDojangAnodeUpdateFace != null) this.onDojangAnodeUpdateFace(sender, e);
        }

        internal void RaiseOnOnCreatedMountSimulHistoryData(object sender, _DVIZCore3DEvents_OnCreatedMountSimulHistoryDataEvent e)
        {
            // strOutComment in e can be set by a handler; the last handler to assign it decides
            // the value left in the object.
            if (this.onCreatedMountSimulHistoryData != null) this.onCreatedMountSimulHistoryData(sender, e);
        }

        internal void RaiseOnOnSetEditValueModeStartBy2DView(object sender, EventArgs e)
        {
            if (this.plainEvent23 != null) this.plainEvent23(sender, e);
        }

        internal void RaiseOnOnDojangAnodePickRoom(object sender, _DVIZCore3DEvents_OnDojangAnodePickRoomEvent e)
        {
            if (this.onDojangAnodePickRoom != null) this.onDojangAnodePickRoom(sender, e);
        }

        internal void RaiseOnOnDojangAnodePosObjectUpdate(object sender, EventArgs e)
        {
            if (this.plainEvent24 != null) this.plainEvent24(sender, e);
        }

        internal void RaiseOnOnDojangAnodeCreatePaintHoldArea(object sender, _DVIZCore3DEvents_OnDojangAnodeCreatePaintHoldAreaEvent e)
        {
            if (this.onDojangAnodeCreatePaintHoldArea != null) this.onDojangAnodeCreatePaintHoldArea(sender, e);
        }

        internal void RaiseOnOnReviewPointDataCPEdit(object sender, _DVIZCore3DEvents_OnReviewPointDataCPEditEvent e)
        {
            if (this.onReviewPointDataCPEdit != null) this.onReviewPointDataCPEdit(sender, e);
        }

        internal void RaiseOnOnDojangAnodeUpdateEditRoom(object sender, _DVIZCore3DEvents_OnDojangAnodeUpdateEditRoomEvent e)
        {
            if (this.onDojangAnodeUpdateEditRoom != null) this.onDojangAnodeUpdateEditRoom(sender, e);
        }

        internal void RaiseOnOnDojangAnodePickObjectFromRoom(object sender, _DVIZCore3DEvents_OnDojangAnodePickObjectFromRoomEvent e)
        {
            if (this.onDojangAnodePickObjectFromRoom != null) this.onDojangAnodePickObjectFromRoom(sender, e);
        }

        internal void RaiseOnOnDialogProgressTextUpdate(object sender, _DVIZCore3DEvents_OnDialogProgressTextUpdateEvent e)
        {
            // Several handlers may each rewrite the Out strings; they run in order, so the text
            // left in e is whatever the last writer assigned.
            if (this.onDialogProgressTextUpdate != null) this.onDialogProgressTextUpdate(sender, e);
        }

        internal void RaiseOnOnDojangAnodePickPaintHoldArea(object sender, _DVIZCore3DEvents_OnDojangAnodePickPaintHoldAreaEvent e)
        {
            if (this.onDojangAnodePickPaintHoldArea != null) this.onDojangAnodePickPaintHoldArea(sender, e);
        }

        internal void RaiseOnOnDojangAnodePickAnodePosObject(object sender, _DVIZCore3DEvents_OnDojangAnodePickAnodePosObjectEvent e)
        {
            if (this.onDojangAnodePickAnodePosObject != null) this.onDojangAnodePickAnodePosObject(sender, e);
        }

        internal void RaiseOnOnDojangAnodePickAnodePosObjects(object sender, EventArgs e)
        {
            if (this.plainEvent25 != null) this.plainEvent25(sender, e);
        }

        internal void RaiseOnOnSelectingObject(object sender, _DVIZCore3DEvents_OnSelectingObjectEvent e)
        {
            // bCancel is read from e only after all handlers have run, so the last handler that
            // writes it decides the value the caller sees; one that never touches it leaves the
            // incoming value.
            if (this.onSelectingObject != null) this.onSelectingObject(sender, e);
        }

        internal void RaiseOnOnChangingBracketTextBy2DView(object sender, _DVIZCore3DEvents_OnChangingBracketTextBy2DViewEvent e)
        {
            if (this.onChangingBracketTextBy2DView != null) this.onChangingBracketTextBy2DView(sender, e);
        }

        internal void RaiseOnOnMeasureSelectedHeightRoundBy2DView(object sender, _DVIZCore3DEvents_OnMeasureSelectedHeightRoundBy2DViewEvent e)
        {
            if (this.onMeasureSelectedHeightRoundBy2DView != null) this.onMeasureSelectedHeightRoundBy2DView(sender, e);
        }

        internal void RaiseOnOnCameraStateChanged(object sender, EventArgs e)
        {
            // plainEvent26 is the field behind the public OnCameraStateChanged event, so those
            // subscribers receive only sender and EventArgs.
            if (this.plainEvent26 != null) this.plainEvent26(sender, e);
        }

        internal void RaiseOnOnReviewPointDataCPMeasureEdit(object sender, _DVIZCore3DEvents_OnReviewPointDataCPMeasureEditEvent e)
        {
            if (this.onReviewPointDataCPMeasureEdit != null) this.onReviewPointDataCPMeasureEdit(sender, e);
        }

        internal void RaiseOnOnChangingTextNumberBy2DView(object sender, _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEvent e)
        {
            if (this.onChangingTextNumberBy2DView != null) this.onChangingTextNumberBy2DView(sender, e);
        }

        internal void RaiseOnOnPreviewKeyDown(object sender, _DVIZCore3DEvents_OnPreviewKeyDownEvent e)
        {
            // The same last-writer rule applies to bCancel and the key fields in the preview
            // argument.
            if (this.onPreviewKeyDown != null) this.onPreviewKeyDown(sender, e);
        }

        internal void RaiseOnOnDojangAnodePosBy2EdgeOffset(object sender, _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEvent e)
        {
            if (this.onDojangAnodePosBy2EdgeOffset != null) this.onDojangAnodePosBy2EdgeOffset(sender, e);
        }

        internal void RaiseOnOnChangingTableTextBy2DView(object sender, _DVIZCore3DEvents_OnChangingTableTextBy2DViewEvent e)
        {
            // Column, row and both strings all stay in the shared e, so handlers that edit
            // strOutput see each other's edits in turn.
            if (this.onChangingTableTextBy2DView != null) this.onChangingTableTextBy2DView(sender, e);
        }

        internal void RaiseOnOnReviewTitleChanging(object sender, _DVIZCore3DEvents_OnReviewTitleChangingEvent e)
        {
            if (this.onReviewTitleChanging != null) this.onReviewTitleChanging(sender, e);
        }

        internal void RaiseOnOnCopyNodeNameChanging(object sender, _DVIZCore3DEvents_OnCopyNodeNameChangingEvent e)
        {
            if (this.onCopyNodeNameChanging != null) this.onCopyNodeNameChanging(sender, e);
        }

        internal void RaiseOnOnGDTStartPointUpdate(object sender, EventArgs e)
        {
            // Invokes plainEvent27 as a plain EventHandler, with no data in the arguments.
            if (this.plainEvent27 != null) this.plainEvent27(sender, e);
        }

        internal void RaiseOnOnGDTLineItemUpdate(object sender, _DVIZCore3DEvents_OnGDTLineItemUpdateEvent e)
        {
            if (this.onGDTLineItemUpdate != null) this.onGDTLineItemUpdate(sender, e);
        }

        internal void RaiseOnOnGDTMeasureItemUpdate(object sender, _DVIZCore3DEvents_OnGDTMeasureItemUpdateEvent e)
        {
            if (this.onGDTMeasureItemUpdate != null) this.onGDTMeasureItemUpdate(sender, e);
        }

        internal void RaiseOnOnUpdateReviewPointDataCP(object sender, _DVIZCore3DEvents_OnUpdateReviewPointDataCPEvent e)
        {
            if (this.onUpdateReviewPointDataCP != null) this.onUpdateReviewPointDataCP(sender, e);
        }

        internal void RaiseOnOnRemovedNodes(object sender, _DVIZCore3DEvents_OnRemovedNodesEvent e)
        {
            if (this.onRemovedNodes != null) this.onRemovedNodes(sender, e);
        }

        internal void RaiseOnOnShowMessageBoxFromVIZCore(object sender, _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEvent e)
        {
            // A handler that sets bCancel or replaces strDescription leaves the new value in e for
            // the caller to read after return.
            if (this.onShowMessageBoxFromVIZCore != null) this.onShowMessageBoxFromVIZCore(sender, e);
        }

        internal void RaiseOnOnMovedObject(object sender, _DVIZCore3DEvents_OnMovedObjectEvent e)
        {
            if (this.onMovedObject != null) this.onMovedObject(sender, e);
        }

        internal void RaiseOnOnRotatedObject(object sender, _DVIZCore3DEvents_OnRotatedObjectEvent e)
        {
            // The last raise method; like the others, it adds no locking, so one call's handlers
            // all run before the method returns.
            if (this.onRotatedObject != null) this.onRotatedObject(sender, e);
        }
    }
}

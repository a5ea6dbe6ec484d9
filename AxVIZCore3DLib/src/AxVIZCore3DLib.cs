/*
 * Hosts a COM ActiveX control inside Windows Forms by deriving from AxHost and giving it the
 * control's class id, and lets .NET code subscribe to the control's notifications as ordinary
 * events. Each notification has a private delegate field that holds its subscribers. Each public
 * event's add and remove accessors replace that field with a lock-free compare-and-swap loop built
 * on Delegate.Combine, Delegate.Remove and Interlocked.CompareExchange. The constructor passes the
 * class id to AxHost and registers the about-box delegate. The remaining fields hold the
 * connection-point cookie, an AxVIZCore3DEventMulticaster and the control's _DVIZCore3D interface
 * reference.
 */
namespace AxVIZCore3DLib
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Threading;
    using System.Windows.Forms;
    using VIZCore3DLib;

    [DefaultEvent("OnSelectedObject"), AxHost.ClsidAttribute("{b61ec71a-b472-4d05-ac78-d966523510b7}"), DesignTimeVisible(true)]
    public partial class AxVIZCore3D : AxHost
    {
        /// <summary>
        /// Backing store for OnSelectedObject. It is null while nobody is subscribed; otherwise it
        /// is an immutable multicast delegate whose invocation list holds each attached handler in
        /// the order it was combined. The accessors below swap in a whole new delegate rather than
        /// editing a list in place.
        /// </summary>
        private _DVIZCore3DEvents_OnSelectedObjectEventHandler onSelectedObject;
        /// <summary>
        /// Each typed field pairs with one delegate type from VIZCore3DLib, and the matching
        /// event's type fixes the handler signature. Only methods with that shape can reach the
        /// field, so Delegate.Combine is never asked to merge delegates of different types, which
        /// it would reject with an exception.
        /// </summary>
        private _DVIZCore3DEvents_OnKeyDownEventHandler onKeyDown;
        private _DVIZCore3DEvents_OnRateOfProgressEventHandler onRateOfProgress;
        private _DVIZCore3DEvents_OnChangingObjectColorEventHandler onChangingObjectColor;
        private _DVIZCore3DEvents_OnChangingObjectAlphaEventHandler onChangingObjectAlpha;
        private _DVIZCore3DEvents_OnChangingMoveObjectEventHandler onChangingMoveObject;
        private _DVIZCore3DEvents_OnChangingRotateObjectEventHandler onChangingRotateObject;
        /// <summary>
        /// Unlike its typed neighbours, this field uses the standard EventHandler type, so its
        /// subscribers receive only a sender object and an EventArgs rather than a
        /// notification-specific argument list.
        /// </summary>
        private EventHandler onSelectedObjects;
        private EventHandler onChangedReviews;
        private EventHandler onUnseletedAllReview;
        private _DVIZCore3DEvents_OnSeletedReviewEventHandler onSeletedReview;
        private _DVIZCore3DEvents_OnAddSeletedReviewEventHandler onAddSeletedReview;
        private EventHandler onCancelReview;
        private _DVIZCore3DEvents_OnHidedReviewEventHandler onHidedReview;
        private _DVIZCore3DEvents_OnEditingReviewEventHandler onEditingReview;
        private _DVIZCore3DEvents_OnRemovedReviewEventHandler onRemovedReview;
        private _DVIZCore3DEvents_OnFinishedClashTestTaskEventHandler onFinishedClashTestTask;
        private _DVIZCore3DEvents_OnChangedNodeIndexEventHandler onChangedNodeIndex;
        private _DVIZCore3DEvents_OnProcessMessageEventHandler onProcessMessage;
        /// <summary>
        /// A plain EventHandler field under a numbered name. Like every delegate field here it
        /// starts out null, which Delegate.Combine treats as an empty invocation list.
        /// </summary>
        private EventHandler plainEvent01;
        private _DVIZCore3DEvents_OnShowValueChangedEventHandler onShowValueChanged;
        private _DVIZCore3DEvents_OnRemovedNodeEventHandler onRemovedNode;
        private _DVIZCore3DEvents_OnChangingRenameNodeEventHandler onChangingRenameNode;
        private EventHandler plainEvent02;
        private _DVIZCore3DEvents_OnChangedReviewArrowPositionEventHandler onChangedReviewArrowPosition;
        private _DVIZCore3DEvents_OnChangedSectionParamEventHandler onChangedSectionParam;
        private EventHandler plainEvent03;
        private _DVIZCore3DEvents_OnExpanedNodeEventHandler onExpanedNode;
        private _DVIZCore3DEvents_OnChangedAnimationPosEventHandler onChangedAnimationPos;
        private _DVIZCore3DEvents_OnChangedLockedHiddenEventHandler onChangedLockedHidden;
        private EventHandler plainEvent04;
        private _DVIZCore3DEvents_OnMouseDragSelectionBoxEventHandler onMouseDragSelectionBox;
        private _DVIZCore3DEvents_OnMouseSelectSelectionBoxEventHandler onMouseSelectSelectionBox;
        private _DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEventHandler onMouseAddSelectSelectionBox;
        private EventHandler plainEvent05;
        private _DVIZCore3DEvents_OnChangedUndoRedoStateEventHandler onChangedUndoRedoState;
        private _DVIZCore3DEvents_OnMouseSelectSectionEventHandler onMouseSelectSection;
        private EventHandler plainEvent06;
        private EventHandler plainEvent07;
        private EventHandler plainEvent08;
        private _DVIZCore3DEvents_OnMouseClickedEventHandler onMouseClicked;
        private _DVIZCore3DEvents_OnChangedAnimationPosNIDEventHandler onChangedAnimationPosNID;
        private EventHandler plainEvent09;
        private _DVIZCore3DEvents_OnChangingCompartmentNameEventHandler onChangingCompartmentName;
        private EventHandler plainEvent10;
        private EventHandler plainEvent11;
        private _DVIZCore3DEvents_OnChangingCompSizeEventHandler onChangingCompSize;
        private _DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler onChangingCompartmentGroupName;
        private EventHandler plainEvent12;
        private _DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler onAvatarPathListUpdate;
        private _DVIZCore3DEvents_OnSelectedStateChangedEventHandler onSelectedStateChanged;
        private _DVIZCore3DEvents_OnChangedModelTabEventHandler onChangedModelTab;
        private _DVIZCore3DEvents_OnChangedCompartmentEventHandler onChangedCompartment;
        private EventHandler plainEvent13;
        private EventHandler plainEvent14;
        private _DVIZCore3DEvents_OnSelectedCompartmentEventHandler onSelectedCompartment;
        private _DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler onSelectedCompartmentGroup;
        private _DVIZCore3DEvents_OnChangingCompartmentEventHandler onChangingCompartment;
        private _DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler onChangingModelTreeCheck;
        private _DVIZCore3DEvents_OnContextMenuClickEventHandler onContextMenuClick;
        private EventHandler plainEvent15;
        private _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler onBeforeModelTreeFileLoad;
        private _DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler onChangedSelectionBoxSize;
        private _DVIZCore3DEvents_OnMouseMoveEventHandler onMouseMove;
        private EventHandler plainEvent16;
        private _DVIZCore3DEvents_OnSelectedDrawItemEventHandler onSelectedDrawItem;
        private _DVIZCore3DEvents_OnChangedReviewEventHandler onChangedReview;
        private EventHandler plainEvent17;
        private _DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler onMeasureIntersectionPoint;
        private _DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler onCreatedSurfaceNote;
        private _DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler onBeforeMessageBoxActivation;
        private _DVIZCore3DEvents_OnSelectedGridEventHandler onSelectedGrid;
        private EventHandler plainEvent18;
        private _DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler onAddGeoPickVertexPos;
        private EventHandler plainEvent19;
        private EventHandler plainEvent20;
        private _DVIZCore3DEvents_OnNormalVectorByPickingEventHandler onNormalVectorByPicking;
        private _DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler onNearestEdgePointByPicking;
        private _DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler onNearestObjectsByPicking;
        private _DVIZCore3DEvents_OnOsnapPickingItemEventHandler onOsnapPickingItem;
        private _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler onAddGeoMoveVertexPositionItem;
        private _DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler onCreateObjectBy2DView;
        private _DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler onSelectedObjectBy2DView;
        private EventHandler plainEvent21;
        private _DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler onChangingTextBy2DView;
        private _DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler onLevelMeasureSelected;
        private _DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler onLevelMeasureCreated;
        private _DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler onLevelMeasureAddSelected;
        private _DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler onLevelMeasureUnselected;
        private _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler onLevelMeasureCreateAnOffset;
        private _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler onMoveLevelMeasureDesignPointByRefAxis;
        private _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefEdgeEventHandler onMoveLevelMeasureDesignPointByRefEdge;
        private _DVIZCore3DEvents_OnLevelMeasurePickDataEventHandler onLevelMeasurePickData;
        private _DVIZCore3DEvents_OnDojangAnodeUpdateWallEventHandler onDojangAnodeUpdateWall;
        private EventHandler plainEvent22;
        private _DVIZCore3DEvents_OnDojangAnodeUpdateFaceEventHandler onDojangAnodeUpdateFace;
        private _DVIZCore3DEvents_OnCreatedMountSimulHistoryDataEventHandler onCreatedMountSimulHistoryData;
        private EventHandler plainEvent23;
        private _DVIZCore3DEvents_OnDojangAnodePickRoomEventHandler onDojangAnodePickRoom;
        private EventHandler plainEvent24;
        private _DVIZCore3DEvents_OnDojangAnodeCreatePaintHoldAreaEventHandler onDojangAnodeCreatePaintHoldArea;
        private _DVIZCore3DEvents_OnReviewPointDataCPEditEventHandler onReviewPointDataCPEdit;
        private _DVIZCore3DEvents_OnDojangAnodeUpdateEditRoomEventHandler onDojangAnodeUpdateEditRoom;
        private _DVIZCore3DEvents_OnDojangAnodePickObjectFromRoomEventHandler onDojangAnodePickObjectFromRoom;
        private _DVIZCore3DEvents_OnDialogProgressTextUpdateEventHandler onDialogProgressTextUpdate;
        private _DVIZCore3DEvents_OnDojangAnodePickPaintHoldAreaEventHandler onDojangAnodePickPaintHoldArea;
        private _DVIZCore3DEvents_OnDojangAnodePickAnodePosObjectEventHandler onDojangAnodePickAnodePosObject;
        private EventHandler plainEvent25;
        private _DVIZCore3DEvents_OnSelectingObjectEventHandler onSelectingObject;
        private _DVIZCore3DEvents_OnChangingBracketTextBy2DViewEventHandler onChangingBracketTextBy2DView;
        private _DVIZCore3DEvents_OnMeasureSelectedHeightRoundBy2DViewEventHandler onMeasureSelectedHeightRoundBy2DView;
        private EventHandler plainEvent26;
        private _DVIZCore3DEvents_OnReviewPointDataCPMeasureEditEventHandler onReviewPointDataCPMeasureEdit;
        private _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEventHandler onChangingTextNumberBy2DView;
        private _DVIZCore3DEvents_OnPreviewKeyDownEventHandler onPreviewKeyDown;
        private _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler onDojangAnodePosBy2EdgeOffset;
        private _DVIZCore3DEvents_OnChangingTableTextBy2DViewEventHandler onChangingTableTextBy2DView;
        private _DVIZCore3DEvents_OnReviewTitleChangingEventHandler onReviewTitleChanging;
        private _DVIZCore3DEvents_OnCopyNodeNameChangingEventHandler onCopyNodeNameChanging;
        private EventHandler plainEvent27;
        private _DVIZCore3DEvents_OnGDTLineItemUpdateEventHandler onGDTLineItemUpdate;
        private _DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler onGDTMeasureItemUpdate;
        private _DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler onUpdateReviewPointDataCP;
        private _DVIZCore3DEvents_OnRemovedNodesEventHandler onRemovedNodes;
        private _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler onShowMessageBoxFromVIZCore;
        private _DVIZCore3DEvents_OnMovedObjectEventHandler onMovedObject;
        private _DVIZCore3DEvents_OnRotatedObjectEventHandler onRotatedObject;
        /// <summary>
        /// ConnectionPointCookie is the Windows Forms helper that ties a managed sink object to a
        /// COM object's connection point for one event interface. Calling its Disconnect method
        /// stops those callbacks. Being a reference field, it is null until assigned.
        /// </summary>
        private ConnectionPointCookie cookie;
        private AxVIZCore3DEventMulticaster eventMulticaster;
        /// <summary>
        /// The hosted control, typed as its _DVIZCore3D interface; like cookie and
        /// eventMulticaster, it is null until something assigns it.
        /// </summary>
        private _DVIZCore3D ocx;

        /// <summary>
        /// OnSelectedObject is the name given to DefaultEvent on the class, so the Windows Forms
        /// designer generates a handler for this event when the control is double-clicked. Renaming
        /// the event without updating that string leaves the attribute naming an event that does
        /// not exist.
        /// </summary>
        public event _DVIZCore3DEvents_OnSelectedObjectEventHandler OnSelectedObject
        {
            // Builds a new combined delegate from a snapshot of the field and publishes it only if
            // the field still holds that snapshot. Two threads subscribing at the same moment
            // therefore both end up in the list, instead of one write overwriting the other.
            add
            {
                // This single plain read only seeds the loop. A stale value here does no harm:
                // CompareExchange notices the mismatch and the loop retries with the value it
                // actually found.
                _DVIZCore3DEvents_OnSelectedObjectEventHandler current = this.onSelectedObject;
                _DVIZCore3DEvents_OnSelectedObjectEventHandler comparand;
                do
                {
                    // Resetting comparand at the top of every pass makes the swap expect exactly
                    // the value last observed. That is either the first read or what the failed
                    // CompareExchange just returned.
                    comparand = current;
                    // Combine returns value when comparand is null, and comparand when value is
                    // null. For example, with the field null, adding A stores A; adding B then
                    // stores a new two-entry delegate [A, B] and leaves the old A instance
                    // untouched.
                    _DVIZCore3DEvents_OnSelectedObjectEventHandler updated = (_DVIZCore3DEvents_OnSelectedObjectEventHandler) Delegate.Combine(comparand, value);
                    // CompareExchange writes updated only if the field still holds comparand by
                    // reference, and it returns whatever the field held beforehand. Trace: thread
                    // 1, adding B, reads [A]; thread 2 stores [A, C] first. Thread 1 gets back [A,
                    // C], loops, and stores [A, C, B].
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnSelectedObjectEventHandler>(ref this.onSelectedObject, updated, comparand);
                }
                while (current != comparand);
            }
            // Removal mirrors the add loop, with Remove in place of Combine. The same retry
            // reasoning stops a concurrent add or remove from being silently overwritten.
            remove
            {
                _DVIZCore3DEvents_OnSelectedObjectEventHandler current = this.onSelectedObject;
                _DVIZCore3DEvents_OnSelectedObjectEventHandler comparand;
                do
                {
                    comparand = current;
                    // Remove deletes the last occurrence of value's invocation list. With [A, B,
                    // A], removing A gives [A, B]; removing the only remaining handler gives null.
                    // Removing an absent handler returns comparand unchanged, so the swap writes
                    // back the same value and the loop ends after one pass.
                    _DVIZCore3DEvents_OnSelectedObjectEventHandler updated = (_DVIZCore3DEvents_OnSelectedObjectEventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnSelectedObjectEventHandler>(ref this.onSelectedObject, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// OnKeyDown repeats the OnSelectedObject accessors exactly, differing only in delegate
        /// type and backing field. Any change to the pattern has to be carried into every event
        /// that follows.
        /// </summary>
        public event _DVIZCore3DEvents_OnKeyDownEventHandler OnKeyDown
        {
            add
            {
                _DVIZCore3DEvents_OnKeyDownEventHandler current = this.onKeyDown;
                _DVIZCore3DEvents_OnKeyDownEventHandler comparand;
                do
                {
                    comparand = current;
                    // Adding the same handler twice leaves two entries, and that handler then runs
                    // twice each time the list is invoked. One later unsubscription removes only
                    // one of those entries.
                    _DVIZCore3DEvents_OnKeyDownEventHandler updated = (_DVIZCore3DEvents_OnKeyDownEventHandler) Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnKeyDownEventHandler>(ref this.onKeyDown, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DVIZCore3DEvents_OnKeyDownEventHandler current = this.onKeyDown;
                _DVIZCore3DEvents_OnKeyDownEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnKeyDownEventHandler updated = (_DVIZCore3DEvents_OnKeyDownEventHandler) Delegate.Remove(comparand, value);
                    // A failed swap costs only a rebuilt delegate and another pass. No lock is
                    // held, so the accessor never blocks a thread; it simply retries while another
                    // subscriber keeps winning.
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnKeyDownEventHandler>(ref this.onKeyDown, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Subscribers to any event here may be added from any thread without an outside lock. The
        /// accessors themselves only update the field and do not marshal anything to the UI thread.
        /// </summary>
        public event _DVIZCore3DEvents_OnRateOfProgressEventHandler OnRateOfProgress
        {
            add
            {
                _DVIZCore3DEvents_OnRateOfProgressEventHandler current = this.onRateOfProgress;
                _DVIZCore3DEvents_OnRateOfProgressEventHandler comparand;
                do
                {
                    comparand = current;
                    // Combine never alters the delegates passed to it. Code that copied the field
                    // before this swap keeps invoking the list as it stood at the moment of the
                    // copy.
                    _DVIZCore3DEvents_OnRateOfProgressEventHandler updated = (_DVIZCore3DEvents_OnRateOfProgressEventHandler) Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnRateOfProgressEventHandler>(ref this.onRateOfProgress, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DVIZCore3DEvents_OnRateOfProgressEventHandler current = this.onRateOfProgress;
                _DVIZCore3DEvents_OnRateOfProgressEventHandler comparand;
                do
                {
                    comparand = current;
                    // Passing null as value makes Remove return comparand as it is, so
                    // unsubscribing null changes nothing and finishes in a single pass.
                    _DVIZCore3DEvents_OnRateOfProgressEventHandler updated = (_DVIZCore3DEvents_OnRateOfProgressEventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnRateOfProgressEventHandler>(ref this.onRateOfProgress, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Handlers for this event are kept in onChangingObjectColor alone. Contention on this loop
        /// comes only from threads touching this same event, never from the other events' fields.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangingObjectColorEventHandler OnChangingObjectColor
        {
            add
            {
                _DVIZCore3DEvents_OnChangingObjectColorEventHandler current = this.onChangingObjectColor;
                _DVIZCore3DEvents_OnChangingObjectColorEventHandler comparand;
                do
                {
                    comparand = current;
                    // The cast back cannot fail, because Combine returns null or a delegate of the
                    // same type as its non-null arguments. Subscribing null leaves the field
                    // exactly as it was.
                    _DVIZCore3DEvents_OnChangingObjectColorEventHandler updated = (_DVIZCore3DEvents_OnChangingObjectColorEventHandler) Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingObjectColorEventHandler>(ref this.onChangingObjectColor, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DVIZCore3DEvents_OnChangingObjectColorEventHandler current = this.onChangingObjectColor;
                _DVIZCore3DEvents_OnChangingObjectColorEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnChangingObjectColorEventHandler updated = (_DVIZCore3DEvents_OnChangingObjectColorEventHandler) Delegate.Remove(comparand, value);
                    // The generic Interlocked.CompareExchange<T> overload is limited to reference
                    // types. That lets it swap a delegate field atomically without casting through
                    // object.
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingObjectColorEventHandler>(ref this.onChangingObjectColor, updated, comparand);
                }
                while (current != comparand);
            }
        }

        public event _DVIZCore3DEvents_OnChangingObjectAlphaEventHandler OnChangingObjectAlpha
        {
            add
            {
                _DVIZCore3DEvents_OnChangingObjectAlphaEventHandler current = this.onChangingObjectAlpha;
                _DVIZCore3DEvents_OnChangingObjectAlphaEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnChangingObjectAlphaEventHandler updated = (_DVIZCore3DEvents_OnChangingObjectAlphaEventHandler) Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingObjectAlphaEventHandler>(ref this.onChangingObjectAlpha, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DVIZCore3DEvents_OnChangingObjectAlphaEventHandler current = this.onChangingObjectAlpha;
                _DVIZCore3DEvents_OnChangingObjectAlphaEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnChangingObjectAlphaEventHandler updated = (_DVIZCore3DEvents_OnChangingObjectAlphaEventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingObjectAlphaEventHandler>(ref this.onChangingObjectAlpha, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Subscribing one method to several of these events puts it in several independent fields.
        /// Removing it from this event leaves its entries in the other events untouched.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangingMoveObjectEventHandler OnChangingMoveObject
        {
            add
            {
                _DVIZCore3DEvents_OnChangingMoveObjectEventHandler current = this.onChangingMoveObject;
                _DVIZCore3DEvents_OnChangingMoveObjectEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnChangingMoveObjectEventHandler updated = (_DVIZCore3DEvents_OnChangingMoveObjectEventHandler) Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingMoveObjectEventHandler>(ref this.onChangingMoveObject, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DVIZCore3DEvents_OnChangingMoveObjectEventHandler current = this.onChangingMoveObject;
                _DVIZCore3DEvents_OnChangingMoveObjectEventHandler comparand;
                do
                {
                    comparand = current;
                    // Remove matches entries by target object and method, not by instance. A new
                    // delegate created from the same method on the same object still takes out the
                    // earlier subscription.
                    _DVIZCore3DEvents_OnChangingMoveObjectEventHandler updated = (_DVIZCore3DEvents_OnChangingMoveObjectEventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingMoveObjectEventHandler>(ref this.onChangingMoveObject, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Each loop only makes one subscription atomic; it imposes no order between threads. Two
        /// threads subscribing at once may land in the list in either order, depending on which
        /// swap succeeds first.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangingRotateObjectEventHandler OnChangingRotateObject
        {
            add
            {
                _DVIZCore3DEvents_OnChangingRotateObjectEventHandler current = this.onChangingRotateObject;
                _DVIZCore3DEvents_OnChangingRotateObjectEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnChangingRotateObjectEventHandler updated = (_DVIZCore3DEvents_OnChangingRotateObjectEventHandler) Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingRotateObjectEventHandler>(ref this.onChangingRotateObject, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DVIZCore3DEvents_OnChangingRotateObjectEventHandler current = this.onChangingRotateObject;
                _DVIZCore3DEvents_OnChangingRotateObjectEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnChangingRotateObjectEventHandler updated = (_DVIZCore3DEvents_OnChangingRotateObjectEventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingRotateObjectEventHandler>(ref this.onChangingRotateObject, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Typed as plain EventHandler, so any method with the (object, EventArgs) shape can
        /// subscribe, including handlers shared with ordinary Windows Forms events.
        /// </summary>
        public event EventHandler OnSelectedObjects
        {
            add
            {
                EventHandler current = this.onSelectedObjects;
                EventHandler comparand;
                do
                {
                    comparand = current;
                    // Combine returns the base Delegate type, so the result is cast back to
                    // EventHandler before the swap. Since both operands are EventHandler or null,
                    // the cast always holds.
                    EventHandler updated = (EventHandler) Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.onSelectedObjects, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                EventHandler current = this.onSelectedObjects;
                EventHandler comparand;
                do
                {
                    comparand = current;
                    EventHandler updated = (EventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.onSelectedObjects, updated, comparand);
                }
                while (current != comparand);
            }
        }

        public event EventHandler OnChangedReviews
        {
            add
            {
                EventHandler current = this.onChangedReviews;
                EventHandler comparand;
                do
                {
                    comparand = current;
                    EventHandler updated = (EventHandler) Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.onChangedReviews, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                EventHandler current = this.onChangedReviews;
                EventHandler comparand;
                do
                {
                    comparand = current;
                    EventHandler updated = (EventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.onChangedReviews, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Like OnSelectedObjects and OnChangedReviews, this event uses plain EventHandler, so it
        /// carries no data beyond the sender and an EventArgs.
        /// </summary>
        public event EventHandler OnUnseletedAllReview
        {
            add
            {
                EventHandler current = this.onUnseletedAllReview;
                EventHandler comparand;
                do
                {
                    comparand = current;
                    EventHandler updated = (EventHandler) Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.onUnseletedAllReview, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                EventHandler current = this.onUnseletedAllReview;
                EventHandler comparand;
                do
                {
                    comparand = current;
                    EventHandler updated = (EventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.onUnseletedAllReview, updated, comparand);
                }
                while (current != comparand);
            }
        }

        public event _DVIZCore3DEvents_OnSeletedReviewEventHandler OnSeletedReview
        {
            add
            {
                _DVIZCore3DEvents_OnSeletedReviewEventHandler current = this.onSeletedReview;
                _DVIZCore3DEvents_OnSeletedReviewEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnSeletedReviewEventHandler updated = (_DVIZCore3DEvents_OnSeletedReviewEventHandler) Delegate.Combine(comparand, value);
                    // Any number of other subscriptions may land between the read and this swap.
                    // Each one costs this thread at most one extra pass, because the value
                    // returned here becomes the next comparand.
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnSeletedReviewEventHandler>(ref this.onSeletedReview, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DVIZCore3DEvents_OnSeletedReviewEventHandler current = this.onSeletedReview;
                _DVIZCore3DEvents_OnSeletedReviewEventHandler comparand;
                do
                {
                    comparand = current;
                    // If another thread adds C while this one removes A from [A, B], the swap
                    // fails against [A, B, C]. The retry removes A from that list, giving [B, C],
                    // so C is kept.
                    _DVIZCore3DEvents_OnSeletedReviewEventHandler updated = (_DVIZCore3DEvents_OnSeletedReviewEventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnSeletedReviewEventHandler>(ref this.onSeletedReview, updated, comparand);
                }
                while (current != comparand);
            }
        }

        public event _DVIZCore3DEvents_OnAddSeletedReviewEventHandler OnAddSeletedReview
        {
            add
            {
                _DVIZCore3DEvents_OnAddSeletedReviewEventHandler current = this.onAddSeletedReview;
                _DVIZCore3DEvents_OnAddSeletedReviewEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnAddSeletedReviewEventHandler updated = (_DVIZCore3DEvents_OnAddSeletedReviewEventHandler) Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnAddSeletedReviewEventHandler>(ref this.onAddSeletedReview, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DVIZCore3DEvents_OnAddSeletedReviewEventHandler current = this.onAddSeletedReview;
                _DVIZCore3DEvents_OnAddSeletedReviewEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnAddSeletedReviewEventHandler updated = (_DVIZCore3DEvents_OnAddSeletedReviewEventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnAddSeletedReviewEventHandler>(ref this.onAddSeletedReview, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Another plain EventHandler event. Its subscribers cannot tell it apart from the other
        /// untyped events by argument type, only by which event they attached to.
        /// </summary>
        public event EventHandler OnCancelReview
        {
            add
            {
                EventHandler current = this.onCancelReview;
                EventHandler comparand;
                do
                {
                    comparand = current;
                    EventHandler updated = (EventHandler) Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.onCancelReview, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                EventHandler current = this.onCancelReview;
                EventHandler comparand;
                do
                {
                    comparand = current;
                    EventHandler updated = (EventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.onCancelReview, updated, comparand);
                }
                while (current != comparand);
            }
        }

        public event _DVIZCore3DEvents_OnHidedReviewEventHandler OnHidedReview
        {
            add
            {
                _DVIZCore3DEvents_OnHidedReviewEventHandler current = this.onHidedReview;
                _DVIZCore3DEvents_OnHidedReviewEventHandler comparand;
                do
                {
                    comparand = current;
                    // A multicast delegate invokes its entries in list order. Within one thread, a
                    // handler subscribed earlier runs before one subscribed later whenever the
                    // whole list is invoked.
                    _DVIZCore3DEvents_OnHidedReviewEventHandler updated = (_DVIZCore3DEvents_OnHidedReviewEventHandler) Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnHidedReviewEventHandler>(ref this.onHidedReview, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DVIZCore3DEvents_OnHidedReviewEventHandler current = this.onHidedReview;
                _DVIZCore3DEvents_OnHidedReviewEventHandler comparand;
                do
                {
                    comparand = current;
                    // Removal relies on delegate equality. A second, separately written lambda
                    // compiles to a different method and so does not match; unsubscribing needs
                    // the same delegate instance or an equal one.
                    _DVIZCore3DEvents_OnHidedReviewEventHandler updated = (_DVIZCore3DEvents_OnHidedReviewEventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnHidedReviewEventHandler>(ref this.onHidedReview, updated, comparand);
                }
                while (current != comparand);
            }
        }

        public event _DVIZCore3DEvents_OnEditingReviewEventHandler OnEditingReview
        {
            add
            {
                _DVIZCore3DEvents_OnEditingReviewEventHandler current = this.onEditingReview;
                _DVIZCore3DEvents_OnEditingReviewEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnEditingReviewEventHandler updated = (_DVIZCore3DEvents_OnEditingReviewEventHandler) Delegate.Combine(comparand, value);
                    // The field is written only by this swap. If anything before it threw, the
                    // subscription list would remain exactly as it was before the call.
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnEditingReviewEventHandler>(ref this.onEditingReview, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DVIZCore3DEvents_OnEditingReviewEventHandler current = this.onEditingReview;
                _DVIZCore3DEvents_OnEditingReviewEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnEditingReviewEventHandler updated = (_DVIZCore3DEvents_OnEditingReviewEventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnEditingReviewEventHandler>(ref this.onEditingReview, updated, comparand);
                }
                while (current != comparand);
            }
        }

        public event _DVIZCore3DEvents_OnRemovedReviewEventHandler OnRemovedReview
        {
            add
            {
                _DVIZCore3DEvents_OnRemovedReviewEventHandler current = this.onRemovedReview;
                _DVIZCore3DEvents_OnRemovedReviewEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnRemovedReviewEventHandler updated = (_DVIZCore3DEvents_OnRemovedReviewEventHandler) Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnRemovedReviewEventHandler>(ref this.onRemovedReview, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DVIZCore3DEvents_OnRemovedReviewEventHandler current = this.onRemovedReview;
                _DVIZCore3DEvents_OnRemovedReviewEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnRemovedReviewEventHandler updated = (_DVIZCore3DEvents_OnRemovedReviewEventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnRemovedReviewEventHandler>(ref this.onRemovedReview, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// OnFinishedClashTestTask is the last event declared here and keeps the same accessor pair
        /// and retry loop as every event before it.
        /// </summary>
        public event _DVIZCore3DEvents_OnFinishedClashTestTaskEventHandler OnFinishedClashTestTask
        {
            add
            {
                _DVIZCore3DEvents_OnFinishedClashTestTaskEventHandler current = this.onFinishedClashTestTask;
                _DVIZCore3DEvents_OnFinishedClashTestTaskEventHandler comparand;
                do
                {
                    comparand = current;
                    _DVIZCore3DEvents_OnFinishedClashTestTaskEventHandler updated = (_DVIZCore3DEvents_OnFinishedClashTestTaskEventHandler) Delegate.Combine(comparand, value);
                    // Combining onto a null field, as on the first subscription, succeeds on the
                    // first pass unless another thread subscribed in between. In that case the
                    // loop retries once against the newly stored delegate.
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnFinishedClashTestTaskEventHandler>(ref this.onFinishedClashTestTask, updated, comparand);
                }
                while (current != comparand);
            }
            remove
            {
                _DVIZCore3DEvents_OnFinishedClashTestTaskEventHandler current = this.onFinishedClashTestTask;
                _DVIZCore3DEvents_OnFinishedClashTestTaskEventHandler comparand;
                do
                {
                    comparand = current;
                    // When the removed handler was the only entry, updated is null. The swap
                    // stores null and the event returns to the same state it had before anyone
                    // subscribed.
                    _DVIZCore3DEvents_OnFinishedClashTestTaskEventHandler updated = (_DVIZCore3DEvents_OnFinishedClashTestTaskEventHandler) Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange<_DVIZCore3DEvents_OnFinishedClashTestTaskEventHandler>(ref this.onFinishedClashTestTask, updated, comparand);
                }
                while (current != comparand);
            }
        }

        /// <summary>
        /// Passes the class id that AxHost uses to create the underlying ActiveX control. It is the
        /// same GUID as the ClsidAttribute on the class, so the two must always be changed
        /// together.
        /// </summary>
        public AxVIZCore3D() : base("b61ec71a-b472-4d05-ac78-d966523510b7")
        {
            // Registers this.AboutBox as the delegate AxHost calls for its about-box support.
            // AxHost reports HasAboutBox as true only once this delegate has been set.
            base.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
    }
}

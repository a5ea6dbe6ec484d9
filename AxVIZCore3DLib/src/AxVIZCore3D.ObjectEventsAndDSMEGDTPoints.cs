/*
 * Exposes a set of events and a group of DSMEGDT point, group and analysis-item operations on the
 * AxVIZCore3D control. Every event keeps its subscribers in its own private delegate field and
 * updates that field with a lock-free compare-and-swap loop, so handlers can be added or removed
 * from several threads without taking a lock. Every method first checks the ocx field and throws
 * InvalidActiveXStateException while it is null. Otherwise it forwards its arguments unchanged to
 * the member of ocx with the same name and returns that member's result unchanged. The methods
 * keep no state of their own beyond reading ocx, and no method here depends on another having been
 * called first.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;

namespace AxVIZCore3DLib
{
    public partial class AxVIZCore3D : AxHost
    {
        /// <summary>
        /// Subscribers are held in the onChangingTextNumberBy2DView field as one immutable
        /// multicast delegate. Add and remove never edit that delegate in place; they build a new
        /// one and swap it in, which is why a retry loop is enough to keep concurrent updates from
        /// losing each other.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEventHandler OnChangingTextNumberBy2DView
        {
            // Adding the same handler twice stores it twice, and it then runs twice per raise.
            // Adding null leaves the list unchanged, because Delegate.Combine returns the other
            // operand when one operand is null.
            add
            {
                // Snapshot of the current list. It is null when nobody has subscribed yet, and
                // Combine accepts that.
                _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEventHandler value2 = this.onChangingTextNumberBy2DView;
                _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEventHandler oNChangingTextNumberBy2DViewEvent;
                // The loop repeats only when another thread changed the field between the snapshot
                // and the swap. Each pass rebuilds the new list from the latest value, so neither
                // thread's handler is dropped.
                do
                {
                    oNChangingTextNumberBy2DViewEvent = value2;
                    // Combine appends value after the existing handlers, so handlers run in the
                    // order they subscribed. For example, if the snapshot holds A and value is B,
                    // value3 becomes A followed by B.
                    _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEventHandler value3 = (_DVIZCore3DEvents_OnChangingTextNumberBy2DViewEventHandler)System.Delegate.Combine(oNChangingTextNumberBy2DViewEvent, value);
                    // CompareExchange writes value3 only if the field still equals the snapshot,
                    // and it always returns what the field held before the call. Trace: the field
                    // is null, the snapshot is null, and A is stored; the call returns null, which
                    // equals the snapshot, so the loop ends. If another thread had stored B first,
                    // the call returns B, which differs from the snapshot, so the next pass
                    // combines B with A.
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingTextNumberBy2DViewEventHandler>(ref this.onChangingTextNumberBy2DView, value3, oNChangingTextNumberBy2DViewEvent);
                }
                while ((object)value2 != (object)oNChangingTextNumberBy2DViewEvent);
            }
            // Removing a handler that was never added returns the same list. The swap then
            // succeeds on the first pass, and the field keeps its previous contents.
            remove
            {
                _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEventHandler value2 = this.onChangingTextNumberBy2DView;
                _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEventHandler oNChangingTextNumberBy2DViewEvent;
                do
                {
                    oNChangingTextNumberBy2DViewEvent = value2;
                    // Delegate.Remove drops only the last matching occurrence, so a handler added
                    // twice needs two removals. Removing the only handler yields null, which
                    // becomes the field's empty state.
                    _DVIZCore3DEvents_OnChangingTextNumberBy2DViewEventHandler value3 = (_DVIZCore3DEvents_OnChangingTextNumberBy2DViewEventHandler)System.Delegate.Remove(oNChangingTextNumberBy2DViewEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingTextNumberBy2DViewEventHandler>(ref this.onChangingTextNumberBy2DView, value3, oNChangingTextNumberBy2DViewEvent);
                }
                while ((object)value2 != (object)oNChangingTextNumberBy2DViewEvent);
            }
        }

        /// <summary>
        /// Uses the same lock-free scheme in its own onPreviewKeyDown field. Subscribing or
        /// unsubscribing here has no effect on the list of any other event.
        /// </summary>
        public event _DVIZCore3DEvents_OnPreviewKeyDownEventHandler OnPreviewKeyDown
        {
            add
            {
                // The field is read only once, before the loop. Later passes reuse the value
                // returned by CompareExchange instead of reading the field again, so the expected
                // value always comes from an atomic read.
                _DVIZCore3DEvents_OnPreviewKeyDownEventHandler value2 = this.onPreviewKeyDown;
                _DVIZCore3DEvents_OnPreviewKeyDownEventHandler oNPreviewKeyDownEvent;
                do
                {
                    oNPreviewKeyDownEvent = value2;
                    _DVIZCore3DEvents_OnPreviewKeyDownEventHandler value3 = (_DVIZCore3DEvents_OnPreviewKeyDownEventHandler)System.Delegate.Combine(oNPreviewKeyDownEvent, value);
                    // The loop test casts both sides to object, so it compares references.
                    // Delegate's own == compares invocation lists, so two separately built lists
                    // with equal content would look equal. Only reference identity matches what
                    // CompareExchange actually checked.
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnPreviewKeyDownEventHandler>(ref this.onPreviewKeyDown, value3, oNPreviewKeyDownEvent);
                }
                while ((object)value2 != (object)oNPreviewKeyDownEvent);
            }
            // Removal retries under the same rule as add. A handler that another thread is adding
            // at the same moment is either removed or left in place, but the list never ends up
            // half-updated.
            remove
            {
                _DVIZCore3DEvents_OnPreviewKeyDownEventHandler value2 = this.onPreviewKeyDown;
                _DVIZCore3DEvents_OnPreviewKeyDownEventHandler oNPreviewKeyDownEvent;
                do
                {
                    oNPreviewKeyDownEvent = value2;
                    // Remove called with a null value returns the snapshot itself, so
                    // unsubscribing null does nothing and the loop exits after one pass.
                    _DVIZCore3DEvents_OnPreviewKeyDownEventHandler value3 = (_DVIZCore3DEvents_OnPreviewKeyDownEventHandler)System.Delegate.Remove(oNPreviewKeyDownEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnPreviewKeyDownEventHandler>(ref this.onPreviewKeyDown, value3, oNPreviewKeyDownEvent);
                }
                while ((object)value2 != (object)oNPreviewKeyDownEvent);
            }
        }

        /// <summary>
        /// Handlers must match _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler. Their
        /// list lives in onDojangAnodePosBy2EdgeOffset and follows the same compare-and-swap update
        /// as the other events.
        /// </summary>
        public event _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler OnDojangAnodePosBy2EdgeOffset
        {
            add
            {
                _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler value2 = this.onDojangAnodePosBy2EdgeOffset;
                _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler oNDojangAnodePosBy2EdgeOffsetEvent;
                do
                {
                    oNDojangAnodePosBy2EdgeOffsetEvent = value2;
                    // The cast back to the handler type is needed because Combine returns
                    // System.Delegate. Combining delegates of different types would throw
                    // ArgumentException, and the typed value parameter prevents that case.
                    _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler value3 = (_DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler)System.Delegate.Combine(oNDojangAnodePosBy2EdgeOffsetEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler>(ref this.onDojangAnodePosBy2EdgeOffset, value3, oNDojangAnodePosBy2EdgeOffsetEvent);
                }
                while ((object)value2 != (object)oNDojangAnodePosBy2EdgeOffsetEvent);
            }
            remove
            {
                _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler value2 = this.onDojangAnodePosBy2EdgeOffset;
                _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler oNDojangAnodePosBy2EdgeOffsetEvent;
                do
                {
                    oNDojangAnodePosBy2EdgeOffsetEvent = value2;
                    // When value is itself a multicast delegate, Remove takes out its whole
                    // sequence only where that sequence appears contiguously in the list.
                    // Otherwise the list is left unchanged.
                    _DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler value3 = (_DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler)System.Delegate.Remove(oNDojangAnodePosBy2EdgeOffsetEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnDojangAnodePosBy2EdgeOffsetEventHandler>(ref this.onDojangAnodePosBy2EdgeOffset, value3, oNDojangAnodePosBy2EdgeOffsetEvent);
                }
                while ((object)value2 != (object)oNDojangAnodePosBy2EdgeOffsetEvent);
            }
        }

        /// <summary>
        /// The list is kept in onChangingTableTextBy2DView. The accessors never lock this object,
        /// so a subscription on one thread and an unsubscription on another do not block each
        /// other.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangingTableTextBy2DViewEventHandler OnChangingTableTextBy2DView
        {
            add
            {
                _DVIZCore3DEvents_OnChangingTableTextBy2DViewEventHandler value2 = this.onChangingTableTextBy2DView;
                _DVIZCore3DEvents_OnChangingTableTextBy2DViewEventHandler oNChangingTableTextBy2DViewEvent;
                do
                {
                    oNChangingTableTextBy2DViewEvent = value2;
                    // The new list is built outside any lock. If this pass loses the race, the
                    // object built here is simply discarded and nothing else observes it.
                    _DVIZCore3DEvents_OnChangingTableTextBy2DViewEventHandler value3 = (_DVIZCore3DEvents_OnChangingTableTextBy2DViewEventHandler)System.Delegate.Combine(oNChangingTableTextBy2DViewEvent, value);
                    // Under contention the loop can run several times. Each failed pass means
                    // another update succeeded, so the set of threads as a whole keeps making
                    // progress.
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingTableTextBy2DViewEventHandler>(ref this.onChangingTableTextBy2DView, value3, oNChangingTableTextBy2DViewEvent);
                }
                while ((object)value2 != (object)oNChangingTableTextBy2DViewEvent);
            }
            remove
            {
                _DVIZCore3DEvents_OnChangingTableTextBy2DViewEventHandler value2 = this.onChangingTableTextBy2DView;
                _DVIZCore3DEvents_OnChangingTableTextBy2DViewEventHandler oNChangingTableTextBy2DViewEvent;
                do
                {
                    oNChangingTableTextBy2DViewEvent = value2;
                    // If the handler is absent from the snapshot, value3 is that same snapshot.
                    // The swap then replaces the field with an identical reference.
                    _DVIZCore3DEvents_OnChangingTableTextBy2DViewEventHandler value3 = (_DVIZCore3DEvents_OnChangingTableTextBy2DViewEventHandler)System.Delegate.Remove(oNChangingTableTextBy2DViewEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingTableTextBy2DViewEventHandler>(ref this.onChangingTableTextBy2DView, value3, oNChangingTableTextBy2DViewEvent);
                }
                while ((object)value2 != (object)oNChangingTableTextBy2DViewEvent);
            }
        }

        /// <summary>
        /// The list is kept in onReviewTitleChanging and updated in the same way as the events
        /// above. Subscribers are invoked in the order they were added.
        /// </summary>
        public event _DVIZCore3DEvents_OnReviewTitleChangingEventHandler OnReviewTitleChanging
        {
            add
            {
                _DVIZCore3DEvents_OnReviewTitleChangingEventHandler value2 = this.onReviewTitleChanging;
                _DVIZCore3DEvents_OnReviewTitleChangingEventHandler oNReviewTitleChangingEvent;
                do
                {
                    // This variable holds the value the current pass expects to find in the field.
                    // It is reset at the start of every pass from the previous swap's result, so a
                    // retry never compares against a stale expectation.
                    oNReviewTitleChangingEvent = value2;
                    _DVIZCore3DEvents_OnReviewTitleChangingEventHandler value3 = (_DVIZCore3DEvents_OnReviewTitleChangingEventHandler)System.Delegate.Combine(oNReviewTitleChangingEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnReviewTitleChangingEventHandler>(ref this.onReviewTitleChanging, value3, oNReviewTitleChangingEvent);
                }
                while ((object)value2 != (object)oNReviewTitleChangingEvent);
            }
            remove
            {
                _DVIZCore3DEvents_OnReviewTitleChangingEventHandler value2 = this.onReviewTitleChanging;
                _DVIZCore3DEvents_OnReviewTitleChangingEventHandler oNReviewTitleChangingEvent;
                do
                {
                    oNReviewTitleChangingEvent = value2;
                    // Removal builds a fresh delegate and leaves the snapshot untouched. A raise
                    // already running on another thread with the old list therefore still reaches
                    // every handler that list contained.
                    _DVIZCore3DEvents_OnReviewTitleChangingEventHandler value3 = (_DVIZCore3DEvents_OnReviewTitleChangingEventHandler)System.Delegate.Remove(oNReviewTitleChangingEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnReviewTitleChangingEventHandler>(ref this.onReviewTitleChanging, value3, oNReviewTitleChangingEvent);
                }
                while ((object)value2 != (object)oNReviewTitleChangingEvent);
            }
        }

        /// <summary>
        /// The list is kept in onCopyNodeNameChanging. Because each subscription is stored as a
        /// separate entry, a handler that subscribes twice must unsubscribe twice before it stops
        /// being called.
        /// </summary>
        public event _DVIZCore3DEvents_OnCopyNodeNameChangingEventHandler OnCopyNodeNameChanging
        {
            add
            {
                _DVIZCore3DEvents_OnCopyNodeNameChangingEventHandler value2 = this.onCopyNodeNameChanging;
                _DVIZCore3DEvents_OnCopyNodeNameChangingEventHandler oNCopyNodeNameChangingEvent;
                do
                {
                    oNCopyNodeNameChangingEvent = value2;
                    // Combine with an empty snapshot returns value itself, so the first subscriber
                    // is stored as a single delegate rather than wrapped in a list.
                    _DVIZCore3DEvents_OnCopyNodeNameChangingEventHandler value3 = (_DVIZCore3DEvents_OnCopyNodeNameChangingEventHandler)System.Delegate.Combine(oNCopyNodeNameChangingEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnCopyNodeNameChangingEventHandler>(ref this.onCopyNodeNameChanging, value3, oNCopyNodeNameChangingEvent);
                }
                while ((object)value2 != (object)oNCopyNodeNameChangingEvent);
            }
            remove
            {
                _DVIZCore3DEvents_OnCopyNodeNameChangingEventHandler value2 = this.onCopyNodeNameChanging;
                _DVIZCore3DEvents_OnCopyNodeNameChangingEventHandler oNCopyNodeNameChangingEvent;
                do
                {
                    oNCopyNodeNameChangingEvent = value2;
                    // If the last handler is removed, value3 is null and the field returns to the
                    // same state as before any subscription.
                    _DVIZCore3DEvents_OnCopyNodeNameChangingEventHandler value3 = (_DVIZCore3DEvents_OnCopyNodeNameChangingEventHandler)System.Delegate.Remove(oNCopyNodeNameChangingEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnCopyNodeNameChangingEventHandler>(ref this.onCopyNodeNameChanging, value3, oNCopyNodeNameChangingEvent);
                }
                while ((object)value2 != (object)oNCopyNodeNameChangingEvent);
            }
        }

        /// <summary>
        /// Unlike the neighbouring events, this one uses the plain EventHandler type, so handlers
        /// receive a sender and an EventArgs with no event-specific data. Its list is kept in
        /// plainEvent27, not in a field named after the event.
        /// </summary>
        public event EventHandler OnGDTStartPointUpdate
        {
            add
            {
                EventHandler value2 = this.plainEvent27;
                EventHandler eventHandler;
                do
                {
                    eventHandler = value2;
                    // Any method with the (object, EventArgs) signature can be combined here. That
                    // includes handlers that are also attached to other EventHandler events, since
                    // this field is separate from theirs.
                    EventHandler value3 = (EventHandler)System.Delegate.Combine(eventHandler, value);
                    value2 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.plainEvent27, value3, eventHandler);
                }
                while ((object)value2 != (object)eventHandler);
            }
            remove
            {
                EventHandler value2 = this.plainEvent27;
                EventHandler eventHandler;
                do
                {
                    eventHandler = value2;
                    EventHandler value3 = (EventHandler)System.Delegate.Remove(eventHandler, value);
                    // The swap targets plainEvent27, the same field the add accessor writes.
                    // Removal therefore works only on handlers added through this event.
                    value2 = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.plainEvent27, value3, eventHandler);
                }
                while ((object)value2 != (object)eventHandler);
            }
        }

        /// <summary>
        /// The list is kept in onGDTLineItemUpdate. Add and remove use the same swap loop as the
        /// other events, so ordering and duplicate rules are identical.
        /// </summary>
        public event _DVIZCore3DEvents_OnGDTLineItemUpdateEventHandler OnGDTLineItemUpdate
        {
            add
            {
                _DVIZCore3DEvents_OnGDTLineItemUpdateEventHandler value2 = this.onGDTLineItemUpdate;
                _DVIZCore3DEvents_OnGDTLineItemUpdateEventHandler oNGDTLineItemUpdateEvent;
                do
                {
                    oNGDTLineItemUpdateEvent = value2;
                    // Handlers appended here run after all earlier subscribers.
                    _DVIZCore3DEvents_OnGDTLineItemUpdateEventHandler value3 = (_DVIZCore3DEvents_OnGDTLineItemUpdateEventHandler)System.Delegate.Combine(oNGDTLineItemUpdateEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnGDTLineItemUpdateEventHandler>(ref this.onGDTLineItemUpdate, value3, oNGDTLineItemUpdateEvent);
                }
                while ((object)value2 != (object)oNGDTLineItemUpdateEvent);
            }
            remove
            {
                _DVIZCore3DEvents_OnGDTLineItemUpdateEventHandler value2 = this.onGDTLineItemUpdate;
                _DVIZCore3DEvents_OnGDTLineItemUpdateEventHandler oNGDTLineItemUpdateEvent;
                do
                {
                    oNGDTLineItemUpdateEvent = value2;
                    _DVIZCore3DEvents_OnGDTLineItemUpdateEventHandler value3 = (_DVIZCore3DEvents_OnGDTLineItemUpdateEventHandler)System.Delegate.Remove(oNGDTLineItemUpdateEvent, value);
                    // The loop ends once the field still held the snapshot at the moment of the
                    // swap. Any other result sends the loop around again with the newer list.
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnGDTLineItemUpdateEventHandler>(ref this.onGDTLineItemUpdate, value3, oNGDTLineItemUpdateEvent);
                }
                while ((object)value2 != (object)oNGDTLineItemUpdateEvent);
            }
        }

        /// <summary>
        /// The list is kept in onGDTMeasureItemUpdate. It is separate from onGDTLineItemUpdate, so
        /// the two GDT update events can have different subscribers.
        /// </summary>
        public event _DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler OnGDTMeasureItemUpdate
        {
            add
            {
                _DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler value2 = this.onGDTMeasureItemUpdate;
                _DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler oNGDTMeasureItemUpdateEvent;
                do
                {
                    oNGDTMeasureItemUpdateEvent = value2;
                    // Combining yields a new delegate each time; the previous list object is never
                    // modified.
                    _DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler value3 = (_DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler)System.Delegate.Combine(oNGDTMeasureItemUpdateEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler>(ref this.onGDTMeasureItemUpdate, value3, oNGDTMeasureItemUpdateEvent);
                }
                while ((object)value2 != (object)oNGDTMeasureItemUpdateEvent);
            }
            remove
            {
                _DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler value2 = this.onGDTMeasureItemUpdate;
                _DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler oNGDTMeasureItemUpdateEvent;
                do
                {
                    oNGDTMeasureItemUpdateEvent = value2;
                    // Only the most recently added copy of value is removed when it appears more
                    // than once.
                    _DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler value3 = (_DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler)System.Delegate.Remove(oNGDTMeasureItemUpdateEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler>(ref this.onGDTMeasureItemUpdate, value3, oNGDTMeasureItemUpdateEvent);
                }
                while ((object)value2 != (object)oNGDTMeasureItemUpdateEvent);
            }
        }

        /// <summary>
        /// The list is kept in onUpdateReviewPointDataCP and maintained by the same lock-free add
        /// and remove accessors.
        /// </summary>
        public event _DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler OnUpdateReviewPointDataCP
        {
            add
            {
                _DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler value2 = this.onUpdateReviewPointDataCP;
                _DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler oNUpdateReviewPointDataCPEvent;
                do
                {
                    oNUpdateReviewPointDataCPEvent = value2;
                    _DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler value3 = (_DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler)System.Delegate.Combine(oNUpdateReviewPointDataCPEvent, value);
                    // A successful swap publishes the whole new list at once. Another thread
                    // reading the field sees either the old list or the new one, never a partial
                    // mix.
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler>(ref this.onUpdateReviewPointDataCP, value3, oNUpdateReviewPointDataCPEvent);
                }
                while ((object)value2 != (object)oNUpdateReviewPointDataCPEvent);
            }
            remove
            {
                _DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler value2 = this.onUpdateReviewPointDataCP;
                _DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler oNUpdateReviewPointDataCPEvent;
                do
                {
                    oNUpdateReviewPointDataCPEvent = value2;
                    _DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler value3 = (_DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler)System.Delegate.Remove(oNUpdateReviewPointDataCPEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler>(ref this.onUpdateReviewPointDataCP, value3, oNUpdateReviewPointDataCPEvent);
                }
                while ((object)value2 != (object)oNUpdateReviewPointDataCPEvent);
            }
        }

        /// <summary>
        /// The list is kept in onRemovedNodes. Subscription changes follow the same retry rule as
        /// the other events.
        /// </summary>
        public event _DVIZCore3DEvents_OnRemovedNodesEventHandler OnRemovedNodes
        {
            add
            {
                _DVIZCore3DEvents_OnRemovedNodesEventHandler value2 = this.onRemovedNodes;
                _DVIZCore3DEvents_OnRemovedNodesEventHandler oNRemovedNodesEvent;
                do
                {
                    oNRemovedNodesEvent = value2;
                    // If value is null, value3 equals the snapshot, and the loop finishes after a
                    // single swap that changes nothing.
                    _DVIZCore3DEvents_OnRemovedNodesEventHandler value3 = (_DVIZCore3DEvents_OnRemovedNodesEventHandler)System.Delegate.Combine(oNRemovedNodesEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnRemovedNodesEventHandler>(ref this.onRemovedNodes, value3, oNRemovedNodesEvent);
                }
                while ((object)value2 != (object)oNRemovedNodesEvent);
            }
            remove
            {
                _DVIZCore3DEvents_OnRemovedNodesEventHandler value2 = this.onRemovedNodes;
                _DVIZCore3DEvents_OnRemovedNodesEventHandler oNRemovedNodesEvent;
                do
                {
                    oNRemovedNodesEvent = value2;
                    // If the handler is not subscribed, this call is harmless and leaves the list
                    // as it was.
                    _DVIZCore3DEvents_OnRemovedNodesEventHandler value3 = (_DVIZCore3DEvents_OnRemovedNodesEventHandler)System.Delegate.Remove(oNRemovedNodesEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnRemovedNodesEventHandler>(ref this.onRemovedNodes, value3, oNRemovedNodesEvent);
                }
                while ((object)value2 != (object)oNRemovedNodesEvent);
            }
        }

        /// <summary>
        /// The list is kept in onShowMessageBoxFromVIZCore. These accessors only maintain the list;
        /// they do not show anything themselves.
        /// </summary>
        public event _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler OnShowMessageBoxFromVIZCore
        {
            add
            {
                _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler value2 = this.onShowMessageBoxFromVIZCore;
                _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler oNShowMessageBoxFromVIZCoreEvent;
                do
                {
                    oNShowMessageBoxFromVIZCoreEvent = value2;
                    // The new handler goes at the end of the invocation order, after every handler
                    // already present.
                    _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler value3 = (_DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler)System.Delegate.Combine(oNShowMessageBoxFromVIZCoreEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler>(ref this.onShowMessageBoxFromVIZCore, value3, oNShowMessageBoxFromVIZCoreEvent);
                }
                while ((object)value2 != (object)oNShowMessageBoxFromVIZCoreEvent);
            }
            remove
            {
                _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler value2 = this.onShowMessageBoxFromVIZCore;
                _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler oNShowMessageBoxFromVIZCoreEvent;
                do
                {
                    oNShowMessageBoxFromVIZCoreEvent = value2;
                    _DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler value3 = (_DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler)System.Delegate.Remove(oNShowMessageBoxFromVIZCoreEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler>(ref this.onShowMessageBoxFromVIZCore, value3, oNShowMessageBoxFromVIZCoreEvent);
                }
                while ((object)value2 != (object)oNShowMessageBoxFromVIZCoreEvent);
            }
        }

        /// <summary>
        /// The list is kept in onMovedObject, separate from onRotatedObject. Subscribing to moves
        /// does not subscribe to rotations.
        /// </summary>
        public event _DVIZCore3DEvents_OnMovedObjectEventHandler OnMovedObject
        {
            add
            {
                _DVIZCore3DEvents_OnMovedObjectEventHandler value2 = this.onMovedObject;
                _DVIZCore3DEvents_OnMovedObjectEventHandler oNMovedObjectEvent;
                do
                {
                    oNMovedObjectEvent = value2;
                    _DVIZCore3DEvents_OnMovedObjectEventHandler value3 = (_DVIZCore3DEvents_OnMovedObjectEventHandler)System.Delegate.Combine(oNMovedObjectEvent, value);
                    // The swap succeeds only against the exact snapshot reference, so a concurrent
                    // subscription on another thread forces one more pass here instead of being
                    // overwritten.
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnMovedObjectEventHandler>(ref this.onMovedObject, value3, oNMovedObjectEvent);
                }
                while ((object)value2 != (object)oNMovedObjectEvent);
            }
            remove
            {
                _DVIZCore3DEvents_OnMovedObjectEventHandler value2 = this.onMovedObject;
                _DVIZCore3DEvents_OnMovedObjectEventHandler oNMovedObjectEvent;
                do
                {
                    oNMovedObjectEvent = value2;
                    _DVIZCore3DEvents_OnMovedObjectEventHandler value3 = (_DVIZCore3DEvents_OnMovedObjectEventHandler)System.Delegate.Remove(oNMovedObjectEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnMovedObjectEventHandler>(ref this.onMovedObject, value3, oNMovedObjectEvent);
                }
                while ((object)value2 != (object)oNMovedObjectEvent);
            }
        }

        /// <summary>
        /// The list is kept in onRotatedObject, with the same add and remove semantics as
        /// OnMovedObject.
        /// </summary>
        public event _DVIZCore3DEvents_OnRotatedObjectEventHandler OnRotatedObject
        {
            add
            {
                _DVIZCore3DEvents_OnRotatedObjectEventHandler value2 = this.onRotatedObject;
                _DVIZCore3DEvents_OnRotatedObjectEventHandler oNRotatedObjectEvent;
                do
                {
                    oNRotatedObjectEvent = value2;
                    _DVIZCore3DEvents_OnRotatedObjectEventHandler value3 = (_DVIZCore3DEvents_OnRotatedObjectEventHandler)System.Delegate.Combine(oNRotatedObjectEvent, value);
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnRotatedObjectEventHandler>(ref this.onRotatedObject, value3, oNRotatedObjectEvent);
                }
                while ((object)value2 != (object)oNRotatedObjectEvent);
            }
            remove
            {
                _DVIZCore3DEvents_OnRotatedObjectEventHandler value2 = this.onRotatedObject;
                _DVIZCore3DEvents_OnRotatedObjectEventHandler oNRotatedObjectEvent;
                do
                {
                    oNRotatedObjectEvent = value2;
                    _DVIZCore3DEvents_OnRotatedObjectEventHandler value3 = (_DVIZCore3DEvents_OnRotatedObjectEventHandler)System.Delegate.Remove(oNRotatedObjectEvent, value);
                    // Each retry re-applies Remove to the newest list, so a handler added
                    // concurrently by another thread survives this removal.
                    value2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnRotatedObjectEventHandler>(ref this.onRotatedObject, value3, oNRotatedObjectEvent);
                }
                while ((object)value2 != (object)oNRotatedObjectEvent);
            }
        }

        /// <summary>
        /// Forwards groupId unchanged to ocx. No range or existence check is made here, so how an
        /// unknown group is treated is decided by ocx alone.
        /// </summary>
        public virtual void RemoveDSMEGDTGroupSelectedPoint(int groupId)
        {
            // This null check guards the call into ocx. Without it, a call made while ocx is null
            // would fail with a NullReferenceException that names neither the operation nor the
            // cause.
            if (this.ocx == null)
            {
                // The exception carries the method name and the MethodInvoke kind, so the caller
                // can tell which operation was attempted while ocx was null.
                throw new AxHost.InvalidActiveXStateException("RemoveDSMEGDTGroupSelectedPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.RemoveDSMEGDTGroupSelectedPoint(groupId);
                return;
            }
        }

        /// <summary>
        /// Returns the int produced by ocx for groupId with no mapping or validation, so callers
        /// receive exactly that value.
        /// </summary>
        public virtual int AddDSMEGDTGroupAvrPoint(int groupId)
        {
            // result is assigned only on the non-throwing branch. The C# definite-assignment rules
            // are still met because the throw branch never reaches the return.
            int result;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddDSMEGDTGroupAvrPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                int dSMEGDTGroupAvrPoint = this.ocx.AddDSMEGDTGroupAvrPoint(groupId);
                result = dSMEGDTGroupAvrPoint;
            }
            return result;
        }

        /// <summary>
        /// bUse is a ushort passed straight through. This class neither interprets nor clamps it.
        /// </summary>
        public virtual void SetDSMEGDTDragBoxPointSelectMode(ushort bUse)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDSMEGDTDragBoxPointSelectMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.SetDSMEGDTDragBoxPointSelectMode(bUse);
                return;
            }
        }

        /// <summary>
        /// The mode is read back from ocx on every call and is not cached here. A call therefore
        /// reflects ocx's state at that moment rather than the last value passed to
        /// SetDSMEGDTDragBoxPointSelectMode.
        /// </summary>
        public virtual ushort GetDSMEGDTDragBoxPointSelectMode()
        {
            ushort result;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDSMEGDTDragBoxPointSelectMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                ushort dSMEGDTDragBoxPointSelectMode = this.ocx.GetDSMEGDTDragBoxPointSelectMode();
                result = dSMEGDTDragBoxPointSelectMode;
            }
            return result;
        }

        /// <summary>
        /// The three float coordinates are forwarded in x, y, z order without conversion, so a
        /// caller holding double values must narrow them first. The int result from ocx is returned
        /// as-is.
        /// </summary>
        public virtual int AddDSMEGDTPoint(float xPos, float yPos, float zPos)
        {
            int result;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddDSMEGDTPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                int dSMEGDTPoint = this.ocx.AddDSMEGDTPoint(xPos, yPos, zPos);
                result = dSMEGDTPoint;
            }
            return result;
        }

        /// <summary>
        /// Returns ocx's string as-is; this class neither parses nor checks its content.
        /// </summary>
        public virtual string GetDSMEGDTPointAll()
        {
            string result;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDSMEGDTPointAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string dSMEGDTPointAll = this.ocx.GetDSMEGDTPointAll();
                result = dSMEGDTPointAll;
            }
            return result;
        }

        /// <summary>
        /// groupId goes to ocx unchanged and the string that comes back is returned without
        /// inspection. Any formatting rules belong to ocx.
        /// </summary>
        public virtual string GetDSMEGDTGroup(int groupId)
        {
            string result;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDSMEGDTGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string dSMEGDTGroup = this.ocx.GetDSMEGDTGroup(groupId);
                result = dSMEGDTGroup;
            }
            return result;
        }

        /// <summary>
        /// Same pass-through as GetDSMEGDTGroup, but keyed by pointID; no lookup happens in this
        /// class.
        /// </summary>
        public virtual string GetDSMEGDTPoint(int pointID)
        {
            string result;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDSMEGDTPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string dSMEGDTPoint = this.ocx.GetDSMEGDTPoint(pointID);
                result = dSMEGDTPoint;
            }
            return result;
        }

        /// <summary>
        /// Forwards groupId and the ushort bShow in that order. Swapping the two arguments would
        /// still compile only if groupId fit a ushort, so keep the order as it is.
        /// </summary>
        public virtual void SetDSMEGDTGroupShow(int groupId, ushort bShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDSMEGDTGroupShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.SetDSMEGDTGroupShow(groupId, bShow);
                return;
            }
        }

        /// <summary>
        /// Forwards the (groupId, pointID) pair to ocx. Adding the same pair twice is not prevented
        /// here.
        /// </summary>
        public virtual void AddDSMEGDTGroupPoint(int groupId, int pointID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddDSMEGDTGroupPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.AddDSMEGDTGroupPoint(groupId, pointID);
                return;
            }
        }

        /// <summary>
        /// Mirrors AddDSMEGDTGroupPoint with the same argument order. Removing a pair that is not
        /// present is not checked in this class.
        /// </summary>
        public virtual void RemoveDSMEGDTGroupPoint(int groupId, int pointID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveDSMEGDTGroupPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.RemoveDSMEGDTGroupPoint(groupId, pointID);
                return;
            }
        }

        /// <summary>
        /// Returns ocx's int for pointID unchanged. No sentinel value is substituted here for a
        /// point with no group.
        /// </summary>
        public virtual int GetDSMEGDTPointGroupID(int pointID)
        {
            int result;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDSMEGDTPointGroupID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                int dSMEGDTPointGroupID = this.ocx.GetDSMEGDTPointGroupID(pointID);
                result = dSMEGDTPointGroupID;
            }
            return result;
        }

        /// <summary>
        /// The argument order is pointID followed by x, y, z, matching AddDSMEGDTPoint's coordinate
        /// order. All values reach ocx unchanged.
        /// </summary>
        public virtual void SetDSMEGDTPointPos(int pointID, float xPos, float yPos, float zPos)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDSMEGDTPointPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.SetDSMEGDTPointPos(pointID, xPos, yPos, zPos);
                return;
            }
        }

        /// <summary>
        /// bShow is forwarded as a raw ushort. Showing a point and showing its text are separate
        /// calls; SetDSMEGDTPointShowText handles the text.
        /// </summary>
        public virtual void SetDSMEGDTPointShow(int pointID, ushort bShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDSMEGDTPointShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.SetDSMEGDTPointShow(pointID, bShow);
                return;
            }
        }

        /// <summary>
        /// bSelect and bAddSelect are forwarded as two separate ushort values in that order. This
        /// class does not combine them or give either one precedence.
        /// </summary>
        public virtual void SetDSMEGDTPointSelect(int pointID, ushort bSelect, ushort bAddSelect)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDSMEGDTPointSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.SetDSMEGDTPointSelect(pointID, bSelect, bAddSelect);
                return;
            }
        }

        /// <summary>
        /// Applies to a whole group through groupId, while SetDSMEGDTPointShowText takes a single
        /// pointID. Both forward their ushort flag unchanged.
        /// </summary>
        public virtual void SetDSMEGDTGroupShowText(int groupId, ushort bShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDSMEGDTGroupShowText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.SetDSMEGDTGroupShowText(groupId, bShow);
                return;
            }
        }

        /// <summary>
        /// Forwards pointID unchanged. No group membership is cleaned up in this class before the
        /// call; any such effect happens inside ocx.
        /// </summary>
        public virtual void DeleteDSMEGDTPoint(int pointID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteDSMEGDTPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.DeleteDSMEGDTPoint(pointID);
                return;
            }
        }

        /// <summary>
        /// The per-point counterpart of SetDSMEGDTGroupShowText, with the same ushort pass-through.
        /// </summary>
        public virtual void SetDSMEGDTPointShowText(int pointID, ushort bShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDSMEGDTPointShowText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.SetDSMEGDTPointShowText(pointID, bShow);
                return;
            }
        }

        /// <summary>
        /// colColor is passed as a raw uint. No byte-order or channel conversion happens in this
        /// class, so the caller must supply a value already in the form ocx expects.
        /// </summary>
        public virtual void SetDSMEGDTPointColor(int pointID, uint colColor)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDSMEGDTPointColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.SetDSMEGDTPointColor(pointID, colColor);
                return;
            }
        }

        /// <summary>
        /// Takes no arguments and returns ocx's int unchanged.
        /// </summary>
        public virtual int CreateDSMEGDTAnalysisCircularPlannerItem()
        {
            int result;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateDSMEGDTAnalysisCircularPlannerItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                int dSMEGDTAnalysisCircularPlannerItem = this.ocx.CreateDSMEGDTAnalysisCircularPlannerItem();
                result = dSMEGDTAnalysisCircularPlannerItem;
            }
            return result;
        }

        /// <summary>
        /// Same shape as CreateDSMEGDTAnalysisCircularPlannerItem: no arguments, and the int from
        /// ocx is returned as-is.
        /// </summary>
        public virtual int CreateDSMEGDTAnalysisLinerItem()
        {
            int result;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateDSMEGDTAnalysisLinerItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                int dSMEGDTAnalysisLinerItem = this.ocx.CreateDSMEGDTAnalysisLinerItem();
                result = dSMEGDTAnalysisLinerItem;
            }
            return result;
        }

        /// <summary>
        /// Forwards analysisID and returns ocx's int result without any check.
        /// </summary>
        public virtual int CreateDSMEGDTAnalysisItemCenterPoint(int analysisID)
        {
            int result;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateDSMEGDTAnalysisItemCenterPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                int dSMEGDTAnalysisItemCenterPoint = this.ocx.CreateDSMEGDTAnalysisItemCenterPoint(analysisID);
                result = dSMEGDTAnalysisItemCenterPoint;
            }
            return result;
        }

        /// <summary>
        /// Forwards analysisID unchanged. Calling it twice makes two separate calls into ocx,
        /// because no toggle state is tracked in this class.
        /// </summary>
        public virtual void FlipDSMEGDTAnalysisItemZAxis(int analysisID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FlipDSMEGDTAnalysisItemZAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.FlipDSMEGDTAnalysisItemZAxis(analysisID);
                return;
            }
        }

        /// <summary>
        /// Returns ocx's string for every analysis item unchanged; no parsing or caching happens
        /// here.
        /// </summary>
        public virtual string GetDSMEGDTAnalysisItemAll()
        {
            string result;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDSMEGDTAnalysisItemAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string dSMEGDTAnalysisItemAll = this.ocx.GetDSMEGDTAnalysisItemAll();
                result = dSMEGDTAnalysisItemAll;
            }
            return result;
        }

        /// <summary>
        /// Single-item form of GetDSMEGDTAnalysisItemAll, keyed by analysisID and passed through
        /// unchanged.
        /// </summary>
        public virtual string GetDSMEGDTAnalysisItem(int analysisID)
        {
            string result;
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDSMEGDTAnalysisItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                string dSMEGDTAnalysisItem = this.ocx.GetDSMEGDTAnalysisItem(analysisID);
                result = dSMEGDTAnalysisItem;
            }
            return result;
        }

        /// <summary>
        /// Forwards analysisID to ocx. The id is not checked here against earlier Create calls.
        /// </summary>
        public virtual void DeleteDSMEGDTAnalysisItem(int analysisID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteDSMEGDTAnalysisItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.DeleteDSMEGDTAnalysisItem(analysisID);
                return;
            }
        }

        /// <summary>
        /// Forwards analysisID and the ushort bShow unchanged, in that order.
        /// </summary>
        public virtual void SetDSMEGDTAnalysisShowTol(int analysisID, ushort bShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDSMEGDTAnalysisShowTol", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.SetDSMEGDTAnalysisShowTol(analysisID, bShow);
                return;
            }
        }

        /// <summary>
        /// The three ushort axis flags are forwarded separately in x, y, z order after analysisID.
        /// No flag is defaulted or combined in this class.
        /// </summary>
        public virtual void SetDSMEGDTAnalysisTolAxis(int analysisID, ushort xAxis, ushort yAxis, ushort zAxis)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDSMEGDTAnalysisTolAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.SetDSMEGDTAnalysisTolAxis(analysisID, xAxis, yAxis, zAxis);
                return;
            }
        }
    }
}

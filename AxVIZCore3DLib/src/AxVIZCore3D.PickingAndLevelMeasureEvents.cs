/*
 * Stores the subscriber lists for twenty-three events of an AxHost-derived control, and lets
 * callers add or remove handlers from any thread without taking a lock. Each event pairs a private
 * delegate field, which is null while no one is subscribed, with an add accessor and a remove
 * accessor. Both accessors run the same loop. It snapshots the field, builds a new combined or
 * reduced delegate, and publishes it with Interlocked.CompareExchange, retrying if another thread
 * changed the field in the meantime. Delegates are immutable, so a list that someone has already
 * read stays intact when later changes replace the field.
 */
namespace AxVIZCore3DLib {
    
    
    /// <summary>
    /// AxControl for VIZCore3D
    /// </summary>
    public partial class AxVIZCore3D : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Invocation list behind OnMeasureIntersectionPoint. It starts null, and the accessors
        /// below change it by swapping in a whole new delegate rather than editing the one already
        /// stored.
        /// </summary>
        private _DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler OnMeasureIntersectionPointEvent;
        
        /// <summary>
        /// Backing list for OnCreatedSurfaceNote. A null value means no subscribers, so invoking it
        /// without a null test would throw a NullReferenceException.
        /// </summary>
        private _DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler OnCreatedSurfaceNoteEvent;
        
        /// <summary>
        /// Backing list for OnBeforeMessageBoxActivation. It uses its own delegate type, so
        /// handlers receive that type's parameters instead of a sender and EventArgs pair.
        /// </summary>
        private _DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler OnBeforeMessageBoxActivationEvent;
        
        /// <summary>
        /// Backing list for OnSelectedGrid. Handlers sit in subscription order, because
        /// Delegate.Combine appends each new one at the end.
        /// </summary>
        private _DVIZCore3DEvents_OnSelectedGridEventHandler OnSelectedGridEvent;
        
        /// <summary>
        /// Plain System.EventHandler list for OnShowSurfaceNoteDlg, so its handlers take a sender
        /// object and an EventArgs.
        /// </summary>
        private System.EventHandler OnShowSurfaceNoteDlgEvent;
        
        /// <summary>
        /// Backing list for OnAddGeoPickVertexPos. The same handler can appear in it more than once
        /// if it was added more than once.
        /// </summary>
        private _DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler OnAddGeoPickVertexPosEvent;
        
        /// <summary>
        /// EventHandler list for OnSetFocused. It is null until the first add succeeds, and null
        /// again after the last handler is removed.
        /// </summary>
        private System.EventHandler OnSetFocusedEvent;
        
        /// <summary>
        /// EventHandler list for OnReviewOption, with the standard sender-and-EventArgs signature.
        /// </summary>
        private System.EventHandler OnReviewOptionEvent;
        
        /// <summary>
        /// List for OnNormalVectorByPicking. A non-null value is either a single handler or a
        /// multicast delegate that chains several handlers.
        /// </summary>
        private _DVIZCore3DEvents_OnNormalVectorByPickingEventHandler OnNormalVectorByPickingEvent;
        
        /// <summary>
        /// List for OnNearestEdgePointByPicking. The accessors swap in fresh delegate instances, so
        /// a copy of this field taken before a change keeps the older set of handlers.
        /// </summary>
        private _DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler OnNearestEdgePointByPickingEvent;
        
        /// <summary>
        /// List for OnNearestObjectsByPicking. CompareExchange in the accessors checks the
        /// reference stored here, so the list is replaced, never mutated in place.
        /// </summary>
        private _DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler OnNearestObjectsByPickingEvent;
        
        /// <summary>
        /// List for OnOsnapPickingItem; it stays null while no handler is attached.
        /// </summary>
        private _DVIZCore3DEvents_OnOsnapPickingItemEventHandler OnOsnapPickingItemEvent;
        
        /// <summary>
        /// List for OnAddGeoMoveVertexPositionItem. It is private, so outside code reaches it
        /// through += and -= on the public event.
        /// </summary>
        private _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler OnAddGeoMoveVertexPositionItemEvent;
        
        /// <summary>
        /// List for OnCreateObjectBy2DView. Its handler order matches the order in which adds
        /// succeeded.
        /// </summary>
        private _DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler OnCreateObjectBy2DViewEvent;
        
        /// <summary>
        /// List for OnSelectedObjectBy2DView, which uses its own delegate signature.
        /// </summary>
        private _DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler OnSelectedObjectBy2DViewEvent;
        
        /// <summary>
        /// EventHandler list for OnUnselectedAllObjectBy2DView, one of the four events here that
        /// use System.EventHandler.
        /// </summary>
        private System.EventHandler OnUnselectedAllObjectBy2DViewEvent;
        
        /// <summary>
        /// List for OnChangingTextBy2DView; it holds null or a delegate of that event's handler
        /// type.
        /// </summary>
        private _DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler OnChangingTextBy2DViewEvent;
        
        /// <summary>
        /// List for OnLevelMeasureSelected; it is null while unsubscribed.
        /// </summary>
        private _DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler OnLevelMeasureSelectedEvent;
        
        /// <summary>
        /// List for OnLevelMeasureCreated. Like the other fields, it is replaced as a whole on
        /// every successful add or remove.
        /// </summary>
        private _DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler OnLevelMeasureCreatedEvent;
        
        /// <summary>
        /// List for OnLevelMeasureAddSelected; handlers run in the order they were added.
        /// </summary>
        private _DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler OnLevelMeasureAddSelectedEvent;
        
        /// <summary>
        /// List for OnLevelMeasureUnselected; duplicates are kept as separate entries.
        /// </summary>
        private _DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler OnLevelMeasureUnselectedEvent;
        
        /// <summary>
        /// List for OnLevelMeasureCreateAnOffset, with its own delegate type.
        /// </summary>
        private _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler OnLevelMeasureCreateAnOffsetEvent;
        
        /// <summary>
        /// List for OnMoveLevelMeasureDesignPointByRefAxis, the last of the twenty-three backing
        /// fields.
        /// </summary>
        private _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler OnMoveLevelMeasureDesignPointByRefAxisEvent;
        
        /// <summary>
        /// OnMeasureIntersectionPoint
        /// </summary>
        public event _DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler OnMeasureIntersectionPoint {
            // Subscribes a handler with an optimistic retry loop instead of a lock. The new list
            // is built from a snapshot and is published only if no other thread replaced the field
            // in the meantime.
            add {
                // Holds the list this pass expects to find in the field, which is also the base
                // that the new list is built from.
                _DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler OnMeasureIntersectionPointEvent2;
                // Takes a single snapshot before the loop. Later passes reuse the value that
                // CompareExchange hands back, which is the field's content at the moment the
                // exchange failed, so no extra read is needed.
                _DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler OnMeasureIntersectionPointEvent3 = this.OnMeasureIntersectionPointEvent;
                do {
                    // Fixes the comparand for this pass; CompareExchange succeeds only if the
                    // field still holds this exact reference.
                    OnMeasureIntersectionPointEvent2 = OnMeasureIntersectionPointEvent3;
                    // Combine appends value after the existing handlers. If the list is empty it
                    // returns value itself, and if value is null it returns the existing list
                    // unchanged. For a field holding [A, B], adding C yields a new delegate [A, B,
                    // C] and leaves [A, B] untouched.
                    _DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler OnMeasureIntersectionPointEvent4 = ((_DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler)(System.Delegate.Combine(OnMeasureIntersectionPointEvent2, value)));
                    // Writes the new list only if the field still equals the snapshot. It returns
                    // whatever the field held before the call, and that tells the loop whether the
                    // write happened.
                    OnMeasureIntersectionPointEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnMeasureIntersectionPointEvent, OnMeasureIntersectionPointEvent4, OnMeasureIntersectionPointEvent2);
                }
                while ((OnMeasureIntersectionPointEvent3 != OnMeasureIntersectionPointEvent2));
            }
            // Unsubscribes with the same snapshot, compute, exchange and retry pattern as the add
            // accessor, so an add and a remove racing on two threads cannot overwrite each other.
            remove {
                _DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler OnMeasureIntersectionPointEvent2;
                _DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler OnMeasureIntersectionPointEvent3 = this.OnMeasureIntersectionPointEvent;
                do {
                    OnMeasureIntersectionPointEvent2 = OnMeasureIntersectionPointEvent3;
                    // Remove drops the last occurrence of value's handlers. From [A, B, A],
                    // removing A yields [A, B]. If value is absent the same list comes back, and
                    // removing the only handler yields null, which puts the event back in its
                    // no-subscriber state.
                    _DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler OnMeasureIntersectionPointEvent4 = ((_DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler)(System.Delegate.Remove(OnMeasureIntersectionPointEvent2, value)));
                    OnMeasureIntersectionPointEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnMeasureIntersectionPointEvent, OnMeasureIntersectionPointEvent4, OnMeasureIntersectionPointEvent2);
                }
                while ((OnMeasureIntersectionPointEvent3 != OnMeasureIntersectionPointEvent2));
            }
        }
        
        /// <summary>
        /// OnCreatedSurfaceNote
        /// </summary>
        public event _DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler OnCreatedSurfaceNote {
            // Adds a handler to OnCreatedSurfaceNote. For example, two threads adding A and B to
            // an empty list both snapshot null. One exchange stores A; the other gets A back, sees
            // that it differs from null, recombines to [A, B], and stores that on its second pass.
            add {
                _DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler OnCreatedSurfaceNoteEvent2;
                _DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler OnCreatedSurfaceNoteEvent3 = this.OnCreatedSurfaceNoteEvent;
                do {
                    OnCreatedSurfaceNoteEvent2 = OnCreatedSurfaceNoteEvent3;
                    _DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler OnCreatedSurfaceNoteEvent4 = ((_DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler)(System.Delegate.Combine(OnCreatedSurfaceNoteEvent2, value)));
                    // On success, the returned value equals the comparand; on failure, it is the
                    // newer list, which becomes the base for the next pass.
                    OnCreatedSurfaceNoteEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnCreatedSurfaceNoteEvent, OnCreatedSurfaceNoteEvent4, OnCreatedSurfaceNoteEvent2);
                }
                while ((OnCreatedSurfaceNoteEvent3 != OnCreatedSurfaceNoteEvent2));
            }
            // Removing a handler that was never added still runs one full pass: Remove returns the
            // same list, the exchange writes it back, and the loop ends.
            remove {
                _DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler OnCreatedSurfaceNoteEvent2;
                _DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler OnCreatedSurfaceNoteEvent3 = this.OnCreatedSurfaceNoteEvent;
                do {
                    OnCreatedSurfaceNoteEvent2 = OnCreatedSurfaceNoteEvent3;
                    _DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler OnCreatedSurfaceNoteEvent4 = ((_DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler)(System.Delegate.Remove(OnCreatedSurfaceNoteEvent2, value)));
                    // If another thread added a handler just before this exchange, the exchange
                    // fails and returns a list containing that handler. The next pass removes
                    // value from that list, so the newcomer is kept.
                    OnCreatedSurfaceNoteEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnCreatedSurfaceNoteEvent, OnCreatedSurfaceNoteEvent4, OnCreatedSurfaceNoteEvent2);
                }
                while ((OnCreatedSurfaceNoteEvent3 != OnCreatedSurfaceNoteEvent2));
            }
        }
        
        /// <summary>
        /// OnBeforeMessageBoxActivation
        /// </summary>
        public event _DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler OnBeforeMessageBoxActivation {
            // Same lock-free subscription. The loop has no retry limit and exits as soon as one
            // exchange lands, which without contention is the first pass.
            add {
                _DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler OnBeforeMessageBoxActivationEvent2;
                _DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler OnBeforeMessageBoxActivationEvent3 = this.OnBeforeMessageBoxActivationEvent;
                do {
                    OnBeforeMessageBoxActivationEvent2 = OnBeforeMessageBoxActivationEvent3;
                    // The cast is needed because Delegate.Combine returns the base Delegate type.
                    // Both inputs share this handler type, so the result does too.
                    _DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler OnBeforeMessageBoxActivationEvent4 = ((_DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler)(System.Delegate.Combine(OnBeforeMessageBoxActivationEvent2, value)));
                    OnBeforeMessageBoxActivationEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnBeforeMessageBoxActivationEvent, OnBeforeMessageBoxActivationEvent4, OnBeforeMessageBoxActivationEvent2);
                }
                while ((OnBeforeMessageBoxActivationEvent3 != OnBeforeMessageBoxActivationEvent2));
            }
            // Unsubscribes. Because delegates are immutable, a caller that already copied the list
            // and is invoking it still calls the removed handler during that invocation.
            remove {
                _DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler OnBeforeMessageBoxActivationEvent2;
                _DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler OnBeforeMessageBoxActivationEvent3 = this.OnBeforeMessageBoxActivationEvent;
                do {
                    OnBeforeMessageBoxActivationEvent2 = OnBeforeMessageBoxActivationEvent3;
                    // Remove matches by delegate equality. A handler built from the same method
                    // and the same target object counts as the one to drop, even if it is a
                    // different delegate instance.
                    _DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler OnBeforeMessageBoxActivationEvent4 = ((_DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler)(System.Delegate.Remove(OnBeforeMessageBoxActivationEvent2, value)));
                    OnBeforeMessageBoxActivationEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnBeforeMessageBoxActivationEvent, OnBeforeMessageBoxActivationEvent4, OnBeforeMessageBoxActivationEvent2);
                }
                while ((OnBeforeMessageBoxActivationEvent3 != OnBeforeMessageBoxActivationEvent2));
            }
        }
        
        /// <summary>
        /// OnSelectedGrid
        /// </summary>
        public event _DVIZCore3DEvents_OnSelectedGridEventHandler OnSelectedGrid {
            // Adds to OnSelectedGrid. A handler added twice is stored twice and is called twice
            // each time the list is invoked.
            add {
                _DVIZCore3DEvents_OnSelectedGridEventHandler OnSelectedGridEvent2;
                _DVIZCore3DEvents_OnSelectedGridEventHandler OnSelectedGridEvent3 = this.OnSelectedGridEvent;
                do {
                    OnSelectedGridEvent2 = OnSelectedGridEvent3;
                    _DVIZCore3DEvents_OnSelectedGridEventHandler OnSelectedGridEvent4 = ((_DVIZCore3DEvents_OnSelectedGridEventHandler)(System.Delegate.Combine(OnSelectedGridEvent2, value)));
                    // A failed exchange means another thread changed the field; the loop condition
                    // sends control back with that newer list as the base.
                    OnSelectedGridEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnSelectedGridEvent, OnSelectedGridEvent4, OnSelectedGridEvent2);
                }
                while ((OnSelectedGridEvent3 != OnSelectedGridEvent2));
            }
            // Each call unsubscribes one instance of the handler, so a handler added twice must be
            // removed twice to disappear from the list.
            remove {
                _DVIZCore3DEvents_OnSelectedGridEventHandler OnSelectedGridEvent2;
                _DVIZCore3DEvents_OnSelectedGridEventHandler OnSelectedGridEvent3 = this.OnSelectedGridEvent;
                do {
                    OnSelectedGridEvent2 = OnSelectedGridEvent3;
                    // With [A] in the field, removing A produces null rather than an empty
                    // delegate, so the field returns to its initial state.
                    _DVIZCore3DEvents_OnSelectedGridEventHandler OnSelectedGridEvent4 = ((_DVIZCore3DEvents_OnSelectedGridEventHandler)(System.Delegate.Remove(OnSelectedGridEvent2, value)));
                    OnSelectedGridEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnSelectedGridEvent, OnSelectedGridEvent4, OnSelectedGridEvent2);
                }
                while ((OnSelectedGridEvent3 != OnSelectedGridEvent2));
            }
        }
        
        /// <summary>
        /// OnShowSurfaceNoteDlg
        /// </summary>
        public event System.EventHandler OnShowSurfaceNoteDlg {
            // Adds a System.EventHandler subscriber. Value is not checked for null, but Combine
            // returns the existing list in that case, so adding null changes nothing.
            add {
                System.EventHandler OnShowSurfaceNoteDlgEvent2;
                System.EventHandler OnShowSurfaceNoteDlgEvent3 = this.OnShowSurfaceNoteDlgEvent;
                do {
                    OnShowSurfaceNoteDlgEvent2 = OnShowSurfaceNoteDlgEvent3;
                    System.EventHandler OnShowSurfaceNoteDlgEvent4 = ((System.EventHandler)(System.Delegate.Combine(OnShowSurfaceNoteDlgEvent2, value)));
                    // The exchange for this EventHandler field works the same way as for the typed
                    // fields; only the delegate type differs.
                    OnShowSurfaceNoteDlgEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnShowSurfaceNoteDlgEvent, OnShowSurfaceNoteDlgEvent4, OnShowSurfaceNoteDlgEvent2);
                }
                while ((OnShowSurfaceNoteDlgEvent3 != OnShowSurfaceNoteDlgEvent2));
            }
            // Removes a System.EventHandler subscriber. Removing null likewise leaves the list as
            // it was.
            remove {
                System.EventHandler OnShowSurfaceNoteDlgEvent2;
                System.EventHandler OnShowSurfaceNoteDlgEvent3 = this.OnShowSurfaceNoteDlgEvent;
                do {
                    OnShowSurfaceNoteDlgEvent2 = OnShowSurfaceNoteDlgEvent3;
                    System.EventHandler OnShowSurfaceNoteDlgEvent4 = ((System.EventHandler)(System.Delegate.Remove(OnShowSurfaceNoteDlgEvent2, value)));
                    // A thread that loses the race keeps its computed candidate only until the
                    // next pass, which rebuilds the candidate from the list the exchange returned.
                    OnShowSurfaceNoteDlgEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnShowSurfaceNoteDlgEvent, OnShowSurfaceNoteDlgEvent4, OnShowSurfaceNoteDlgEvent2);
                }
                while ((OnShowSurfaceNoteDlgEvent3 != OnShowSurfaceNoteDlgEvent2));
            }
        }
        
        /// <summary>
        /// OnAddGeoPickVertexPos
        /// </summary>
        public event _DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler OnAddGeoPickVertexPos {
            // Subscribes to OnAddGeoPickVertexPos. No lock is taken, so it can be called from any
            // thread without blocking, and contention costs only extra passes.
            add {
                _DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler OnAddGeoPickVertexPosEvent2;
                // One read outside the loop is enough: a stale read costs a failed exchange, never
                // a lost update.
                _DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler OnAddGeoPickVertexPosEvent3 = this.OnAddGeoPickVertexPosEvent;
                do {
                    OnAddGeoPickVertexPosEvent2 = OnAddGeoPickVertexPosEvent3;
                    _DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler OnAddGeoPickVertexPosEvent4 = ((_DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler)(System.Delegate.Combine(OnAddGeoPickVertexPosEvent2, value)));
                    OnAddGeoPickVertexPosEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnAddGeoPickVertexPosEvent, OnAddGeoPickVertexPosEvent4, OnAddGeoPickVertexPosEvent2);
                }
                while ((OnAddGeoPickVertexPosEvent3 != OnAddGeoPickVertexPosEvent2));
            }
            // Unsubscribes. The new list is computed from the comparand snapshot rather than a
            // fresh read, so the list published always derives from the one the exchange checks.
            remove {
                _DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler OnAddGeoPickVertexPosEvent2;
                _DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler OnAddGeoPickVertexPosEvent3 = this.OnAddGeoPickVertexPosEvent;
                do {
                    OnAddGeoPickVertexPosEvent2 = OnAddGeoPickVertexPosEvent3;
                    _DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler OnAddGeoPickVertexPosEvent4 = ((_DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler)(System.Delegate.Remove(OnAddGeoPickVertexPosEvent2, value)));
                    // If this exchange fails because another remove of the same handler landed
                    // first, the next pass works on a list without it. Remove then returns that
                    // list unchanged, and the write-back ends the loop.
                    OnAddGeoPickVertexPosEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnAddGeoPickVertexPosEvent, OnAddGeoPickVertexPosEvent4, OnAddGeoPickVertexPosEvent2);
                }
                while ((OnAddGeoPickVertexPosEvent3 != OnAddGeoPickVertexPosEvent2));
            }
        }
        
        /// <summary>
        /// OnSetFocused
        /// </summary>
        public event System.EventHandler OnSetFocused {
            // Adds an EventHandler subscriber to OnSetFocused and keeps any handlers that other
            // threads add at the same time.
            add {
                System.EventHandler OnSetFocusedEvent2;
                System.EventHandler OnSetFocusedEvent3 = this.OnSetFocusedEvent;
                do {
                    OnSetFocusedEvent2 = OnSetFocusedEvent3;
                    // Combining [A] with B gives [A, B], so invoking the list runs A before B.
                    System.EventHandler OnSetFocusedEvent4 = ((System.EventHandler)(System.Delegate.Combine(OnSetFocusedEvent2, value)));
                    OnSetFocusedEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnSetFocusedEvent, OnSetFocusedEvent4, OnSetFocusedEvent2);
                }
                while ((OnSetFocusedEvent3 != OnSetFocusedEvent2));
            }
            // Removes a handler from OnSetFocused. When value is itself a multicast delegate such
            // as [B, C], Remove takes out that run only where it appears contiguously, so [A, B,
            // C] becomes [A], while [B, A, C] stays unchanged.
            remove {
                System.EventHandler OnSetFocusedEvent2;
                System.EventHandler OnSetFocusedEvent3 = this.OnSetFocusedEvent;
                do {
                    OnSetFocusedEvent2 = OnSetFocusedEvent3;
                    System.EventHandler OnSetFocusedEvent4 = ((System.EventHandler)(System.Delegate.Remove(OnSetFocusedEvent2, value)));
                    OnSetFocusedEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnSetFocusedEvent, OnSetFocusedEvent4, OnSetFocusedEvent2);
                }
                while ((OnSetFocusedEvent3 != OnSetFocusedEvent2));
            }
        }
        
        /// <summary>
        /// OnReviewOption
        /// </summary>
        public event System.EventHandler OnReviewOption {
            // Adds to OnReviewOption. The do-while runs its body at least once, so the first
            // combine and exchange happen before any test.
            add {
                System.EventHandler OnReviewOptionEvent2;
                System.EventHandler OnReviewOptionEvent3 = this.OnReviewOptionEvent;
                do {
                    OnReviewOptionEvent2 = OnReviewOptionEvent3;
                    System.EventHandler OnReviewOptionEvent4 = ((System.EventHandler)(System.Delegate.Combine(OnReviewOptionEvent2, value)));
                    // When the returned value equals the comparand, the loop stops; any other
                    // value becomes the next comparand.
                    OnReviewOptionEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnReviewOptionEvent, OnReviewOptionEvent4, OnReviewOptionEvent2);
                }
                while ((OnReviewOptionEvent3 != OnReviewOptionEvent2));
            }
            // Removes from OnReviewOption under the same contract as its add accessor.
            remove {
                System.EventHandler OnReviewOptionEvent2;
                System.EventHandler OnReviewOptionEvent3 = this.OnReviewOptionEvent;
                do {
                    OnReviewOptionEvent2 = OnReviewOptionEvent3;
                    // Removing a middle handler keeps the others in order: [A, B, C] minus B
                    // becomes [A, C].
                    System.EventHandler OnReviewOptionEvent4 = ((System.EventHandler)(System.Delegate.Remove(OnReviewOptionEvent2, value)));
                    OnReviewOptionEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnReviewOptionEvent, OnReviewOptionEvent4, OnReviewOptionEvent2);
                }
                while ((OnReviewOptionEvent3 != OnReviewOptionEvent2));
            }
        }
        
        /// <summary>
        /// OnNormalVectorByPicking
        /// </summary>
        public event _DVIZCore3DEvents_OnNormalVectorByPickingEventHandler OnNormalVectorByPicking {
            // Subscribes to OnNormalVectorByPicking with the shared lock-free loop.
            add {
                _DVIZCore3DEvents_OnNormalVectorByPickingEventHandler OnNormalVectorByPickingEvent2;
                _DVIZCore3DEvents_OnNormalVectorByPickingEventHandler OnNormalVectorByPickingEvent3 = this.OnNormalVectorByPickingEvent;
                do {
                    OnNormalVectorByPickingEvent2 = OnNormalVectorByPickingEvent3;
                    // The combined delegate is a new object. The old list, still referenced by the
                    // comparand, is left as it was for anyone who holds it.
                    _DVIZCore3DEvents_OnNormalVectorByPickingEventHandler OnNormalVectorByPickingEvent4 = ((_DVIZCore3DEvents_OnNormalVectorByPickingEventHandler)(System.Delegate.Combine(OnNormalVectorByPickingEvent2, value)));
                    OnNormalVectorByPickingEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnNormalVectorByPickingEvent, OnNormalVectorByPickingEvent4, OnNormalVectorByPickingEvent2);
                }
                while ((OnNormalVectorByPickingEvent3 != OnNormalVectorByPickingEvent2));
            }
            // Unsubscribes from OnNormalVectorByPicking.
            remove {
                _DVIZCore3DEvents_OnNormalVectorByPickingEventHandler OnNormalVectorByPickingEvent2;
                _DVIZCore3DEvents_OnNormalVectorByPickingEventHandler OnNormalVectorByPickingEvent3 = this.OnNormalVectorByPickingEvent;
                do {
                    OnNormalVectorByPickingEvent2 = OnNormalVectorByPickingEvent3;
                    _DVIZCore3DEvents_OnNormalVectorByPickingEventHandler OnNormalVectorByPickingEvent4 = ((_DVIZCore3DEvents_OnNormalVectorByPickingEventHandler)(System.Delegate.Remove(OnNormalVectorByPickingEvent2, value)));
                    // A returned value that differs from the comparand shows another thread
                    // changed the list, so this pass's removal is discarded and redone.
                    OnNormalVectorByPickingEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnNormalVectorByPickingEvent, OnNormalVectorByPickingEvent4, OnNormalVectorByPickingEvent2);
                }
                while ((OnNormalVectorByPickingEvent3 != OnNormalVectorByPickingEvent2));
            }
        }
        
        /// <summary>
        /// OnNearestEdgePointByPicking
        /// </summary>
        public event _DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler OnNearestEdgePointByPicking {
            // Adds a handler to OnNearestEdgePointByPicking.
            add {
                // In this pattern, the variable ending in 2 is the expected list, the one ending
                // in 3 is the list last observed in the field, and the one ending in 4 is the
                // candidate to publish.
                _DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler OnNearestEdgePointByPickingEvent2;
                _DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler OnNearestEdgePointByPickingEvent3 = this.OnNearestEdgePointByPickingEvent;
                do {
                    OnNearestEdgePointByPickingEvent2 = OnNearestEdgePointByPickingEvent3;
                    _DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler OnNearestEdgePointByPickingEvent4 = ((_DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler)(System.Delegate.Combine(OnNearestEdgePointByPickingEvent2, value)));
                    OnNearestEdgePointByPickingEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnNearestEdgePointByPickingEvent, OnNearestEdgePointByPickingEvent4, OnNearestEdgePointByPickingEvent2);
                }
                while ((OnNearestEdgePointByPickingEvent3 != OnNearestEdgePointByPickingEvent2));
            }
            // Removes a handler, using the same three variable roles as the add accessor.
            remove {
                _DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler OnNearestEdgePointByPickingEvent2;
                _DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler OnNearestEdgePointByPickingEvent3 = this.OnNearestEdgePointByPickingEvent;
                do {
                    OnNearestEdgePointByPickingEvent2 = OnNearestEdgePointByPickingEvent3;
                    _DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler OnNearestEdgePointByPickingEvent4 = ((_DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler)(System.Delegate.Remove(OnNearestEdgePointByPickingEvent2, value)));
                    // Under heavy contention, a thread may loop several times, and each pass
                    // rebuilds from the latest list the exchange returned.
                    OnNearestEdgePointByPickingEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnNearestEdgePointByPickingEvent, OnNearestEdgePointByPickingEvent4, OnNearestEdgePointByPickingEvent2);
                }
                while ((OnNearestEdgePointByPickingEvent3 != OnNearestEdgePointByPickingEvent2));
            }
        }
        
        /// <summary>
        /// OnNearestObjectsByPicking
        /// </summary>
        public event _DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler OnNearestObjectsByPicking {
            // Subscribes to OnNearestObjectsByPicking.
            add {
                _DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler OnNearestObjectsByPickingEvent2;
                _DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler OnNearestObjectsByPickingEvent3 = this.OnNearestObjectsByPickingEvent;
                do {
                    OnNearestObjectsByPickingEvent2 = OnNearestObjectsByPickingEvent3;
                    _DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler OnNearestObjectsByPickingEvent4 = ((_DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler)(System.Delegate.Combine(OnNearestObjectsByPickingEvent2, value)));
                    // Success leaves the field holding the candidate, and the returned old list
                    // matches the comparand, so the while test fails and the accessor returns.
                    OnNearestObjectsByPickingEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnNearestObjectsByPickingEvent, OnNearestObjectsByPickingEvent4, OnNearestObjectsByPickingEvent2);
                }
                while ((OnNearestObjectsByPickingEvent3 != OnNearestObjectsByPickingEvent2));
            }
            // Unsubscribes from OnNearestObjectsByPicking.
            remove {
                _DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler OnNearestObjectsByPickingEvent2;
                _DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler OnNearestObjectsByPickingEvent3 = this.OnNearestObjectsByPickingEvent;
                do {
                    OnNearestObjectsByPickingEvent2 = OnNearestObjectsByPickingEvent3;
                    // Remove(null, value) returns null, so unsubscribing from an event with no
                    // handlers leaves the field null without error.
                    _DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler OnNearestObjectsByPickingEvent4 = ((_DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler)(System.Delegate.Remove(OnNearestObjectsByPickingEvent2, value)));
                    OnNearestObjectsByPickingEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnNearestObjectsByPickingEvent, OnNearestObjectsByPickingEvent4, OnNearestObjectsByPickingEvent2);
                }
                while ((OnNearestObjectsByPickingEvent3 != OnNearestObjectsByPickingEvent2));
            }
        }
        
        /// <summary>
        /// OnOsnapPickingItem
        /// </summary>
        public event _DVIZCore3DEvents_OnOsnapPickingItemEventHandler OnOsnapPickingItem {
            // Adds a handler to OnOsnapPickingItem; the first add turns the null field into value
            // itself.
            add {
                _DVIZCore3DEvents_OnOsnapPickingItemEventHandler OnOsnapPickingItemEvent2;
                _DVIZCore3DEvents_OnOsnapPickingItemEventHandler OnOsnapPickingItemEvent3 = this.OnOsnapPickingItemEvent;
                do {
                    OnOsnapPickingItemEvent2 = OnOsnapPickingItemEvent3;
                    _DVIZCore3DEvents_OnOsnapPickingItemEventHandler OnOsnapPickingItemEvent4 = ((_DVIZCore3DEvents_OnOsnapPickingItemEventHandler)(System.Delegate.Combine(OnOsnapPickingItemEvent2, value)));
                    // Publishes the candidate only if the field was not changed since the
                    // snapshot.
                    OnOsnapPickingItemEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnOsnapPickingItemEvent, OnOsnapPickingItemEvent4, OnOsnapPickingItemEvent2);
                }
                while ((OnOsnapPickingItemEvent3 != OnOsnapPickingItemEvent2));
            }
            // Removes a handler from OnOsnapPickingItem.
            remove {
                _DVIZCore3DEvents_OnOsnapPickingItemEventHandler OnOsnapPickingItemEvent2;
                _DVIZCore3DEvents_OnOsnapPickingItemEventHandler OnOsnapPickingItemEvent3 = this.OnOsnapPickingItemEvent;
                do {
                    OnOsnapPickingItemEvent2 = OnOsnapPickingItemEvent3;
                    // Once the only remaining handler is removed, the result is null and the field
                    // is back to having no subscribers.
                    _DVIZCore3DEvents_OnOsnapPickingItemEventHandler OnOsnapPickingItemEvent4 = ((_DVIZCore3DEvents_OnOsnapPickingItemEventHandler)(System.Delegate.Remove(OnOsnapPickingItemEvent2, value)));
                    OnOsnapPickingItemEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnOsnapPickingItemEvent, OnOsnapPickingItemEvent4, OnOsnapPickingItemEvent2);
                }
                while ((OnOsnapPickingItemEvent3 != OnOsnapPickingItemEvent2));
            }
        }
        
        /// <summary>
        /// OnAddGeoMoveVertexPositionItem
        /// </summary>
        public event _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler OnAddGeoMoveVertexPositionItem {
            // Subscribes to OnAddGeoMoveVertexPositionItem. Any number of threads may do this at
            // once, and every add ends up in the final list.
            add {
                _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler OnAddGeoMoveVertexPositionItemEvent2;
                _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler OnAddGeoMoveVertexPositionItemEvent3 = this.OnAddGeoMoveVertexPositionItemEvent;
                do {
                    OnAddGeoMoveVertexPositionItemEvent2 = OnAddGeoMoveVertexPositionItemEvent3;
                    // Duplicates are not filtered, so adding the same handler again appends a
                    // second entry.
                    _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler OnAddGeoMoveVertexPositionItemEvent4 = ((_DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler)(System.Delegate.Combine(OnAddGeoMoveVertexPositionItemEvent2, value)));
                    OnAddGeoMoveVertexPositionItemEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnAddGeoMoveVertexPositionItemEvent, OnAddGeoMoveVertexPositionItemEvent4, OnAddGeoMoveVertexPositionItemEvent2);
                }
                while ((OnAddGeoMoveVertexPositionItemEvent3 != OnAddGeoMoveVertexPositionItemEvent2));
            }
            // Unsubscribes from OnAddGeoMoveVertexPositionItem.
            remove {
                _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler OnAddGeoMoveVertexPositionItemEvent2;
                _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler OnAddGeoMoveVertexPositionItemEvent3 = this.OnAddGeoMoveVertexPositionItemEvent;
                do {
                    OnAddGeoMoveVertexPositionItemEvent2 = OnAddGeoMoveVertexPositionItemEvent3;
                    // Only the last matching entry goes. With [A, A], one removal leaves [A].
                    _DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler OnAddGeoMoveVertexPositionItemEvent4 = ((_DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler)(System.Delegate.Remove(OnAddGeoMoveVertexPositionItemEvent2, value)));
                    OnAddGeoMoveVertexPositionItemEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnAddGeoMoveVertexPositionItemEvent, OnAddGeoMoveVertexPositionItemEvent4, OnAddGeoMoveVertexPositionItemEvent2);
                }
                while ((OnAddGeoMoveVertexPositionItemEvent3 != OnAddGeoMoveVertexPositionItemEvent2));
            }
        }
        
        /// <summary>
        /// OnCreateObjectBy2DView
        /// </summary>
        public event _DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler OnCreateObjectBy2DView {
            // Adds a handler to OnCreateObjectBy2DView.
            add {
                _DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler OnCreateObjectBy2DViewEvent2;
                _DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler OnCreateObjectBy2DViewEvent3 = this.OnCreateObjectBy2DViewEvent;
                do {
                    OnCreateObjectBy2DViewEvent2 = OnCreateObjectBy2DViewEvent3;
                    _DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler OnCreateObjectBy2DViewEvent4 = ((_DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler)(System.Delegate.Combine(OnCreateObjectBy2DViewEvent2, value)));
                    // The exchange returns the field's prior content whether or not it wrote, so
                    // one call both attempts the update and reports the state it met.
                    OnCreateObjectBy2DViewEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnCreateObjectBy2DViewEvent, OnCreateObjectBy2DViewEvent4, OnCreateObjectBy2DViewEvent2);
                }
                while ((OnCreateObjectBy2DViewEvent3 != OnCreateObjectBy2DViewEvent2));
            }
            // Removes a handler from OnCreateObjectBy2DView.
            remove {
                _DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler OnCreateObjectBy2DViewEvent2;
                _DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler OnCreateObjectBy2DViewEvent3 = this.OnCreateObjectBy2DViewEvent;
                do {
                    OnCreateObjectBy2DViewEvent2 = OnCreateObjectBy2DViewEvent3;
                    // If value is not in the list, the candidate is the same reference as the
                    // comparand, and the exchange writes that same list back.
                    _DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler OnCreateObjectBy2DViewEvent4 = ((_DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler)(System.Delegate.Remove(OnCreateObjectBy2DViewEvent2, value)));
                    OnCreateObjectBy2DViewEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnCreateObjectBy2DViewEvent, OnCreateObjectBy2DViewEvent4, OnCreateObjectBy2DViewEvent2);
                }
                while ((OnCreateObjectBy2DViewEvent3 != OnCreateObjectBy2DViewEvent2));
            }
        }
        
        /// <summary>
        /// OnSelectedObjectBy2DView
        /// </summary>
        public event _DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler OnSelectedObjectBy2DView {
            // Subscribes to OnSelectedObjectBy2DView.
            add {
                _DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler OnSelectedObjectBy2DViewEvent2;
                _DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler OnSelectedObjectBy2DViewEvent3 = this.OnSelectedObjectBy2DViewEvent;
                do {
                    OnSelectedObjectBy2DViewEvent2 = OnSelectedObjectBy2DViewEvent3;
                    // With two handlers already present, [A, B], adding C yields [A, B, C] as a
                    // fresh delegate.
                    _DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler OnSelectedObjectBy2DViewEvent4 = ((_DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler)(System.Delegate.Combine(OnSelectedObjectBy2DViewEvent2, value)));
                    OnSelectedObjectBy2DViewEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnSelectedObjectBy2DViewEvent, OnSelectedObjectBy2DViewEvent4, OnSelectedObjectBy2DViewEvent2);
                }
                while ((OnSelectedObjectBy2DViewEvent3 != OnSelectedObjectBy2DViewEvent2));
            }
            // Unsubscribes from OnSelectedObjectBy2DView.
            remove {
                _DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler OnSelectedObjectBy2DViewEvent2;
                _DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler OnSelectedObjectBy2DViewEvent3 = this.OnSelectedObjectBy2DViewEvent;
                do {
                    OnSelectedObjectBy2DViewEvent2 = OnSelectedObjectBy2DViewEvent3;
                    _DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler OnSelectedObjectBy2DViewEvent4 = ((_DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler)(System.Delegate.Remove(OnSelectedObjectBy2DViewEvent2, value)));
                    // A concurrent change forces a retry against the newer list, so a handler
                    // added meanwhile survives this removal.
                    OnSelectedObjectBy2DViewEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnSelectedObjectBy2DViewEvent, OnSelectedObjectBy2DViewEvent4, OnSelectedObjectBy2DViewEvent2);
                }
                while ((OnSelectedObjectBy2DViewEvent3 != OnSelectedObjectBy2DViewEvent2));
            }
        }
        
        /// <summary>
        /// OnUnselectedAllObjectBy2DView
        /// </summary>
        public event System.EventHandler OnUnselectedAllObjectBy2DView {
            // Adds an EventHandler subscriber to OnUnselectedAllObjectBy2DView.
            add {
                System.EventHandler OnUnselectedAllObjectBy2DViewEvent2;
                System.EventHandler OnUnselectedAllObjectBy2DViewEvent3 = this.OnUnselectedAllObjectBy2DViewEvent;
                do {
                    OnUnselectedAllObjectBy2DViewEvent2 = OnUnselectedAllObjectBy2DViewEvent3;
                    // Combine with a null base returns value itself, so the first subscriber
                    // becomes the whole list.
                    System.EventHandler OnUnselectedAllObjectBy2DViewEvent4 = ((System.EventHandler)(System.Delegate.Combine(OnUnselectedAllObjectBy2DViewEvent2, value)));
                    OnUnselectedAllObjectBy2DViewEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnUnselectedAllObjectBy2DViewEvent, OnUnselectedAllObjectBy2DViewEvent4, OnUnselectedAllObjectBy2DViewEvent2);
                }
                while ((OnUnselectedAllObjectBy2DViewEvent3 != OnUnselectedAllObjectBy2DViewEvent2));
            }
            // Removes an EventHandler subscriber from OnUnselectedAllObjectBy2DView.
            remove {
                System.EventHandler OnUnselectedAllObjectBy2DViewEvent2;
                System.EventHandler OnUnselectedAllObjectBy2DViewEvent3 = this.OnUnselectedAllObjectBy2DViewEvent;
                do {
                    OnUnselectedAllObjectBy2DViewEvent2 = OnUnselectedAllObjectBy2DViewEvent3;
                    // Removing the last remaining handler yields null, so invoking the field
                    // afterward needs a null test.
                    System.EventHandler OnUnselectedAllObjectBy2DViewEvent4 = ((System.EventHandler)(System.Delegate.Remove(OnUnselectedAllObjectBy2DViewEvent2, value)));
                    OnUnselectedAllObjectBy2DViewEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnUnselectedAllObjectBy2DViewEvent, OnUnselectedAllObjectBy2DViewEvent4, OnUnselectedAllObjectBy2DViewEvent2);
                }
                while ((OnUnselectedAllObjectBy2DViewEvent3 != OnUnselectedAllObjectBy2DViewEvent2));
            }
        }
        
        /// <summary>
        /// OnChangingTextBy2DView
        /// </summary>
        public event _DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler OnChangingTextBy2DView {
            // Subscribes to OnChangingTextBy2DView.
            add {
                _DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler OnChangingTextBy2DViewEvent2;
                _DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler OnChangingTextBy2DViewEvent3 = this.OnChangingTextBy2DViewEvent;
                do {
                    OnChangingTextBy2DViewEvent2 = OnChangingTextBy2DViewEvent3;
                    _DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler OnChangingTextBy2DViewEvent4 = ((_DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler)(System.Delegate.Combine(OnChangingTextBy2DViewEvent2, value)));
                    // Readers that copied the field earlier keep the older list; only later reads
                    // see the new one.
                    OnChangingTextBy2DViewEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnChangingTextBy2DViewEvent, OnChangingTextBy2DViewEvent4, OnChangingTextBy2DViewEvent2);
                }
                while ((OnChangingTextBy2DViewEvent3 != OnChangingTextBy2DViewEvent2));
            }
            // Unsubscribes from OnChangingTextBy2DView.
            remove {
                _DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler OnChangingTextBy2DViewEvent2;
                _DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler OnChangingTextBy2DViewEvent3 = this.OnChangingTextBy2DViewEvent;
                do {
                    OnChangingTextBy2DViewEvent2 = OnChangingTextBy2DViewEvent3;
                    // Remove compares by equality, not by reference, so a freshly created delegate
                    // for the same method and target removes the earlier subscription.
                    _DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler OnChangingTextBy2DViewEvent4 = ((_DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler)(System.Delegate.Remove(OnChangingTextBy2DViewEvent2, value)));
                    OnChangingTextBy2DViewEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnChangingTextBy2DViewEvent, OnChangingTextBy2DViewEvent4, OnChangingTextBy2DViewEvent2);
                }
                while ((OnChangingTextBy2DViewEvent3 != OnChangingTextBy2DViewEvent2));
            }
        }
        
        /// <summary>
        /// OnLevelMeasureSelected
        /// </summary>
        public event _DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler OnLevelMeasureSelected {
            // Adds a handler to OnLevelMeasureSelected.
            add {
                _DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler OnLevelMeasureSelectedEvent2;
                _DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler OnLevelMeasureSelectedEvent3 = this.OnLevelMeasureSelectedEvent;
                do {
                    OnLevelMeasureSelectedEvent2 = OnLevelMeasureSelectedEvent3;
                    _DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler OnLevelMeasureSelectedEvent4 = ((_DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler)(System.Delegate.Combine(OnLevelMeasureSelectedEvent2, value)));
                    // A failed exchange returns the field's content at that moment, and the next
                    // pass builds on it.
                    OnLevelMeasureSelectedEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnLevelMeasureSelectedEvent, OnLevelMeasureSelectedEvent4, OnLevelMeasureSelectedEvent2);
                }
                while ((OnLevelMeasureSelectedEvent3 != OnLevelMeasureSelectedEvent2));
            }
            // Removes a handler from OnLevelMeasureSelected.
            remove {
                _DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler OnLevelMeasureSelectedEvent2;
                _DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler OnLevelMeasureSelectedEvent3 = this.OnLevelMeasureSelectedEvent;
                do {
                    OnLevelMeasureSelectedEvent2 = OnLevelMeasureSelectedEvent3;
                    // From [A, B], removing A leaves a single-handler delegate B.
                    _DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler OnLevelMeasureSelectedEvent4 = ((_DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler)(System.Delegate.Remove(OnLevelMeasureSelectedEvent2, value)));
                    OnLevelMeasureSelectedEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnLevelMeasureSelectedEvent, OnLevelMeasureSelectedEvent4, OnLevelMeasureSelectedEvent2);
                }
                while ((OnLevelMeasureSelectedEvent3 != OnLevelMeasureSelectedEvent2));
            }
        }
        
        /// <summary>
        /// OnLevelMeasureCreated
        /// </summary>
        public event _DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler OnLevelMeasureCreated {
            // Subscribes to OnLevelMeasureCreated.
            add {
                _DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler OnLevelMeasureCreatedEvent2;
                _DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler OnLevelMeasureCreatedEvent3 = this.OnLevelMeasureCreatedEvent;
                do {
                    OnLevelMeasureCreatedEvent2 = OnLevelMeasureCreatedEvent3;
                    // The new subscriber runs after every handler already present in the snapshot.
                    _DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler OnLevelMeasureCreatedEvent4 = ((_DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler)(System.Delegate.Combine(OnLevelMeasureCreatedEvent2, value)));
                    OnLevelMeasureCreatedEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnLevelMeasureCreatedEvent, OnLevelMeasureCreatedEvent4, OnLevelMeasureCreatedEvent2);
                }
                while ((OnLevelMeasureCreatedEvent3 != OnLevelMeasureCreatedEvent2));
            }
            // Unsubscribes from OnLevelMeasureCreated.
            remove {
                _DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler OnLevelMeasureCreatedEvent2;
                _DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler OnLevelMeasureCreatedEvent3 = this.OnLevelMeasureCreatedEvent;
                do {
                    OnLevelMeasureCreatedEvent2 = OnLevelMeasureCreatedEvent3;
                    _DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler OnLevelMeasureCreatedEvent4 = ((_DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler)(System.Delegate.Remove(OnLevelMeasureCreatedEvent2, value)));
                    // If the list changed between the snapshot and this exchange, nothing is
                    // written, and the loop recomputes from the returned list.
                    OnLevelMeasureCreatedEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnLevelMeasureCreatedEvent, OnLevelMeasureCreatedEvent4, OnLevelMeasureCreatedEvent2);
                }
                while ((OnLevelMeasureCreatedEvent3 != OnLevelMeasureCreatedEvent2));
            }
        }
        
        /// <summary>
        /// OnLevelMeasureAddSelected
        /// </summary>
        public event _DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler OnLevelMeasureAddSelected {
            // Adds a handler to OnLevelMeasureAddSelected.
            add {
                _DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler OnLevelMeasureAddSelectedEvent2;
                _DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler OnLevelMeasureAddSelectedEvent3 = this.OnLevelMeasureAddSelectedEvent;
                do {
                    OnLevelMeasureAddSelectedEvent2 = OnLevelMeasureAddSelectedEvent3;
                    _DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler OnLevelMeasureAddSelectedEvent4 = ((_DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler)(System.Delegate.Combine(OnLevelMeasureAddSelectedEvent2, value)));
                    // Two adds racing here both end up in the list; the loser of the race retries
                    // with the winner's list as its base.
                    OnLevelMeasureAddSelectedEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnLevelMeasureAddSelectedEvent, OnLevelMeasureAddSelectedEvent4, OnLevelMeasureAddSelectedEvent2);
                }
                while ((OnLevelMeasureAddSelectedEvent3 != OnLevelMeasureAddSelectedEvent2));
            }
            // Removes a handler from OnLevelMeasureAddSelected.
            remove {
                _DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler OnLevelMeasureAddSelectedEvent2;
                _DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler OnLevelMeasureAddSelectedEvent3 = this.OnLevelMeasureAddSelectedEvent;
                do {
                    OnLevelMeasureAddSelectedEvent2 = OnLevelMeasureAddSelectedEvent3;
                    // If the handler was added twice, [A, B, A] minus A gives [A, B], so one
                    // earlier entry stays.
                    _DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler OnLevelMeasureAddSelectedEvent4 = ((_DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler)(System.Delegate.Remove(OnLevelMeasureAddSelectedEvent2, value)));
                    OnLevelMeasureAddSelectedEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnLevelMeasureAddSelectedEvent, OnLevelMeasureAddSelectedEvent4, OnLevelMeasureAddSelectedEvent2);
                }
                while ((OnLevelMeasureAddSelectedEvent3 != OnLevelMeasureAddSelectedEvent2));
            }
        }
        
        /// <summary>
        /// OnLevelMeasureUnselected
        /// </summary>
        public event _DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler OnLevelMeasureUnselected {
            // Subscribes to OnLevelMeasureUnselected.
            add {
                _DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler OnLevelMeasureUnselectedEvent2;
                _DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler OnLevelMeasureUnselectedEvent3 = this.OnLevelMeasureUnselectedEvent;
                do {
                    OnLevelMeasureUnselectedEvent2 = OnLevelMeasureUnselectedEvent3;
                    _DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler OnLevelMeasureUnselectedEvent4 = ((_DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler)(System.Delegate.Combine(OnLevelMeasureUnselectedEvent2, value)));
                    // A successful exchange leaves the returned value equal to the comparand,
                    // which ends the loop.
                    OnLevelMeasureUnselectedEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnLevelMeasureUnselectedEvent, OnLevelMeasureUnselectedEvent4, OnLevelMeasureUnselectedEvent2);
                }
                while ((OnLevelMeasureUnselectedEvent3 != OnLevelMeasureUnselectedEvent2));
            }
            // Unsubscribes from OnLevelMeasureUnselected.
            remove {
                _DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler OnLevelMeasureUnselectedEvent2;
                _DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler OnLevelMeasureUnselectedEvent3 = this.OnLevelMeasureUnselectedEvent;
                do {
                    OnLevelMeasureUnselectedEvent2 = OnLevelMeasureUnselectedEvent3;
                    // If the field is null, Remove returns null, and the exchange writes null back
                    // over null.
                    _DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler OnLevelMeasureUnselectedEvent4 = ((_DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler)(System.Delegate.Remove(OnLevelMeasureUnselectedEvent2, value)));
                    OnLevelMeasureUnselectedEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnLevelMeasureUnselectedEvent, OnLevelMeasureUnselectedEvent4, OnLevelMeasureUnselectedEvent2);
                }
                while ((OnLevelMeasureUnselectedEvent3 != OnLevelMeasureUnselectedEvent2));
            }
        }
        
        /// <summary>
        /// OnLevelMeasureCreateAnOffset
        /// </summary>
        public event _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler OnLevelMeasureCreateAnOffset {
            // Adds a handler to OnLevelMeasureCreateAnOffset.
            add {
                _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler OnLevelMeasureCreateAnOffsetEvent2;
                _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler OnLevelMeasureCreateAnOffsetEvent3 = this.OnLevelMeasureCreateAnOffsetEvent;
                do {
                    OnLevelMeasureCreateAnOffsetEvent2 = OnLevelMeasureCreateAnOffsetEvent3;
                    // Adding null is a no-op: Combine returns the existing list, and that same
                    // list is written back.
                    _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler OnLevelMeasureCreateAnOffsetEvent4 = ((_DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler)(System.Delegate.Combine(OnLevelMeasureCreateAnOffsetEvent2, value)));
                    OnLevelMeasureCreateAnOffsetEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnLevelMeasureCreateAnOffsetEvent, OnLevelMeasureCreateAnOffsetEvent4, OnLevelMeasureCreateAnOffsetEvent2);
                }
                while ((OnLevelMeasureCreateAnOffsetEvent3 != OnLevelMeasureCreateAnOffsetEvent2));
            }
            // Removes a handler from OnLevelMeasureCreateAnOffset.
            remove {
                _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler OnLevelMeasureCreateAnOffsetEvent2;
                _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler OnLevelMeasureCreateAnOffsetEvent3 = this.OnLevelMeasureCreateAnOffsetEvent;
                do {
                    OnLevelMeasureCreateAnOffsetEvent2 = OnLevelMeasureCreateAnOffsetEvent3;
                    _DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler OnLevelMeasureCreateAnOffsetEvent4 = ((_DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler)(System.Delegate.Remove(OnLevelMeasureCreateAnOffsetEvent2, value)));
                    // The loop repeats until the exchange meets the list it expected, so a remove
                    // racing with an add keeps both effects.
                    OnLevelMeasureCreateAnOffsetEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnLevelMeasureCreateAnOffsetEvent, OnLevelMeasureCreateAnOffsetEvent4, OnLevelMeasureCreateAnOffsetEvent2);
                }
                while ((OnLevelMeasureCreateAnOffsetEvent3 != OnLevelMeasureCreateAnOffsetEvent2));
            }
        }
        
        /// <summary>
        /// OnMoveLevelMeasureDesignPointByRefAxis
        /// </summary>
        public event _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler OnMoveLevelMeasureDesignPointByRefAxis {
            // Subscribes to OnMoveLevelMeasureDesignPointByRefAxis with the same lock-free loop as
            // the other events.
            add {
                _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler OnMoveLevelMeasureDesignPointByRefAxisEvent2;
                _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler OnMoveLevelMeasureDesignPointByRefAxisEvent3 = this.OnMoveLevelMeasureDesignPointByRefAxisEvent;
                do {
                    OnMoveLevelMeasureDesignPointByRefAxisEvent2 = OnMoveLevelMeasureDesignPointByRefAxisEvent3;
                    // The result is cast back to this event's handler type because Combine returns
                    // the base Delegate type.
                    _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler OnMoveLevelMeasureDesignPointByRefAxisEvent4 = ((_DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler)(System.Delegate.Combine(OnMoveLevelMeasureDesignPointByRefAxisEvent2, value)));
                    OnMoveLevelMeasureDesignPointByRefAxisEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnMoveLevelMeasureDesignPointByRefAxisEvent, OnMoveLevelMeasureDesignPointByRefAxisEvent4, OnMoveLevelMeasureDesignPointByRefAxisEvent2);
                }
                while ((OnMoveLevelMeasureDesignPointByRefAxisEvent3 != OnMoveLevelMeasureDesignPointByRefAxisEvent2));
            }
            // Unsubscribes from OnMoveLevelMeasureDesignPointByRefAxis.
            remove {
                _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler OnMoveLevelMeasureDesignPointByRefAxisEvent2;
                _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler OnMoveLevelMeasureDesignPointByRefAxisEvent3 = this.OnMoveLevelMeasureDesignPointByRefAxisEvent;
                do {
                    OnMoveLevelMeasureDesignPointByRefAxisEvent2 = OnMoveLevelMeasureDesignPointByRefAxisEvent3;
                    _DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler OnMoveLevelMeasureDesignPointByRefAxisEvent4 = ((_DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler)(System.Delegate.Remove(OnMoveLevelMeasureDesignPointByRefAxisEvent2, value)));
                    // Publishes the reduced list only if the field still holds the snapshot.
                    // Otherwise it returns the newer list, and the loop retries from it.
                    OnMoveLevelMeasureDesignPointByRefAxisEvent3 = System.Threading.Interlocked.CompareExchange(ref this.OnMoveLevelMeasureDesignPointByRefAxisEvent, OnMoveLevelMeasureDesignPointByRefAxisEvent4, OnMoveLevelMeasureDesignPointByRefAxisEvent2);
                }
                while ((OnMoveLevelMeasureDesignPointByRefAxisEvent3 != OnMoveLevelMeasureDesignPointByRefAxisEvent2));
            }
        }
    }
}

/*
 * Keeps the subscriber lists for twenty-five events of the AxVIZCore3D host wrapper. Each list is
 * an immutable delegate stored in its own field, such as onChangingCompartmentName or
 * plainEvent10. Every add and remove accessor uses the same lock-free pattern: read the field,
 * build a new delegate with Delegate.Combine or Delegate.Remove, and publish it with
 * Interlocked.CompareExchange, retrying if another thread changed the field in between. Eight
 * events use System.EventHandler, with fields plainEvent10 through plainEvent17; the other
 * seventeen use their own delegate types. Code that invokes a field sees either the old or the new
 * complete list, never a half-built one.
 */
namespace AxVIZCore3DLib {

    public partial class AxVIZCore3D : System.Windows.Forms.AxHost {

        /// <summary>
        /// Subscriptions are held in onChangingCompartmentName. The accessors below are the
        /// template that every later event in this class repeats, with only the delegate type and
        /// the backing field changing.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangingCompartmentNameEventHandler OnChangingCompartmentName {
            add {
                // handler is the snapshot that one pass of the loop works from. handler2 holds
                // what the field contained when it was last read: first from the plain read below,
                // then from each CompareExchange result.
                _DVIZCore3DEvents_OnChangingCompartmentNameEventHandler handler;
                _DVIZCore3DEvents_OnChangingCompartmentNameEventHandler handler2 = this.onChangingCompartmentName;
                // The loop test casts both sides to object so that it checks reference identity.
                // Delegate == compares invocation lists, so an equal but distinct list stored by
                // another thread would end the loop without this thread's change ever being
                // written.
                do {
                    handler = handler2;
                    // Combine returns a new delegate with value appended after the snapshot's
                    // entries and leaves the snapshot untouched, so a failed pass has nothing to
                    // undo. If the snapshot is null, the result is value itself. If value is null,
                    // the result is the snapshot, the exchange writes back the same reference, and
                    // subscribing null changes nothing.
                    _DVIZCore3DEvents_OnChangingCompartmentNameEventHandler handler3 = (_DVIZCore3DEvents_OnChangingCompartmentNameEventHandler)System.Delegate.Combine(handler, value);
                    // CompareExchange stores handler3 only if the field still holds the snapshot,
                    // and returns what the field held either way. Example with the field null:
                    // thread 1 builds A and thread 2 builds B. Thread 2 publishes B first, so
                    // thread 1's exchange returns B and leaves the field alone. Thread 1 then
                    // retries from B and publishes B followed by A.
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingCompartmentNameEventHandler>(ref this.onChangingCompartmentName, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            // Removal mirrors addition with the same retry loop, so an add and a remove racing on
            // this field both take effect, in the order their exchanges succeed.
            remove {
                _DVIZCore3DEvents_OnChangingCompartmentNameEventHandler handler;
                _DVIZCore3DEvents_OnChangingCompartmentNameEventHandler handler2 = this.onChangingCompartmentName;
                do {
                    handler = handler2;
                    // Remove takes out the last occurrence of value's invocation list, so a method
                    // added twice must be removed twice. A handler that was never added yields the
                    // snapshot unchanged, and the loop ends without error. Removing the only
                    // subscriber yields null, so any code invoking onChangingCompartmentName has
                    // to check for null first.
                    _DVIZCore3DEvents_OnChangingCompartmentNameEventHandler handler3 = (_DVIZCore3DEvents_OnChangingCompartmentNameEventHandler)System.Delegate.Remove(handler, value);
                    // A stale snapshot is never written over a newer list. If another thread
                    // published in between, this exchange fails, and the removal is recomputed
                    // from the list that thread stored.
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingCompartmentNameEventHandler>(ref this.onChangingCompartmentName, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Stored in plainEvent10 with the plain System.EventHandler signature, so handlers get
        /// only a sender and an EventArgs, with no event-specific data.
        /// </summary>
        public event System.EventHandler OnExportCompartment {
            add {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent10;
                do {
                    handler = handler2;
                    // Subscribing the same method twice stores two entries, so that method would
                    // run twice each time plainEvent10 is invoked.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Combine(handler, value);
                    // The exchange is the only write to plainEvent10 in this accessor. A pass
                    // repeats only when another thread wrote the field between the read above and
                    // this call.
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent10, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent10;
                do {
                    handler = handler2;
                    // Given the list A, B, A, removing A drops the trailing A and leaves A, B. The
                    // earlier entry stays in place.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent10, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Backed by plainEvent11, which has the same System.EventHandler shape and the same
        /// lock-free accessors as OnExportCompartment.
        /// </summary>
        public event System.EventHandler OnImportCompartment {
            add {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent11;
                do {
                    handler = handler2;
                    // Entries keep subscription order, because Combine appends value at the end.
                    // Invoking plainEvent11 calls the earliest subscriber first.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent11, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent11;
                do {
                    handler = handler2;
                    // If value is itself a multicast delegate, Remove looks for its whole
                    // invocation list as a contiguous run. If the run is not found, the list is
                    // left as it was.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent11, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Uses its own delegate type, with subscribers held in onChangingCompSize. Only delegates
        /// of that exact type can be attached, so Combine never mixes incompatible types here.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangingCompSizeEventHandler OnChangingCompSize {
            add {
                _DVIZCore3DEvents_OnChangingCompSizeEventHandler handler;
                _DVIZCore3DEvents_OnChangingCompSizeEventHandler handler2 = this.onChangingCompSize;
                do {
                    handler = handler2;
                    // Each failed pass discards the delegate built here and builds a new one from
                    // the newer snapshot. Contention costs allocations but never loses an update.
                    _DVIZCore3DEvents_OnChangingCompSizeEventHandler handler3 = (_DVIZCore3DEvents_OnChangingCompSizeEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingCompSizeEventHandler>(ref this.onChangingCompSize, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnChangingCompSizeEventHandler handler;
                _DVIZCore3DEvents_OnChangingCompSizeEventHandler handler2 = this.onChangingCompSize;
                do {
                    handler = handler2;
                    // When onChangingCompSize is already null, Remove returns null, the exchange
                    // swaps null for null and succeeds, and the accessor returns at once.
                    _DVIZCore3DEvents_OnChangingCompSizeEventHandler handler3 = (_DVIZCore3DEvents_OnChangingCompSizeEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingCompSizeEventHandler>(ref this.onChangingCompSize, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Subscribers for OnChangingCompartmentGroupName live in onChangingCompartmentGroupName.
        /// The add and remove pair follows the same pattern as the events above.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler OnChangingCompartmentGroupName {
            add {
                _DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler handler;
                _DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler handler2 = this.onChangingCompartmentGroupName;
                do {
                    handler = handler2;
                    _DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler handler3 = (_DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler)System.Delegate.Combine(handler, value);
                    // The loop is lock-free rather than blocking. A thread retries only because
                    // another thread's exchange succeeded, so some thread always makes progress.
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler>(ref this.onChangingCompartmentGroupName, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler handler;
                _DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler handler2 = this.onChangingCompartmentGroupName;
                do {
                    handler = handler2;
                    // Example: the list is X, Y and value is Y. Remove returns a list holding only
                    // X. A later removal of X returns null, leaving the field empty again.
                    _DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler handler3 = (_DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler>(ref this.onChangingCompartmentGroupName, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Stored in plainEvent12 with the System.EventHandler signature. Nothing in these
        /// accessors depends on when or on which thread the event is raised.
        /// </summary>
        public event System.EventHandler OnAsyncLoadFinished {
            add {
                System.EventHandler handler;
                // This read may already be stale by the time Combine runs. That is harmless,
                // because the exchange below rejects any snapshot that no longer matches the
                // field.
                System.EventHandler handler2 = this.plainEvent12;
                do {
                    handler = handler2;
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent12, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent12;
                do {
                    handler = handler2;
                    // Removing a handler that another thread is removing at the same moment
                    // succeeds for only one of them. The loser retries on the updated list, finds
                    // no match, and writes back the same reference.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent12, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Subscriptions go to onAvatarPathListUpdate under this event's own delegate type. The
        /// accessors are identical in shape to those of OnChangingCompartmentName.
        /// </summary>
        public event _DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler OnAvatarPathListUpdate {
            add {
                _DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler handler;
                _DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler handler2 = this.onAvatarPathListUpdate;
                do {
                    handler = handler2;
                    // A null snapshot here means no subscribers yet. Combine(null, value) returns
                    // value itself, so the first subscriber becomes the whole list.
                    _DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler handler3 = (_DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler>(ref this.onAvatarPathListUpdate, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler handler;
                _DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler handler2 = this.onAvatarPathListUpdate;
                do {
                    handler = handler2;
                    // Removing the exact multicast delegate that is currently stored in
                    // onAvatarPathListUpdate empties the list and stores null.
                    _DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler handler3 = (_DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler>(ref this.onAvatarPathListUpdate, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Backed by onSelectedStateChanged, with a dedicated delegate type that gives handlers the
        /// event's own arguments rather than EventArgs.
        /// </summary>
        public event _DVIZCore3DEvents_OnSelectedStateChangedEventHandler OnSelectedStateChanged {
            add {
                _DVIZCore3DEvents_OnSelectedStateChangedEventHandler handler;
                _DVIZCore3DEvents_OnSelectedStateChangedEventHandler handler2 = this.onSelectedStateChanged;
                do {
                    handler = handler2;
                    // Because delegates are immutable, a thread already invoking
                    // onSelectedStateChanged keeps running its own snapshot even while this line
                    // builds a new one.
                    _DVIZCore3DEvents_OnSelectedStateChangedEventHandler handler3 = (_DVIZCore3DEvents_OnSelectedStateChangedEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnSelectedStateChangedEventHandler>(ref this.onSelectedStateChanged, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnSelectedStateChangedEventHandler handler;
                _DVIZCore3DEvents_OnSelectedStateChangedEventHandler handler2 = this.onSelectedStateChanged;
                do {
                    handler = handler2;
                    // A handler removed while an invocation is in progress can still run once from
                    // the list that invocation captured earlier.
                    _DVIZCore3DEvents_OnSelectedStateChangedEventHandler handler3 = (_DVIZCore3DEvents_OnSelectedStateChangedEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnSelectedStateChangedEventHandler>(ref this.onSelectedStateChanged, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// onChangedModelTab holds the subscribers. Add and remove use the same compare-and-retry
        /// loop as every other event here.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangedModelTabEventHandler OnChangedModelTab {
            add {
                _DVIZCore3DEvents_OnChangedModelTabEventHandler handler;
                _DVIZCore3DEvents_OnChangedModelTabEventHandler handler2 = this.onChangedModelTab;
                do {
                    handler = handler2;
                    // The new delegate is only visible to other threads once the exchange below
                    // succeeds. Until then, onChangedModelTab still holds the previous list.
                    _DVIZCore3DEvents_OnChangedModelTabEventHandler handler3 = (_DVIZCore3DEvents_OnChangedModelTabEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangedModelTabEventHandler>(ref this.onChangedModelTab, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnChangedModelTabEventHandler handler;
                _DVIZCore3DEvents_OnChangedModelTabEventHandler handler2 = this.onChangedModelTab;
                do {
                    handler = handler2;
                    // Delegate equality decides what Remove matches: the same target object and
                    // method. A lambda recreated elsewhere with identical code generally does not
                    // match one stored earlier.
                    _DVIZCore3DEvents_OnChangedModelTabEventHandler handler3 = (_DVIZCore3DEvents_OnChangedModelTabEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangedModelTabEventHandler>(ref this.onChangedModelTab, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Subscribers for OnChangedCompartment are kept in onChangedCompartment, separate from the
        /// OnChangingCompartment list further down.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangedCompartmentEventHandler OnChangedCompartment {
            add {
                _DVIZCore3DEvents_OnChangedCompartmentEventHandler handler;
                _DVIZCore3DEvents_OnChangedCompartmentEventHandler handler2 = this.onChangedCompartment;
                do {
                    handler = handler2;
                    // Adding from several threads at once leaves every subscriber in the list.
                    // Their relative order is the order in which their exchanges succeeded.
                    _DVIZCore3DEvents_OnChangedCompartmentEventHandler handler3 = (_DVIZCore3DEvents_OnChangedCompartmentEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangedCompartmentEventHandler>(ref this.onChangedCompartment, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnChangedCompartmentEventHandler handler;
                _DVIZCore3DEvents_OnChangedCompartmentEventHandler handler2 = this.onChangedCompartment;
                do {
                    handler = handler2;
                    // Remove never throws for an absent handler, so unsubscribing twice is
                    // harmless and simply leaves onChangedCompartment as it was.
                    _DVIZCore3DEvents_OnChangedCompartmentEventHandler handler3 = (_DVIZCore3DEvents_OnChangedCompartmentEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangedCompartmentEventHandler>(ref this.onChangedCompartment, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// System.EventHandler event stored in plainEvent13. Handlers written for any EventHandler
        /// event can be attached, since the signature is shared.
        /// </summary>
        public event System.EventHandler OnVRModeClosed {
            add {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent13;
                do {
                    handler = handler2;
                    // A null value leaves the invocation list unchanged, as in
                    // OnChangingCompartmentName, so attaching null to plainEvent13 has no effect.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent13, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent13;
                do {
                    handler = handler2;
                    // If the list held only this handler, Remove returns null and plainEvent13
                    // goes back to the empty state it started in.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent13, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Backed by plainEvent14, with the same System.EventHandler signature and accessor pattern
        /// as the other plain events in this class.
        /// </summary>
        public event System.EventHandler OnAnimationStopped {
            add {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent14;
                do {
                    handler = handler2;
                    // Combining builds a fresh array of entries each time, so the cost of adding
                    // grows with the number of existing subscribers on plainEvent14.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent14, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent14;
                do {
                    handler = handler2;
                    // Removing leaves the relative order of the remaining entries unchanged. For
                    // A, B, C, removing B yields A, C.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent14, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Stored in onSelectedCompartment under this event's own delegate type, distinct from the
        /// list kept for OnSelectedCompartmentGroup just below.
        /// </summary>
        public event _DVIZCore3DEvents_OnSelectedCompartmentEventHandler OnSelectedCompartment {
            add {
                _DVIZCore3DEvents_OnSelectedCompartmentEventHandler handler;
                _DVIZCore3DEvents_OnSelectedCompartmentEventHandler handler2 = this.onSelectedCompartment;
                do {
                    handler = handler2;
                    // The cast back to this event's type always holds, because Combine of two
                    // delegates of the same type returns a delegate of that type.
                    _DVIZCore3DEvents_OnSelectedCompartmentEventHandler handler3 = (_DVIZCore3DEvents_OnSelectedCompartmentEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnSelectedCompartmentEventHandler>(ref this.onSelectedCompartment, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnSelectedCompartmentEventHandler handler;
                _DVIZCore3DEvents_OnSelectedCompartmentEventHandler handler2 = this.onSelectedCompartment;
                do {
                    handler = handler2;
                    // Like every removal here, this returns a new delegate or null and never
                    // alters the snapshot that other threads may be invoking.
                    _DVIZCore3DEvents_OnSelectedCompartmentEventHandler handler3 = (_DVIZCore3DEvents_OnSelectedCompartmentEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnSelectedCompartmentEventHandler>(ref this.onSelectedCompartment, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Subscribers for OnSelectedCompartmentGroup live in onSelectedCompartmentGroup. The
        /// accessor shapes match the events above.
        /// </summary>
        public event _DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler OnSelectedCompartmentGroup {
            add {
                _DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler handler;
                _DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler handler2 = this.onSelectedCompartmentGroup;
                do {
                    handler = handler2;
                    // Appending preserves the existing entries in place. The new handler always
                    // runs after those already subscribed to onSelectedCompartmentGroup.
                    _DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler handler3 = (_DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler>(ref this.onSelectedCompartmentGroup, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler handler;
                _DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler handler2 = this.onSelectedCompartmentGroup;
                do {
                    handler = handler2;
                    // A handler attached twice and removed once still runs once per invocation,
                    // since only its last occurrence is taken out.
                    _DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler handler3 = (_DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler>(ref this.onSelectedCompartmentGroup, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Stored in onChangingCompartment with its own delegate type. This list is separate from
        /// the one for OnChangedCompartment.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangingCompartmentEventHandler OnChangingCompartment {
            add {
                _DVIZCore3DEvents_OnChangingCompartmentEventHandler handler;
                _DVIZCore3DEvents_OnChangingCompartmentEventHandler handler2 = this.onChangingCompartment;
                do {
                    handler = handler2;
                    // If another thread adds to onChangingCompartment first, this pass's result is
                    // discarded and rebuilt with that thread's handler kept ahead of value.
                    _DVIZCore3DEvents_OnChangingCompartmentEventHandler handler3 = (_DVIZCore3DEvents_OnChangingCompartmentEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingCompartmentEventHandler>(ref this.onChangingCompartment, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnChangingCompartmentEventHandler handler;
                _DVIZCore3DEvents_OnChangingCompartmentEventHandler handler2 = this.onChangingCompartment;
                do {
                    handler = handler2;
                    // A concurrent add and remove on onChangingCompartment cannot cancel each
                    // other out. Each retries until its exchange lands on the latest list.
                    _DVIZCore3DEvents_OnChangingCompartmentEventHandler handler3 = (_DVIZCore3DEvents_OnChangingCompartmentEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingCompartmentEventHandler>(ref this.onChangingCompartment, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Backed by onChangingModelTreeCheck, with a dedicated delegate type and the standard
        /// compare-and-retry accessors.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler OnChangingModelTreeCheck {
            add {
                _DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler handler;
                _DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler handler2 = this.onChangingModelTreeCheck;
                do {
                    handler = handler2;
                    // The snapshot is read once per pass. Every retry uses the value returned by
                    // the failed exchange instead of reading onChangingModelTreeCheck again.
                    _DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler handler3 = (_DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler>(ref this.onChangingModelTreeCheck, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler handler;
                _DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler handler2 = this.onChangingModelTreeCheck;
                do {
                    handler = handler2;
                    // An empty result from Remove stores null, not an empty delegate, so the field
                    // is either null or holds at least one entry.
                    _DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler handler3 = (_DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler>(ref this.onChangingModelTreeCheck, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Subscriptions go to onContextMenuClick, under the event-specific delegate type that
        /// carries this event's arguments.
        /// </summary>
        public event _DVIZCore3DEvents_OnContextMenuClickEventHandler OnContextMenuClick {
            add {
                _DVIZCore3DEvents_OnContextMenuClickEventHandler handler;
                _DVIZCore3DEvents_OnContextMenuClickEventHandler handler2 = this.onContextMenuClick;
                do {
                    handler = handler2;
                    // Combining a value that is already multicast appends all of its entries, in
                    // their order, after the existing ones.
                    _DVIZCore3DEvents_OnContextMenuClickEventHandler handler3 = (_DVIZCore3DEvents_OnContextMenuClickEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnContextMenuClickEventHandler>(ref this.onContextMenuClick, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnContextMenuClickEventHandler handler;
                _DVIZCore3DEvents_OnContextMenuClickEventHandler handler2 = this.onContextMenuClick;
                do {
                    handler = handler2;
                    // Unsubscribing with a multicast value removes its entries only where they
                    // appear together, in the same order, in onContextMenuClick.
                    _DVIZCore3DEvents_OnContextMenuClickEventHandler handler3 = (_DVIZCore3DEvents_OnContextMenuClickEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnContextMenuClickEventHandler>(ref this.onContextMenuClick, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Backed by plainEvent15, using System.EventHandler. It is independent of
        /// OnAnimationStopped, which uses plainEvent14.
        /// </summary>
        public event System.EventHandler OnFinishAvatarAnimation {
            add {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent15;
                do {
                    handler = handler2;
                    // The first successful add moves plainEvent15 from null to the single handler
                    // value, without creating a wrapper delegate.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent15, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent15;
                do {
                    handler = handler2;
                    // A removal that finds nothing to remove writes back the same reference, so
                    // the loop does a single pass.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent15, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Subscribers for OnBeforeModelTreeFileLoad are kept in onBeforeModelTreeFileLoad, under
        /// this event's own delegate type.
        /// </summary>
        public event _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler OnBeforeModelTreeFileLoad {
            add {
                _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler handler;
                _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler handler2 = this.onBeforeModelTreeFileLoad;
                do {
                    handler = handler2;
                    // Adding while another thread is in the middle of an invocation does not
                    // affect that invocation. The new handler is seen only on later reads of the
                    // field.
                    _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler handler3 = (_DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler>(ref this.onBeforeModelTreeFileLoad, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler handler;
                _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler handler2 = this.onBeforeModelTreeFileLoad;
                do {
                    handler = handler2;
                    // As in every remove accessor here, a handler missing from
                    // onBeforeModelTreeFileLoad causes no exception and no change.
                    _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler handler3 = (_DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler>(ref this.onBeforeModelTreeFileLoad, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Stored in onChangedSelectionBoxSize with a dedicated delegate type, using the same add
        /// and remove loop as the other events.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler OnChangedSelectionBoxSize {
            add {
                _DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler handler;
                _DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler handler2 = this.onChangedSelectionBoxSize;
                do {
                    handler = handler2;
                    // A duplicate subscription to onChangedSelectionBoxSize is not filtered out.
                    // Callers must avoid attaching the same handler twice if it should run once.
                    _DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler handler3 = (_DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler>(ref this.onChangedSelectionBoxSize, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler handler;
                _DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler handler2 = this.onChangedSelectionBoxSize;
                do {
                    handler = handler2;
                    // Given entries P, Q, P, Q and value Q, the result is P, Q, P, because the
                    // last match is the one removed.
                    _DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler handler3 = (_DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler>(ref this.onChangedSelectionBoxSize, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Subscribers are held in onMouseMove only. These accessors do not touch the MouseMove
        /// event inherited through AxHost, so handlers of one are not called for the other.
        /// </summary>
        public event _DVIZCore3DEvents_OnMouseMoveEventHandler OnMouseMove {
            add {
                _DVIZCore3DEvents_OnMouseMoveEventHandler handler;
                _DVIZCore3DEvents_OnMouseMoveEventHandler handler2 = this.onMouseMove;
                do {
                    handler = handler2;
                    // Under rapid subscribe and unsubscribe from several threads, each pass reuses
                    // the latest list returned by the exchange, so no subscription is dropped.
                    _DVIZCore3DEvents_OnMouseMoveEventHandler handler3 = (_DVIZCore3DEvents_OnMouseMoveEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnMouseMoveEventHandler>(ref this.onMouseMove, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnMouseMoveEventHandler handler;
                _DVIZCore3DEvents_OnMouseMoveEventHandler handler2 = this.onMouseMove;
                do {
                    handler = handler2;
                    // The last handler removed from onMouseMove leaves the field null, so code
                    // invoking it needs the null check.
                    _DVIZCore3DEvents_OnMouseMoveEventHandler handler3 = (_DVIZCore3DEvents_OnMouseMoveEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnMouseMoveEventHandler>(ref this.onMouseMove, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// System.EventHandler event backed by plainEvent16, with accessors identical to those of
        /// the other plain events.
        /// </summary>
        public event System.EventHandler OnInitializedVIZCore3D {
            add {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent16;
                do {
                    handler = handler2;
                    // Handlers added to plainEvent16 after it has been invoked are not called
                    // retroactively. They run only on later invocations.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent16, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent16;
                do {
                    handler = handler2;
                    // Removal uses the same delegate equality as elsewhere: the same method on the
                    // same target instance must be passed for the entry to be found.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent16, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Subscribers for OnSelectedDrawItem are kept in onSelectedDrawItem, under an
        /// event-specific delegate type.
        /// </summary>
        public event _DVIZCore3DEvents_OnSelectedDrawItemEventHandler OnSelectedDrawItem {
            add {
                _DVIZCore3DEvents_OnSelectedDrawItemEventHandler handler;
                _DVIZCore3DEvents_OnSelectedDrawItemEventHandler handler2 = this.onSelectedDrawItem;
                do {
                    handler = handler2;
                    // If value is null, the snapshot is republished as it is, and the exchange
                    // succeeds on its first pass when no other thread has written.
                    _DVIZCore3DEvents_OnSelectedDrawItemEventHandler handler3 = (_DVIZCore3DEvents_OnSelectedDrawItemEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnSelectedDrawItemEventHandler>(ref this.onSelectedDrawItem, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnSelectedDrawItemEventHandler handler;
                _DVIZCore3DEvents_OnSelectedDrawItemEventHandler handler2 = this.onSelectedDrawItem;
                do {
                    handler = handler2;
                    // The stored list shrinks by the entries of value only. All other subscribers
                    // to onSelectedDrawItem stay, in their original order.
                    _DVIZCore3DEvents_OnSelectedDrawItemEventHandler handler3 = (_DVIZCore3DEvents_OnSelectedDrawItemEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnSelectedDrawItemEventHandler>(ref this.onSelectedDrawItem, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Backed by onChangedReview, with a dedicated delegate type and the same compare-and-retry
        /// accessors.
        /// </summary>
        public event _DVIZCore3DEvents_OnChangedReviewEventHandler OnChangedReview {
            add {
                _DVIZCore3DEvents_OnChangedReviewEventHandler handler;
                _DVIZCore3DEvents_OnChangedReviewEventHandler handler2 = this.onChangedReview;
                do {
                    handler = handler2;
                    // The result of each pass depends only on the snapshot and value, so a retry
                    // after contention produces the correct list for the newer snapshot.
                    _DVIZCore3DEvents_OnChangedReviewEventHandler handler3 = (_DVIZCore3DEvents_OnChangedReviewEventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangedReviewEventHandler>(ref this.onChangedReview, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                _DVIZCore3DEvents_OnChangedReviewEventHandler handler;
                _DVIZCore3DEvents_OnChangedReviewEventHandler handler2 = this.onChangedReview;
                do {
                    handler = handler2;
                    // Removing from an empty onChangedReview returns null, and the exchange of
                    // null for null ends the loop at once.
                    _DVIZCore3DEvents_OnChangedReviewEventHandler handler3 = (_DVIZCore3DEvents_OnChangedReviewEventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<_DVIZCore3DEvents_OnChangedReviewEventHandler>(ref this.onChangedReview, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }

        /// <summary>
        /// Last of the System.EventHandler events, stored in plainEvent17. Its add and remove
        /// follow the pattern described for OnChangingCompartmentName.
        /// </summary>
        public event System.EventHandler OnUserViewText {
            add {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent17;
                do {
                    handler = handler2;
                    // The appended handler goes after any existing entries in plainEvent17, so
                    // invocation runs the earliest subscribers first.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Combine(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent17, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
            remove {
                System.EventHandler handler;
                System.EventHandler handler2 = this.plainEvent17;
                do {
                    handler = handler2;
                    // Returns plainEvent17 minus the last occurrence of value, or null when
                    // nothing remains. The exchange then publishes it only if no other write
                    // intervened.
                    System.EventHandler handler3 = (System.EventHandler)System.Delegate.Remove(handler, value);
                    handler2 = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.plainEvent17, handler3, handler);
                } while ((object)handler2 != (object)handler);
            }
        }
    }
}

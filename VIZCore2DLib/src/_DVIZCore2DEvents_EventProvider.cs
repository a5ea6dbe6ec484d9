/*
 * Subscribes and unsubscribes .NET handlers for eight events of a COM object through its
 * connection point for one event interface. The object is passed to the constructor as a
 * connection point container, and the connection point is looked up on the first subscription.
 * Each add method creates a new sink helper that carries just that handler, advises it on the
 * connection point, and stores the returned cookie with it. Each remove method finds the first
 * helper holding an equal delegate, unadvises its cookie and drops it; when the last helper goes,
 * the connection point is released and the shared state goes back to its empty form, so the next
 * add looks it up again. All adds and removes lock on the provider instance.
 */
namespace VIZCore2DLib {
    internal sealed partial class _DVIZCore2DEvents_EventProvider : _DVIZCore2DEvents_Event, System.IDisposable {
        /// <summary>
        /// The event source as given to the constructor; Init queries it for the connection point
        /// each time that point is null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Live sink helpers of every event kind, each holding one delegate and its cookie; null
        /// before the first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point for the event interface, shared by all helpers; null means no lookup
        /// has succeeded since construction or since the last helper was removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and creates an empty helper list; the add methods call it
        /// under the lock whenever m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The sixteen bytes form the identifier of the event interface whose connection point
            // is requested from the container.
            System.Guid rGuid = new System.Guid(new byte[] {
                        120,
                        216,
                        94,
                        223,
                        27,
                        82,
                        195,
                        72,
                        160,
                        88,
                        237,
                        204,
                        78,
                        130,
                        180,
                        117});
            // If this lookup throws, neither field below is assigned, so m_ConnectionPoint stays
            // null and the next add runs Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref rGuid, out connectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)(connectionPoint);
            // A fresh list is made each time, because the last remove sets the list to null along
            // with the connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call makes its own helper and its own connection, so adding the same handler twice
        /// advises twice and needs two removes.
        /// </summary>
        public void add_OnUpdateReview(_DVIZCore2DEvents_OnUpdateReviewEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                // This runs on the first subscription of any kind and again after the last helper
                // has been removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DVIZCore2DEvents_SinkHelper helper = new _DVIZCore2DEvents_SinkHelper();
                int cookie = 0;
                // The connection point hands back a cookie that names this one connection; remove
                // passes it to Unadvise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this slot is set, so the helper's other delegate slots stay null and the
                // remove methods of other events skip it.
                helper.m_OnUpdateReviewDelegate = h;
                // If Advise throws, this line is not reached and the helper is not tracked, while
                // the finally block still releases the lock.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        #pragma warning disable 618
        /// <summary>
        /// Removes at most one subscription: the first helper, in the order they were added, whose
        /// OnUpdateReview delegate equals h.
        /// </summary>
        public void remove_OnUpdateReview(_DVIZCore2DEvents_OnUpdateReviewEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                // A null list means nothing is subscribed, either before any add or after the last
                // remove, so the call has no effect.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read before the loop and the loop stops right after a RemoveAt,
                    // so the shrinking list is never indexed past its end.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DVIZCore2DEvents_SinkHelper helper = ((_DVIZCore2DEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality compares the target and method, so a new delegate for
                        // the same method on the same object matches the stored one.
                        if (((helper.m_OnUpdateReviewDelegate != null) && helper.m_OnUpdateReviewDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The helper leaves the list before Unadvise runs; if Unadvise throws,
                            // the helper is already gone and the connection point is kept.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal. With two helpers, removing one
                            // gives count 2 and keeps the connection point; removing the other
                            // gives count 1 and releases it.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling both fields makes a later add run Init and a later
                                // remove return at once.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stopping after the first match leaves any duplicate subscriptions of
                            // the same handler in place.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        #pragma warning restore 618
        /// <summary>
        /// Same pattern as add_OnUpdateReview, storing the handler in the helper's OnProgressShow
        /// slot; helpers of every event kind share one list and one connection point.
        /// </summary>
        public void add_OnProgressShow(_DVIZCore2DEvents_OnProgressShowEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DVIZCore2DEvents_SinkHelper helper = new _DVIZCore2DEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnProgressShowDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        #pragma warning disable 618
        /// <summary>
        /// The null test skips helpers made for other events, whose OnProgressShow slot stays null.
        /// </summary>
        public void remove_OnProgressShow(_DVIZCore2DEvents_OnProgressShowEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DVIZCore2DEvents_SinkHelper helper = ((_DVIZCore2DEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A helper added with a null handler has a null slot here and is never
                        // matched, so its connection stays advised.
                        if (((helper.m_OnProgressShowDelegate != null) && helper.m_OnProgressShowDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count covers helpers of every event kind, so the connection
                            // point is released only when this helper was the last of all of them.
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        #pragma warning restore 618
        /// <summary>
        /// Registers an OnProgressState handler; the lookup, advise and list update all happen
        /// while holding the lock on this instance.
        /// </summary>
        public void add_OnProgressState(_DVIZCore2DEvents_OnProgressStateEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DVIZCore2DEvents_SinkHelper helper = new _DVIZCore2DEvents_SinkHelper();
                int cookie = 0;
                // If m_ConnectionPoint was null, Init above has just set it, so this call always
                // has a connection point to use unless Init threw.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnProgressStateDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        #pragma warning disable 618
        /// <summary>
        /// Removing a handler that was never added, or was already removed, scans the list, finds
        /// no match and leaves everything unchanged.
        /// </summary>
        public void remove_OnProgressState(_DVIZCore2DEvents_OnProgressStateEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DVIZCore2DEvents_SinkHelper helper = ((_DVIZCore2DEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnProgressStateDelegate != null) && helper.m_OnProgressStateDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        #pragma warning restore 618
        /// <summary>
        /// Any other code that locks on this provider instance blocks OnProgressHide subscriptions
        /// until it releases that lock.
        /// </summary>
        public void add_OnProgressHide(_DVIZCore2DEvents_OnProgressHideEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DVIZCore2DEvents_SinkHelper helper = new _DVIZCore2DEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnProgressHideDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        #pragma warning disable 618
        /// <summary>
        /// Removes the first helper whose OnProgressHide delegate equals h, unadvising it by the
        /// cookie stored when it was added.
        /// </summary>
        public void remove_OnProgressHide(_DVIZCore2DEvents_OnProgressHideEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DVIZCore2DEvents_SinkHelper helper = ((_DVIZCore2DEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnProgressHideDelegate != null) && helper.m_OnProgressHideDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        #pragma warning restore 618
        /// <summary>
        /// After a full unsubscribe has released the connection point, this add makes Init query
        /// the container again for a new one.
        /// </summary>
        public void add_OnKeyDown(_DVIZCore2DEvents_OnKeyDownEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DVIZCore2DEvents_SinkHelper helper = new _DVIZCore2DEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnKeyDownDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        #pragma warning disable 618
        /// <summary>
        /// Removing the last key-down handler while helpers of other events remain keeps the shared
        /// connection point, since count is above one.
        /// </summary>
        public void remove_OnKeyDown(_DVIZCore2DEvents_OnKeyDownEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DVIZCore2DEvents_SinkHelper helper = ((_DVIZCore2DEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnKeyDownDelegate != null) && helper.m_OnKeyDownDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        #pragma warning restore 618
        /// <summary>
        /// The new helper is advised before its delegate is stored, and is added to the list only
        /// after both steps succeed.
        /// </summary>
        public void add_OnUpdateReviewList(_DVIZCore2DEvents_OnUpdateReviewListEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DVIZCore2DEvents_SinkHelper helper = new _DVIZCore2DEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnUpdateReviewListDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        #pragma warning disable 618
        /// <summary>
        /// Passing null for h matches no helper, because the test needs the stored delegate to be
        /// non-null.
        /// </summary>
        public void remove_OnUpdateReviewList(_DVIZCore2DEvents_OnUpdateReviewListEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DVIZCore2DEvents_SinkHelper helper = ((_DVIZCore2DEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnUpdateReviewListDelegate != null) && helper.m_OnUpdateReviewListDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        #pragma warning restore 618
        /// <summary>
        /// This method only registers the helper; calling the handler when the event fires is left
        /// to the helper.
        /// </summary>
        public void add_OnMouseActivated(_DVIZCore2DEvents_OnMouseActivatedEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DVIZCore2DEvents_SinkHelper helper = new _DVIZCore2DEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMouseActivatedDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        #pragma warning disable 618
        /// <summary>
        /// Example: with helpers [key-down, mouse-activated, key-down], removing a mouse-activated
        /// handler has count 3, matches at index 1 and leaves two helpers.
        /// </summary>
        public void remove_OnMouseActivated(_DVIZCore2DEvents_OnMouseActivatedEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DVIZCore2DEvents_SinkHelper helper = ((_DVIZCore2DEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnMouseActivatedDelegate != null) && helper.m_OnMouseActivatedDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        #pragma warning restore 618
        /// <summary>
        /// The constructor must have supplied a container that is not null before any add, because
        /// Init calls into it.
        /// </summary>
        public void add_OnInitializedVIZCore2D(_DVIZCore2DEvents_OnInitializedVIZCore2DEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DVIZCore2DEvents_SinkHelper helper = new _DVIZCore2DEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnInitializedVIZCore2DDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        #pragma warning disable 618
        /// <summary>
        /// Once the final helper is removed, the list becomes null and later removes return right
        /// after taking the lock.
        /// </summary>
        public void remove_OnInitializedVIZCore2D(_DVIZCore2DEvents_OnInitializedVIZCore2DEventHandler h) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DVIZCore2DEvents_SinkHelper helper = ((_DVIZCore2DEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_OnInitializedVIZCore2DDelegate != null) && helper.m_OnInitializedVIZCore2DDelegate.Equals(h))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        #pragma warning restore 618
        /// <summary>
        /// Casts the source at construction, so an object without the container interface fails
        /// here; the connection point is not looked up until the first add.
        /// </summary>
        public _DVIZCore2DEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Calls the base Finalize on this instance through reflection, then tells the garbage
        /// collector not to run this object's finalizer.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}

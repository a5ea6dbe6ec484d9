/*
 * Lets managed handlers subscribe to six events raised by a COM object, by turning each
 * subscription into its own connection-point advise. Each add method lazily calls Init when no
 * connection point is held, creates a fresh sink helper, advises it, and stores the returned
 * cookie together with the handler in the shared helper list. The matching remove method finds the
 * first helper holding an equal delegate, unadvises its cookie and, once the list is emptied,
 * releases the connection point. All of these methods lock on the provider instance, so the
 * connection point and the helper list are changed under one lock.
 */
namespace VIZCore3DLib
{
    using System.Runtime.InteropServices;
    using System;
    using System.Runtime.InteropServices.ComTypes;


    internal sealed partial class _DVIZCore3DEvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Subscribes a handler for the GDT measure item update event; the other add methods follow
        /// the same steps and differ only in which delegate field of the helper they fill.
        /// </summary>
        public void add_OnGDTMeasureItemUpdate(_DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler sink)
        {
            // The same lock is taken by every add and remove method, so a remove cannot release
            // the connection point while an add is advising on it.
            lock (this)
            {
                // The connection point is null before the first subscription and again after the
                // last one is removed, so Init runs in both cases and the list and connection
                // point used below are expected to be set once it returns.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A new helper is made per handler, so adding the same delegate twice creates two
                // separate COM connections, each needing its own remove.
                _DVIZCore3DEvents_SinkHelper EvSink = new _DVIZCore3DEvents_SinkHelper();

                int dwCookie = 0;
                // Advise registers the helper as an event sink with the COM object and hands back
                // a cookie; if it throws, nothing has been added to the list yet.
                m_ConnectionPoint.Advise(EvSink, out dwCookie);
                // The cookie is kept on the helper because Unadvise in the remove method needs
                // exactly this value to end this one connection.
                EvSink.m_dwCookie = dwCookie;
                EvSink.m_OnGDTMeasureItemUpdateDelegate = sink;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }
        /// <summary>
        /// Unsubscribes a handler; unknown handlers or calls after everything was released do
        /// nothing.
        /// </summary>
        public void remove_OnGDTMeasureItemUpdate(_DVIZCore3DEvents_OnGDTMeasureItemUpdateEventHandler sink)
        {
            lock (this)
            {
                // The list is null after the last helper was removed, so a remove with no
                // subscriptions left simply returns.
                if (m_aEventSinkHelpers == null) return;

                // The count is read before RemoveAt shrinks the list; this is safe because the
                // loop breaks right after the removal.
                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _DVIZCore3DEvents_SinkHelper helper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate equality compares target and method, so a handler built again from
                    // the same method on the same object still matches; helpers that only carry
                    // other events have a null field here and are skipped.
                    if ((helper.m_OnGDTMeasureItemUpdateDelegate != null) && (helper.m_OnGDTMeasureItemUpdateDelegate.Equals(sink)))
                    {

                        // The helper leaves the list before Unadvise, so if Unadvise throws the
                        // helper is already forgotten.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // cnt held the size before removal, so cnt of 1 means the list is now
                        // empty; for example, with two handlers added, removing the first sees cnt
                        // 2 and keeps the connection, removing the second sees cnt 1 and releases
                        // it.
                        if (cnt <= 1)
                        {
                            // Releasing and nulling both fields puts the provider back in its
                            // starting state, so the next add calls Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        // Only the first matching helper is removed per call; a handler added
                        // twice needs two removes.
                        break;
                    }

                }

            }
        }

        /// <summary>
        /// Subscribes a handler for the review point data update event using the same
        /// advise-and-store steps.
        /// </summary>
        public void add_OnUpdateReviewPointDataCP(_DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler sink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DVIZCore3DEvents_SinkHelper EvSink = new _DVIZCore3DEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise(EvSink, out dwCookie);
                EvSink.m_dwCookie = dwCookie;
                EvSink.m_OnUpdateReviewPointDataCPDelegate = sink;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }
        /// <summary>
        /// Removes the first helper whose review point delegate equals the given handler, releasing
        /// the connection point when it was the last helper.
        /// </summary>
        public void remove_OnUpdateReviewPointDataCP(_DVIZCore3DEvents_OnUpdateReviewPointDataCPEventHandler sink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _DVIZCore3DEvents_SinkHelper helper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((helper.m_OnUpdateReviewPointDataCPDelegate != null) && (helper.m_OnUpdateReviewPointDataCPDelegate.Equals(sink)))
                    {

                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                }

            }
        }

        /// <summary>
        /// Subscribes a handler for the removed nodes event with its own sink helper and cookie.
        /// </summary>
        public void add_OnRemovedNodes(_DVIZCore3DEvents_OnRemovedNodesEventHandler sink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DVIZCore3DEvents_SinkHelper EvSink = new _DVIZCore3DEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise(EvSink, out dwCookie);
                EvSink.m_dwCookie = dwCookie;
                EvSink.m_OnRemovedNodesDelegate = sink;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }
        /// <summary>
        /// Removes the first helper whose removed nodes delegate equals the handler; other helpers
        /// in the list keep their connections.
        /// </summary>
        public void remove_OnRemovedNodes(_DVIZCore3DEvents_OnRemovedNodesEventHandler sink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _DVIZCore3DEvents_SinkHelper helper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((helper.m_OnRemovedNodesDelegate != null) && (helper.m_OnRemovedNodesDelegate.Equals(sink)))
                    {

                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                }

            }
        }
        /// <summary>
        /// Subscribes a handler for the message box event raised by the COM object.
        /// </summary>
        public void add_OnShowMessageBoxFromVIZCore(_DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler sink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DVIZCore3DEvents_SinkHelper EvSink = new _DVIZCore3DEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise(EvSink, out dwCookie);
                EvSink.m_dwCookie = dwCookie;
                EvSink.m_OnShowMessageBoxFromVIZCoreDelegate = sink;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }
        /// <summary>
        /// Removes the matching message box handler and its COM connection, tearing down the
        /// connection point if the list becomes empty.
        /// </summary>
        public void remove_OnShowMessageBoxFromVIZCore(_DVIZCore3DEvents_OnShowMessageBoxFromVIZCoreEventHandler sink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _DVIZCore3DEvents_SinkHelper helper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((helper.m_OnShowMessageBoxFromVIZCoreDelegate != null) && (helper.m_OnShowMessageBoxFromVIZCoreDelegate.Equals(sink)))
                    {

                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                }

            }
        }

        /// <summary>
        /// Subscribes a handler for the moved object event.
        /// </summary>
        public void add_OnMovedObject(_DVIZCore3DEvents_OnMovedObjectEventHandler sink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DVIZCore3DEvents_SinkHelper EvSink = new _DVIZCore3DEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise(EvSink, out dwCookie);
                EvSink.m_dwCookie = dwCookie;
                EvSink.m_OnMovedObjectDelegate = sink;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }
        /// <summary>
        /// Removes the first helper whose moved object delegate equals the handler and unadvises
        /// its cookie.
        /// </summary>
        public void remove_OnMovedObject(_DVIZCore3DEvents_OnMovedObjectEventHandler sink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _DVIZCore3DEvents_SinkHelper helper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((helper.m_OnMovedObjectDelegate != null) && (helper.m_OnMovedObjectDelegate.Equals(sink)))
                    {

                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                }

            }
        }
        /// <summary>
        /// Subscribes a handler for the rotated object event.
        /// </summary>
        public void add_OnRotatedObject(_DVIZCore3DEvents_OnRotatedObjectEventHandler sink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DVIZCore3DEvents_SinkHelper EvSink = new _DVIZCore3DEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise(EvSink, out dwCookie);
                EvSink.m_dwCookie = dwCookie;
                EvSink.m_OnRotatedObjectDelegate = sink;
                m_aEventSinkHelpers.Add(EvSink);
            }
        }
        /// <summary>
        /// Removes the matching rotated object handler; like the other removes, it returns at once
        /// if nothing is subscribed.
        /// </summary>
        public void remove_OnRotatedObject(_DVIZCore3DEvents_OnRotatedObjectEventHandler sink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int cnt = m_aEventSinkHelpers.Count;
                for (int i = 0; i < cnt; i++)
                {
                    _DVIZCore3DEvents_SinkHelper helper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((helper.m_OnRotatedObjectDelegate != null) && (helper.m_OnRotatedObjectDelegate.Equals(sink)))
                    {

                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }

                        break;
                    }

                }

            }
        }

        /// <summary>
        /// Only stores the container; no connection point is fetched until the first add calls
        /// Init.
        /// </summary>
        public _DVIZCore3DEvents_EventProvider(Object RCW)
        {
            // The cast throws InvalidCastException at construction if the given object does not
            // expose IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
        }

        /// <summary>
        /// Runs the finalization logic eagerly instead of waiting for the garbage collector.
        /// </summary>
        public void Dispose()
        {
            // Object.Finalize is protected, so it is reached through reflection; the invoke
            // dispatches virtually, so any Finalize override on this instance is what runs.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing finalization afterwards keeps the garbage collector from running the
            // same cleanup a second time.
            GC.SuppressFinalize(this);
        }

    }
}

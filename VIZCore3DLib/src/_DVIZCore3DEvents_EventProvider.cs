/*
 * Connects .NET handlers to a COM connection point and tracks one sink helper object per
 * registered handler. Each add method lazily calls Init when no connection point is held, creates
 * a new _DVIZCore3DEvents_SinkHelper, advises it with the connection point, and stores the
 * returned cookie and the single delegate in that helper before adding it to the shared helper
 * list. Each remove method finds the first helper whose field for that event equals the given
 * delegate, drops it from the list and unadvises it by its cookie. When the helper being removed
 * was the only entry in the list, the connection point is released and both shared fields are set
 * to null, so the next add starts over through Init. All add and remove methods lock on the
 * instance, so calls from different threads run one after another.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace VIZCore3DLib {
    internal sealed partial class _DVIZCore3DEvents_EventProvider
        : IDisposable
    {
        #region Delegate definitions for event handler registration methods
        /// <summary>
        /// Registers a handler for the drag selection box event by giving it its own advised sink
        /// helper, so the COM source calls that helper directly; adding the same delegate twice
        /// creates two helpers and two cookies.
        /// </summary>
        public void add_OnMouseDragSelectionBox( _DVIZCore3DEvents_OnMouseDragSelectionBoxEventHandler handler )
        {
            // Locking on the instance serializes this method with every other add and remove here,
            // since they all read and replace the same connection point and helper list.
            lock( this )
            {
                // A null connection point means either nothing was ever registered or the last
                // handler was removed; Init must leave both the connection point and the helper
                // list usable, because both are used right after.
                if( m_ConnectionPoint == null )
                    Init();
                // Every registration gets a new helper that holds only one delegate, which is what
                // lets the remove methods match a helper to exactly one handler.
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                // If Advise throws, the exception leaves the method before the helper is added to
                // the list, so the list only holds helpers that received a cookie.
                m_ConnectionPoint.Advise( helper, out cookie );
                // The cookie is kept on the helper because Unadvise needs this exact value to
                // disconnect the same sink later.
                helper.m_dwCookie = cookie;
                helper.m_OnMouseDragSelectionBoxDelegate = handler;
                // The list is the only record of advised helpers; a helper that is advised but
                // never listed could not be found and unadvised by the remove methods.
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Undoes one add_OnMouseDragSelectionBox call for this delegate; if it was added twice,
        /// one call removes only the first matching helper.
        /// </summary>
        public void remove_OnMouseDragSelectionBox( _DVIZCore3DEvents_OnMouseDragSelectionBoxEventHandler handler )
        {
            lock( this )
            {
                // A null list means no handler is registered at all, so removal quietly does
                // nothing instead of failing.
                if( m_aEventSinkHelpers == null )
                    return;
                // The count covers helpers of every event, not just this one, and is read before
                // any removal so it still shows the size before this call.
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    // Helpers made for other events leave this field null, so the null check skips
                    // them and keeps Equals from being called on a null field; delegate equality
                    // compares target and method, so a new delegate for the same instance method
                    // still matches.
                    if( helper.m_OnMouseDragSelectionBoxDelegate != null && helper.m_OnMouseDragSelectionBoxDelegate.Equals( handler ) )
                    {
                        // The loop does not go on after RemoveAt, so the count taken earlier is
                        // never used to index the shorter list.
                        m_aEventSinkHelpers.RemoveAt( i );
                        // Unadvise uses the connection point before the release below, so this
                        // call must come first whenever it is the last helper.
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        // A count of 1 means the removed helper was the only entry in the list.
                        // For example, with one drag handler and one click handler registered,
                        // removing the drag handler sees a count of 2 and keeps the connection;
                        // removing the click handler afterwards sees a count of 1 and releases it.
                        if( count == 1 )
                        {
                            // ReleaseComObject drops the runtime wrapper's reference to the
                            // connection point; setting the field to null afterwards makes the
                            // next add call Init again.
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            // Clearing the list too keeps the two fields consistent, so remove
                            // methods return early until a later add sets things up again.
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed per call; a handler that matches nothing
                        // leaves the list and the connection unchanged.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme as the drag box event, with the delegate stored in the helper field for the
        /// select selection box event.
        /// </summary>
        public void add_OnMouseSelectSelectionBox( _DVIZCore3DEvents_OnMouseSelectSelectionBoxEventHandler handler )
        {
            lock( this )
            {
                // Init runs at most once per connected period, because the field stays set until
                // the last helper is removed.
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                // Every helper is advised on its own, so the source keeps one connection per
                // registered handler rather than one shared sink.
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                helper.m_OnMouseSelectSelectionBoxDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Matches only on the select selection box field, so the same delegate instance registered
        /// for another event is not touched here.
        /// </summary>
        public void remove_OnMouseSelectSelectionBox( _DVIZCore3DEvents_OnMouseSelectSelectionBoxEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    // The loop goes by index through a list whose items are cast to the helper
                    // type, which relies on the add methods being the only code that puts items
                    // into this list.
                    if( helper.m_OnMouseSelectSelectionBoxDelegate != null && helper.m_OnMouseSelectSelectionBoxDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        // Because the count is taken over all events, removing a select box
                        // handler while handlers for other events remain keeps the connection
                        // point open.
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the add select selection box event; the pattern is the same as
        /// the other add methods apart from the delegate field that is set.
        /// </summary>
        public void add_OnMouseAddSelectSelectionBox( _DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEventHandler handler )
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                // The delegate is stored after Advise, in the one field for this event; all other
                // event fields of this helper stay null.
                helper.m_OnMouseAddSelectSelectionBoxDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Removes the helper holding this delegate for the add select selection box event,
        /// searching from the start of the list, so the earliest registration goes first.
        /// </summary>
        public void remove_OnMouseAddSelectSelectionBox( _DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    if( helper.m_OnMouseAddSelectSelectionBoxDelegate != null && helper.m_OnMouseAddSelectSelectionBoxDelegate.Equals( handler ) )
                    {
                        // The list entry is removed before Unadvise, so if Unadvise throws, the
                        // helper is already out of the list.
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the deselect all selection box event through its own sink helper
        /// and cookie.
        /// </summary>
        public void add_OnMouseDeSelectAllSelectionBox( _DVIZCore3DEvents_OnMouseDeSelectAllSelectionBoxEventHandler handler )
        {
            lock( this )
            {
                // Checks the connection point rather than the list, while the remove methods check
                // the list; both fields are set to null together below, so either one shows the
                // unconnected state.
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                helper.m_OnMouseDeSelectAllSelectionBoxDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Deregisters one deselect all selection box handler; a null argument matches nothing,
        /// since Equals with null returns false.
        /// </summary>
        public void remove_OnMouseDeSelectAllSelectionBox( _DVIZCore3DEvents_OnMouseDeSelectAllSelectionBoxEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    if( helper.m_OnMouseDeSelectAllSelectionBoxDelegate != null && helper.m_OnMouseDeSelectAllSelectionBoxDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        // Example: with three helpers listed, the count is 3 and this branch is
                        // skipped, so the connection point stays until a later removal runs with a
                        // count of 1.
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the undo and redo state event, creating a separate sink helper
        /// so this handler can be disconnected without affecting handlers of other events.
        /// </summary>
        public void add_OnChangedUndoRedoState( _DVIZCore3DEvents_OnChangedUndoRedoStateEventHandler handler )
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                helper.m_OnChangedUndoRedoStateDelegate = handler;
                // Adding to the list happens inside the same lock as Init and Advise, so a
                // parallel remove cannot release the connection point in between.
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Removes the first helper whose undo and redo state delegate equals the given one and
        /// unadvises its cookie.
        /// </summary>
        public void remove_OnChangedUndoRedoState( _DVIZCore3DEvents_OnChangedUndoRedoStateEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    // Only this event's field is compared, so a helper registered for a different
                    // event is never removed by this method even if it wraps the same method.
                    if( helper.m_OnChangedUndoRedoStateDelegate != null && helper.m_OnChangedUndoRedoStateDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Registers a handler for the section selection event using the same lazily connected, one
        /// helper per handler approach.
        /// </summary>
        public void add_OnMouseSelectSection( _DVIZCore3DEvents_OnMouseSelectSectionEventHandler handler )
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                helper.m_OnMouseSelectSectionDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Deregisters one section selection handler; calls before any add, or after the last
        /// removal, return at the null list check.
        /// </summary>
        public void remove_OnMouseSelectSection( _DVIZCore3DEvents_OnMouseSelectSectionEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    if( helper.m_OnMouseSelectSectionDelegate != null && helper.m_OnMouseSelectSectionDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        // The release happens only when the list held a single helper before this
                        // call, so no other registered helper is left without a connection point.
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Registers a handler for the end of a move handle drag, giving the source its own sink
        /// for this one delegate.
        /// </summary>
        public void add_OnMoveHandleDragEnd( _DVIZCore3DEvents_OnMoveHandleDragEndEventHandler handler )
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                helper.m_OnMoveHandleDragEndDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Finds and disconnects the first helper carrying this move handle drag end delegate.
        /// </summary>
        public void remove_OnMoveHandleDragEnd( _DVIZCore3DEvents_OnMoveHandleDragEndEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    if( helper.m_OnMoveHandleDragEndDelegate != null && helper.m_OnMoveHandleDragEndDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        // The cookie read here is the one Advise returned for this exact helper in
                        // add_OnMoveHandleDragEnd, so only that sink is disconnected.
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the reset transform event; the same delegate may also be
        /// registered under other events through their own add methods.
        /// </summary>
        public void add_OnResetTransform( _DVIZCore3DEvents_OnResetTransformEventHandler handler )
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                helper.m_OnResetTransformDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Removes one reset transform registration; duplicate registrations need one call each.
        /// </summary>
        public void remove_OnResetTransform( _DVIZCore3DEvents_OnResetTransformEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    if( helper.m_OnResetTransformDelegate != null && helper.m_OnResetTransformDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        // When this was the last helper, the connection point is released and both
                        // fields are cleared, so the object returns to the same state it had
                        // before its first add.
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the add simulation event through a newly advised sink helper.
        /// </summary>
        public void add_OnAddSimulation( _DVIZCore3DEvents_OnAddSimulationEventHandler handler )
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                helper.m_OnAddSimulationDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Deregisters the first matching add simulation handler; other helpers keep their cookies
        /// and positions in the list except for the shift caused by RemoveAt.
        /// </summary>
        public void remove_OnAddSimulation( _DVIZCore3DEvents_OnAddSimulationEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    // Matching by Equals rather than by reference means a delegate built again
                    // from the same target and method finds the original registration.
                    if( helper.m_OnAddSimulationDelegate != null && helper.m_OnAddSimulationDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a mouse click handler in its own sink helper so it can be disconnected on its
        /// own later.
        /// </summary>
        public void add_OnMouseClicked( _DVIZCore3DEvents_OnMouseClickedEventHandler handler )
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                helper.m_OnMouseClickedDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Removes one mouse click registration and releases the connection point if it was the
        /// only helper in the list.
        /// </summary>
        public void remove_OnMouseClicked( _DVIZCore3DEvents_OnMouseClickedEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    // The null check runs first because most helpers in a mixed list were made for
                    // other events and hold null here.
                    if( helper.m_OnMouseClickedDelegate != null && helper.m_OnMouseClickedDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the animation position change event using the shared connection
        /// point, which Init creates on first use.
        /// </summary>
        public void add_OnChangedAnimationPosNID( _DVIZCore3DEvents_OnChangedAnimationPosNIDEventHandler handler )
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                helper.m_OnChangedAnimationPosNIDDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Deregisters one animation position handler; if none matches, the loop runs to the end
        /// without changing anything.
        /// </summary>
        public void remove_OnChangedAnimationPosNID( _DVIZCore3DEvents_OnChangedAnimationPosNIDEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    if( helper.m_OnChangedAnimationPosNIDDelegate != null && helper.m_OnChangedAnimationPosNIDDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        // For example, a single listed animation handler gives a count of 1, so
                        // after removing it the connection point is released and set to null.
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the multi simulation add event with its own cookie.
        /// </summary>
        public void add_OnAddSimulationMulti( _DVIZCore3DEvents_OnAddSimulationMultiEventHandler handler )
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                helper.m_OnAddSimulationMultiDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Removes the first helper bound to this multi simulation delegate and unadvises it.
        /// </summary>
        public void remove_OnAddSimulationMulti( _DVIZCore3DEvents_OnAddSimulationMultiEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    // Each helper sets only one event field, so this comparison cannot pick up a
                    // helper registered through add_OnAddSimulation.
                    if( helper.m_OnAddSimulationMultiDelegate != null && helper.m_OnAddSimulationMultiDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the compartment name change event through a new advised sink
        /// helper.
        /// </summary>
        public void add_OnChangingCompartmentName( _DVIZCore3DEvents_OnChangingCompartmentNameEventHandler handler )
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                helper.m_OnChangingCompartmentNameDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Deregisters one compartment name change handler, stopping after the first match.
        /// </summary>
        public void remove_OnChangingCompartmentName( _DVIZCore3DEvents_OnChangingCompartmentNameEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    if( helper.m_OnChangingCompartmentNameDelegate != null && helper.m_OnChangingCompartmentNameDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        // The count from before removal decides the release, so a list holding
                        // only this helper ends up with a null connection point and a null list.
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the compartment export event, advising a separate helper for it.
        /// </summary>
        public void add_OnExportCompartment( _DVIZCore3DEvents_OnExportCompartmentEventHandler handler )
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                helper.m_OnExportCompartmentDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Removes the first compartment export registration equal to the given delegate.
        /// </summary>
        public void remove_OnExportCompartment( _DVIZCore3DEvents_OnExportCompartmentEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    if( helper.m_OnExportCompartmentDelegate != null && helper.m_OnExportCompartmentDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        // Unadvise is given the helper's own cookie, which is why the cookie had
                        // to be stored when the helper was added.
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the compartment import event using the same per handler sink
        /// helper scheme.
        /// </summary>
        public void add_OnImportCompartment( _DVIZCore3DEvents_OnImportCompartmentEventHandler handler )
        {
            lock( this )
            {
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                helper.m_OnImportCompartmentDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        /// <summary>
        /// Deregisters one compartment import handler and releases the connection point when no
        /// helper is left.
        /// </summary>
        public void remove_OnImportCompartment( _DVIZCore3DEvents_OnImportCompartmentEventHandler handler )
        {
            lock( this )
            {
                if( m_aEventSinkHelpers == null )
                    return;
                int count = m_aEventSinkHelpers.Count;
                for( int i = 0; i < count; i++ )
                {
                    var helper = (_DVIZCore3DEvents_SinkHelper) m_aEventSinkHelpers[ i ];
                    // The comparison uses only the import field, keeping export and import
                    // registrations of the same delegate apart.
                    if( helper.m_OnImportCompartmentDelegate != null && helper.m_OnImportCompartmentDelegate.Equals( handler ) )
                    {
                        m_aEventSinkHelpers.RemoveAt( i );
                        m_ConnectionPoint.Unadvise( helper.m_dwCookie );
                        if( count == 1 )
                        {
                            Marshal.ReleaseComObject( m_ConnectionPoint );
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Registers a handler for the compartment size change event by advising a new sink helper
        /// and listing it with its cookie.
        /// </summary>
        public void add_OnChangingCompSize( _DVIZCore3DEvents_OnChangingCompSizeEventHandler handler )
        {
            lock( this )
            {
                // As in every add method, the first registration after creation or after a full
                // release goes through Init before Advise.
                if( m_ConnectionPoint == null )
                    Init();
                var helper = new _DVIZCore3DEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise( helper, out cookie );
                helper.m_dwCookie = cookie;
                // Only the size change field of this helper holds a delegate; the helper's cookie
                // is what disconnects it from the source.
                helper.m_OnChangingCompSizeDelegate = handler;
                m_aEventSinkHelpers.Add( helper );
            }
        }
        #endregion
    }
}

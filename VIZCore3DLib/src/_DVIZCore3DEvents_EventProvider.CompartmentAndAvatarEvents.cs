/*
 * Bridges COM events from a connection point to .NET delegates through one add and remove accessor
 * per event. An add method calls Init when no connection point is held, creates a fresh sink
 * helper, advises it on the connection point, stores the returned cookie and the handler in that
 * helper, and appends it to m_aEventSinkHelpers. A remove method scans that shared list for the
 * first helper whose field for its event equals the handler, unadvises that helper's cookie and
 * drops it. When the removed helper was the only one left, the connection point is released and
 * both fields are nulled, so the next add starts over through Init. Every accessor shown reads and
 * changes these two fields only inside lock(this).
 */
using System.Runtime.InteropServices;
using System;

namespace VIZCore3DLib {
  /// <summary>
  /// _DVIZCore3DEvents_EventProvider implements the Event Binding wrapper
  /// class for the Source Interface _DVIZCore3DEvents.
  /// </summary>
  internal sealed partial class _DVIZCore3DEvents_EventProvider : global::System.IDisposable {
    /// <summary>
    /// Detaches one OnChangingCompSize subscription. Only the first matching helper is removed, so
    /// a handler added twice stays connected once until this runs again. An unknown or null handler
    /// leaves everything unchanged, because no stored delegate equals it.
    /// </summary>
    public void remove_OnChangingCompSize(_DVIZCore3DEvents_OnChangingCompSizeEventHandler handler) {
      // Locking the provider serialises this method with every add and remove, since all of them
      // read and reset the same connection point and helper list.
      lock (this) {
        // A null list means nothing is subscribed, either before the first add or after the last
        // remove tore the connection down, so there is nothing to search.
        if (m_aEventSinkHelpers != null) {
          // The count is read once before the loop. That is sound only because every path that
          // removes an item breaks out at once, and the same value later decides whether the list
          // has just become empty.
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            // Helpers made for other events leave this field null and are skipped. Delegate.Equals
            // matches on target and method, so a separately created delegate for the same method
            // and object is also found.
            if (((sinkHelper.m_OnChangingCompSizeDelegate != null) 
                  && ((sinkHelper.m_OnChangingCompSizeDelegate.Equals(handler) == true) == true))) {
              // The helper leaves the list, and its own cookie goes to Unadvise, so only this sink
              // is disconnected while other helpers keep their registrations.
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              // count is the size before RemoveAt, taken across all events. With 3 helpers,
              // removing one leaves 2 and the connection stays open. With exactly 1, the list is
              // now empty and the else branch runs.
              if ((count > 1)) {
                break;
              }
              else {
                // Releasing the runtime callable wrapper and nulling both fields returns the
                // provider to its starting state, which is why every add tests m_ConnectionPoint
                // for null before using it.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Subscribes a handler by giving it its own sink helper and its own advise cookie, so each
    /// subscription can later be unadvised alone without touching the others.
    /// </summary>
    public void add_OnChangingCompartmentGroupName(_DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler handler) {
      lock (this) {
        // Init runs only while no connection point is held, which is the state at start and after
        // the last remove. The lines below depend on it leaving both m_ConnectionPoint and
        // m_aEventSinkHelpers non-null.
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        // Advise registers the sink with the COM source and returns the cookie that the matching
        // remove method later passes to Unadvise.
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnChangingCompartmentGroupNameDelegate = handler;
        // The helper joins the list only after Advise returns, so if Advise throws, no
        // half-registered helper is left for a remove method to find.
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Mirrors the add above. It finds the first helper holding this handler in its
    /// OnChangingCompartmentGroupName field, unadvises and drops it, and tears down the connection
    /// when that helper was the last of any kind.
    /// </summary>
    public void remove_OnChangingCompartmentGroupName(_DVIZCore3DEvents_OnChangingCompartmentGroupNameEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnChangingCompartmentGroupNameDelegate != null) 
                  && ((sinkHelper.m_OnChangingCompartmentGroupNameDelegate.Equals(handler) == true) == true))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              // Both branches break, so the scan ends at the first match. Duplicates further along
              // the list stay in place.
              if ((count > 1)) {
                break;
              }
              else {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Subscribes an OnAsyncLoadFinished handler with the same lazy start. Passing a handler that
    /// is already subscribed adds a second helper and a second cookie rather than reusing the
    /// first.
    /// </summary>
    public void add_OnAsyncLoadFinished(_DVIZCore3DEvents_OnAsyncLoadFinishedEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        // Only the OnAsyncLoadFinished field is filled. That is what lets
        // remove_OnAsyncLoadFinished tell this helper apart from helpers made for other events.
        sinkHelper.m_OnAsyncLoadFinishedDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Removes one OnAsyncLoadFinished subscription. When no subscriptions exist, it returns at
    /// once because the list is null.
    /// </summary>
    public void remove_OnAsyncLoadFinished(_DVIZCore3DEvents_OnAsyncLoadFinishedEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnAsyncLoadFinishedDelegate != null) 
                  && ((sinkHelper.m_OnAsyncLoadFinishedDelegate.Equals(handler) == true) == true))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              // Example: one OnAsyncLoadFinished helper and one OnSelectedStateChanged helper give
              // count 2, so removing this one keeps the shared connection open for the other.
              if ((count > 1)) {
                break;
              }
              else {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Registers an OnAvatarPathListUpdate handler. On a fresh or torn-down provider, the first add
    /// of any event also runs Init.
    /// </summary>
    public void add_OnAvatarPathListUpdate(_DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        // Advise fills the cookie through the out parameter, so the 0 it starts with is only a
        // placeholder.
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnAvatarPathListUpdateDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Undoes one add_OnAvatarPathListUpdate call. The search compares only the
    /// OnAvatarPathListUpdate field, so this method never removes a handler subscribed to a
    /// different event.
    /// </summary>
    public void remove_OnAvatarPathListUpdate(_DVIZCore3DEvents_OnAvatarPathListUpdateEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnAvatarPathListUpdateDelegate != null) 
                  && ((sinkHelper.m_OnAvatarPathListUpdateDelegate.Equals(handler) == true) == true))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if ((count > 1)) {
                break;
              }
              else {
                // Reached only when the list held a single helper before removal, meaning the last
                // subscription of any event has just gone.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Hooks an OnSelectedStateChanged handler by the same steps: ensure a connection point, advise
    /// a new sink, record the cookie and handler, then keep the helper in the list.
    /// </summary>
    public void add_OnSelectedStateChanged(_DVIZCore3DEvents_OnSelectedStateChangedEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnSelectedStateChangedDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Drops the earliest matching OnSelectedStateChanged subscription, searching in the order the
    /// helpers were added.
    /// </summary>
    public void remove_OnSelectedStateChanged(_DVIZCore3DEvents_OnSelectedStateChangedEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnSelectedStateChangedDelegate != null) 
                  && ((sinkHelper.m_OnSelectedStateChangedDelegate.Equals(handler) == true) == true))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if ((count > 1)) {
                break;
              }
              else {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                // Nulling the list as well as the connection point makes later removes return
                // early and makes later adds go through Init.
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Subscription accessor for OnChangedModelTab. It runs under the same lock as every other
    /// accessor here, so two callers on one provider cannot both enter Init at once.
    /// </summary>
    public void add_OnChangedModelTab(_DVIZCore3DEvents_OnChangedModelTabEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnChangedModelTabDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Unsubscribes one OnChangedModelTab handler and, once no helpers remain, releases the COM
    /// connection point.
    /// </summary>
    public void remove_OnChangedModelTab(_DVIZCore3DEvents_OnChangedModelTabEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnChangedModelTabDelegate != null) 
                  && ((sinkHelper.m_OnChangedModelTabDelegate.Equals(handler) == true) == true))) {
              // RemoveAt shifts later helpers down one index. That does no harm here, because the
              // loop ends right after.
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if ((count > 1)) {
                break;
              }
              else {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Connects an OnChangedCompartment handler through a dedicated sink helper advised on the
    /// shared connection point.
    /// </summary>
    public void add_OnChangedCompartment(_DVIZCore3DEvents_OnChangedCompartmentEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnChangedCompartmentDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Scans for the OnChangedCompartment helper whose delegate equals the argument. With no match,
    /// the loop runs to the end and nothing changes.
    /// </summary>
    public void remove_OnChangedCompartment(_DVIZCore3DEvents_OnChangedCompartmentEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnChangedCompartmentDelegate != null) 
                  && ((sinkHelper.m_OnChangedCompartmentDelegate.Equals(handler) == true) == true))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if ((count > 1)) {
                break;
              }
              else {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Adds an OnVRModeClosed subscription. If a remove has torn the connection down, this call
    /// first re-creates it through Init.
    /// </summary>
    public void add_OnVRModeClosed(_DVIZCore3DEvents_OnVRModeClosedEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnVRModeClosedDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Removes the first OnVRModeClosed helper equal to the handler and unadvises it by the cookie
    /// saved when it was added.
    /// </summary>
    public void remove_OnVRModeClosed(_DVIZCore3DEvents_OnVRModeClosedEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnVRModeClosedDelegate != null) 
                  && ((sinkHelper.m_OnVRModeClosedDelegate.Equals(handler) == true) == true))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if ((count > 1)) {
                break;
              }
              else {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Registers an OnAnimationStopped handler, creating the connection first when this is the
    /// first subscription of any event.
    /// </summary>
    public void add_OnAnimationStopped(_DVIZCore3DEvents_OnAnimationStoppedEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnAnimationStoppedDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Matching remove for OnAnimationStopped. The connection point stays alive until the last
    /// helper of any event is removed.
    /// </summary>
    public void remove_OnAnimationStopped(_DVIZCore3DEvents_OnAnimationStoppedEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnAnimationStoppedDelegate != null) 
                  && ((sinkHelper.m_OnAnimationStoppedDelegate.Equals(handler) == true) == true))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if ((count > 1)) {
                break;
              }
              else {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Attaches an OnSelectedCompartment handler. The helper keeps both its cookie and its
    /// delegate, so the remove method needs only the handler to undo this.
    /// </summary>
    public void add_OnSelectedCompartment(_DVIZCore3DEvents_OnSelectedCompartmentEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnSelectedCompartmentDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Detaches the first OnSelectedCompartment subscription equal to the handler. Other
    /// subscriptions of the same handler, or of other events, are untouched.
    /// </summary>
    public void remove_OnSelectedCompartment(_DVIZCore3DEvents_OnSelectedCompartmentEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnSelectedCompartmentDelegate != null) 
                  && ((sinkHelper.m_OnSelectedCompartmentDelegate.Equals(handler) == true) == true))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if ((count > 1)) {
                break;
              }
              else {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Adds an OnSelectedCompartmentGroup handler. Each call costs one new Advise on the connection
    /// point, whether or not the handler is already present.
    /// </summary>
    public void add_OnSelectedCompartmentGroup(_DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnSelectedCompartmentGroupDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Reverses one add_OnSelectedCompartmentGroup call, provided the list exists and holds a
    /// helper whose OnSelectedCompartmentGroup delegate equals the argument.
    /// </summary>
    public void remove_OnSelectedCompartmentGroup(_DVIZCore3DEvents_OnSelectedCompartmentGroupEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnSelectedCompartmentGroupDelegate != null) 
                  && ((sinkHelper.m_OnSelectedCompartmentGroupDelegate.Equals(handler) == true) == true))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if ((count > 1)) {
                break;
              }
              else {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Subscribes an OnChangingCompartment handler following the shared pattern. The helper list
    /// grows by exactly one entry per successful call.
    /// </summary>
    public void add_OnChangingCompartment(_DVIZCore3DEvents_OnChangingCompartmentEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnChangingCompartmentDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Removes a single OnChangingCompartment subscription. The list shrinks by exactly one entry
    /// on a match and stays the same otherwise.
    /// </summary>
    public void remove_OnChangingCompartment(_DVIZCore3DEvents_OnChangingCompartmentEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnChangingCompartmentDelegate != null) 
                  && ((sinkHelper.m_OnChangingCompartmentDelegate.Equals(handler) == true) == true))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if ((count > 1)) {
                break;
              }
              else {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Registers an OnChangingModelTreeCheck handler on the shared connection point, setting it up
    /// lazily through Init when none is held.
    /// </summary>
    public void add_OnChangingModelTreeCheck(_DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnChangingModelTreeCheckDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Unadvises and forgets the first OnChangingModelTreeCheck helper that carries this handler,
    /// releasing the connection point if the list had just that one helper.
    /// </summary>
    public void remove_OnChangingModelTreeCheck(_DVIZCore3DEvents_OnChangingModelTreeCheckEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnChangingModelTreeCheckDelegate != null) 
                  && ((sinkHelper.m_OnChangingModelTreeCheckDelegate.Equals(handler) == true) == true))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if ((count > 1)) {
                break;
              }
              else {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Hooks up an OnContextMenuClick handler. A new sink is advised and recorded on every call.
    /// </summary>
    public void add_OnContextMenuClick(_DVIZCore3DEvents_OnContextMenuClickEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnContextMenuClickDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Takes out one OnContextMenuClick subscription. When other helpers of any event remain, only
    /// this helper's cookie is unadvised.
    /// </summary>
    public void remove_OnContextMenuClick(_DVIZCore3DEvents_OnContextMenuClickEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnContextMenuClickDelegate != null) 
                  && ((sinkHelper.m_OnContextMenuClickDelegate.Equals(handler) == true) == true))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if ((count > 1)) {
                break;
              }
              else {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Subscribes an OnFinishAvatarAnimation handler, with the cookie from Advise stored in the
    /// helper for the later Unadvise.
    /// </summary>
    public void add_OnFinishAvatarAnimation(_DVIZCore3DEvents_OnFinishAvatarAnimationEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnFinishAvatarAnimationDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    
    /// <summary>
    /// Unsubscribes the earliest OnFinishAvatarAnimation helper equal to the handler. When the list
    /// held one entry, the COM wrapper is released too.
    /// </summary>
    public void remove_OnFinishAvatarAnimation(_DVIZCore3DEvents_OnFinishAvatarAnimationEventHandler handler) {
      lock (this) {
        if (m_aEventSinkHelpers != null) {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; (i < count); i = (i + 1)) {
            _DVIZCore3DEvents_SinkHelper sinkHelper = ((_DVIZCore3DEvents_SinkHelper)(m_aEventSinkHelpers[i]));
            if (((sinkHelper.m_OnFinishAvatarAnimationDelegate != null) 
                  && ((sinkHelper.m_OnFinishAvatarAnimationDelegate.Equals(handler) == true) == true))) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if ((count > 1)) {
                break;
              }
              else {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Registers an OnBeforeModelTreeFileLoad handler through the same lazily initialised
    /// connection point and a new sink helper of its own.
    /// </summary>
    public void add_OnBeforeModelTreeFileLoad(_DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler handler) {
      lock (this) {
        if ((m_ConnectionPoint == null)) {
          this.Init();
        }
        _DVIZCore3DEvents_SinkHelper sinkHelper = new _DVIZCore3DEvents_SinkHelper();
        int dwCookie = 0;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_OnBeforeModelTreeFileLoadDelegate = handler;
        // Once appended, the helper is visible to every remove method's scan and counts toward
        // keeping the connection point open.
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
  }
}

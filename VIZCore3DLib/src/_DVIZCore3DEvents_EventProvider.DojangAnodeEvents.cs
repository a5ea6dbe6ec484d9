/*
 * Connects .NET delegates to a COM event source through a connection point. Each add_ method
 * creates a new sink helper and registers it with Advise. It then stores the returned cookie and
 * that one handler on the sink, and appends the sink to the shared m_aEventSinkHelpers list. Each
 * remove_ method finds the first sink whose field for the same event equals the given delegate,
 * drops it from the list and calls Unadvise with its cookie. When the last sink of any event is
 * removed, the connection point is released and both fields are nulled, so a later add calls Init
 * again. Every method holds the instance monitor for its whole body, so adds and removes from
 * different threads run one at a time.
 */
namespace VIZCore3DLib
{
  using System;
  using System.Runtime.InteropServices;
  
  
  internal sealed partial class _DVIZCore3DEvents_EventProvider : System.IDisposable {
    
    /// <summary>
    /// Detaches one handler from the OnMoveLevelMeasureDesignPointByRefEdge event. The list is
    /// shared by every event type, so the scan looks only at this event's delegate field on each
    /// sink. The null check lets a sink that carries no handler for this event be passed over
    /// without calling Equals on a null field.
    /// </summary>
    public void remove_OnMoveLevelMeasureDesignPointByRefEdge(_DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefEdgeEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      // lockTaken starts false, and Monitor.Enter(object, ref bool) sets it to true only once the
      // lock is held. The finally block therefore calls Exit only when the monitor was actually
      // acquired, even if Enter itself fails.
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        // A null list means nothing was ever added, or an earlier remove already tore the
        // connection down, so the call returns without doing anything.
        if ((this.m_aEventSinkHelpers != null)) {
          // len is the count before any removal and includes sinks of all events, not only this
          // one. It decides below whether the removed sink was the last one left.
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              // Delegate.Equals compares target and method, and for a multicast delegate the whole
              // invocation list, so the caller must pass an equal delegate. Only the first match
              // is removed, so a handler added twice needs two removes. A null obj never matches,
              // which leaves everything unchanged.
              if ((((sinkObj.m_OnMoveLevelMeasureDesignPointByRefEdgeDelegate != null) 
                          && sinkObj.m_OnMoveLevelMeasureDesignPointByRefEdgeDelegate.Equals(obj)) 
                          == true)) {
                // The loop never continues after RemoveAt, because every path below ends in break.
                // The shifted indices and the now stale len are therefore never read.
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                // Unadvise has to run before the release below, since it is called on the
                // connection point itself. The cookie is the value Advise returned when this sink
                // was added.
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                // Worked case: with len 3, two sinks for other handlers remain, so the connection
                // point stays open. With len 1 the list is now empty and the teardown below runs.
                if ((len > 1)) {
                  break;
                }
                // Releases this wrapper's reference to the COM connection point. Nulling both
                // fields afterwards makes the next add call Init again, instead of advising on a
                // released object.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Attaches a handler for OnLevelMeasurePickData. Each call makes its own sink, COM
    /// subscription and list entry, even for a delegate that was already added.
    /// </summary>
    public void add_OnLevelMeasurePickData(_DVIZCore3DEvents_OnLevelMeasurePickDataEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        // The whole add runs under the monitor, so a concurrent remove cannot tear down the
        // connection point between the null check and Advise.
        System.Threading.Monitor.Enter(this, ref lockTaken);
        // Init is called on first use, or after the last sink was removed. The lines below
        // dereference both m_ConnectionPoint and m_aEventSinkHelpers, so they rely on Init leaving
        // both set.
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        cookieInt = 0;
        // Advise registers the sink with the COM source and returns a cookie for this
        // subscription. If Advise throws, the sink is never added to the list, and the finally
        // block still releases the lock.
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        // The cookie is kept on the sink because the matching remove needs it for Unadvise.
        sinkObj.m_dwCookie = cookieInt;
        // Only this event's field is filled in. The remove method locates the sink through this
        // same field.
        sinkObj.m_OnLevelMeasurePickDataDelegate = obj;
        // Adding the sink to the shared list raises the count that every remove method checks
        // before it tears down the connection point.
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Undoes one OnLevelMeasurePickData add. It matches on the delegate field that add filled in
    /// and unsubscribes with the cookie that add stored.
    /// </summary>
    public void remove_OnLevelMeasurePickData(_DVIZCore3DEvents_OnLevelMeasurePickDataEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        // The list is set to null on teardown, not cleared. Without this check, a remove after the
        // last sink is gone would throw a NullReferenceException.
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          // An empty but non-null list skips the loop, so the connection point is neither
          // unadvised nor released here.
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              // If no sink matches, the loop runs to len and the method returns without changing
              // the list or the connection point.
              if ((((sinkObj.m_OnLevelMeasurePickDataDelegate != null) 
                          && sinkObj.m_OnLevelMeasurePickDataDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                // The other sinks that made len greater than 1 may belong to any event. A single
                // remaining handler of another event is enough to keep the connection point alive.
                if ((len > 1)) {
                  break;
                }
                // This branch runs only when the removed sink was the only entry in the list.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Follows the same subscription steps as the other add methods, and stores the handler in the
    /// sink's OnDojangAnodeUpdateWall field.
    /// </summary>
    public void add_OnDojangAnodeUpdateWall(_DVIZCore3DEvents_OnDojangAnodeUpdateWallEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        // The lock object is the instance itself. Any other code that locks this object therefore
        // waits on these adds and removes and also blocks them.
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_ConnectionPoint == null)) {
          // Monitor is reentrant, so if Init locks this same instance on the same thread it does
          // not deadlock here.
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        // The 0 is only an initial value; Advise overwrites it through its out parameter.
        cookieInt = 0;
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        sinkObj.m_dwCookie = cookieInt;
        sinkObj.m_OnDojangAnodeUpdateWallDelegate = obj;
        // The list grows by one per add with no duplicate check, so its size equals the number of
        // successful adds minus removes.
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Removes the first sink whose OnDojangAnodeUpdateWall delegate equals obj, and leaves sinks
    /// of all other events in place.
    /// </summary>
    public void remove_OnDojangAnodeUpdateWall(_DVIZCore3DEvents_OnDojangAnodeUpdateWallEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              // A sink created by a different add method is not matched here, because its handler
              // is stored in a different field. Delegate.Equals also returns false for delegates
              // of different types.
              if ((((sinkObj.m_OnDojangAnodeUpdateWallDelegate != null) 
                          && sinkObj.m_OnDojangAnodeUpdateWallDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                // After Unadvise the sink is no longer registered with the COM source. It was
                // already dropped from the list one line earlier.
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                if ((len > 1)) {
                  break;
                }
                // Teardown affects every event, since with the list empty no sink of any event
                // type is still subscribed.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Registers an OnDojangAnodeUpdateRoom handler. Worked case: starting with no handlers, this
    /// call runs Init, receives a cookie from Advise and leaves the list holding one sink.
    /// </summary>
    public void add_OnDojangAnodeUpdateRoom(_DVIZCore3DEvents_OnDojangAnodeUpdateRoomEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        cookieInt = 0;
        // Advise is called while the lock is held, so the cookie and list entry of this sink never
        // interleave with another thread's add.
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        sinkObj.m_dwCookie = cookieInt;
        sinkObj.m_OnDojangAnodeUpdateRoomDelegate = obj;
        // The add returns without reporting the cookie; the sink in the list is the only place it
        // is kept.
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Worked case: after handlers A and B are added for this event, removing A sees len 2,
    /// unadvises A and keeps the connection point. Removing B then sees len 1 and releases it.
    /// </summary>
    public void remove_OnDojangAnodeUpdateRoom(_DVIZCore3DEvents_OnDojangAnodeUpdateRoomEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        // Since the monitor is held, a concurrent add cannot change the list between reading Count
        // and the removal below.
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              // Equality is by value, so a new delegate made from the same instance method and
              // target still matches the one that was added.
              if ((((sinkObj.m_OnDojangAnodeUpdateRoomDelegate != null) 
                          && sinkObj.m_OnDojangAnodeUpdateRoomDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                if ((len > 1)) {
                  break;
                }
                // After this, m_ConnectionPoint is null, and only an add method brings it back,
                // through Init.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Adds an OnDojangAnodeUpdateFace handler using the same lazy setup, Advise and list append as
    /// the other add methods.
    /// </summary>
    public void add_OnDojangAnodeUpdateFace(_DVIZCore3DEvents_OnDojangAnodeUpdateFaceEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        // A connection point that was released by a remove is null here, not stale, so it is never
        // advised on after release.
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        cookieInt = 0;
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        sinkObj.m_dwCookie = cookieInt;
        // The handler is stored after Advise has succeeded, so a sink whose Advise threw is never
        // kept.
        sinkObj.m_OnDojangAnodeUpdateFaceDelegate = obj;
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Unsubscribes one OnDojangAnodeUpdateFace handler. Removing a delegate that was never added
    /// leaves the state unchanged and raises no error.
    /// </summary>
    public void remove_OnDojangAnodeUpdateFace(_DVIZCore3DEvents_OnDojangAnodeUpdateFaceEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              // The != null test comes first so that Equals is never called through a null field
              // of a sink that belongs to another event.
              if ((((sinkObj.m_OnDojangAnodeUpdateFaceDelegate != null) 
                          && sinkObj.m_OnDojangAnodeUpdateFaceDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                // The cookie passed here is the one returned for this sink's Advise, so only this
                // subscription is ended and other sinks stay registered.
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                if ((len > 1)) {
                  break;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Attaches an OnCreatedMountSimulHistoryData handler. Each add produces exactly one Advise
    /// call on the connection point.
    /// </summary>
    public void add_OnCreatedMountSimulHistoryData(_DVIZCore3DEvents_OnCreatedMountSimulHistoryDataEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        // The null test on m_ConnectionPoint, not on the list, decides whether Init runs. The
        // teardown nulls both fields together.
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        cookieInt = 0;
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        sinkObj.m_dwCookie = cookieInt;
        sinkObj.m_OnCreatedMountSimulHistoryDataDelegate = obj;
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Removes one OnCreatedMountSimulHistoryData handler, with at most one Unadvise call per
    /// invocation.
    /// </summary>
    public void remove_OnCreatedMountSimulHistoryData(_DVIZCore3DEvents_OnCreatedMountSimulHistoryDataEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          // Guards the loop so that an empty list, if Init leaves one, is not scanned.
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              if ((((sinkObj.m_OnCreatedMountSimulHistoryDataDelegate != null) 
                          && sinkObj.m_OnCreatedMountSimulHistoryDataDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                // With the list shared, a remove that leaves handlers of other events in place
                // never calls ReleaseComObject.
                if ((len > 1)) {
                  break;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Registers an OnSetEditValueModeStartBy2DView handler with its own sink and cookie.
    /// </summary>
    public void add_OnSetEditValueModeStartBy2DView(_DVIZCore3DEvents_OnSetEditValueModeStartBy2DViewEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        cookieInt = 0;
        // The sink object is handed to the COM source here, and the list then keeps it reachable
        // from managed code until the matching remove.
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        sinkObj.m_dwCookie = cookieInt;
        sinkObj.m_OnSetEditValueModeStartBy2DViewDelegate = obj;
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Removes the first matching OnSetEditValueModeStartBy2DView sink; later sinks that hold an
    /// equal delegate stay in the list.
    /// </summary>
    public void remove_OnSetEditValueModeStartBy2DView(_DVIZCore3DEvents_OnSetEditValueModeStartBy2DViewEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              // If obj was added twice, this call removes the earlier of the two sinks, because
              // the scan starts at index 0.
              if ((((sinkObj.m_OnSetEditValueModeStartBy2DViewDelegate != null) 
                          && sinkObj.m_OnSetEditValueModeStartBy2DViewDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                if ((len > 1)) {
                  break;
                }
                // Both fields are reset only after ReleaseComObject returns; if it throws, the
                // finally block still exits the monitor.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Adds an OnDojangAnodePickRoom handler. This add and the matching remove both lock the same
    /// instance.
    /// </summary>
    public void add_OnDojangAnodePickRoom(_DVIZCore3DEvents_OnDojangAnodePickRoomEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        cookieInt = 0;
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        sinkObj.m_dwCookie = cookieInt;
        sinkObj.m_OnDojangAnodePickRoomDelegate = obj;
        // The order in the list is the order of successful adds, which is the order in which the
        // removes scan it.
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Detaches one OnDojangAnodePickRoom handler, matched by delegate equality on that event's
    /// field.
    /// </summary>
    public void remove_OnDojangAnodePickRoom(_DVIZCore3DEvents_OnDojangAnodePickRoomEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              if ((((sinkObj.m_OnDojangAnodePickRoomDelegate != null) 
                          && sinkObj.m_OnDojangAnodePickRoomDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                // len is the count before RemoveAt, so len > 1 means at least one sink is still in
                // the list.
                if ((len > 1)) {
                  break;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Subscribes an OnDojangAnodePosObjectUpdate handler through a new sink and a new Advise call.
    /// </summary>
    public void add_OnDojangAnodePosObjectUpdate(_DVIZCore3DEvents_OnDojangAnodePosObjectUpdateEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        cookieInt = 0;
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        sinkObj.m_dwCookie = cookieInt;
        sinkObj.m_OnDojangAnodePosObjectUpdateDelegate = obj;
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Reverses one OnDojangAnodePosObjectUpdate add: it removes the list entry first and then
    /// calls Unadvise with the stored cookie.
    /// </summary>
    public void remove_OnDojangAnodePosObjectUpdate(_DVIZCore3DEvents_OnDojangAnodePosObjectUpdateEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              if ((((sinkObj.m_OnDojangAnodePosObjectUpdateDelegate != null) 
                          && sinkObj.m_OnDojangAnodePosObjectUpdateDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                if ((len > 1)) {
                  break;
                }
                // This release happens only on the path where len is 1, which is the single
                // remaining sink.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Adds an OnDojangAnodeCreatePaintHoldArea handler, calling Init first when no connection
    /// point exists.
    /// </summary>
    public void add_OnDojangAnodeCreatePaintHoldArea(_DVIZCore3DEvents_OnDojangAnodeCreatePaintHoldAreaEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        cookieInt = 0;
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        sinkObj.m_dwCookie = cookieInt;
        sinkObj.m_OnDojangAnodeCreatePaintHoldAreaDelegate = obj;
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Removes one OnDojangAnodeCreatePaintHoldArea handler; a null or already removed delegate
    /// changes nothing.
    /// </summary>
    public void remove_OnDojangAnodeCreatePaintHoldArea(_DVIZCore3DEvents_OnDojangAnodeCreatePaintHoldAreaEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              if ((((sinkObj.m_OnDojangAnodeCreatePaintHoldAreaDelegate != null) 
                          && sinkObj.m_OnDojangAnodeCreatePaintHoldAreaDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                if ((len > 1)) {
                  break;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Registers an OnReviewPointDataCPEdit handler on its own sink, with its own cookie from
    /// Advise.
    /// </summary>
    public void add_OnReviewPointDataCPEdit(_DVIZCore3DEvents_OnReviewPointDataCPEditEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        cookieInt = 0;
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        sinkObj.m_dwCookie = cookieInt;
        sinkObj.m_OnReviewPointDataCPEditDelegate = obj;
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Drops the first OnReviewPointDataCPEdit sink whose delegate equals obj, and closes the
    /// connection point if the list becomes empty.
    /// </summary>
    public void remove_OnReviewPointDataCPEdit(_DVIZCore3DEvents_OnReviewPointDataCPEditEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              if ((((sinkObj.m_OnReviewPointDataCPEditDelegate != null) 
                          && sinkObj.m_OnReviewPointDataCPEditDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                if ((len > 1)) {
                  break;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Adds an OnDojangAnodeUpdateEditRoom handler. Like every add here, it can reopen a connection
    /// point that an earlier remove released.
    /// </summary>
    public void add_OnDojangAnodeUpdateEditRoom(_DVIZCore3DEvents_OnDojangAnodeUpdateEditRoomEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        cookieInt = 0;
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        sinkObj.m_dwCookie = cookieInt;
        sinkObj.m_OnDojangAnodeUpdateEditRoomDelegate = obj;
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Removes one OnDojangAnodeUpdateEditRoom handler under the instance lock.
    /// </summary>
    public void remove_OnDojangAnodeUpdateEditRoom(_DVIZCore3DEvents_OnDojangAnodeUpdateEditRoomEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              if ((((sinkObj.m_OnDojangAnodeUpdateEditRoomDelegate != null) 
                          && sinkObj.m_OnDojangAnodeUpdateEditRoomDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                if ((len > 1)) {
                  break;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Subscribes an OnDojangAnodePickObjectFromRoom handler; each call appends one sink to the
    /// shared list.
    /// </summary>
    public void add_OnDojangAnodePickObjectFromRoom(_DVIZCore3DEvents_OnDojangAnodePickObjectFromRoomEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        cookieInt = 0;
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        sinkObj.m_dwCookie = cookieInt;
        sinkObj.m_OnDojangAnodePickObjectFromRoomDelegate = obj;
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Unsubscribes the first OnDojangAnodePickObjectFromRoom sink whose delegate equals obj.
    /// </summary>
    public void remove_OnDojangAnodePickObjectFromRoom(_DVIZCore3DEvents_OnDojangAnodePickObjectFromRoomEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              if ((((sinkObj.m_OnDojangAnodePickObjectFromRoomDelegate != null) 
                          && sinkObj.m_OnDojangAnodePickObjectFromRoomDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                if ((len > 1)) {
                  break;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Adds an OnDialogProgressTextUpdate handler using the same lazy Init, Advise and append steps
    /// as the other add methods.
    /// </summary>
    public void add_OnDialogProgressTextUpdate(_DVIZCore3DEvents_OnDialogProgressTextUpdateEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        cookieInt = 0;
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        sinkObj.m_dwCookie = cookieInt;
        sinkObj.m_OnDialogProgressTextUpdateDelegate = obj;
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Removes one OnDialogProgressTextUpdate handler and releases the connection point when it was
    /// the last sink of any event.
    /// </summary>
    public void remove_OnDialogProgressTextUpdate(_DVIZCore3DEvents_OnDialogProgressTextUpdateEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              if ((((sinkObj.m_OnDialogProgressTextUpdateDelegate != null) 
                          && sinkObj.m_OnDialogProgressTextUpdateDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                if ((len > 1)) {
                  break;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Registers an OnDojangAnodePickPaintHoldArea handler with a new sink and cookie.
    /// </summary>
    public void add_OnDojangAnodePickPaintHoldArea(_DVIZCore3DEvents_OnDojangAnodePickPaintHoldAreaEventHandler obj) {
      _DVIZCore3DEvents_SinkHelper sinkObj;
      int cookieInt;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_ConnectionPoint == null)) {
          this.Init();
        }
        sinkObj = new _DVIZCore3DEvents_SinkHelper();
        cookieInt = 0;
        this.m_ConnectionPoint.Advise(sinkObj, out cookieInt);
        sinkObj.m_dwCookie = cookieInt;
        sinkObj.m_OnDojangAnodePickPaintHoldAreaDelegate = obj;
        this.m_aEventSinkHelpers.Add(sinkObj);
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
    
    /// <summary>
    /// Removes one OnDojangAnodePickPaintHoldArea handler. When the list empties, the next add of
    /// any event calls Init again.
    /// </summary>
    public void remove_OnDojangAnodePickPaintHoldArea(_DVIZCore3DEvents_OnDojangAnodePickPaintHoldAreaEventHandler obj) {
      int len;
      int cnt;
      _DVIZCore3DEvents_SinkHelper sinkObj;
      bool lockTaken = false;
      try {
        System.Threading.Monitor.Enter(this, ref lockTaken);
        if ((this.m_aEventSinkHelpers != null)) {
          len = this.m_aEventSinkHelpers.Count;
          cnt = 0;
          if ((0 < len)) {
            for (
            ; (cnt < len); 
            cnt = (cnt + 1)) {
              sinkObj = ((_DVIZCore3DEvents_SinkHelper)(this.m_aEventSinkHelpers[cnt]));
              if ((((sinkObj.m_OnDojangAnodePickPaintHoldAreaDelegate != null) 
                          && sinkObj.m_OnDojangAnodePickPaintHoldAreaDelegate.Equals(obj)) 
                          == true)) {
                this.m_aEventSinkHelpers.RemoveAt(cnt);
                this.m_ConnectionPoint.Unadvise(sinkObj.m_dwCookie);
                if ((len > 1)) {
                  break;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                break;
              }
            }
          }
        }
      }
      finally {
        if (lockTaken) {
          System.Threading.Monitor.Exit(this);
        }
      }
    }
  }
}

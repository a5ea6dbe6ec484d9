/*
 * Connects managed handlers to a COM connection point for picking, level-measure and 2D-view
 * events, and disconnects them again. Each add method makes a new sink helper and advises it on
 * the shared connection point. It stores the returned cookie and the one handler on that helper,
 * then appends the helper to the shared list. Each remove method finds the first helper whose
 * field for that event equals the handler, drops it from the list and unadvises its cookie. When
 * that helper was the only entry, the method releases the connection point and nulls both shared
 * fields, so the next add calls Init again. Every method holds the monitor on this instance for
 * its whole body, so these adds and removes run one at a time.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;

namespace VIZCore3DLib
{
	internal sealed partial class _DVIZCore3DEvents_EventProvider : IDisposable
	{
		/// <summary>
		/// Detaches one normal-vector handler. Nothing happens when the list is null, which is the
		/// state before any add and after the last helper was removed, or when no helper holds an
		/// equal delegate.
		/// </summary>
		public void remove_OnNormalVectorByPicking(_DVIZCore3DEvents_OnNormalVectorByPickingEventHandler obj)
		{
			// Count is read once, before any removal. The loop bound and the last-helper test both
			// use this snapshot.
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			// Monitor.Enter with a ref flag sets lockTaken only once the lock is really held, so
			// the finally block calls Exit only on a lock this call owns.
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				// The list is null until Init has run and again after the final removal below, so
				// this check turns a remove with no connection into a no-op.
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					// The do-while reads index 0 before it tests its condition, so this guard
					// keeps an empty but non-null list from being indexed.
					if (0 < len)
					{
						do
						{
							// The list holds plain objects, so each entry is cast back to the
							// helper type that the add methods store.
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							// Helpers registered for other events leave this field null and are
							// skipped. A null obj never matches, because a delegate's Equals
							// returns false for null. Two delegates are equal when they wrap the
							// same method on the same target.
							if (sinkHelper.m_OnNormalVectorByPickingDelegate != null && sinkHelper.m_OnNormalVectorByPickingDelegate.Equals(obj))
							{
								// The entry is removed while the loop is still iterating. This is
								// harmless because every path after a match breaks at once, so the
								// shifted indexes and the stale len are never used again.
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								// The cookie is the one Advise returned for this helper, so only
								// this helper's connection is ended and other sinks stay advised.
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// len is the count read before RemoveAt, so len > 1 means other
								// sinks are still listed. For example, 3 sinks before gives 2
								// after, and the connection point stays open. With len == 1 the
								// list is now empty and the code falls through to the release.
								if (len > 1)
								{
									break;
								}
								// Reached only when len was 1, so the list is now empty and the
								// connection point has no sinks left.
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								// With m_ConnectionPoint null, the next add method takes its Init
								// branch and builds a fresh connection point and list.
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							// If no helper matches, cnt climbs to len and the loop ends without
							// changing the list or the connection.
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one nearest-edge-point handler through its own sink helper and its own advise
		/// cookie. Adding the same delegate twice makes two helpers, and each one must be removed
		/// separately.
		/// </summary>
		public void add_OnNearestEdgePointByPicking(_DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				// The connection point is built lazily on the first add after construction or
				// after a full teardown. The lines below use both m_ConnectionPoint and
				// m_aEventSinkHelpers, so they depend on Init leaving both non-null.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				// There is one helper per handler, and only the nearest-edge field is set on it. A
				// helper's other delegate fields stay null, and the remove methods rely on that to
				// skip it.
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				// Advise registers the helper as a sink and returns a cookie. If it throws, the
				// helper never reaches the list and the finally block still releases the lock.
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				// The cookie is kept on the helper because the remove method needs it for
				// Unadvise.
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnNearestEdgePointByPickingDelegate = obj;
				// The helper is appended only after Advise succeeded, so every listed helper has a
				// live cookie.
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one nearest-edge-point handler. Take a list [A for normal vector, B for nearest
		/// edge] and remove B's handler. len is 2. At cnt 0, A's nearest-edge field is null, so A
		/// is skipped. At cnt 1 B matches: B is removed and unadvised, and since len is 2 the
		/// method breaks, so A stays connected.
		/// </summary>
		public void remove_OnNearestEdgePointByPicking(_DVIZCore3DEvents_OnNearestEdgePointByPickingEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							if (sinkHelper.m_OnNearestEdgePointByPickingDelegate != null && sinkHelper.m_OnNearestEdgePointByPickingDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// This is the same snapshot test as in the normal-vector remove.
								// Only a list that held exactly one helper leads to the release
								// below.
								if (len > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one nearest-objects handler. The steps match the other add methods: lazy Init,
		/// new helper, Advise, store the cookie and delegate, then append.
		/// </summary>
		public void add_OnNearestObjectsByPicking(_DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				// A connection point torn down by an earlier final remove is null again here, so
				// Init runs once more.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				// Only this field is set, so events reaching this helper through its sink are tied
				// to the nearest-objects handler alone.
				sinkHelper.m_OnNearestObjectsByPickingDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one nearest-objects handler. If the same delegate was added twice, the list
		/// holds two helpers for it. This call removes only the earlier one and breaks, so a second
		/// remove is needed to detach the handler fully.
		/// </summary>
		public void remove_OnNearestObjectsByPicking(_DVIZCore3DEvents_OnNearestObjectsByPickingEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							// Equality is by delegate value, not by helper identity. A new
							// delegate built from the same method and target therefore still finds
							// the helper.
							if (sinkHelper.m_OnNearestObjectsByPickingDelegate != null && sinkHelper.m_OnNearestObjectsByPickingDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (len > 1)
								{
									break;
								}
								// Releasing the runtime wrapper here matches the Init call that an
								// add will make the next time a handler is attached.
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one object-snap picking-item handler with its own sink helper and cookie. The
		/// whole sequence runs under the instance lock.
		/// </summary>
		public void add_OnOsnapPickingItem(_DVIZCore3DEvents_OnOsnapPickingItemEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				// out gives dwCookie its value, so the zero set just above is overwritten whenever
				// Advise returns normally.
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnOsnapPickingItemDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one object-snap picking-item handler. It is a no-op when the list is null or
		/// holds no helper with an equal delegate.
		/// </summary>
		public void remove_OnOsnapPickingItem(_DVIZCore3DEvents_OnOsnapPickingItemEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							// The null test comes first, so Equals is never called on a missing
							// delegate for helpers that belong to other events.
							if (sinkHelper.m_OnOsnapPickingItemDelegate != null && sinkHelper.m_OnOsnapPickingItemDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (len > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one add-geometry move-vertex-position handler. The cookie and the delegate are
		/// written to the helper before it is listed.
		/// </summary>
		public void add_OnAddGeoMoveVertexPositionItem(_DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnAddGeoMoveVertexPositionItemDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one add-geometry move-vertex-position handler. It uses the first-match,
		/// break-at-once loop of the other remove methods.
		/// </summary>
		public void remove_OnAddGeoMoveVertexPositionItem(_DVIZCore3DEvents_OnAddGeoMoveVertexPositionItemEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							if (sinkHelper.m_OnAddGeoMoveVertexPositionItemDelegate != null && sinkHelper.m_OnAddGeoMoveVertexPositionItemDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (len > 1)
								{
									break;
								}
								// Example: a list holding only this handler's helper gives len 1.
								// After RemoveAt the list is empty, the len > 1 test fails, and
								// the connection point is released here.
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one create-object-by-2D-view handler. Init runs first if there is no connection
		/// point yet.
		/// </summary>
		public void add_OnCreateObjectBy2DView(_DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				// This field is the one the matching remove method compares against, so the
				// handler must be passed to that remove to be detached.
				sinkHelper.m_OnCreateObjectBy2DViewDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one create-object-by-2D-view handler, leaving helpers for every other event
		/// untouched.
		/// </summary>
		public void remove_OnCreateObjectBy2DView(_DVIZCore3DEvents_OnCreateObjectBy2DViewEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							if (sinkHelper.m_OnCreateObjectBy2DViewDelegate != null && sinkHelper.m_OnCreateObjectBy2DViewDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								// Unadvise is called after the helper has left the list, within
								// the same locked region, so no other add or remove sees the list
								// in between.
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (len > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one selected-object-by-2D-view handler through a fresh sink helper.
		/// </summary>
		public void add_OnSelectedObjectBy2DView(_DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnSelectedObjectBy2DViewDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one selected-object-by-2D-view handler. A null list or an unmatched delegate
		/// leaves everything as it was.
		/// </summary>
		public void remove_OnSelectedObjectBy2DView(_DVIZCore3DEvents_OnSelectedObjectBy2DViewEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							if (sinkHelper.m_OnSelectedObjectBy2DViewDelegate != null && sinkHelper.m_OnSelectedObjectBy2DViewDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (len > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								// Once this list is null, later removes for any event return at
								// the null check until an add calls Init again.
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one unselect-all-by-2D-view handler. It is advised separately, so it can be
		/// removed without affecting any other handler.
		/// </summary>
		public void add_OnUnselectedAllObjectBy2DView(_DVIZCore3DEvents_OnUnselectedAllObjectBy2DViewEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnUnselectedAllObjectBy2DViewDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one unselect-all-by-2D-view handler. When three helpers were listed, len is 3
		/// and the connection point is kept after the match.
		/// </summary>
		public void remove_OnUnselectedAllObjectBy2DView(_DVIZCore3DEvents_OnUnselectedAllObjectBy2DViewEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							if (sinkHelper.m_OnUnselectedAllObjectBy2DViewDelegate != null && sinkHelper.m_OnUnselectedAllObjectBy2DViewDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (len > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one changing-text-by-2D-view handler under the instance lock.
		/// </summary>
		public void add_OnChangingTextBy2DView(_DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnChangingTextBy2DViewDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one changing-text-by-2D-view handler. The helper is removed and unadvised
		/// before the last-helper check.
		/// </summary>
		public void remove_OnChangingTextBy2DView(_DVIZCore3DEvents_OnChangingTextBy2DViewEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							if (sinkHelper.m_OnChangingTextBy2DViewDelegate != null && sinkHelper.m_OnChangingTextBy2DViewDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (len > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one level-measure-selected handler. It is advised as its own sink alongside any
		/// helpers already listed.
		/// </summary>
		public void add_OnLevelMeasureSelected(_DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnLevelMeasureSelectedDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one level-measure-selected handler. Only the first equal delegate is removed.
		/// </summary>
		public void remove_OnLevelMeasureSelected(_DVIZCore3DEvents_OnLevelMeasureSelectedEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							if (sinkHelper.m_OnLevelMeasureSelectedDelegate != null && sinkHelper.m_OnLevelMeasureSelectedDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (len > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one level-measure-created handler. A new helper is made even when another
		/// helper already carries an equal delegate.
		/// </summary>
		public void add_OnLevelMeasureCreated(_DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnLevelMeasureCreatedDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one level-measure-created handler. The connection point is released only if its
		/// helper was the sole entry.
		/// </summary>
		public void remove_OnLevelMeasureCreated(_DVIZCore3DEvents_OnLevelMeasureCreatedEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							if (sinkHelper.m_OnLevelMeasureCreatedDelegate != null && sinkHelper.m_OnLevelMeasureCreatedDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (len > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one level-measure-add-selected handler with its own cookie.
		/// </summary>
		public void add_OnLevelMeasureAddSelected(_DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnLevelMeasureAddSelectedDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one level-measure-add-selected handler. Helpers for other events are passed
		/// over because their field for this event is null.
		/// </summary>
		public void remove_OnLevelMeasureAddSelected(_DVIZCore3DEvents_OnLevelMeasureAddSelectedEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							if (sinkHelper.m_OnLevelMeasureAddSelectedDelegate != null && sinkHelper.m_OnLevelMeasureAddSelectedDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (len > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one level-measure-unselected handler, running Init first when no connection
		/// point exists.
		/// </summary>
		public void add_OnLevelMeasureUnselected(_DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnLevelMeasureUnselectedDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one level-measure-unselected handler. It follows the same search, unadvise and
		/// optional teardown as the other remove methods.
		/// </summary>
		public void remove_OnLevelMeasureUnselected(_DVIZCore3DEvents_OnLevelMeasureUnselectedEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							if (sinkHelper.m_OnLevelMeasureUnselectedDelegate != null && sinkHelper.m_OnLevelMeasureUnselectedDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (len > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one level-measure-create-an-offset handler through a new advised sink helper.
		/// </summary>
		public void add_OnLevelMeasureCreateAnOffset(_DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnLevelMeasureCreateAnOffsetDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one level-measure-create-an-offset handler. It does nothing if the handler was
		/// never added or was already removed.
		/// </summary>
		public void remove_OnLevelMeasureCreateAnOffset(_DVIZCore3DEvents_OnLevelMeasureCreateAnOffsetEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							if (sinkHelper.m_OnLevelMeasureCreateAnOffsetDelegate != null && sinkHelper.m_OnLevelMeasureCreateAnOffsetDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (len > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one handler for moving a level-measure design point by reference axis, using
		/// the same lazy-Init and Advise sequence.
		/// </summary>
		public void add_OnMoveLevelMeasureDesignPointByRefAxis(_DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnMoveLevelMeasureDesignPointByRefAxisDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Detaches one move-design-point-by-reference-axis handler. Removing the last listed
		/// helper releases the connection point and nulls both shared fields.
		/// </summary>
		public void remove_OnMoveLevelMeasureDesignPointByRefAxis(_DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefAxisEventHandler obj)
		{
			int len;
			int cnt;
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_aEventSinkHelpers != null)
				{
					len = this.m_aEventSinkHelpers.Count;
					cnt = 0;
					if (0 < len)
					{
						do
						{
							sinkHelper = (_DVIZCore3DEvents_SinkHelper)this.m_aEventSinkHelpers[cnt];
							if (sinkHelper.m_OnMoveLevelMeasureDesignPointByRefAxisDelegate != null && sinkHelper.m_OnMoveLevelMeasureDesignPointByRefAxisDelegate.Equals(obj))
							{
								this.m_aEventSinkHelpers.RemoveAt(cnt);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (len > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							cnt++;
						}
						while (cnt < len);
					}
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Attaches one handler for moving a level-measure design point by reference edge. Like
		/// every add here, it makes its own helper, advises it, records the cookie and delegate,
		/// and then appends the helper to the shared list.
		/// </summary>
		public void add_OnMoveLevelMeasureDesignPointByRefEdge(_DVIZCore3DEvents_OnMoveLevelMeasureDesignPointByRefEdgeEventHandler obj)
		{
			_DVIZCore3DEvents_SinkHelper sinkHelper;
			int dwCookie;
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				sinkHelper = new _DVIZCore3DEvents_SinkHelper();
				dwCookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OnMoveLevelMeasureDesignPointByRefEdgeDelegate = obj;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this);
				}
			}
		}
	}
}

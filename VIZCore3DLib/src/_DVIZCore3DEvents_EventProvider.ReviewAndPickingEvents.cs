/*
 * Subscribes and unsubscribes managed delegates to events raised through a COM connection point,
 * with one add_/remove_ pair per event kind, all serialized by a lock on this object. Each add
 * call runs Init when no connection point is held, creates a fresh sink helper, advises it to
 * obtain a cookie, stores that cookie and the delegate in the helper's field for that one event,
 * and appends the helper to m_aEventSinkHelpers. Each remove call scans that list for the first
 * helper whose field for the same event equals the delegate, drops it and unadvises its cookie.
 * When that helper was the last one, the remove call releases the connection point and nulls both
 * shared fields, so the next add starts over through Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace VIZCore3DLib
{
	internal sealed partial class _DVIZCore3DEvents_EventProvider : IDisposable
	{
		/// <summary>
		/// Detaches one OnBeforeModelTreeFileLoad subscription. It finds the first sink helper
		/// whose delegate for this event equals element, removes it from the list and ends its COM
		/// advise by cookie. It does nothing when no subscription is live or no helper matches.
		/// </summary>
		public void remove_OnBeforeModelTreeFileLoad(_DVIZCore3DEvents_OnBeforeModelTreeFileLoadEventHandler element)
		{
			// lockTaken starts false, and Monitor.Enter sets it to true only once the lock is
			// actually held, so the finally block never calls Exit on a lock this thread does not
			// own.
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				// A null list means no helper is live, either because none was ever added or
				// because the last one was removed, so there is nothing to unadvise.
				if (m_aEventSinkHelpers != null)
				{
					// count is read once, before any removal, and is never refreshed. This is
					// sound because the loop stops at the first match, so the old value is never
					// used to index the shortened list.
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Helpers created for other events leave this delegate field null, so
							// the null test skips them. Delegate.Equals compares target and
							// method, so a separate delegate instance built from the same method
							// and target also matches. A null element never matches.
							if (aEventSinkHelper.m_OnBeforeModelTreeFileLoadDelegate != null && aEventSinkHelper.m_OnBeforeModelTreeFileLoadDelegate.Equals((object)element))
							{
								// Removing by index i rather than by value takes out exactly this
								// helper, even when a later helper holds an equal delegate.
								m_aEventSinkHelpers.RemoveAt(i);
								// The cookie stored by the add method identifies this helper's
								// connection, so Unadvise stops the source from calling this
								// helper only.
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								// count is the size before removal, so count <= 1 means the list
								// is now empty. Example: with one subscriber, count is 1, and
								// after removal the connection point is released and both fields
								// are nulled. With count 3 the connection point stays.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Only the first match is removed. If the same delegate was added
								// twice, two remove calls are needed to detach it fully.
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Registers element for OnChangedSelectionBoxSize by giving it a sink helper of its own
		/// with its own cookie. Adding the same delegate twice yields two helpers and two separate
		/// advises.
		/// </summary>
		public void add_OnChangedSelectionBoxSize(_DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				// The same lock on this guards every add_ and remove_ method, so the shared
				// connection point and list are changed by one call at a time.
				Monitor.Enter(this, ref lockTaken);
				// Init runs only when no connection point is held, that is, on the first add or
				// after the last remove released it. The lines below rely on Init leaving both
				// m_ConnectionPoint and m_aEventSinkHelpers set.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				// Advise hands the helper to the event source and returns the cookie that Unadvise
				// needs later.
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				// Only this event's delegate field is filled. The other fields stay null, which
				// lets each remove_ method skip helpers that belong to other events.
				_DVIZCore3DEvents_SinkHelper.m_OnChangedSelectionBoxSizeDelegate = element;
				// The helper is appended only after Advise returns. If Advise throws, the
				// exception leaves the list unchanged.
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Undoes one add_OnChangedSelectionBoxSize call. It finds the first helper carrying an
		/// equal delegate and unadvises its cookie. When that was the last helper of any event, it
		/// also releases the connection point.
		/// </summary>
		public void remove_OnChangedSelectionBoxSize(_DVIZCore3DEvents_OnChangedSelectionBoxSizeEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					// With an empty but non-null list, this guard skips the do-while entirely.
					// Without it, the body would run once and read index 0.
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Example: the list holds [A (mouse move), B (selection box size)] and
							// element equals B's delegate. At i=0, A fails the null test; at i=1,
							// B matches and is removed. count was 2, so the connection point
							// stays.
							if (aEventSinkHelper.m_OnChangedSelectionBoxSizeDelegate != null && aEventSinkHelper.m_OnChangedSelectionBoxSizeDelegate.Equals((object)element))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								// Once the COM connection point is released here, a later add has
								// to go through Init again to obtain a new one.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Follows the same subscription path as the other add_ methods, storing element in the
		/// mouse-move field of a new helper.
		/// </summary>
		public void add_OnMouseMove(_DVIZCore3DEvents_OnMouseMoveEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				// m_ConnectionPoint, not the list, decides whether Init runs. The remove_ methods
				// null both fields together, which keeps the two in step.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				// The cookie is recorded right after Advise so the matching remove can unadvise
				// exactly this connection and no other.
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				_DVIZCore3DEvents_SinkHelper.m_OnMouseMoveDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Removes the first mouse-move subscription equal to element. A delegate that was never
		/// added, or a null one, leaves the list and the connection untouched.
		/// </summary>
		public void remove_OnMouseMove(_DVIZCore3DEvents_OnMouseMoveEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Equality is checked only against the mouse-move field. A helper
							// registered for another event never matches here, even if it holds
							// the same delegate object.
							if (aEventSinkHelper.m_OnMouseMoveDelegate != null && aEventSinkHelper.m_OnMouseMoveDelegate.Equals((object)element))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								// If this was the only helper left, the list is already empty at
								// this point, and the connection point is released next.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Subscribes element to OnInitializedVIZCore3D. The new helper holds the delegate until a
		/// matching remove call drops it from the list.
		/// </summary>
		public void add_OnInitializedVIZCore3D(_DVIZCore3DEvents_OnInitializedVIZCore3DEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					// On a first subscription this sets up the connection point and the helper
					// list before anything is advised.
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				// Only the initialization field of this helper is set, so only this event's
				// callback reaches element through it.
				_DVIZCore3DEvents_SinkHelper.m_OnInitializedVIZCore3DDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Detaches the first OnInitializedVIZCore3D helper whose delegate equals element, then
		/// unadvises it.
		/// </summary>
		public void remove_OnInitializedVIZCore3D(_DVIZCore3DEvents_OnInitializedVIZCore3DEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (aEventSinkHelper.m_OnInitializedVIZCore3DDelegate != null && aEventSinkHelper.m_OnInitializedVIZCore3DDelegate.Equals((object)element))
							{
								// The list entry is dropped before Unadvise is called. Whatever
								// Unadvise does, the finally block still releases the lock.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								// The last-helper test counts helpers of every event, not just
								// this one, so other subscriptions keep the connection point
								// alive.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Subscribes element to OnSelectedDrawItem with a new helper and its own cookie.
		/// </summary>
		public void add_OnSelectedDrawItem(_DVIZCore3DEvents_OnSelectedDrawItemEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				// Each helper is advised separately, so the source keeps one connection per
				// subscription rather than one per event kind.
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				_DVIZCore3DEvents_SinkHelper.m_OnSelectedDrawItemDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Removes one OnSelectedDrawItem subscription matching element. If the list is null or
		/// holds no equal delegate, the method returns without any COM call.
		/// </summary>
		public void remove_OnSelectedDrawItem(_DVIZCore3DEvents_OnSelectedDrawItemEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							// The null check comes first so Equals is never called on an empty
							// field.
							if (aEventSinkHelper.m_OnSelectedDrawItemDelegate != null && aEventSinkHelper.m_OnSelectedDrawItemDelegate.Equals((object)element))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Leaving the loop right after a removal stops it from continuing
								// with indices that shifted down by one.
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Subscribes element to OnChangedReview, creating the connection point first if none is
		/// held.
		/// </summary>
		public void add_OnChangedReview(_DVIZCore3DEvents_OnChangedReviewEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				// The delegate is stored after the cookie, and both are set before the helper
				// enters the list that the remove methods scan.
				_DVIZCore3DEvents_SinkHelper.m_OnChangedReviewDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Detaches the first OnChangedReview helper whose delegate equals element.
		/// </summary>
		public void remove_OnChangedReview(_DVIZCore3DEvents_OnChangedReviewEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (aEventSinkHelper.m_OnChangedReviewDelegate != null && aEventSinkHelper.m_OnChangedReviewDelegate.Equals((object)element))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								if (count <= 1)
								{
									// Releasing the connection point happens inside the lock, so
									// no add can run Init or Advise against it while it is being
									// torn down.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Subscribes element to OnUserViewText through its own advised helper.
		/// </summary>
		public void add_OnUserViewText(_DVIZCore3DEvents_OnUserViewTextEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				// Example: after every subscription of every event has been removed,
				// m_ConnectionPoint is null again, so this add reinitializes before advising.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				_DVIZCore3DEvents_SinkHelper.m_OnUserViewTextDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Removes the first OnUserViewText helper whose delegate equals element. Other matches for
		/// the same delegate stay subscribed.
		/// </summary>
		public void remove_OnUserViewText(_DVIZCore3DEvents_OnUserViewTextEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							// A delegate combined from several handlers matches only an equal
							// combination, not one of its parts.
							if (aEventSinkHelper.m_OnUserViewTextDelegate != null && aEventSinkHelper.m_OnUserViewTextDelegate.Equals((object)element))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Subscribes element to OnMeasureIntersectionPoint with a fresh helper and cookie.
		/// </summary>
		public void add_OnMeasureIntersectionPoint(_DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				_DVIZCore3DEvents_SinkHelper.m_OnMeasureIntersectionPointDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Detaches one OnMeasureIntersectionPoint subscription equal to element.
		/// </summary>
		public void remove_OnMeasureIntersectionPoint(_DVIZCore3DEvents_OnMeasureIntersectionPointEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (aEventSinkHelper.m_OnMeasureIntersectionPointDelegate != null && aEventSinkHelper.m_OnMeasureIntersectionPointDelegate.Equals((object)element))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// Setting the list to null, not clearing it, marks the
									// no-subscriber state that the null test at the top of each
									// remove method checks.
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Subscribes element to OnCreatedSurfaceNote. Each call adds exactly one helper to the
		/// shared list.
		/// </summary>
		public void add_OnCreatedSurfaceNote(_DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				_DVIZCore3DEvents_SinkHelper.m_OnCreatedSurfaceNoteDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Removes the first OnCreatedSurfaceNote helper matching element and unadvises its cookie.
		/// </summary>
		public void remove_OnCreatedSurfaceNote(_DVIZCore3DEvents_OnCreatedSurfaceNoteEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (aEventSinkHelper.m_OnCreatedSurfaceNoteDelegate != null && aEventSinkHelper.m_OnCreatedSurfaceNoteDelegate.Equals((object)element))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Subscribes element to OnBeforeMessageBoxActivation through a newly advised helper.
		/// </summary>
		public void add_OnBeforeMessageBoxActivation(_DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				_DVIZCore3DEvents_SinkHelper.m_OnBeforeMessageBoxActivationDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Detaches one OnBeforeMessageBoxActivation subscription. Only the first equal delegate is
		/// removed.
		/// </summary>
		public void remove_OnBeforeMessageBoxActivation(_DVIZCore3DEvents_OnBeforeMessageBoxActivationEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (aEventSinkHelper.m_OnBeforeMessageBoxActivationDelegate != null && aEventSinkHelper.m_OnBeforeMessageBoxActivationDelegate.Equals((object)element))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Subscribes element to OnSelectedGrid, calling Init only when no connection point exists.
		/// </summary>
		public void add_OnSelectedGrid(_DVIZCore3DEvents_OnSelectedGridEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				_DVIZCore3DEvents_SinkHelper.m_OnSelectedGridDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Removes the first OnSelectedGrid helper whose delegate equals element. When it was the
		/// sole helper left, the connection point is released as well.
		/// </summary>
		public void remove_OnSelectedGrid(_DVIZCore3DEvents_OnSelectedGridEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (aEventSinkHelper.m_OnSelectedGridDelegate != null && aEventSinkHelper.m_OnSelectedGridDelegate.Equals((object)element))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Subscribes element to OnShowSurfaceNoteDlg with a helper advised on its own.
		/// </summary>
		public void add_OnShowSurfaceNoteDlg(_DVIZCore3DEvents_OnShowSurfaceNoteDlgEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				_DVIZCore3DEvents_SinkHelper.m_OnShowSurfaceNoteDlgDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Detaches one OnShowSurfaceNoteDlg subscription matching element.
		/// </summary>
		public void remove_OnShowSurfaceNoteDlg(_DVIZCore3DEvents_OnShowSurfaceNoteDlgEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (aEventSinkHelper.m_OnShowSurfaceNoteDlgDelegate != null && aEventSinkHelper.m_OnShowSurfaceNoteDlgDelegate.Equals((object)element))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Subscribes element to OnAddGeoPickVertexPos, recording the cookie from Advise on the new
		/// helper.
		/// </summary>
		public void add_OnAddGeoPickVertexPos(_DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				_DVIZCore3DEvents_SinkHelper.m_OnAddGeoPickVertexPosDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Removes the first OnAddGeoPickVertexPos helper whose delegate equals element, then
		/// unadvises it.
		/// </summary>
		public void remove_OnAddGeoPickVertexPos(_DVIZCore3DEvents_OnAddGeoPickVertexPosEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (aEventSinkHelper.m_OnAddGeoPickVertexPosDelegate != null && aEventSinkHelper.m_OnAddGeoPickVertexPosDelegate.Equals((object)element))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Subscribes element to OnSetFocused through a fresh helper added to the shared list.
		/// </summary>
		public void add_OnSetFocused(_DVIZCore3DEvents_OnSetFocusedEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				_DVIZCore3DEvents_SinkHelper.m_OnSetFocusedDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Detaches one OnSetFocused subscription equal to element. It leaves the connection point
		/// in place while other helpers remain.
		/// </summary>
		public void remove_OnSetFocused(_DVIZCore3DEvents_OnSetFocusedEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (aEventSinkHelper.m_OnSetFocusedDelegate != null && aEventSinkHelper.m_OnSetFocusedDelegate.Equals((object)element))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Subscribes element to OnReviewOption with its own advised helper and cookie.
		/// </summary>
		public void add_OnReviewOption(_DVIZCore3DEvents_OnReviewOptionEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				_DVIZCore3DEvents_SinkHelper.m_OnReviewOptionDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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
		/// Removes the first OnReviewOption helper matching element. A null or never-added delegate
		/// changes nothing.
		/// </summary>
		public void remove_OnReviewOption(_DVIZCore3DEvents_OnReviewOptionEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do
						{
							_DVIZCore3DEvents_SinkHelper aEventSinkHelper = (_DVIZCore3DEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (aEventSinkHelper.m_OnReviewOptionDelegate != null && aEventSinkHelper.m_OnReviewOptionDelegate.Equals((object)element))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i++;
						}
						while (i < count);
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
		/// Subscribes element to OnNormalVectorByPicking the same way, running Init when no
		/// connection point is held.
		/// </summary>
		public void add_OnNormalVectorByPicking(_DVIZCore3DEvents_OnNormalVectorByPickingEventHandler element)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this, ref lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DVIZCore3DEvents_SinkHelper _DVIZCore3DEvents_SinkHelper = new _DVIZCore3DEvents_SinkHelper();
				int Cookie = 0;
				m_ConnectionPoint.Advise(_DVIZCore3DEvents_SinkHelper, out Cookie);
				_DVIZCore3DEvents_SinkHelper.m_dwCookie = Cookie;
				// Only the normal-vector field is set, so a remove for this event finds the helper
				// by this field alone.
				_DVIZCore3DEvents_SinkHelper.m_OnNormalVectorByPickingDelegate = element;
				m_aEventSinkHelpers.Add(_DVIZCore3DEvents_SinkHelper);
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

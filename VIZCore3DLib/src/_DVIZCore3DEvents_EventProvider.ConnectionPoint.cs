using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
namespace VIZCore3DLib
{
    internal sealed partial class _DVIZCore3DEvents_EventProvider
    {
        /// <summary>
        /// The control's connection point container, kept from the constructor.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// The live sinks, one per added handler; null until the first add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The _DVIZCore3DEvents connection point; null until the first add and again after the last remove.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point of the event interface and starts an empty sink list. Called under the lock.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            Guid riid = typeof(_DVIZCore3DEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Disconnects every sink still advised and lets go of the connection point; Dispose runs it early.
        /// </summary>
        ~_DVIZCore3DEvents_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                // A failing Unadvise must not escape the finalizer thread.
                try
                {
                    foreach (_DVIZCore3DEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                catch (Exception)
                {
                }
                m_aEventSinkHelpers = null;
                m_ConnectionPoint = null;
            }
        }
    }
}

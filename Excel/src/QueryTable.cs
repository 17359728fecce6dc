/*
 * Exposes a query table's before-refresh and after-refresh notifications as .NET events by
 * bridging them to a COM connection point. The first subscription to either event looks up the
 * connection point. Each added handler then gets its own sink helper, registered with Advise, and
 * the helper keeps its cookie so that removing the handler can Unadvise it. Both events share one
 * helper list and one connection point, and every add and remove locks on the instance so the two
 * change together. Removing the last helper clears both, so the next add looks them up again.
 */
namespace Excel {
    [System.Runtime.InteropServices.Guid("59191da1-ea47-11ce-a51f-00aa0061507f")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class QueryTable : Excel.__QueryTable, Excel.RefreshEvents_Event {
        /// <summary>
        /// Holds one sink helper per added handler, for either event. It is null until the first
        /// add and becomes null again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aRefreshEventsHelpers;
        /// <summary>
        /// Connection point for the refresh events. A null value also means InitRefreshEvents must
        /// run before any Advise call.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_RefreshEventsCP;
        /// <summary>
        /// Asks this object's connection-point container for the refresh event interface's
        /// connection point, then starts a new, empty helper list.
        /// </summary>
        private void InitRefreshEvents() {
            System.Runtime.InteropServices.UCOMIConnectionPoint cp = null;
            System.Runtime.InteropServices.UCOMIConnectionPointContainer cpc;
            cpc = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(this));
            // Identifier of the event interface passed to FindConnectionPoint.
            System.Guid eventsIid = typeof(RefreshEvents).GUID;
            cpc.FindConnectionPoint(ref eventsIid, out cp);
            m_RefreshEventsCP = cp;
            m_aRefreshEventsHelpers = new System.Collections.ArrayList();
        }
        public override void add_AfterRefresh(Excel.RefreshEvents_AfterRefreshEventHandler handler) {
            lock (this) {
                // The connection point and list are created on the first subscription, and created
                // again after the last unsubscribe has cleared them.
                if ((m_RefreshEventsCP == null)) {
                    this.InitRefreshEvents();
                }
                Excel.RefreshEvents_SinkHelper helper = new Excel.RefreshEvents_SinkHelper();
                int cookie;
                m_RefreshEventsCP.Advise(helper, out cookie);
                // The cookie is stored so that removing this handler can Unadvise exactly this
                // helper's registration.
                helper.m_dwCookie = cookie;
                helper.m_AfterRefreshDelegate = handler;
                m_aRefreshEventsHelpers.Add(helper);
            }
        }
        public override void remove_AfterRefresh(Excel.RefreshEvents_AfterRefreshEventHandler handler) {
            lock (this) {
                if (m_aRefreshEventsHelpers == null) {
                    return;
                }
                int count = m_aRefreshEventsHelpers.Count;
                for (
                int i = 0;(i < count);i = (i + 1)) {
                    Excel.RefreshEvents_SinkHelper helper = ((Excel.RefreshEvents_SinkHelper)(m_aRefreshEventsHelpers[i]));
                    // Only helpers holding this event's delegate can match, so before-refresh
                    // helpers are skipped. Only the first equal handler is removed.
                    if (((helper.m_AfterRefreshDelegate != null) 
                                && helper.m_AfterRefreshDelegate.Equals(handler))) {
                        m_aRefreshEventsHelpers.RemoveAt(i);
                        m_RefreshEventsCP.Unadvise(helper.m_dwCookie);
                        // count is the size before removal. With two helpers, count is 2 and one
                        // helper remains. With one helper, count is 1, so both fields are nulled and
                        // the next add calls InitRefreshEvents.
                        if ((count > 1)) {
                            break;
                        }
                        else {
                            m_RefreshEventsCP = null;
                            m_aRefreshEventsHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        public override void add_BeforeRefresh(Excel.RefreshEvents_BeforeRefreshEventHandler handler) {
            lock (this) {
                if ((m_RefreshEventsCP == null)) {
                    this.InitRefreshEvents();
                }
                Excel.RefreshEvents_SinkHelper helper = new Excel.RefreshEvents_SinkHelper();
                int cookie;
                m_RefreshEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforeRefreshDelegate = handler;
                m_aRefreshEventsHelpers.Add(helper);
            }
        }
        public override void remove_BeforeRefresh(Excel.RefreshEvents_BeforeRefreshEventHandler handler) {
            lock (this) {
                if (m_aRefreshEventsHelpers == null) {
                    return;
                }
                int count = m_aRefreshEventsHelpers.Count;
                for (
                int i = 0;(i < count);i = (i + 1)) {
                    Excel.RefreshEvents_SinkHelper helper = ((Excel.RefreshEvents_SinkHelper)(m_aRefreshEventsHelpers[i]));
                    // Matching and teardown work the same way as in remove_AfterRefresh, keyed on
                    // the before-refresh delegate.
                    if (((helper.m_BeforeRefreshDelegate != null) 
                                && helper.m_BeforeRefreshDelegate.Equals(handler))) {
                        m_aRefreshEventsHelpers.RemoveAt(i);
                        m_RefreshEventsCP.Unadvise(helper.m_dwCookie);
                        if ((count > 1)) {
                            break;
                        }
                        else {
                            m_RefreshEventsCP = null;
                            m_aRefreshEventsHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        public virtual void Dispose() {
            // Unadvises every helper still listed, so no handler is called after disposal.
            lock (this) {
                if (m_aRefreshEventsHelpers != null) {
                    foreach (Excel.RefreshEvents_SinkHelper helper in m_aRefreshEventsHelpers)
                        m_RefreshEventsCP.Unadvise(helper.m_dwCookie);
                    m_RefreshEventsCP = null;
                    m_aRefreshEventsHelpers = null;
                }
            }
            // Runs the finalizer directly, then suppresses it so the garbage collector does not
            // run it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}

/*
 * Lets managed code subscribe to the application's COM events by wrapping each subscription in a
 * sink helper that is advised on one shared connection point. Every add_ accessor takes the lock
 * on this instance and, if needed, locates the connection point through InitAppEvents. It then
 * advises a fresh AppEvents_SinkHelper, records the helper's cookie and the single delegate it
 * carries, and appends the helper to a list shared by all events. Every remove_ accessor scans
 * that list for the first helper whose field for that event equals the handler, drops it and
 * unadvises its cookie. If that helper was the only one listed, it also clears both shared fields,
 * so the next add starts over with InitAppEvents. Dispose unadvises every helper left, runs
 * finalization through reflection and then suppresses it.
 */
namespace Excel
{
    /// <summary>
    /// The GUID gives the class its COM class identity. ClassInterfaceType.None means no class
    /// interface is generated, so COM sees only the interfaces the class implements, such as
    /// __Application and AppEvents_Event.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("00024500-0000-0000-c000-000000000046")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Application : __Application, AppEvents_Event
    {
        /// <summary>
        /// Holds one AppEvents_SinkHelper for each handler attached through any add_ accessor,
        /// across all events. It is null until the first add and is set back to null when the last
        /// helper is removed, and its count decides when the connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aAppEventsHelpers;
        /// <summary>
        /// Connection point found by InitAppEvents; its null value doubles as the
        /// not-yet-initialized flag that every add_ accessor tests. It is always set or cleared
        /// together with the helper list while the lock on this is held.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_AppEventsCP;
        /// <summary>
        /// Runs only from an add_ accessor while the lock on this is held and m_AppEventsCP is
        /// null, so the lookup happens once per period in which any subscription exists.
        /// </summary>
        private void InitAppEvents()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint ConnectionPoint = null;
            // Casting this COM object to the container interface asks the object for that
            // interface at runtime; if the object does not support it, the cast throws
            // InvalidCastException and no field is changed.
            System.Runtime.InteropServices.UCOMIConnectionPointContainer ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)this;
            // IID passed by reference to FindConnectionPoint to select which outgoing interface's
            // connection point is returned.
            System.Guid eventsIid = typeof(AppEvents).GUID;
            // FindConnectionPoint turns a failing result, such as an unsupported IID, into an
            // exception, so in that case the fields below keep their previous values.
            ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out ConnectionPoint);
            // Storing the point here is what later add_ calls test in order to skip this method.
            m_AppEventsCP = ConnectionPoint;
            // A new list is created on every initialization, so helpers from an earlier
            // subscription period, which were already cleared, never mix with new ones.
            m_aAppEventsHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call advises its own helper, even for a handler that is already attached. Adding
        /// the same delegate twice therefore gives two helpers and two cookies, and one matching
        /// remove_ call detaches only one of them.
        /// </summary>
        public override void add_WorkbookPivotTableOpenConnection(AppEvents_WorkbookPivotTableOpenConnectionEventHandler handler)
        {
            // Locking this serializes all add_ and remove_ accessors and InitAppEvents, since they
            // all read and replace the same two fields.
            lock (this)
            {
                // The first subscriber to any event, or the first after the list was emptied,
                // triggers the connection-point lookup.
                if (m_AppEventsCP == null) InitAppEvents();
                // The helper carries only this one delegate and its other delegate fields stay
                // null. This is what lets the remove_ accessors tell which event a helper belongs
                // to.
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                // Advise runs before the helper is listed, so if Advise throws, the list never
                // holds a helper that lacks a cookie.
                m_AppEventsCP.Advise(helper, out cookie);
                // The cookie is the only handle Unadvise accepts later, and remove_ reads it back
                // from this field.
                helper.m_dwCookie = cookie;
                helper.m_WorkbookPivotTableOpenConnectionDelegate = handler;
                // Helpers are appended at the end, so they stay in attach order and the remove
                // scan finds the earliest match first.
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Detaches one subscription: the first listed helper whose
        /// WorkbookPivotTableOpenConnection delegate equals handler. A handler that was never
        /// added, or was already removed, matches nothing, and the call returns with no change.
        /// </summary>
        public override void remove_WorkbookPivotTableOpenConnection(AppEvents_WorkbookPivotTableOpenConnectionEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                // The count is read before any removal, so it includes the helper about to go; the
                // iCount == 1 check below relies on this.
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    // The null check skips helpers created for other events. Equals on delegates
                    // compares target and method, so a new delegate built from the same method and
                    // object still matches.
                    if (helper.m_WorkbookPivotTableOpenConnectionDelegate != null && helper.m_WorkbookPivotTableOpenConnectionDelegate.Equals(handler))
                    {
                        // The helper leaves the list before Unadvise runs, so if Unadvise throws,
                        // the helper is already gone from the list.
                        m_aAppEventsHelpers.RemoveAt(i);
                        // Unadvise with the stored cookie cuts only this helper's connection;
                        // other helpers on the same point stay advised.
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        // An iCount of 1 means this was the only helper for any event. With one
                        // SheetChange helper and one WorkbookOpen helper, removing SheetChange
                        // sees 2 and keeps the point; removing WorkbookOpen next sees 1 and clears
                        // both fields.
                        if (iCount == 1)
                        {
                            // Clearing the point makes the next add_ accessor call InitAppEvents
                            // again.
                            m_AppEventsCP = null;
                            // The list is dropped as well, and InitAppEvents builds a new one
                            // together with the point.
                            m_aAppEventsHelpers = null;
                        }
                        // Leaving at once matters because the list has just shrunk while iCount
                        // has not, so another pass could read past the end. It also limits the
                        // call to a single removal.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a close-connection handler by the same sequence as the accessor above, storing
        /// it in m_WorkbookPivotTableCloseConnectionDelegate.
        /// </summary>
        public override void add_WorkbookPivotTableCloseConnection(AppEvents_WorkbookPivotTableCloseConnectionEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                // If the connection point refuses the sink, Advise throws inside the lock, the
                // lock is released and no helper is listed, while the point found by InitAppEvents
                // stays cached.
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WorkbookPivotTableCloseConnectionDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Index trace: with helpers [A, B, C] and a match on B at i = 1, RemoveAt(1) leaves [A,
        /// C]; iCount is 3, so the connection point is kept.
        /// </summary>
        public override void remove_WorkbookPivotTableCloseConnection(AppEvents_WorkbookPivotTableCloseConnectionEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    // Only helpers whose close-connection field is set can match; the
                    // open-connection helpers kept in the same list are passed over.
                    if (helper.m_WorkbookPivotTableCloseConnectionDelegate != null && helper.m_WorkbookPivotTableCloseConnectionDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a SheetPivotTableUpdate handler; a second add of the same delegate yields a
        /// second helper and a second cookie.
        /// </summary>
        public override void add_SheetPivotTableUpdate(AppEvents_SheetPivotTableUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                // The cookie comes back from the connection point, and this code only stores it
                // and never inspects its value.
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SheetPivotTableUpdateDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// A handler added twice takes two calls to detach, because each call removes only the
        /// first remaining match.
        /// </summary>
        public override void remove_SheetPivotTableUpdate(AppEvents_SheetPivotTableUpdateEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_SheetPivotTableUpdateDelegate != null && helper.m_SheetPivotTableUpdateDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        // Unadvise uses the cookie saved when this very helper was advised, so
                        // duplicate subscriptions are unadvised one at a time in attach order.
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a SheetFollowHyperlink handler. A null handler is still advised and listed, but
        /// the remove_ scan skips null fields, so that helper is never matched.
        /// </summary>
        public override void add_SheetFollowHyperlink(AppEvents_SheetFollowHyperlinkEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SheetFollowHyperlinkDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first SheetFollowHyperlink subscription whose delegate equals handler.
        /// </summary>
        public override void remove_SheetFollowHyperlink(AppEvents_SheetFollowHyperlinkEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_SheetFollowHyperlinkDelegate != null && helper.m_SheetFollowHyperlinkDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        // The count covers helpers of all events in the shared list, so a
                        // hyperlink helper that sits among others keeps the connection point alive
                        // when removed.
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a WindowDeactivate handler. The monitor is this object itself, so any other
        /// code that locks the same instance contends with these accessors.
        /// </summary>
        public override void add_WindowDeactivate(AppEvents_WindowDeactivateEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate field is filled after Advise, so between those two steps the helper
                // is advised while its WindowDeactivate field is still null.
                helper.m_WindowDeactivateDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first WindowDeactivate subscription whose delegate equals handler.
        /// </summary>
        public override void remove_WindowDeactivate(AppEvents_WindowDeactivateEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_WindowDeactivateDelegate != null && helper.m_WindowDeactivateDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        // A lone WindowDeactivate helper gives iCount 1, so after its removal both
                        // shared fields become null, and the next add for any event repeats
                        // InitAppEvents.
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a WindowActivate handler and sets up the shared connection point on first use.
        /// </summary>
        public override void add_WindowActivate(AppEvents_WindowActivateEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WindowActivateDelegate = handler;
                // Listing happens last, after the cookie and delegate are set, so every helper in
                // the list has both.
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// If nothing matches, the loop ends after iCount passes and leaves the list and the
        /// connection point untouched.
        /// </summary>
        public override void remove_WindowActivate(AppEvents_WindowActivateEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_WindowActivateDelegate != null && helper.m_WindowActivateDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a WindowResize handler. Helper creation and Advise both happen inside the lock,
        /// so two threads adding at once each get their own helper and cookie.
        /// </summary>
        public override void add_WindowResize(AppEvents_WindowResizeEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WindowResizeDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first WindowResize subscription equal to handler and leaves any later
        /// duplicates attached.
        /// </summary>
        public override void remove_WindowResize(AppEvents_WindowResizeEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_WindowResizeDelegate != null && helper.m_WindowResizeDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a WorkbookAddinUninstall handler, storing it in
        /// m_WorkbookAddinUninstallDelegate on a helper of its own.
        /// </summary>
        public override void add_WorkbookAddinUninstall(AppEvents_WorkbookAddinUninstallEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WorkbookAddinUninstallDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first WorkbookAddinUninstall subscription whose delegate equals handler.
        /// </summary>
        public override void remove_WorkbookAddinUninstall(AppEvents_WorkbookAddinUninstallEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_WorkbookAddinUninstallDelegate != null && helper.m_WorkbookAddinUninstallDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a WorkbookAddinInstall handler; its helper shares the one connection point and
        /// list with the helpers of every other event.
        /// </summary>
        public override void add_WorkbookAddinInstall(AppEvents_WorkbookAddinInstallEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WorkbookAddinInstallDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first WorkbookAddinInstall subscription; helpers of the uninstall event,
        /// though listed alongside it, have a null install field and never match.
        /// </summary>
        public override void remove_WorkbookAddinInstall(AppEvents_WorkbookAddinInstallEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_WorkbookAddinInstallDelegate != null && helper.m_WorkbookAddinInstallDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a WorkbookNewSheet handler, creating the connection point and helper list first
        /// if both are null.
        /// </summary>
        public override void add_WorkbookNewSheet(AppEvents_WorkbookNewSheetEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WorkbookNewSheetDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first WorkbookNewSheet subscription equal to handler.
        /// </summary>
        public override void remove_WorkbookNewSheet(AppEvents_WorkbookNewSheetEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_WorkbookNewSheetDelegate != null && helper.m_WorkbookNewSheetDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a WorkbookBeforePrint handler with its own cookie, independent of any other
        /// handler for the same event.
        /// </summary>
        public override void add_WorkbookBeforePrint(AppEvents_WorkbookBeforePrintEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WorkbookBeforePrintDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first WorkbookBeforePrint subscription equal to handler. With three print
        /// handlers attached, one call leaves two helpers and the connection point in place.
        /// </summary>
        public override void remove_WorkbookBeforePrint(AppEvents_WorkbookBeforePrintEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_WorkbookBeforePrintDelegate != null && helper.m_WorkbookBeforePrintDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a WorkbookBeforeSave handler through a fresh helper advised on the shared
        /// point.
        /// </summary>
        public override void add_WorkbookBeforeSave(AppEvents_WorkbookBeforeSaveEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WorkbookBeforeSaveDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first WorkbookBeforeSave subscription whose delegate equals handler.
        /// </summary>
        public override void remove_WorkbookBeforeSave(AppEvents_WorkbookBeforeSaveEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_WorkbookBeforeSaveDelegate != null && helper.m_WorkbookBeforeSaveDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        // With only this save helper listed, iCount is 1 and both fields are
                        // reset, so no connection stays open once the last subscriber leaves.
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a WorkbookBeforeClose handler, storing it in m_WorkbookBeforeCloseDelegate.
        /// </summary>
        public override void add_WorkbookBeforeClose(AppEvents_WorkbookBeforeCloseEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WorkbookBeforeCloseDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first WorkbookBeforeClose subscription equal to handler.
        /// </summary>
        public override void remove_WorkbookBeforeClose(AppEvents_WorkbookBeforeCloseEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_WorkbookBeforeCloseDelegate != null && helper.m_WorkbookBeforeCloseDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a WorkbookDeactivate handler through the same lock, initialization and Advise
        /// sequence.
        /// </summary>
        public override void add_WorkbookDeactivate(AppEvents_WorkbookDeactivateEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WorkbookDeactivateDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first WorkbookDeactivate subscription equal to handler.
        /// </summary>
        public override void remove_WorkbookDeactivate(AppEvents_WorkbookDeactivateEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_WorkbookDeactivateDelegate != null && helper.m_WorkbookDeactivateDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a WorkbookActivate handler, kept apart from WorkbookDeactivate handlers by
        /// using a different field on its helper.
        /// </summary>
        public override void add_WorkbookActivate(AppEvents_WorkbookActivateEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WorkbookActivateDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first WorkbookActivate subscription; a deactivate helper holding the same
        /// target never matches here because its activate field is null.
        /// </summary>
        public override void remove_WorkbookActivate(AppEvents_WorkbookActivateEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_WorkbookActivateDelegate != null && helper.m_WorkbookActivateDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a WorkbookOpen handler and adds its helper to the shared list after advising
        /// it.
        /// </summary>
        public override void add_WorkbookOpen(AppEvents_WorkbookOpenEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WorkbookOpenDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first WorkbookOpen subscription whose delegate equals handler.
        /// </summary>
        public override void remove_WorkbookOpen(AppEvents_WorkbookOpenEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_WorkbookOpenDelegate != null && helper.m_WorkbookOpenDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a SheetChange handler on its own advised helper.
        /// </summary>
        public override void add_SheetChange(AppEvents_SheetChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SheetChangeDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first SheetChange subscription equal to handler.
        /// </summary>
        public override void remove_SheetChange(AppEvents_SheetChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    // Two delegates for the same instance method on the same object compare equal,
                    // so a handler rebuilt from that method detaches the earlier subscription.
                    if (helper.m_SheetChangeDelegate != null && helper.m_SheetChangeDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a SheetCalculate handler through a new helper and cookie.
        /// </summary>
        public override void add_SheetCalculate(AppEvents_SheetCalculateEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SheetCalculateDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first SheetCalculate subscription equal to handler.
        /// </summary>
        public override void remove_SheetCalculate(AppEvents_SheetCalculateEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_SheetCalculateDelegate != null && helper.m_SheetCalculateDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a SheetDeactivate handler, storing it in m_SheetDeactivateDelegate.
        /// </summary>
        public override void add_SheetDeactivate(AppEvents_SheetDeactivateEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SheetDeactivateDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first SheetDeactivate subscription equal to handler.
        /// </summary>
        public override void remove_SheetDeactivate(AppEvents_SheetDeactivateEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_SheetDeactivateDelegate != null && helper.m_SheetDeactivateDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a SheetActivate handler through the shared lazy setup.
        /// </summary>
        public override void add_SheetActivate(AppEvents_SheetActivateEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SheetActivateDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first SheetActivate subscription equal to handler.
        /// </summary>
        public override void remove_SheetActivate(AppEvents_SheetActivateEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_SheetActivateDelegate != null && helper.m_SheetActivateDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a SheetBeforeRightClick handler on its own helper.
        /// </summary>
        public override void add_SheetBeforeRightClick(AppEvents_SheetBeforeRightClickEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SheetBeforeRightClickDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first SheetBeforeRightClick subscription equal to handler.
        /// </summary>
        public override void remove_SheetBeforeRightClick(AppEvents_SheetBeforeRightClickEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_SheetBeforeRightClickDelegate != null && helper.m_SheetBeforeRightClickDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a SheetBeforeDoubleClick handler, kept separate from right-click handlers by
        /// its own helper field.
        /// </summary>
        public override void add_SheetBeforeDoubleClick(AppEvents_SheetBeforeDoubleClickEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SheetBeforeDoubleClickDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first SheetBeforeDoubleClick subscription equal to handler.
        /// </summary>
        public override void remove_SheetBeforeDoubleClick(AppEvents_SheetBeforeDoubleClickEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_SheetBeforeDoubleClickDelegate != null && helper.m_SheetBeforeDoubleClickDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a SheetSelectionChange handler through a new helper advised on the shared
        /// point.
        /// </summary>
        public override void add_SheetSelectionChange(AppEvents_SheetSelectionChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SheetSelectionChangeDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first SheetSelectionChange subscription equal to handler.
        /// </summary>
        public override void remove_SheetSelectionChange(AppEvents_SheetSelectionChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_SheetSelectionChangeDelegate != null && helper.m_SheetSelectionChangeDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Attaches a NewWorkbook handler, storing it in m_NewWorkbookDelegate.
        /// </summary>
        public override void add_NewWorkbook(AppEvents_NewWorkbookEventHandler handler)
        {
            lock (this)
            {
                if (m_AppEventsCP == null) InitAppEvents();
                AppEvents_SinkHelper helper = new AppEvents_SinkHelper();
                int cookie;
                m_AppEventsCP.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NewWorkbookDelegate = handler;
                m_aAppEventsHelpers.Add(helper);
            }
        }
        /// <summary>
        /// Removes the first NewWorkbook subscription equal to handler, and releases the connection
        /// point if that helper was the last one listed.
        /// </summary>
        public override void remove_NewWorkbook(AppEvents_NewWorkbookEventHandler handler)
        {
            lock (this)
            {
                if (m_aAppEventsHelpers == null)
                {
                    return;
                }
                int iCount = m_aAppEventsHelpers.Count;
                for (int i = 0; i < iCount; i++)
                {
                    AppEvents_SinkHelper helper = (AppEvents_SinkHelper)m_aAppEventsHelpers[i];
                    if (helper.m_NewWorkbookDelegate != null && helper.m_NewWorkbookDelegate.Equals(handler))
                    {
                        m_aAppEventsHelpers.RemoveAt(i);
                        m_AppEventsCP.Unadvise(helper.m_dwCookie);
                        if (iCount == 1)
                        {
                            m_AppEventsCP = null;
                            m_aAppEventsHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Runs finalization on demand: it invokes the Finalize method looked up on object against
        /// this instance, then tells the garbage collector not to finalize the object again.
        /// </summary>
        public virtual void Dispose()
        {
            // Unadvises every helper still listed, so no handler is called after disposal.
            lock (this)
            {
                if (m_aAppEventsHelpers != null)
                {
                    foreach (AppEvents_SinkHelper sinkHelper in m_aAppEventsHelpers)
                        m_AppEventsCP.Unadvise(sinkHelper.m_dwCookie);
                    m_AppEventsCP = null;
                    m_aAppEventsHelpers = null;
                }
            }
            // GetMethod needs both Instance and NonPublic because Finalize is protected; Invoke
            // receives null because the method takes no arguments.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing finalization after the explicit run keeps the garbage collector from
            // calling the finalizer a second time for this object.
            System.GC.SuppressFinalize(this);
        }
    }
}

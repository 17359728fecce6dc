/*
 * Bridges worksheet events raised through a COM connection point to managed delegates. Each add_
 * method takes the object's lock, finds and caches the connection point through InitDocEvents when
 * none is cached, advises a new DocEvents_SinkHelper that carries just that one delegate, and
 * stores the helper in a shared list. Each remove_ method walks that list for the first helper
 * whose delegate for that event equals the given one, drops it and unadvises its cookie. When the
 * last helper goes, the cached connection point and the list are both cleared, so the next add
 * starts again from InitDocEvents.
 */
namespace Excel
{
    /// <summary>
    /// Class Worksheet.
    /// </summary>
    /// <remarks>
    ///  <para>CLSID: {00020820-0000-0000-C000-000000000046}</para>
    /// </remarks>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("00020820-0000-0000-c000-000000000046")]
    public class Worksheet : __Worksheet, DocEvents_Event {
        /// <summary>
        /// One sink helper per registered handler, across all event kinds. It is null before the
        /// first add and again after the last remove, always together with m_DocEventsCP.
        /// </summary>
        System.Collections.ArrayList m_aDocEventsHelpers;
        /// <summary>
        /// Cached connection point that every helper is advised on. The add methods treat null as
        /// "not set up yet" and call InitDocEvents.
        /// </summary>
        System.Runtime.InteropServices.UCOMIConnectionPoint m_DocEventsCP;

        /// <summary>
        /// Looks up the event connection point on this object, caches it, and starts an empty
        /// helper list. Only the add methods call it, while holding the lock and only when
        /// m_DocEventsCP is null, so it never discards a list that still holds live helpers.
        /// </summary>
        private void InitDocEvents()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint cp = null;
            System.Runtime.InteropServices.UCOMIConnectionPointContainer cpc;
            // Casting this to the container interface gives access to FindConnectionPoint for the
            // outgoing event interface.
            cpc = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(this));
            // Identifier of the outgoing event interface whose connection point is requested;
            // every helper is advised on that same point.
            System.Guid eventsIid = typeof(DocEvents).GUID;
            // A failing lookup surfaces as an exception from the interop call. In that case
            // neither field below is assigned, so the next add simply tries again.
            cpc.FindConnectionPoint(ref eventsIid, out cp);
            m_DocEventsCP = cp;
            // Runs only after the connection point is stored, so a set m_DocEventsCP never sits
            // beside a null list after this method completes.
            m_aDocEventsHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// DocEvents.PivotTableUpdate.
        /// </summary>
        public virtual new void add_PivotTableUpdate(DocEvents_PivotTableUpdateEventHandler del) {
            // Locking this serializes every add and remove, so setup, Advise and list changes
            // cannot interleave. Enter sits outside the try, so finally only releases a lock that
            // was actually taken.
            System.Threading.Monitor.Enter(this);
            try {
                // True on the first subscription of any event, and again after a remove has
                // released the last helper and reset both fields.
                if ((m_DocEventsCP == null)) {
                    InitDocEvents();
                }
                DocEvents_SinkHelper helper;
                // Each handler gets its own helper and its own Advise. Three handlers therefore
                // mean three separate connections, each with a distinct cookie.
                helper = new DocEvents_SinkHelper();
                int Cookie;
                // Advise runs before the helper is stored. If it throws, nothing is added to the
                // list and finally still releases the lock.
                m_DocEventsCP.Advise(helper, out Cookie);
                // The cookie is the only handle the remove method has for Unadvise, so it is kept
                // on the helper.
                helper.m_dwCookie = Cookie;
                // Only the PivotTableUpdate field is set here. Remove methods for other events
                // skip this helper through their null check on their own field.
                helper.m_PivotTableUpdateDelegate = del;
                m_aDocEventsHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.PivotTableUpdate.
        /// </summary>
        public virtual new void remove_PivotTableUpdate(DocEvents_PivotTableUpdateEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                int count;
                if (m_aDocEventsHelpers == null) {
                    return;
                }
                // The count is read once. The loop breaks immediately after any removal, so the
                // shrunken list is never indexed against this stale count.
                count = m_aDocEventsHelpers.Count;
                int index = 0;
                // An empty list, or a delegate that was never added, leaves everything unchanged
                // and raises no error.
                if ((0 < count)) {
                    do {
                        DocEvents_SinkHelper helper;
                        helper = ((DocEvents_SinkHelper)(m_aDocEventsHelpers[index]));
                        // Helpers registered for other events leave this field null and are passed
                        // over.
                        if ((helper.m_PivotTableUpdateDelegate != null)) {
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same method on the same object still matches. Only
                            // the first match is removed, so a handler added twice must be removed
                            // twice.
                            if (helper.m_PivotTableUpdateDelegate.Equals(del)) {
                                // The helper leaves the list before Unadvise, so if Unadvise
                                // throws, the list no longer refers to it.
                                m_aDocEventsHelpers.RemoveAt(index);
                                m_DocEventsCP.Unadvise(helper.m_dwCookie);
                                // count still holds the size from before removal. With count 3,
                                // two helpers remain and the shared connection point stays. With
                                // count 1, the list is now empty, so the fields below are reset.
                                if ((1 < count)) {
                                    break;
                                }
                                // Clearing both fields sends the next add of any event back
                                // through InitDocEvents for a fresh lookup and list.
                                m_DocEventsCP = null;
                                m_aDocEventsHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.FollowHyperlink.
        /// </summary>
        public virtual new void add_FollowHyperlink(DocEvents_FollowHyperlinkEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                // Shares the connection point and list with every other event, so an existing
                // PivotTableUpdate subscription means no lookup here.
                if ((m_DocEventsCP == null)) {
                    InitDocEvents();
                }
                DocEvents_SinkHelper helper;
                helper = new DocEvents_SinkHelper();
                int Cookie;
                // Each FollowHyperlink handler gets its own connection and cookie, even when the
                // same delegate is added repeatedly.
                m_DocEventsCP.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                // Only this field is filled in, which ties the helper to FollowHyperlink alone for
                // later removal.
                helper.m_FollowHyperlinkDelegate = del;
                m_aDocEventsHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.FollowHyperlink.
        /// </summary>
        public virtual new void remove_FollowHyperlink(DocEvents_FollowHyperlinkEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                int count;
                if (m_aDocEventsHelpers == null) {
                    return;
                }
                // Same search as the other remove methods, but keyed on the FollowHyperlink field.
                count = m_aDocEventsHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        DocEvents_SinkHelper helper;
                        helper = ((DocEvents_SinkHelper)(m_aDocEventsHelpers[index]));
                        if ((helper.m_FollowHyperlinkDelegate != null)) {
                            // Removes the first equal delegate only. A second registration of the
                            // same handler stays connected until removed separately.
                            if (helper.m_FollowHyperlinkDelegate.Equals(del)) {
                                m_aDocEventsHelpers.RemoveAt(index);
                                m_DocEventsCP.Unadvise(helper.m_dwCookie);
                                // If other helpers remain, whatever event they serve, the shared
                                // connection point must stay alive for them.
                                if ((1 < count)) {
                                    break;
                                }
                                m_DocEventsCP = null;
                                m_aDocEventsHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.Change.
        /// </summary>
        public virtual new void add_Change(DocEvents_ChangeEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                // The first Change subscription may also be the first subscription of any kind,
                // which triggers the connection point lookup.
                if ((m_DocEventsCP == null)) {
                    InitDocEvents();
                }
                DocEvents_SinkHelper helper;
                helper = new DocEvents_SinkHelper();
                int Cookie;
                // Unadvise in remove_Change depends on the cookie returned here.
                m_DocEventsCP.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                // Marks the helper as a Change handler; its other delegate fields stay unset here.
                helper.m_ChangeDelegate = del;
                m_aDocEventsHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.Change.
        /// </summary>
        public virtual new void remove_Change(DocEvents_ChangeEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                int count;
                if (m_aDocEventsHelpers == null) {
                    return;
                }
                count = m_aDocEventsHelpers.Count;
                int index = 0;
                // With no helpers, the do-while body is skipped so index 0 is never read.
                if ((0 < count)) {
                    do {
                        DocEvents_SinkHelper helper;
                        helper = ((DocEvents_SinkHelper)(m_aDocEventsHelpers[index]));
                        if ((helper.m_ChangeDelegate != null)) {
                            // Equal delegates match even when they are distinct instances, because
                            // equality is by target and method.
                            if (helper.m_ChangeDelegate.Equals(del)) {
                                m_aDocEventsHelpers.RemoveAt(index);
                                m_DocEventsCP.Unadvise(helper.m_dwCookie);
                                // Example: Change and Calculate handlers registered, count 2;
                                // removing Change leaves the Calculate helper and the connection
                                // point.
                                if ((1 < count)) {
                                    break;
                                }
                                m_DocEventsCP = null;
                                m_aDocEventsHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.Calculate.
        /// </summary>
        public virtual new void add_Calculate(DocEvents_CalculateEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy setup under the lock means two threads adding handlers at once still
                // perform a single lookup.
                if ((m_DocEventsCP == null)) {
                    InitDocEvents();
                }
                DocEvents_SinkHelper helper;
                helper = new DocEvents_SinkHelper();
                int Cookie;
                // If Advise fails, the handler is not recorded, and a later remove of it finds
                // nothing.
                m_DocEventsCP.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_CalculateDelegate = del;
                m_aDocEventsHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.Calculate.
        /// </summary>
        public virtual new void remove_Calculate(DocEvents_CalculateEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                int count;
                if (m_aDocEventsHelpers == null) {
                    return;
                }
                count = m_aDocEventsHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        DocEvents_SinkHelper helper;
                        helper = ((DocEvents_SinkHelper)(m_aDocEventsHelpers[index]));
                        // Skips every helper not created by add_Calculate.
                        if ((helper.m_CalculateDelegate != null)) {
                            if (helper.m_CalculateDelegate.Equals(del)) {
                                m_aDocEventsHelpers.RemoveAt(index);
                                m_DocEventsCP.Unadvise(helper.m_dwCookie);
                                // Reset happens only when this was the sole remaining helper
                                // across all events.
                                if ((1 < count)) {
                                    break;
                                }
                                m_DocEventsCP = null;
                                m_aDocEventsHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.Deactivate.
        /// </summary>
        public virtual new void add_Deactivate(DocEvents_DeactivateEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_DocEventsCP == null)) {
                    InitDocEvents();
                }
                DocEvents_SinkHelper helper;
                helper = new DocEvents_SinkHelper();
                int Cookie;
                // Every Deactivate handler is advised separately on the shared connection point.
                m_DocEventsCP.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                // Sets the Deactivate field alone, so only remove_Deactivate can find this helper.
                helper.m_DeactivateDelegate = del;
                m_aDocEventsHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.Deactivate.
        /// </summary>
        public virtual new void remove_Deactivate(DocEvents_DeactivateEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                int count;
                if (m_aDocEventsHelpers == null) {
                    return;
                }
                count = m_aDocEventsHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        DocEvents_SinkHelper helper;
                        helper = ((DocEvents_SinkHelper)(m_aDocEventsHelpers[index]));
                        if ((helper.m_DeactivateDelegate != null)) {
                            // Only the first matching helper is unadvised; the loop stops right
                            // after.
                            if (helper.m_DeactivateDelegate.Equals(del)) {
                                m_aDocEventsHelpers.RemoveAt(index);
                                m_DocEventsCP.Unadvise(helper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                // The list was emptied by the removal above, so both shared fields
                                // return to their initial null state.
                                m_DocEventsCP = null;
                                m_aDocEventsHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.Activate.
        /// </summary>
        public virtual new void add_Activate(DocEvents_ActivateEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_DocEventsCP == null)) {
                    InitDocEvents();
                }
                DocEvents_SinkHelper helper;
                helper = new DocEvents_SinkHelper();
                int Cookie;
                // The cookie from this call identifies this helper's connection for its later
                // removal.
                m_DocEventsCP.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_ActivateDelegate = del;
                m_aDocEventsHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.Activate.
        /// </summary>
        public virtual new void remove_Activate(DocEvents_ActivateEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                int count;
                if (m_aDocEventsHelpers == null) {
                    return;
                }
                count = m_aDocEventsHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        DocEvents_SinkHelper helper;
                        helper = ((DocEvents_SinkHelper)(m_aDocEventsHelpers[index]));
                        if ((helper.m_ActivateDelegate != null)) {
                            // Matches by delegate equality; an unrelated handler for the same
                            // event is left connected.
                            if (helper.m_ActivateDelegate.Equals(del)) {
                                m_aDocEventsHelpers.RemoveAt(index);
                                m_DocEventsCP.Unadvise(helper.m_dwCookie);
                                // Example: only one Activate handler in a list of one, count 1, so
                                // the shared state is cleared below.
                                if ((1 < count)) {
                                    break;
                                }
                                m_DocEventsCP = null;
                                m_aDocEventsHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.BeforeRightClick.
        /// </summary>
        public virtual new void add_BeforeRightClick(DocEvents_BeforeRightClickEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_DocEventsCP == null)) {
                    InitDocEvents();
                }
                DocEvents_SinkHelper helper;
                helper = new DocEvents_SinkHelper();
                int Cookie;
                // A new helper per call keeps each BeforeRightClick handler removable on its own.
                m_DocEventsCP.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_BeforeRightClickDelegate = del;
                m_aDocEventsHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.BeforeRightClick.
        /// </summary>
        public virtual new void remove_BeforeRightClick(DocEvents_BeforeRightClickEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                int count;
                if (m_aDocEventsHelpers == null) {
                    return;
                }
                count = m_aDocEventsHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        DocEvents_SinkHelper helper;
                        helper = ((DocEvents_SinkHelper)(m_aDocEventsHelpers[index]));
                        if ((helper.m_BeforeRightClickDelegate != null)) {
                            // Helpers for BeforeRightClick are matched only through this field;
                            // others were skipped by the null check above.
                            if (helper.m_BeforeRightClickDelegate.Equals(del)) {
                                m_aDocEventsHelpers.RemoveAt(index);
                                m_DocEventsCP.Unadvise(helper.m_dwCookie);
                                // Other subscriptions still need the connection point, so it is
                                // kept.
                                if ((1 < count)) {
                                    break;
                                }
                                m_DocEventsCP = null;
                                m_aDocEventsHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.BeforeDoubleClick.
        /// </summary>
        public virtual new void add_BeforeDoubleClick(DocEvents_BeforeDoubleClickEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_DocEventsCP == null)) {
                    InitDocEvents();
                }
                DocEvents_SinkHelper helper;
                helper = new DocEvents_SinkHelper();
                int Cookie;
                // As with the other events, Advise precedes storing the helper so a failure leaves
                // the list untouched.
                m_DocEventsCP.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                helper.m_BeforeDoubleClickDelegate = del;
                m_aDocEventsHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.BeforeDoubleClick.
        /// </summary>
        public virtual new void remove_BeforeDoubleClick(DocEvents_BeforeDoubleClickEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                int count;
                if (m_aDocEventsHelpers == null) {
                    return;
                }
                count = m_aDocEventsHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        DocEvents_SinkHelper helper;
                        helper = ((DocEvents_SinkHelper)(m_aDocEventsHelpers[index]));
                        if ((helper.m_BeforeDoubleClickDelegate != null)) {
                            // Only the first equal BeforeDoubleClick delegate is removed per call.
                            if (helper.m_BeforeDoubleClickDelegate.Equals(del)) {
                                m_aDocEventsHelpers.RemoveAt(index);
                                m_DocEventsCP.Unadvise(helper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                // Last helper gone: the next add of any event repeats the
                                // connection point lookup.
                                m_DocEventsCP = null;
                                m_aDocEventsHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.SelectionChange.
        /// </summary>
        public virtual new void add_SelectionChange(DocEvents_SelectionChangeEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_DocEventsCP == null)) {
                    InitDocEvents();
                }
                DocEvents_SinkHelper helper;
                helper = new DocEvents_SinkHelper();
                int Cookie;
                // The cookie returned here is recorded before the helper is stored, so every
                // helper in the list carries the cookie for its own connection.
                m_DocEventsCP.Advise(helper, out Cookie);
                helper.m_dwCookie = Cookie;
                // Only the SelectionChange field is set on this helper.
                helper.m_SelectionChangeDelegate = del;
                m_aDocEventsHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// DocEvents.SelectionChange.
        /// </summary>
        public virtual new void remove_SelectionChange(DocEvents_SelectionChangeEventHandler del) {
            System.Threading.Monitor.Enter(this);
            try {
                int count;
                if (m_aDocEventsHelpers == null) {
                    return;
                }
                count = m_aDocEventsHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        DocEvents_SinkHelper helper;
                        helper = ((DocEvents_SinkHelper)(m_aDocEventsHelpers[index]));
                        if ((helper.m_SelectionChangeDelegate != null)) {
                            // Delegate equality decides the match, so a handler recreated from the
                            // same method and target is removed.
                            if (helper.m_SelectionChangeDelegate.Equals(del)) {
                                m_aDocEventsHelpers.RemoveAt(index);
                                m_DocEventsCP.Unadvise(helper.m_dwCookie);
                                // With more than one helper before removal, at least one remains
                                // and the connection point must stay.
                                if ((1 < count)) {
                                    break;
                                }
                                m_DocEventsCP = null;
                                m_aDocEventsHelpers = null;
                                break;
                            }
                        }
                        index = (index + 1);
                    }
                    while ((index < count));
                }
            }
            finally {
                // Released in finally so an exception from Unadvise still frees the lock.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}

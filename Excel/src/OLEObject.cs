#pragma warning disable 1591

namespace Excel {
    
    
    /// <summary>
    /// The Ole object.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("00020818-0000-0000-c000-000000000046")]
    public partial class OLEObject : __OLEObject, OLEObjectEvents_Event {
        
        /// <summary>
        /// One sink helper per live subscription, shared by both events and cast back to
        /// OLEObjectEvents_SinkHelper on remove. It is null before the first add and again after a
        /// remove empties it.
        /// </summary>
        private global::System.Collections.ArrayList m_aOLEObjectEventsHelpers;
        
        /// <summary>
        /// Connection point for the event interface. Both add accessors treat null as "not
        /// initialized". It and the helper list are set together in InitOLEObjectEvents and cleared
        /// together in remove.
        /// </summary>
        private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_OLEObjectEventsCP;
        
        /// <summary>
        /// Called only from the add accessors, under the instance lock, when the connection point
        /// is null. It runs first on the first subscription and again on any add that follows the
        /// removal of the last subscription.
        /// </summary>
        private void InitOLEObjectEvents() {
            global::System.Runtime.InteropServices.UCOMIConnectionPoint connectionPoint = null;
            // The cast queries the underlying COM object for the connection-point container
            // interface. If the object does not expose it, an InvalidCastException is thrown
            // before either field is assigned, so both fields stay null.
            global::System.Runtime.InteropServices.UCOMIConnectionPointContainer connectionPointContainer = ((global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)(this));
            // Interface ID of the source event interface. It is a local because FindConnectionPoint
            // takes it by ref.
            global::System.Guid eventsIid = typeof(global::Excel.OLEObjectEvents).GUID;
            // The method returns void, so a failing HRESULT surfaces as an exception. The fields
            // below are then never assigned and the calling add accessor fails before any helper
            // is advised.
            connectionPointContainer.FindConnectionPoint(ref eventsIid, out connectionPoint);
            // Stored only after the lookup has returned, so a non-null connection point always
            // means the lookup succeeded.
            this.m_OLEObjectEventsCP = connectionPoint;
            // A new empty list replaces any earlier one. Helpers dropped by the last remove are
            // not carried over.
            this.m_aOLEObjectEventsHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The LostFocus.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(551)]
        public override event OLEObjectEvents_LostFocusEventHandler LostFocus {
            // Every add creates and advises its own sink helper. Three subscriptions mean three
            // COM advisories with three cookies, not one shared sink.
            add {
                // The monitor on this instance is shared with the GotFocus accessors and with any
                // other code that locks the same object, so adds and removes on either event run
                // one at a time.
                System.Threading.Monitor.Enter(this);
                try {
                    // A null connection point covers both the first subscription and the state
                    // after the last one was removed.
                    if ((this.m_OLEObjectEventsCP == null)) {
                        this.InitOLEObjectEvents();
                    }
                    // Only the LostFocus delegate field is filled on this helper. Its GotFocus
                    // field stays null, so the GotFocus remove loop never matches it.
                    global::Excel.OLEObjectEvents_SinkHelper sinkHelper = new global::Excel.OLEObjectEvents_SinkHelper();
                    int cookie;
                    // Advise registers the helper with the COM source and returns the cookie that
                    // identifies this advisory. If it throws, the helper is never added to the
                    // list and the finally block still releases the lock.
                    this.m_OLEObjectEventsCP.Advise(sinkHelper, out cookie);
                    // The cookie is kept on the helper because remove must pass the same value to
                    // Unadvise.
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_LostFocusDelegate = value;
                    // The list is the only record remove scans. A helper advised but not listed
                    // could never be unadvised through these accessors.
                    this.m_aOLEObjectEventsHelpers.Add(sinkHelper);
                }
                finally {
                    // Runs even when InitOLEObjectEvents or Advise throws, so a failed
                    // subscription leaves the monitor free.
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes at most one subscription per call: the first helper whose LostFocus delegate
            // equals value. Delegate equality compares target and method, so a handler added twice
            // needs two removes, each unadvising one cookie.
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // A null list means nothing is subscribed. Removing then is a silent no-op, as
                    // is removing a value that matches no helper.
                    if ((this.m_aOLEObjectEventsHelpers == null)) {
                        return;
                    }
                    // Count is read once, before any RemoveAt. The loop breaks right after its
                    // single removal, so the stale bound is never used to index past the shortened
                    // list.
                    int count = this.m_aOLEObjectEventsHelpers.Count;
                    int i = 0;
                    for (;(i < count); i = (i + 1)) {
                        // Helpers created by GotFocus adds carry a null LostFocus delegate and are
                        // skipped by the null test below.
                        global::Excel.OLEObjectEvents_SinkHelper sinkHelper = ((global::Excel.OLEObjectEvents_SinkHelper)(this.m_aOLEObjectEventsHelpers[i]));
                        if (((sinkHelper.m_LostFocusDelegate != null) 
                                    && sinkHelper.m_LostFocusDelegate.Equals(value))) {
                            // The helper leaves the list before Unadvise is called. If Unadvise
                            // throws, the helper is already gone from the list.
                            this.m_aOLEObjectEventsHelpers.RemoveAt(i);
                            this.m_OLEObjectEventsCP.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal, so 1 means the list is now empty.
                            // Example: with one LostFocus helper, count is 1, both fields are
                            // reset, and the next add calls InitOLEObjectEvents again. With one
                            // LostFocus and one GotFocus helper, count is 2 and both fields stay
                            // set.
                            if ((count == 1)) {
                                this.m_OLEObjectEventsCP = null;
                                this.m_aOLEObjectEventsHelpers = null;
                            }
                            // Stops after the first match, which also keeps the loop from reading
                            // past the end of the shortened list.
                            break;
                        }
                    }
                }
                finally {
                    // Releases the monitor on every path, including the early return for a null
                    // list.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The GotFocus.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(552)]
        public override event OLEObjectEvents_GotFocusEventHandler GotFocus {
            // Same scheme as LostFocus. It lazily initializes, advises a fresh helper and stores
            // its cookie, but fills the GotFocus delegate field instead.
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_OLEObjectEventsCP == null)) {
                        this.InitOLEObjectEvents();
                    }
                    // This helper carries only the GotFocus delegate. Its LostFocus field stays
                    // null, so LostFocus removes skip it.
                    global::Excel.OLEObjectEvents_SinkHelper sinkHelper = new global::Excel.OLEObjectEvents_SinkHelper();
                    int cookie;
                    // The cookie returned here is the only handle Unadvise accepts for this
                    // subscription.
                    this.m_OLEObjectEventsCP.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_GotFocusDelegate = value;
                    // Adds to the same list LostFocus uses, so the count-of-one test in either
                    // remove sees helpers from both events.
                    this.m_aOLEObjectEventsHelpers.Add(sinkHelper);
                }
                finally {
                    // Frees the lock even if Advise or initialization fails.
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes only the first helper whose GotFocus delegate equals value. Unknown values
            // and a null list leave everything unchanged.
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aOLEObjectEventsHelpers == null)) {
                        return;
                    }
                    // Size before removal. Since the loop breaks after one RemoveAt, this bound is
                    // never reached on a shortened list.
                    int count = this.m_aOLEObjectEventsHelpers.Count;
                    int i = 0;
                    for (;(i < count); i = (i + 1)) {
                        global::Excel.OLEObjectEvents_SinkHelper sinkHelper = ((global::Excel.OLEObjectEvents_SinkHelper)(this.m_aOLEObjectEventsHelpers[i]));
                        // Skips helpers made by LostFocus adds, whose GotFocus field is null.
                        if (((sinkHelper.m_GotFocusDelegate != null) 
                                    && sinkHelper.m_GotFocusDelegate.Equals(value))) {
                            this.m_aOLEObjectEventsHelpers.RemoveAt(i);
                            // Unregisters by the cookie recorded at add time, after the helper has
                            // already left the list.
                            this.m_OLEObjectEventsCP.Unadvise(sinkHelper.m_dwCookie);
                            // A pre-removal size of 1 means no subscription of either event is
                            // left, so both fields go back to null and the next add looks up the
                            // connection point again.
                            if ((count == 1)) {
                                this.m_OLEObjectEventsCP = null;
                                this.m_aOLEObjectEventsHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally {
                    // Releases the instance lock on every exit path.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Both event fields start as null, so the first add on either event performs the
        /// connection-point lookup.
        /// </summary>
        public OLEObject() {
        }

        /// <summary>
        /// Runs this instance's Finalize directly, then removes the object from finalization.
        /// </summary>
        public virtual void Dispose()
        {
            // Unadvises every helper still listed, so no handler is called after disposal.
            lock (this) {
                if ((this.m_aOLEObjectEventsHelpers != null)) {
                    foreach (OLEObjectEvents_SinkHelper sinkHelper in this.m_aOLEObjectEventsHelpers)
                        this.m_OLEObjectEventsCP.Unadvise(sinkHelper.m_dwCookie);
                    this.m_OLEObjectEventsCP = null;
                    this.m_aOLEObjectEventsHelpers = null;
                }
            }
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // SuppressFinalize tells the garbage collector not to run the finalizer for this
            // object later, since Finalize was already called above.
            System.GC.SuppressFinalize(this);
        }
    }
}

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
            global::System.Runtime.InteropServices.UCOMIConnectionPoint tmpConnectionPoint = null;
            // The cast queries the underlying COM object for the connection-point container
            // interface. If the object does not expose it, an InvalidCastException is thrown
            // before either field is assigned, so both fields stay null.
            global::System.Runtime.InteropServices.UCOMIConnectionPointContainer tmpConnectionPointContainer = ((global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)(this));
            // Interface ID of the source event interface, built from its sixteen raw bytes. It is
            // a local because FindConnectionPoint takes it by ref.
            global::System.Guid InterfaceGuid = new global::System.Guid(new byte[] {
                        16,
                        68,
                        2,
                        0,
                        0,
                        0,
                        0,
                        0,
                        192,
                        0,
                        0,
                        0,
                        0,
                        0,
                        0,
                        70});
            // The method returns void, so a failing HRESULT surfaces as an exception. The fields
            // below are then never assigned and the calling add accessor fails before any helper
            // is advised.
            tmpConnectionPointContainer.FindConnectionPoint(ref InterfaceGuid, out tmpConnectionPoint);
            // Stored only after the lookup has returned, so a non-null connection point always
            // means the lookup succeeded.
            this.m_OLEObjectEventsCP = ((global::System.Runtime.InteropServices.UCOMIConnectionPoint)(tmpConnectionPoint));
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
                    global::Excel.OLEObjectEvents_SinkHelper tmpSinkHelper = new global::Excel.OLEObjectEvents_SinkHelper();
                    int cookie;
                    // Advise registers the helper with the COM source and returns the cookie that
                    // identifies this advisory. If it throws, the helper is never added to the
                    // list and the finally block still releases the lock.
                    this.m_OLEObjectEventsCP.Advise(tmpSinkHelper, out cookie);
                    // The cookie is kept on the helper because remove must pass the same value to
                    // Unadvise.
                    tmpSinkHelper.m_dwCookie = cookie;
                    tmpSinkHelper.m_LostFocusDelegate = value;
                    // The list is the only record remove scans. A helper advised but not listed
                    // could never be unadvised through these accessors.
                    this.m_aOLEObjectEventsHelpers.Add(tmpSinkHelper);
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
                        global::Excel.OLEObjectEvents_SinkHelper tmpSinkHelper = ((global::Excel.OLEObjectEvents_SinkHelper)(this.m_aOLEObjectEventsHelpers[i]));
                        if (((tmpSinkHelper.m_LostFocusDelegate != null) 
                                    && tmpSinkHelper.m_LostFocusDelegate.Equals(value))) {
                            // The helper leaves the list before Unadvise is called. If Unadvise
                            // throws, the helper is already gone from the list.
                            this.m_aOLEObjectEventsHelpers.RemoveAt(i);
                            this.m_OLEObjectEventsCP.Unadvise(tmpSinkHelper.m_dwCookie);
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
                    global::Excel.OLEObjectEvents_SinkHelper tmpSinkHelper = new global::Excel.OLEObjectEvents_SinkHelper();
                    int cookie;
                    // The cookie returned here is the only handle Unadvise accepts for this
                    // subscription.
                    this.m_OLEObjectEventsCP.Advise(tmpSinkHelper, out cookie);
                    tmpSinkHelper.m_dwCookie = cookie;
                    tmpSinkHelper.m_GotFocusDelegate = value;
                    // Adds to the same list LostFocus uses, so the count-of-one test in either
                    // remove sees helpers from both events.
                    this.m_aOLEObjectEventsHelpers.Add(tmpSinkHelper);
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
                        global::Excel.OLEObjectEvents_SinkHelper tmpSinkHelper = ((global::Excel.OLEObjectEvents_SinkHelper)(this.m_aOLEObjectEventsHelpers[i]));
                        // Skips helpers made by LostFocus adds, whose GotFocus field is null.
                        if (((tmpSinkHelper.m_GotFocusDelegate != null) 
                                    && tmpSinkHelper.m_GotFocusDelegate.Equals(value))) {
                            this.m_aOLEObjectEventsHelpers.RemoveAt(i);
                            // Unregisters by the cookie recorded at add time, after the helper has
                            // already left the list.
                            this.m_OLEObjectEventsCP.Unadvise(tmpSinkHelper.m_dwCookie);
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
                    foreach (OLEObjectEvents_SinkHelper tmpSinkHelper in this.m_aOLEObjectEventsHelpers)
                        this.m_OLEObjectEventsCP.Unadvise(tmpSinkHelper.m_dwCookie);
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
    
    /// <summary>
    /// The AddIn.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("00020857-0000-0000-C000-000000000046")]
    public interface AddIn {
        
        /// <summary>
        /// The Application.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(148)]
        global::Excel._Application Application {
            // AddIn is dispatch-only (ComInterfaceType value 2 is InterfaceIsIDispatch, and
            // TypeLibType 4096 is FDispatchable). Calls go through IDispatch by these dispatch
            // IDs, so the DispId values, not member order, select what runs on the COM side.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.InteropServices.DispIdAttribute(148)]
            get;
        }
        
        /// <summary>
        /// The Creator.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(149)]
        global::Excel.XlCreator Creator {
            // Returned as the XlCreator enumeration rather than a raw integer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(149)]
            get;
        }
        
        /// <summary>
        /// The Parent.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(150)]
        object Parent {
            // Typed only as IDispatch-backed object, so callers must test or cast it to the
            // concrete parent interface they expect.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [global::System.Runtime.InteropServices.DispIdAttribute(150)]
            get;
        }
        
        /// <summary>
        /// The Author.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(574)]
        string Author {
            // TypeLibFunc value 64 is FHidden. The property is hidden in the type library but can
            // still be called through this interface. Comments, Keywords, Subject and Title below
            // carry the same flag.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(574)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// The Comments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(575)]
        string Comments {
            // Hidden like Author. The BSTR is marshaled into a managed string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(575)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// The FullName.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(289)]
        string FullName {
            // BSTR return marshaled to a managed string. Unlike Author and Comments, it is not
            // flagged hidden.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(289)]
            get;
        }
        
        /// <summary>
        /// The Installed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(550)]
        bool Installed {
            // The only AddIn property with a setter. Writing it goes through dispatch ID 550, the
            // same ID as the getter.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(550)]
            get;
            // The value is an input-only parameter passed by dispatch ID 550.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(550)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The Keywords.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(577)]
        string Keywords {
            // Hidden read-only string, dispatch ID 577.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(577)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// The Name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(110)]
        string Name {
            // Read-only BSTR under dispatch ID 110. AddIns exposes no setter for it either.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(110)]
            get;
        }
        
        /// <summary>
        /// The Path.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(291)]
        string Path {
            // Read-only BSTR, dispatch ID 291. It sits beside FullName at 289.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(291)]
            get;
        }
        
        /// <summary>
        /// The Subject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(953)]
        string Subject {
            // Hidden read-only string with dispatch ID 953.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(953)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// The Title.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(199)]
        string Title {
            // Hidden read-only string. AllowEditRange uses the same dispatch ID 199 for a Title
            // that can also be written.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(199)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            get;
        }
        
        /// <summary>
        /// The progID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1523)]
        string progID {
            // The lower-case name is kept exactly as the member is named here. It is read-only
            // under dispatch ID 1523.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1523)]
            get;
        }
        
        /// <summary>
        /// The CLSID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2043)]
        string CLSID {
            // Read-only string form of the identifier, dispatch ID 2043.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2043)]
            get;
        }
    }
    
    /// <summary>
    /// The AddIns.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("00020858-0000-0000-C000-000000000046")]
    public interface AddIns {
        
        /// <summary>
        /// The Application.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(148)]
        global::Excel._Application Application {
            // Same dispatch-only flags as AddIn. Application, Creator and Parent reuse IDs 148 to
            // 150, which select members per interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.InteropServices.DispIdAttribute(148)]
            get;
        }
        
        /// <summary>
        /// The Creator.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(149)]
        global::Excel.XlCreator Creator {
            // Returned as the XlCreator enumeration, like AddIn.Creator.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(149)]
            get;
        }
        
        /// <summary>
        /// The Parent.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(150)]
        object Parent {
            // Untyped dispatch object, so callers must cast it to whatever parent interface they
            // expect.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [global::System.Runtime.InteropServices.DispIdAttribute(150)]
            get;
        }
        
        /// <summary>
        /// The Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(181)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::Excel.AddIn Add([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object CopyFile);
        
        /// <summary>
        /// The Count.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(118)]
        int Count {
            // Number of items in the collection. The Add method above takes a BSTR file name and
            // an optional VARIANT, returns the new AddIn, and its result counts here.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(118)]
            get;
        }
        
        /// <summary>
        /// The Item.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(170)]
        global::Excel.AddIn this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
            // The index is marshaled as a VARIANT (UnmanagedType.Struct for object), so any value
            // the COM side accepts can be passed. The GetEnumerator that follows uses
            // DISPID_NEWENUM (-4), and its EnumeratorToEnumVariantMarshaler turns IEnumVARIANT
            // into IEnumerator so C# foreach can walk the items. get__Default is the default
            // member under DISPID_VALUE (0).
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.InteropServices.DispIdAttribute(170)]
            get;
        }
        
        /// <summary>
        /// The GetEnumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers")]
        global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The _Default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::Excel.AddIn get__Default([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
    }
    
    /// <summary>
    /// The Adjustments.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [global::System.Runtime.InteropServices.GuidAttribute("000C0310-0000-0000-C000-000000000046")]
    public interface Adjustments : Microsoft.Office.Core._IMsoDispObj {
        
        /// <summary>
        /// The Application.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        object Application {
            // Adjustments has no InterfaceType attribute, so it defaults to dual. TypeLibType 4288
            // is FDispatchable, FDual and FNonExtensible. It extends _IMsoDispObj from the Office
            // core library, and Application here is an untyped IDispatch object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// The Creator.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        int Creator {
            // Creator here is a plain int, not the XlCreator enumeration the other interfaces use.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            get;
        }
        
        /// <summary>
        /// The Parent.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        object Parent {
            // Parent sits at dispatch ID 1 and comes back as an untyped IDispatch object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// The Count.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        int Count {
            // Number of adjustment values. Indexes passed to the indexer below are meant to be
            // counted against it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        /// <summary>
        /// The Item.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        float this[[global::System.Runtime.InteropServices.In()] int Index] {
            // Default member (dispatch ID 0) indexed by int. Each adjustment value is a float.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
            // Writes one adjustment value at the given int index through the same default dispatch
            // ID.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// A dispatch-only interface with the same flags as AddIn. It exposes a settable title and
    /// range, ChangePassword taking a required BSTR, Delete, Unprotect with an optional VARIANT
    /// password, and the Users list.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("0002446B-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface AllowEditRange {
        
        /// <summary>
        /// The Title.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(199)]
        string Title {
            // Title is both readable and writable, with BSTR marshaling in each direction.
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(199)]
            get;
            // The new title string is passed in as a BSTR.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(199)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The Range.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(197)]
        global::Excel.Range Range {
            // Cells the entry covers, returned as the Range interface.
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(197)]
            get;
            // Assigning a Range passes its COM interface pointer in, so the value must be a Range
            // obtained from the same COM server.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(197)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The ChangePassword.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2237)]
        void ChangePassword([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Password);
        
        /// <summary>
        /// The Delete.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(117)]
        void Delete();
        
        /// <summary>
        /// The Unprotect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(285)]
        void Unprotect([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Password);
        
        /// <summary>
        /// The Users.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2238)]
        global::Excel.UserAccessList Users {
            // Users returns the UserAccessList object attached to this entry. Among the methods
            // above, Unprotect's password is marked optional while ChangePassword's is required.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2238)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// Collection of AllowEditRange entries with the same dispatch-only flags. Add takes a title, a
    /// Range and an optional VARIANT password, and returns the new entry. Items come from the
    /// indexer, get__Default (dispatch ID 0) or the DISPID_NEWENUM enumerator below.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("0002446A-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface AllowEditRanges {
        
        /// <summary>
        /// The Count.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(118)]
        int Count {
            // Number of entries. Every successful Add returns a new entry that this collection
            // holds.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(118)]
            get;
        }
        
        /// <summary>
        /// The Item.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(170)]
        global::Excel.AllowEditRange this[[global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
            // The index travels as a VARIANT, so a position or any other key the COM side accepts
            // can be passed. The entry comes back as an AllowEditRange interface.
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.InteropServices.DispIdAttribute(170)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispIdAttribute(181)]
        global::Excel.AllowEditRange Add([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Title, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::Excel.Range Range, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Password);
        
        /// <summary>
        /// The _Default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::Excel.AllowEditRange get__Default([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// The GetEnumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers")]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
        global::System.Collections.IEnumerator GetEnumerator();
    }
}

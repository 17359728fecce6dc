namespace Excel {
    
    /// <summary>
    /// The Adjustments.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [global::System.Runtime.InteropServices.GuidAttribute("000C0310-0000-0000-C000-000000000046")]
    public interface Adjustments : Microsoft.Office.Core._IMsoDispObj {
        
        /// <summary>
        /// The Application.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        object Application {
            // Adjustments has no InterfaceType attribute, so it defaults to dual, as its FDual flag
            // says. It extends _IMsoDispObj from the Office core library, and Application here is
            // an untyped IDispatch object.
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
}

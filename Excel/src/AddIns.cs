namespace Excel {
    
    /// <summary>
    /// The AddIn.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("00020857-0000-0000-C000-000000000046")]
    public interface AddIn {
        
        /// <summary>
        /// The Application.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(148)]
        global::Excel._Application Application {
            // AddIn is dispatch-only (InterfaceIsIDispatch and FDispatchable). Calls go through
            // IDispatch by these dispatch IDs, so the DispId values, not member order, select what
            // runs on the COM side.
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
            // FHidden: the property is hidden in the type library but can still be called through
            // this interface. Comments, Keywords, Subject and Title below carry the same flag.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(574)]
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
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
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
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
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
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
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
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
            [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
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
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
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
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The _Default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::Excel.AddIn get__Default([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
    }
}

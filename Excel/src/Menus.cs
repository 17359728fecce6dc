/*
 * Declares two late-bound COM interfaces: one for the application's collection of menus and one
 * for the items inside a single menu. Neither has a managed implementation. Each call is sent by
 * dispatch id through IDispatch to the running spreadsheet application, and the result is wrapped
 * as a runtime callable wrapper. Both interfaces follow the same pattern: back-references to the
 * application and parent, a count, a default indexer plus an explicit get_Item, a foreach-capable
 * enumerator, and add methods. Add and AddMenu take a caption and optional VARIANT arguments and
 * return the newly created menu or menu-item wrapper.
 */
namespace Excel
{
    
    
    /// <summary>
    /// The Guid is the interface id used when the object is queried. InterfaceIsIDispatch makes
    /// every member late-bound: calls go through IDispatch::Invoke using the DispIdAttribute
    /// values, so those ids must match the application's, and member order here does not matter.
    /// ComImport means the runtime, not managed code, supplies the implementation. The Add method
    /// lower down uses DispId 181 and takes a BSTR caption plus optional Before and Restore
    /// VARIANTs; omitted optional object arguments reach the call as Type.Missing.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("00020865-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface Menus
    {
        
        /// <summary>
        /// _Application Application (read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        _Application Application
        {
            // This getter, like every accessor and method in both interfaces, has no body and
            // carries InternalCall with MethodCodeType.Runtime, so the runtime's COM wrapper
            // performs the dispatch. The returned interface pointer is wrapped as _Application.
            // DispId 148 is the same id MenuItems uses for its Application property.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(148)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// XlCreator Creator (read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        XlCreator Creator
        {
            // There is no MarshalAs here because an enum return is marshalled as its underlying
            // integer and converted to XlCreator.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(149)]
            get;
        }
        
        /// <summary>
        /// Variant Parent (read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        object Parent
        {
            // The parent comes back as a bare IDispatch typed only as object, so the caller must
            // cast it to the interface it expects. Casting to an interface the COM object does not
            // support throws InvalidCastException at runtime.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(150)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// MethodKind: Func
        /// ReturnType: Menu
        /// Parameters: 
        ///   [In] BSTR Caption
        ///   [In][Optional]Variant Before
        ///   [In][Optional]Variant Restore
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(181)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Menu Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Before, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Restore);
        
        /// <summary>
        /// int Count (read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        int Count
        {
            // Each read of Count is a separate Invoke on DispId 118. A loop that re-reads Count on
            // every pass makes one dispatch call per iteration, and the value can change if menus
            // are added between reads.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(118)]
            get;
        }
        
        /// <summary>
        /// DispId 0 is the dispatch default-value member, so menus[key] in C# reaches the
        /// application's default member. IndexerName("_Default") renames the compiler-generated
        /// accessor from get_Item. Without the rename, it would clash with the explicit get_Item
        /// method declared below, which has the same parameter and uses DispId 170.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        Menu this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
            // Index is marshalled as a VARIANT (UnmanagedType.Struct), so any key type the
            // application accepts can be passed as object. The result is an interface pointer
            // typed as Menu. The GetEnumerator method further down uses DispId -4, the dispatch
            // new-enum id. Its EnumeratorToEnumVariantMarshaler turns the returned IEnumVARIANT
            // into a managed IEnumerator, which is what lets foreach walk the collection; each
            // element arrives as object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Menu Item
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(170)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Menu get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// IEnumerator::GetEnumerator
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        System.Collections.IEnumerator GetEnumerator();
    }

    
    
    /// <summary>
    /// This uses the same dispatch-only pattern as Menus but has its own interface Guid. Add shares
    /// DispId 181 with Menus.Add, yet takes the caption plus seven optional VARIANTs and returns
    /// MenuItem. AddMenu (DispId 598) takes the same three arguments as Menus.Add and returns a
    /// Menu. Optional object parameters can be omitted by C# callers that support optional COM
    /// arguments; otherwise Type.Missing must be passed in each unused position.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("00020867-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface MenuItems
    {
        
        /// <summary>
        /// _Application Application (read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        _Application Application
        {
            // This uses the same DispId 148 and interface marshalling as the Menus Application
            // getter, so both collections report their owning application through an identical
            // dispatch call.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(148)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// XlCreator Creator (read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        XlCreator Creator
        {
            // As in Menus, the enum return needs no MarshalAs; the integer the application returns
            // is converted straight to XlCreator.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(149)]
            get;
        }
        
        /// <summary>
        /// Variant Parent (read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        object Parent
        {
            // The parent is returned untyped as IDispatch, so the caller chooses the cast; a wrong
            // guess fails only at runtime.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(150)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// MethodKind: Func
        /// ReturnType: MenuItem
        /// Parameters: 
        ///   [In] BSTR Caption
        ///   [In][Optional]Variant OnAction
        ///   [In][Optional]Variant ShortcutKey
        ///   [In][Optional]Variant Before
        ///   [In][Optional]Variant Restore
        ///   [In][Optional]Variant StatusBar
        ///   [In][Optional]Variant HelpFile
        ///   [In][Optional]Variant HelpContextID
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(181)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        MenuItem Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OnAction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ShortcutKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Before, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Restore, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object StatusBar, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object HelpFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object HelpContextID);
        
        /// <summary>
        /// MethodKind: Func
        /// ReturnType: Menu
        /// Parameters: 
        ///   [In] BSTR Caption
        ///   [In][Optional]Variant Before
        ///   [In][Optional]Variant Restore
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(598)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Menu AddMenu([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Before, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Restore);
        
        /// <summary>
        /// int Count (read-only)
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        int Count
        {
            // Count is read through DispId 118 on every access, with no caching on the managed
            // side. Store it in a local when looping if the collection is not being changed.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.DispIdAttribute(118)]
            get;
        }
        
        /// <summary>
        /// Unlike the Menus indexer, this default member (DispId 0) returns object rather than a
        /// typed interface. The caller must cast the result, for example to MenuItem or Menu, the
        /// two types this interface's add methods return. IndexerName again avoids a clash with the
        /// explicit get_Item below.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
            // The return is marshalled as IDispatch, so a null or unsupported result shows up only
            // when the caller casts it. The explicit get_Item that follows (DispId 170) has the
            // same untyped IDispatch return. GetEnumerator (DispId -4) uses the same custom
            // marshaler as in Menus, so foreach over this collection also yields plain objects
            // that need casting.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Menu Item
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(170)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object get_Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// IEnumerator::GetEnumerator
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        System.Collections.IEnumerator GetEnumerator();
    }
}

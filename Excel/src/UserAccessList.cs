/*
 * Declares the dispatch-only COM interface for the list of users allowed to edit a range, with
 * counting, lookup, adding, DeleteAll and enumeration. Add sends a user name as a BSTR plus the
 * edit flag and returns the resulting UserAccess entry. Entries can be fetched through the indexer
 * on DispId 170, through get__Default on the default member DispId 0, or by foreach.
 */
namespace Excel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("0002446C-0000-0000-C000-000000000046")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface UserAccessList
    {
        
        [DispId(118)]
        int Count
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(118)]
            get;
        }
        
        /// <summary>
        /// Here the indexer maps to DispId 170 and returns a typed UserAccess, so no cast is
        /// needed. The index is still passed as a VARIANT.
        /// </summary>
        [DispId(170)]
        UserAccess this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(170)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(181)]
        UserAccess Add([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] bool AllowEdit);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2239)]
        void DeleteAll();
        
        /// <summary>
        /// get__Default reaches an entry through the default member DispId 0 instead of 170. It is
        /// hidden from browsers by FNonBrowsable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(0)]
        UserAccess get__Default([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// The custom marshaler wraps the IEnumVARIANT returned for DispId -4, so foreach over the
        /// list yields each element as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        [DispId(-4)]
        System.Collections.IEnumerator GetEnumerator();
    }
}

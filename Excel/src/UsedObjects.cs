/*
 * Describes, as a dispatch-only COM interface, a collection of used objects, with its count, its
 * elements and enumeration. Elements can be reached three ways: the indexer on the default member
 * DispId 0, get_Item on DispId 170, or foreach through GetEnumerator. GetEnumerator's IEnumVARIANT
 * result is wrapped as a .NET IEnumerator.
 */
namespace Excel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("00024451-0000-0000-C000-000000000046")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface UsedObjects
    {
        
        [DispId(148)]
        _Application Application
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(148)]
            get;
        }
        
        [DispId(149)]
        XlCreator Creator
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(149)]
            get;
        }
        
        [DispId(150)]
        object Parent
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(150)]
            get;
        }
        
        [DispId(118)]
        int Count
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(118)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, which is what lets foreach run over this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        [DispId(-4)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// IndexerName gives the indexer the CLR name _Default, so its getter becomes get__Default
        /// and does not clash with the separate get_Item method. The index travels as a VARIANT, so
        /// any value a VARIANT can carry may be passed, and the application interprets it.
        /// </summary>
        [IndexerName("_Default")]
        [DispId(0)]
        object this[[In()] [MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(0)]
            get;
        }
        
        /// <summary>
        /// get_Item uses DispId 170 instead of the default member. Like the indexer, it returns a
        /// bare IDispatch object that the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [SpecialName()]
        [DispId(170)]
        object get_Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
    }
}

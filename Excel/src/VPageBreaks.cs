/*
 * Declares the dispatch-only COM interface for a worksheet's collection of vertical page breaks.
 * It reports Count and returns VPageBreak items through the indexer on DispId 170 or get__Default
 * on DispId 0. It supports foreach through GetEnumerator and creates a break with Add. Unlike the
 * other collections here, lookups take an int index rather than a VARIANT.
 */
namespace Excel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("00024405-0000-0000-C000-000000000046")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface VPageBreaks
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
        /// The index is marshalled as a plain int, so names or other VARIANT values cannot be
        /// passed. The application decides which numbers are valid, and Count tells how many
        /// entries exist.
        /// </summary>
        [DispId(170)]
        VPageBreak this[[In()] int Index]
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(170)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(0)]
        VPageBreak get__Default([In()] int Index);
        
        /// <summary>
        /// DispId -4 marks the new-enumerator member. The custom marshaler adapts its IEnumVARIANT
        /// to IEnumerator so foreach can walk the breaks.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        [DispId(-4)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Before is marshalled as an IDispatch pointer, so the caller passes a COM object that
        /// supports IDispatch rather than a number or string. The new break comes back as a typed
        /// VPageBreak.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(181)]
        VPageBreak Add([In()] [MarshalAs(UnmanagedType.IDispatch)] object Before);
    }
}

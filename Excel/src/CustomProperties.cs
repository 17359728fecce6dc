/*
 * Declares the dispatch-only COM interface for a collection of custom properties, letting .NET
 * code add a named value, look one up, count them and enumerate them. Calls are resolved at run
 * time through IDispatch by their DispId, so the numbers, not the member names or order, must
 * match the application's type library. Items come back as CustomProperty wrappers, which carry
 * the per-property read, write and delete operations.
 */
namespace Excel
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("00024452-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CustomProperties
    {
        /// <summary>
        /// Value is marshalled as a VARIANT, so any automation-compatible .NET value can be passed.
        /// </summary>
        [DispId(181), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomProperty Add([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] object Value);

        /// <summary>
        /// IndexerName makes this indexer compile as get__Default under DispId 0, the dispatch
        /// default member, while get_Item below offers a second lookup entry point under DispId
        /// 170.
        /// </summary>
        [DispId(0), IndexerName("_Default")]
        CustomProperty this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(150)]
        object Parent { [DispId(150), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(149)]
        XlCreator Creator { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(149)] get; }

        [DispId(170), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomProperty get_Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(148)]
        _Application Application { [DispId(148), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The interface does not inherit IEnumerable, but foreach still works because C# binds to
        /// this public GetEnumerator by pattern.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        IEnumerator GetEnumerator();

        [DispId(118)]
        int Count { [DispId(118), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
    }
}

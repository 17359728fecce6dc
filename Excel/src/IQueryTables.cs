/*
 * Exposes a worksheet's collection of external-data query tables to .NET through a COM interface
 * whose calls the runtime forwards to the application. Add takes a connection, a destination Range
 * and optional SQL text, and returns the new table. Item, the indexer and GetEnumerator read
 * existing tables. Member order mirrors the COM layout and must not change.
 */
namespace Excel
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), Guid("00024429-0001-0000-C000-000000000046")]
    public interface IQueryTables : IEnumerable
    {
        [DispId(148)]
        _Application Application { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x95)]
        XlCreator Creator { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(150)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x76)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        _QueryTable Add([In, MarshalAs(UnmanagedType.Struct)] object Connection, [In, MarshalAs(UnmanagedType.Interface)] Range Destination, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Sql);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        _QueryTable Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// IndexerName turns this indexer into the _Default property at DispId 0. As a result,
        /// tables[x] and Item(x) each take one VARIANT index and return a _QueryTable through
        /// separate entries.
        /// </summary>
        [IndexerName("_Default"), DispId(0)]
        _QueryTable this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        IEnumerator GetEnumerator();
    }
}

/*
 * Declares the COM interface for a collection of cube fields, so .NET code can count its entries,
 * fetch one by a key, enumerate them with foreach and add a set field by name and caption. Every
 * member is an extern call into the spreadsheet application. The interface is dual, so calls go
 * through its vtable in the declared member order.
 */
namespace Excel
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because this interface is dual rather than dispatch-only, member order here maps to vtable
    /// slots, so reordering or inserting members misroutes calls.
    /// </summary>
    [Guid("0002444D-0000-0000-C000-000000000046")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface CubeFields : IEnumerable
    {
        [DispId(0), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CubeField get__Default([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Redeclared with new so foreach uses the COM enumerator, which the custom marshaler turns
        /// from IEnumVARIANT into an IEnumerator.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        new IEnumerator GetEnumerator();
        [DispId(2186), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CubeField AddSet([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string Caption);

        [DispId(170)]
        CubeField this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(170), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(150)]
        object Parent { [DispId(150), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(149)]
        XlCreator Creator { [DispId(149), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(148)]
        _Application Application { [DispId(148), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(118)]
        int Count { [DispId(118), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}

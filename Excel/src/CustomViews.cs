/*
 * Declares the dispatch-only COM interface for the collection of saved custom views, letting .NET
 * code create a view, fetch one by a key, count them and enumerate them. Every member is forwarded
 * through IDispatch by DispId, so only those ids must match the application. Each returned item is
 * a CustomView wrapper.
 */
namespace Excel
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("00024422-0000-0000-C000-000000000046")]
    public interface CustomViews
    {
        /// <summary>
        /// Item under DispId 170 and the indexer under DispId 0 both take ViewName as a VARIANT, so
        /// either entry point can be used from C#.
        /// </summary>
        [DispId(170), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomView Item([MarshalAs(UnmanagedType.Struct), In] object ViewName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// PrintSettings and RowColSettings are Optional object parameters. When a C# caller omits
        /// them, the compiler passes Type.Missing, which reaches the application as a missing
        /// argument so it applies its own default.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomView Add([MarshalAs(UnmanagedType.BStr), In] string ViewName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object PrintSettings, [MarshalAs(UnmanagedType.Struct), In, Optional] object RowColSettings);

        [DispId(0), IndexerName("_Default")]
        CustomView this[[MarshalAs(UnmanagedType.Struct), In] object ViewName] { [DispId(0), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(148)]
        _Application Application { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(148)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(150)]
        object Parent { [DispId(150), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(149)]
        XlCreator Creator { [DispId(149), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }

        [DispId(118)]
        int Count { [DispId(118), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
    }
}

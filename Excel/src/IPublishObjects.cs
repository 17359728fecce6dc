/*
 * Declares the application's collection of web-publishing items as a COM interface; the runtime
 * forwards every call to the application, so nothing here has a managed body. Members are bound by
 * vtable slot as well as by DispId, so the declared order must stay as it is: moving one member
 * shifts each later call onto the wrong slot. Add creates an entry, the indexer or get__Default
 * fetches one, GetEnumerator walks them, and Publish or Delete act on the whole set.
 */
namespace Excel
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), Guid("00024443-0001-0000-C000-000000000046")]
    public interface IPublishObjects : IEnumerable
    {
        [DispId(148)]
        _Application Application { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x95)]
        XlCreator Creator { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(150)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// Only SourceType and Filename are required. C# callers can leave out the five Optional
        /// VARIANT arguments, and the application then uses its own defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        PublishObject Add([In] XlSourceType SourceType, [In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Sheet, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Source, [In, Optional, MarshalAs(UnmanagedType.Struct)] object HtmlType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object DivID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Title);
        [DispId(0x76)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xaa)]
        PublishObject this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Interface)]
        PublishObject get__Default([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// The custom marshaler wraps the COM enumerator in an IEnumerator, which is what lets
        /// foreach run over this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Publish();
    }
}

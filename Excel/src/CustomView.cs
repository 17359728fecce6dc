/*
 * Declares the dispatch-only COM interface for one saved custom view, letting .NET code apply it
 * with Show, remove it with Delete and read its name and its print and row/column flags. Instances
 * come from the CustomViews collection, whose Add call takes PrintSettings and RowColSettings
 * arguments.
 */
namespace Excel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("00024423-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CustomView
    {
        [DispId(496), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Show();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(117)]
        void Delete();

        [DispId(148)]
        _Application Application { [DispId(148), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(149)]
        XlCreator Creator { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(149)] get; }

        [DispId(150)]
        object Parent { [DispId(150), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// The property and its getter give the DispId as 1577 and 0x629, which are the same value,
        /// and RowColSettings sits at the next id, 0x62a.
        /// </summary>
        [DispId(1577)]
        bool PrintSettings { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x629)] get; }

        [DispId(110)]
        string Name { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x62a)]
        bool RowColSettings { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x62a)] get; }
    }
}

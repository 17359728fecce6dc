/*
 * Declares the dispatch-only COM interface for a single vertical page break on a worksheet.
 * Callers read and set its Type and Location, read its Extent, and call Delete or DragOff, each
 * becoming an IDispatch call keyed by DispId. Parent is typed as _Worksheet rather than object, so
 * the owning sheet is reachable without a cast.
 */
namespace Excel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("00024402-0000-0000-C000-000000000046")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface VPageBreak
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
        _Worksheet Parent
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(150)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(117)]
        void Delete();
        
        /// <summary>
        /// DragOff passes an XlDirection value and an int region index by value and returns
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1420)]
        void DragOff([In()] XlDirection Direction, [In()] int RegionIndex);
        
        /// <summary>
        /// The getter and setter of Type share DispId 108, so a put and a get address the same
        /// member with an XlPageBreak value.
        /// </summary>
        [DispId(108)]
        XlPageBreak Type
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(108)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(108)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Extent has only a getter, so it can be read but not assigned through this interface.
        /// </summary>
        [DispId(1422)]
        XlPageBreakExtent Extent
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1422)]
            get;
        }
        
        /// <summary>
        /// Location is read-write. The setter marshals the given Range as a COM interface pointer
        /// on DispId 1397, the same ID the getter reads.
        /// </summary>
        [DispId(1397)]
        Range Location
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1397)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1397)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}

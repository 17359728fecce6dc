/*
 * Declares a dispatch-only COM interface for a chart's up bars. A COM object from the spreadsheet
 * application is cast to this type, and each property read or method call then becomes an
 * IDispatch call keyed by the member's DispId. Nothing is kept on the .NET side. Border, Interior
 * and Fill return further COM interfaces for formatting, and Application, Creator and Parent lead
 * back to the owning objects.
 */
namespace Excel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    /// <summary>
    /// The Guid must equal the interface ID in the application's type library, because casting a
    /// COM object to this type queries for that ID. InterfaceIsIDispatch makes members resolve by
    /// DispId rather than by vtable slot, so member order does not matter, but each DispId must
    /// stay as it is.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("000208C5-0000-0000-C000-000000000046")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface UpBars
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
        
        /// <summary>
        /// Parent is a plain object marshalled from IDispatch, so callers cast it or use late
        /// binding to reach the owner.
        /// </summary>
        [DispId(150)]
        object Parent
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(150)]
            get;
        }
        
        [DispId(110)]
        string Name
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(110)]
            get;
        }
        
        /// <summary>
        /// Select and Delete return a VARIANT marshalled to object rather than void, so the caller
        /// receives whatever value the application hands back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(235)]
        object Select();
        
        [DispId(128)]
        Border Border
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(128)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(117)]
        object Delete();
        
        [DispId(129)]
        Interior Interior
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(129)]
            get;
        }
        
        [DispId(1663)]
        ChartFillFormat Fill
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1663)]
            get;
        }
    }
}

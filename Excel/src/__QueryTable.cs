/*
 * Exposes a creatable COM class for a data query table that implements _QueryTable and sources
 * RefreshEvents. The runtime forwards each extern method to the COM object through its dispatch
 * ID. These methods return void or a plain bool, not VARIANT-marshalled objects.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Excel;

[Guid("59191DA1-EA47-11CE-A51F-00AA0061507F")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComVisible(false)]
[ComSourceInterfaces("Excel.RefreshEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
public class __QueryTable : _QueryTable
{
    [DispId(1589)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void CancelRefresh();

    /// <summary>
    /// ODCFileName is sent as a BSTR, while Description and Keywords are optional VARIANTs that
    /// become missing markers when omitted.
    /// </summary>
    [DispId(2082)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void SaveAsODC([In][MarshalAs(UnmanagedType.BStr)] string ODCFileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Description, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Keywords);

    /// <summary>
    /// BackgroundQuery, if omitted, is passed as a missing argument; the COM result arrives as a
    /// bool.
    /// </summary>
    [DispId(1417)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern bool Refresh([In][Optional][MarshalAs(UnmanagedType.Struct)] object BackgroundQuery);

    [DispId(1834)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void ResetTimer();

    [DispId(117)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void Delete();

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_AfterRefresh(RefreshEvents_AfterRefreshEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_AfterRefresh(RefreshEvents_AfterRefreshEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_BeforeRefresh(RefreshEvents_BeforeRefreshEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_BeforeRefresh(RefreshEvents_BeforeRefreshEventHandler handler);
}

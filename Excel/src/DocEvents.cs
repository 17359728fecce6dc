/*
 * Declares the event interface for a worksheet and the matching managed delegate types, so .NET
 * code can receive the application's worksheet notifications. When an event occurs, the
 * application calls the matching interface method through IDispatch using its DispId. Each
 * delegate below mirrors one method's parameters in the same order, so a handler written against a
 * delegate receives exactly what the dispatch call carried. Target arguments are interface
 * pointers to the range, hyperlink or pivot table involved, and the two before-click events also
 * pass Cancel by reference.
 */
namespace Excel
{

using System.Runtime.InteropServices;


/// <summary>
/// The FHidden flag hides this interface from type library browsers. The Guid identifies the event
/// interface, so it must not change.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.Guid("00024411-0000-0000-C000-000000000046")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
public interface DocEvents
{
    /// <summary>
    /// SelectionChange and Change each pass a single Range, marshaled as an interface pointer, and
    /// have no Cancel argument.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1543)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SelectionChange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Excel.Range Target);

    /// <summary>
    /// BeforeDoubleClick and BeforeRightClick pass Cancel by reference after the Range. Their
    /// delegate forms keep the same ref parameter, so a handler's signature matches the dispatch
    /// call.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1537)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void BeforeDoubleClick([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Excel.Range Target, [System.Runtime.InteropServices.In] ref bool Cancel);

    [System.Runtime.InteropServices.DispIdAttribute(1534)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void BeforeRightClick([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Excel.Range Target, [System.Runtime.InteropServices.In] ref bool Cancel);

    /// <summary>
    /// Activate, Deactivate and Calculate carry no arguments. A handler learns only that the event
    /// happened and must ask the application for any details.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(304)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Activate();

    [System.Runtime.InteropServices.DispIdAttribute(1530)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Deactivate();

    [System.Runtime.InteropServices.DispIdAttribute(279)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Calculate();

    [System.Runtime.InteropServices.DispIdAttribute(1545)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Change([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Excel.Range Target);

    /// <summary>
    /// FollowHyperlink passes a Hyperlink interface as its Target, not a Range.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1470)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void FollowHyperlink([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Excel.Hyperlink Target);

    /// <summary>
    /// PivotTableUpdate passes the PivotTable interface involved as its Target.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(2156)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void PivotTableUpdate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Excel.PivotTable Target);

}

/// <summary>
/// The delegates are ComVisible(false), so they are not exported to COM and exist only for managed
/// code that attaches handlers. Each must keep the parameter list of its interface method, or
/// handlers and events fall out of step.
/// </summary>
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public delegate void DocEvents_SelectionChangeEventHandler([System.Runtime.InteropServices.In] Excel.Range Target);


/// <summary>
/// Cancel is ref here, as it is on the interface method, so the delegate and the method keep the
/// same shape.
/// </summary>
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public delegate void DocEvents_BeforeDoubleClickEventHandler([System.Runtime.InteropServices.In] Excel.Range Target, [System.Runtime.InteropServices.In] ref bool Cancel);


[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public delegate void DocEvents_BeforeRightClickEventHandler([System.Runtime.InteropServices.In] Excel.Range Target, [System.Runtime.InteropServices.In] ref bool Cancel);


/// <summary>
/// Activate, Deactivate and Calculate share this empty parameter list, matching their argument-free
/// interface methods.
/// </summary>
[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public delegate void DocEvents_ActivateEventHandler();


[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public delegate void DocEvents_DeactivateEventHandler();


[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public delegate void DocEvents_CalculateEventHandler();


[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public delegate void DocEvents_ChangeEventHandler([System.Runtime.InteropServices.In] Excel.Range Target);


[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public delegate void DocEvents_FollowHyperlinkEventHandler([System.Runtime.InteropServices.In] Excel.Hyperlink Target);


[System.Runtime.InteropServices.ComVisibleAttribute(false)]
public delegate void DocEvents_PivotTableUpdateEventHandler([System.Runtime.InteropServices.In] Excel.PivotTable Target);

}

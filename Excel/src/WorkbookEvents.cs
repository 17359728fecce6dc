/*
 * The workbook event source: the outgoing dispatch interface WorkbookEvents that the host calls,
 * one delegate per event, the WorkbookEvents_Event interface that Workbook implements, and
 * WorkbookEvents_SinkHelper, the sink Workbook advises. DispIds that no file gives are new ones
 * made for this declaration, not the host's.
 */
namespace Excel
{

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The outgoing interface the host calls, one method per event; its IID is the one
/// InitWorkbookEvents passes to FindConnectionPoint.
/// </summary>
[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[Guid("00024412-0000-0000-C000-000000000046")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
public interface WorkbookEvents
{
    /// <summary>
    /// The host calls this interface through IDispatch, so the DispId on each method, not its
    /// position in the declaration, decides which sink method runs. Changing a DispId sends that
    /// event's calls to another method or to none.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Open();

    /// <summary>
    /// DispIds need not be in sequence or next to each other. Dispatch looks up the number itself,
    /// so these values can sit among the small ones without affecting the others.
    /// </summary>
    [DispId(304)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Activate();

    [DispId(1530)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Deactivate();

    /// <summary>
    /// Cancel is by reference, so the sink can hand the same variable to its delegate, and a
    /// handler's assignment to it is what the parameter holds when the sink method returns.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void BeforeClose([In] ref bool Cancel);

    [DispId(3)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void BeforeSave([In] ref bool Cancel);

    [DispId(4)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void BeforePrint([In] ref bool Cancel);

    /// <summary>
    /// MarshalAs IDispatch makes the sheet arrive as a dispatch pointer wrapped in a plain object.
    /// Handlers get it untyped and must cast it to use sheet members.
    /// </summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void NewSheet([In, MarshalAs(UnmanagedType.IDispatch)] object Sh);

    [DispId(6)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void AddinInstall();

    [DispId(7)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void AddinUninstall();

    /// <summary>
    /// The window argument is marshaled as an interface pointer and typed as Window, so handlers
    /// get it typed, unlike the untyped sheet arguments.
    /// </summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WindowResize([In, MarshalAs(UnmanagedType.Interface)] Window Wn);

    [DispId(9)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WindowActivate([In, MarshalAs(UnmanagedType.Interface)] Window Wn);

    [DispId(10)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WindowDeactivate([In, MarshalAs(UnmanagedType.Interface)] Window Wn);

    /// <summary>
    /// Parameter order here must match the delegate and the sink method, because the sink forwards
    /// arguments by position without reordering.
    /// </summary>
    [DispId(11)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetSelectionChange([In, MarshalAs(UnmanagedType.IDispatch)] object Sh, [In, MarshalAs(UnmanagedType.Interface)] Range Target);

    /// <summary>
    /// The cancel flag comes last, after the sheet and range, and the delegate and sink method keep
    /// that same three-argument order.
    /// </summary>
    [DispId(12)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetBeforeDoubleClick([In, MarshalAs(UnmanagedType.IDispatch)] object Sh, [In, MarshalAs(UnmanagedType.Interface)] Range Target, [In] ref bool Cancel);

    [DispId(13)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetBeforeRightClick([In, MarshalAs(UnmanagedType.IDispatch)] object Sh, [In, MarshalAs(UnmanagedType.Interface)] Range Target, [In] ref bool Cancel);

    [DispId(14)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetActivate([In, MarshalAs(UnmanagedType.IDispatch)] object Sh);

    [DispId(15)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetDeactivate([In, MarshalAs(UnmanagedType.IDispatch)] object Sh);

    [DispId(16)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetCalculate([In, MarshalAs(UnmanagedType.IDispatch)] object Sh);

    [DispId(17)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetChange([In, MarshalAs(UnmanagedType.IDispatch)] object Sh, [In, MarshalAs(UnmanagedType.Interface)] Range Target);

    /// <summary>
    /// The target here is a Hyperlink rather than a Range, so this event's delegate type differs
    /// from the other sheet events even though the sheet argument is the same.
    /// </summary>
    [DispId(18)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetFollowHyperlink([In, MarshalAs(UnmanagedType.IDispatch)] object Sh, [In, MarshalAs(UnmanagedType.Interface)] Hyperlink Target);

    [DispId(19)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetPivotTableUpdate([In, MarshalAs(UnmanagedType.IDispatch)] object Sh, [In, MarshalAs(UnmanagedType.Interface)] PivotTable Target);

    /// <summary>
    /// The two connection events carry only the pivot table and no sheet, unlike
    /// SheetPivotTableUpdate, which passes both.
    /// </summary>
    [DispId(20)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void PivotTableCloseConnection([In, MarshalAs(UnmanagedType.Interface)] PivotTable Target);

    [DispId(21)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void PivotTableOpenConnection([In, MarshalAs(UnmanagedType.Interface)] PivotTable Target);
}

/// <summary>
/// Each delegate mirrors the parameter list of the interface method with the same name, which lets
/// the sink pass its arguments straight through. ComVisible(false) keeps these types out of what
/// COM sees.
/// </summary>
[ComVisible(false)]
public delegate void WorkbookEvents_OpenEventHandler();

[ComVisible(false)]
public delegate void WorkbookEvents_ActivateEventHandler();

[ComVisible(false)]
public delegate void WorkbookEvents_DeactivateEventHandler();

/// <summary>
/// If the delegate given is a multicast delegate, its handlers run in turn on the same Cancel
/// variable, so each sees the value the previous one left, and the last assignment wins.
/// </summary>
[ComVisible(false)]
public delegate void WorkbookEvents_BeforeCloseEventHandler([In] ref bool Cancel);

[ComVisible(false)]
public delegate void WorkbookEvents_BeforeSaveEventHandler([In] ref bool Cancel);

[ComVisible(false)]
public delegate void WorkbookEvents_BeforePrintEventHandler([In] ref bool Cancel);

/// <summary>
/// The delegate drops the MarshalAs from the interface method. Marshaling only concerns the COM
/// call into the sink, and the sink-to-delegate call is ordinary managed code.
/// </summary>
[ComVisible(false)]
public delegate void WorkbookEvents_NewSheetEventHandler([In] object Sh);

[ComVisible(false)]
public delegate void WorkbookEvents_AddinInstallEventHandler();

[ComVisible(false)]
public delegate void WorkbookEvents_AddinUninstallEventHandler();

/// <summary>
/// Window handlers receive the typed Window the sink was given. No conversion happens between the
/// sink and the delegate.
/// </summary>
[ComVisible(false)]
public delegate void WorkbookEvents_WindowResizeEventHandler([In] Window Wn);

[ComVisible(false)]
public delegate void WorkbookEvents_WindowActivateEventHandler([In] Window Wn);

[ComVisible(false)]
public delegate void WorkbookEvents_WindowDeactivateEventHandler([In] Window Wn);

[ComVisible(false)]
public delegate void WorkbookEvents_SheetSelectionChangeEventHandler([In] object Sh, [In] Range Target);

[ComVisible(false)]
public delegate void WorkbookEvents_SheetBeforeDoubleClickEventHandler([In] object Sh, [In] Range Target, [In] ref bool Cancel);

[ComVisible(false)]
public delegate void WorkbookEvents_SheetBeforeRightClickEventHandler([In] object Sh, [In] Range Target, [In] ref bool Cancel);

[ComVisible(false)]
public delegate void WorkbookEvents_SheetActivateEventHandler([In] object Sh);

[ComVisible(false)]
public delegate void WorkbookEvents_SheetDeactivateEventHandler([In] object Sh);

[ComVisible(false)]
public delegate void WorkbookEvents_SheetCalculateEventHandler([In] object Sh);

[ComVisible(false)]
public delegate void WorkbookEvents_SheetChangeEventHandler([In] object Sh, [In] Range Target);

[ComVisible(false)]
public delegate void WorkbookEvents_SheetFollowHyperlinkEventHandler([In] object Sh, [In] Hyperlink Target);

[ComVisible(false)]
public delegate void WorkbookEvents_SheetPivotTableUpdateEventHandler([In] object Sh, [In] PivotTable Target);

[ComVisible(false)]
public delegate void WorkbookEvents_PivotTableCloseConnectionEventHandler([In] PivotTable Target);

[ComVisible(false)]
public delegate void WorkbookEvents_PivotTableOpenConnectionEventHandler([In] PivotTable Target);

/// <summary>
/// The events of WorkbookEvents as the provider implements them, with add_/remove_ methods.
/// </summary>
[ComVisible(false)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public interface WorkbookEvents_Event
{
    /// <summary>
    /// Each add_/remove_ pair takes the delegate type of one event, which ties the pair to one
    /// delegate field of the sink helper.
    /// </summary>
    void add_Open(WorkbookEvents_OpenEventHandler handler);
    void remove_Open(WorkbookEvents_OpenEventHandler handler);
    void add_Activate(WorkbookEvents_ActivateEventHandler handler);
    void remove_Activate(WorkbookEvents_ActivateEventHandler handler);
    void add_Deactivate(WorkbookEvents_DeactivateEventHandler handler);
    void remove_Deactivate(WorkbookEvents_DeactivateEventHandler handler);
    void add_BeforeClose(WorkbookEvents_BeforeCloseEventHandler handler);
    void remove_BeforeClose(WorkbookEvents_BeforeCloseEventHandler handler);
    void add_BeforeSave(WorkbookEvents_BeforeSaveEventHandler handler);
    void remove_BeforeSave(WorkbookEvents_BeforeSaveEventHandler handler);
    void add_BeforePrint(WorkbookEvents_BeforePrintEventHandler handler);
    void remove_BeforePrint(WorkbookEvents_BeforePrintEventHandler handler);
    /// <summary>
    /// The pairs follow the order of the outgoing interface. That order is for reading only, since
    /// callers reach each method by name.
    /// </summary>
    void add_NewSheet(WorkbookEvents_NewSheetEventHandler handler);
    void remove_NewSheet(WorkbookEvents_NewSheetEventHandler handler);
    void add_AddinInstall(WorkbookEvents_AddinInstallEventHandler handler);
    void remove_AddinInstall(WorkbookEvents_AddinInstallEventHandler handler);
    void add_AddinUninstall(WorkbookEvents_AddinUninstallEventHandler handler);
    void remove_AddinUninstall(WorkbookEvents_AddinUninstallEventHandler handler);
    void add_WindowResize(WorkbookEvents_WindowResizeEventHandler handler);
    void remove_WindowResize(WorkbookEvents_WindowResizeEventHandler handler);
    void add_WindowActivate(WorkbookEvents_WindowActivateEventHandler handler);
    void remove_WindowActivate(WorkbookEvents_WindowActivateEventHandler handler);
    void add_WindowDeactivate(WorkbookEvents_WindowDeactivateEventHandler handler);
    void remove_WindowDeactivate(WorkbookEvents_WindowDeactivateEventHandler handler);
    void add_SheetSelectionChange(WorkbookEvents_SheetSelectionChangeEventHandler handler);
    void remove_SheetSelectionChange(WorkbookEvents_SheetSelectionChangeEventHandler handler);
    void add_SheetBeforeDoubleClick(WorkbookEvents_SheetBeforeDoubleClickEventHandler handler);
    void remove_SheetBeforeDoubleClick(WorkbookEvents_SheetBeforeDoubleClickEventHandler handler);
    void add_SheetBeforeRightClick(WorkbookEvents_SheetBeforeRightClickEventHandler handler);
    void remove_SheetBeforeRightClick(WorkbookEvents_SheetBeforeRightClickEventHandler handler);
    void add_SheetActivate(WorkbookEvents_SheetActivateEventHandler handler);
    void remove_SheetActivate(WorkbookEvents_SheetActivateEventHandler handler);
    void add_SheetDeactivate(WorkbookEvents_SheetDeactivateEventHandler handler);
    void remove_SheetDeactivate(WorkbookEvents_SheetDeactivateEventHandler handler);
    void add_SheetCalculate(WorkbookEvents_SheetCalculateEventHandler handler);
    void remove_SheetCalculate(WorkbookEvents_SheetCalculateEventHandler handler);
    void add_SheetChange(WorkbookEvents_SheetChangeEventHandler handler);
    void remove_SheetChange(WorkbookEvents_SheetChangeEventHandler handler);
    void add_SheetFollowHyperlink(WorkbookEvents_SheetFollowHyperlinkEventHandler handler);
    void remove_SheetFollowHyperlink(WorkbookEvents_SheetFollowHyperlinkEventHandler handler);
    void add_SheetPivotTableUpdate(WorkbookEvents_SheetPivotTableUpdateEventHandler handler);
    void remove_SheetPivotTableUpdate(WorkbookEvents_SheetPivotTableUpdateEventHandler handler);
    void add_PivotTableCloseConnection(WorkbookEvents_PivotTableCloseConnectionEventHandler handler);
    void remove_PivotTableCloseConnection(WorkbookEvents_PivotTableCloseConnectionEventHandler handler);
    void add_PivotTableOpenConnection(WorkbookEvents_PivotTableOpenConnectionEventHandler handler);
    void remove_PivotTableOpenConnection(WorkbookEvents_PivotTableOpenConnectionEventHandler handler);
}

/// <summary>
/// The sink a provider advises for one handler: only the delegate field of that handler's event is
/// set, so each host call for another event finds its field null and does nothing.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class WorkbookEvents_SinkHelper : WorkbookEvents
{
    /// <summary>
    /// The sink never reads this field. The provider stores the cookie Advise returned here so that
    /// a later Unadvise can name this subscription, as OLEObject does with its own sink.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// All delegate fields start null. A provider that sets one field per sink gets a helper that
    /// reacts to one event and ignores the other twenty calls the host may make on it.
    /// </summary>
    public WorkbookEvents_OpenEventHandler m_OpenDelegate;
    public WorkbookEvents_ActivateEventHandler m_ActivateDelegate;
    public WorkbookEvents_DeactivateEventHandler m_DeactivateDelegate;
    public WorkbookEvents_BeforeCloseEventHandler m_BeforeCloseDelegate;
    public WorkbookEvents_BeforeSaveEventHandler m_BeforeSaveDelegate;
    public WorkbookEvents_BeforePrintEventHandler m_BeforePrintDelegate;
    public WorkbookEvents_NewSheetEventHandler m_NewSheetDelegate;
    public WorkbookEvents_AddinInstallEventHandler m_AddinInstallDelegate;
    public WorkbookEvents_AddinUninstallEventHandler m_AddinUninstallDelegate;
    public WorkbookEvents_WindowResizeEventHandler m_WindowResizeDelegate;
    public WorkbookEvents_WindowActivateEventHandler m_WindowActivateDelegate;
    public WorkbookEvents_WindowDeactivateEventHandler m_WindowDeactivateDelegate;
    public WorkbookEvents_SheetSelectionChangeEventHandler m_SheetSelectionChangeDelegate;
    /// <summary>
    /// The two click fields hold delegates with a ref Cancel parameter, so their sink methods must
    /// pass Cancel with ref rather than by value.
    /// </summary>
    public WorkbookEvents_SheetBeforeDoubleClickEventHandler m_SheetBeforeDoubleClickDelegate;
    public WorkbookEvents_SheetBeforeRightClickEventHandler m_SheetBeforeRightClickDelegate;
    public WorkbookEvents_SheetActivateEventHandler m_SheetActivateDelegate;
    public WorkbookEvents_SheetDeactivateEventHandler m_SheetDeactivateDelegate;
    public WorkbookEvents_SheetCalculateEventHandler m_SheetCalculateDelegate;
    public WorkbookEvents_SheetChangeEventHandler m_SheetChangeDelegate;
    public WorkbookEvents_SheetFollowHyperlinkEventHandler m_SheetFollowHyperlinkDelegate;
    public WorkbookEvents_SheetPivotTableUpdateEventHandler m_SheetPivotTableUpdateDelegate;
    public WorkbookEvents_PivotTableCloseConnectionEventHandler m_PivotTableCloseConnectionDelegate;
    public WorkbookEvents_PivotTableOpenConnectionEventHandler m_PivotTableOpenConnectionDelegate;

    /// <summary>
    /// The null test makes an Open call on a helper advised for another event return without
    /// effect, instead of throwing a NullReferenceException.
    /// </summary>
    public void Open()
    {
        if (m_OpenDelegate != null)
            m_OpenDelegate();
    }

    /// <summary>
    /// Activate takes no arguments, so the call is forwarded as is. The host's call returns after
    /// the handler does.
    /// </summary>
    public void Activate()
    {
        if (m_ActivateDelegate != null)
            m_ActivateDelegate();
    }

    public void Deactivate()
    {
        if (m_DeactivateDelegate != null)
            m_DeactivateDelegate();
    }

    /// <summary>
    /// Cancel is passed on by reference, not copied. Whatever the handler stores is what Cancel
    /// holds when this method returns. With a null field, Cancel keeps the value the host sent.
    /// </summary>
    public void BeforeClose(ref bool Cancel)
    {
        if (m_BeforeCloseDelegate != null)
            m_BeforeCloseDelegate(ref Cancel);
    }

    public void BeforeSave(ref bool Cancel)
    {
        // Same as BeforeClose: with no handler, Cancel is left untouched, and with one, the
        // handler's last assignment stands.
        if (m_BeforeSaveDelegate != null)
            m_BeforeSaveDelegate(ref Cancel);
    }

    public void BeforePrint(ref bool Cancel)
    {
        if (m_BeforePrintDelegate != null)
            m_BeforePrintDelegate(ref Cancel);
    }

    /// <summary>
    /// The sheet object is forwarded exactly as received, still typed object, so any cast is left
    /// to the handler.
    /// </summary>
    public void NewSheet(object Sh)
    {
        if (m_NewSheetDelegate != null)
            m_NewSheetDelegate(Sh);
    }

    public void AddinInstall()
    {
        if (m_AddinInstallDelegate != null)
            m_AddinInstallDelegate();
    }

    public void AddinUninstall()
    {
        if (m_AddinUninstallDelegate != null)
            m_AddinUninstallDelegate();
    }

    /// <summary>
    /// The Window reference is passed to the handler unchanged. The sink itself neither reads nor
    /// keeps it.
    /// </summary>
    public void WindowResize(Window Wn)
    {
        if (m_WindowResizeDelegate != null)
            m_WindowResizeDelegate(Wn);
    }

    public void WindowActivate(Window Wn)
    {
        if (m_WindowActivateDelegate != null)
            m_WindowActivateDelegate(Wn);
    }

    public void WindowDeactivate(Window Wn)
    {
        if (m_WindowDeactivateDelegate != null)
            m_WindowDeactivateDelegate(Wn);
    }

    /// <summary>
    /// Both arguments go to the handler in the host's order, sheet first and then range.
    /// </summary>
    public void SheetSelectionChange(object Sh, Range Target)
    {
        if (m_SheetSelectionChangeDelegate != null)
            m_SheetSelectionChangeDelegate(Sh, Target);
    }

    /// <summary>
    /// Forwards sheet, range and the cancel flag by reference, so a handler can set Cancel and that
    /// value is what the parameter holds when the call returns.
    /// </summary>
    public void SheetBeforeDoubleClick(object Sh, Range Target, ref bool Cancel)
    {
        if (m_SheetBeforeDoubleClickDelegate != null)
            m_SheetBeforeDoubleClickDelegate(Sh, Target, ref Cancel);
    }

    /// <summary>
    /// Identical in shape to SheetBeforeDoubleClick but reads its own field, so a double-click
    /// handler is not run on a right-click call.
    /// </summary>
    public void SheetBeforeRightClick(object Sh, Range Target, ref bool Cancel)
    {
        if (m_SheetBeforeRightClickDelegate != null)
            m_SheetBeforeRightClickDelegate(Sh, Target, ref Cancel);
    }

    public void SheetActivate(object Sh)
    {
        if (m_SheetActivateDelegate != null)
            m_SheetActivateDelegate(Sh);
    }

    public void SheetDeactivate(object Sh)
    {
        if (m_SheetDeactivateDelegate != null)
            m_SheetDeactivateDelegate(Sh);
    }

    /// <summary>
    /// One-argument sheet events differ only in which field they read. A handler placed in the
    /// wrong field would run for the wrong event.
    /// </summary>
    public void SheetCalculate(object Sh)
    {
        if (m_SheetCalculateDelegate != null)
            m_SheetCalculateDelegate(Sh);
    }

    public void SheetChange(object Sh, Range Target)
    {
        if (m_SheetChangeDelegate != null)
            m_SheetChangeDelegate(Sh, Target);
    }

    /// <summary>
    /// The target is forwarded as a Hyperlink, matching the delegate type. The null test works as
    /// in the other methods.
    /// </summary>
    public void SheetFollowHyperlink(object Sh, Hyperlink Target)
    {
        if (m_SheetFollowHyperlinkDelegate != null)
            m_SheetFollowHyperlinkDelegate(Sh, Target);
    }

    public void SheetPivotTableUpdate(object Sh, PivotTable Target)
    {
        if (m_SheetPivotTableUpdateDelegate != null)
            m_SheetPivotTableUpdateDelegate(Sh, Target);
    }

    /// <summary>
    /// Forwards only the pivot table, since this event carries no sheet argument.
    /// </summary>
    public void PivotTableCloseConnection(PivotTable Target)
    {
        if (m_PivotTableCloseConnectionDelegate != null)
            m_PivotTableCloseConnectionDelegate(Target);
    }

    public void PivotTableOpenConnection(PivotTable Target)
    {
        // The last forwarding method. With its field null, a PivotTableOpenConnection call on this
        // helper does nothing.
        if (m_PivotTableOpenConnectionDelegate != null)
            m_PivotTableOpenConnectionDelegate(Target);
    }
}

}

/*
 * The application event source: the outgoing dispatch interface AppEvents that the host calls, one
 * delegate per event, the AppEvents_Event interface that Application implements, and
 * AppEvents_SinkHelper, the sink Application advises. DispIds that no file gives are new ones made
 * for this declaration, not the host's.
 */
namespace Excel
{

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The outgoing interface the host calls, one method per event; its IID is the one
/// InitAppEvents passes to FindConnectionPoint.
/// </summary>
[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[Guid("00024413-0000-0000-C000-000000000046")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
public interface AppEvents
{
    /// <summary>
    /// The host reaches each method of this dispatch interface by its DispId through IDispatch, not
    /// by name or by position, so renaming a method or reordering the list leaves dispatch intact,
    /// while changing a number sends that event to a different method or to none.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void NewWorkbook([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb);

    /// <summary>
    /// Sh arrives as a bare dispatch pointer typed object, so a handler must cast it to the sheet
    /// type it expects, while Target is marshalled as the Range interface.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetSelectionChange([In, MarshalAs(UnmanagedType.IDispatch)] object Sh, [In, MarshalAs(UnmanagedType.Interface)] Range Target);

    /// <summary>
    /// Cancel is passed by reference, and the sink hands that same reference on to its delegate, so
    /// whatever a handler writes is the value left in the argument when the call returns to the
    /// host.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetBeforeDoubleClick([In, MarshalAs(UnmanagedType.IDispatch)] object Sh, [In, MarshalAs(UnmanagedType.Interface)] Range Target, [In] ref bool Cancel);

    /// <summary>
    /// This has the same shape as SheetBeforeDoubleClick at DispId 3, and only the number tells
    /// them apart, so swapping the two numbers would swap which handler sees which click.
    /// </summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetBeforeRightClick([In, MarshalAs(UnmanagedType.IDispatch)] object Sh, [In, MarshalAs(UnmanagedType.Interface)] Range Target, [In] ref bool Cancel);

    /// <summary>
    /// The sheet events at 5, 6 and 7 carry only the sheet, again as an untyped dispatch object,
    /// with no target argument.
    /// </summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetActivate([In, MarshalAs(UnmanagedType.IDispatch)] object Sh);

    [DispId(6)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetDeactivate([In, MarshalAs(UnmanagedType.IDispatch)] object Sh);

    /// <summary>
    /// Calculate, like Activate and Deactivate, gives a handler the sheet and nothing else, so any
    /// further detail has to be read from that object.
    /// </summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetCalculate([In, MarshalAs(UnmanagedType.IDispatch)] object Sh);

    /// <summary>
    /// SheetChange pairs the sheet with a Range Target exactly as SheetSelectionChange does at 2,
    /// so a handler learns which of the two happened only from the delegate it was registered
    /// under.
    /// </summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetChange([In, MarshalAs(UnmanagedType.IDispatch)] object Sh, [In, MarshalAs(UnmanagedType.Interface)] Range Target);

    /// <summary>
    /// From here the workbook events take Wb marshalled as the Workbook interface rather than as a
    /// plain dispatch object, so no cast is needed on the handler side.
    /// </summary>
    [DispId(9)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WorkbookOpen([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb);

    [DispId(10)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WorkbookActivate([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb);

    [DispId(11)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WorkbookDeactivate([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb);

    /// <summary>
    /// BeforeClose, BeforeSave and BeforePrint at 12, 13 and 14 each put a by-reference Cancel
    /// after Wb and pass it back the same way as in SheetBeforeDoubleClick.
    /// </summary>
    [DispId(12)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WorkbookBeforeClose([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb, [In] ref bool Cancel);

    [DispId(13)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WorkbookBeforeSave([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb, [In] ref bool Cancel);

    [DispId(14)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WorkbookBeforePrint([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb, [In] ref bool Cancel);

    /// <summary>
    /// The order here is the workbook first and then the sheet as an untyped dispatch object, the
    /// reverse of the sheet-first events above, and the delegate and sink keep that order.
    /// </summary>
    [DispId(15)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WorkbookNewSheet([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb, [In, MarshalAs(UnmanagedType.IDispatch)] object Sh);

    /// <summary>
    /// Install and uninstall at 16 and 17 carry only the Workbook, with no Cancel, so a handler
    /// cannot stop either one through this call.
    /// </summary>
    [DispId(16)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WorkbookAddinInstall([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb);

    [DispId(17)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WorkbookAddinUninstall([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb);

    /// <summary>
    /// The window events at 18, 19 and 20 pass both the Workbook and the Window, each marshalled as
    /// its own interface.
    /// </summary>
    [DispId(18)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WindowResize([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb, [In, MarshalAs(UnmanagedType.Interface)] Window Wn);

    [DispId(19)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WindowActivate([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb, [In, MarshalAs(UnmanagedType.Interface)] Window Wn);

    [DispId(20)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WindowDeactivate([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb, [In, MarshalAs(UnmanagedType.Interface)] Window Wn);

    /// <summary>
    /// Target here is a Hyperlink, not a Range, so a handler written for SheetChange does not match
    /// this signature.
    /// </summary>
    [DispId(21)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetFollowHyperlink([In, MarshalAs(UnmanagedType.IDispatch)] object Sh, [In, MarshalAs(UnmanagedType.Interface)] Hyperlink Target);

    /// <summary>
    /// The sheet stays an untyped dispatch object while Target is the PivotTable interface.
    /// </summary>
    [DispId(22)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SheetPivotTableUpdate([In, MarshalAs(UnmanagedType.IDispatch)] object Sh, [In, MarshalAs(UnmanagedType.Interface)] PivotTable Target);

    /// <summary>
    /// The two connection events at 23 and 24 take a Workbook and a PivotTable, and 24 is the
    /// highest DispId this interface declares.
    /// </summary>
    [DispId(23)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WorkbookPivotTableCloseConnection([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb, [In, MarshalAs(UnmanagedType.Interface)] PivotTable Target);

    [DispId(24)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void WorkbookPivotTableOpenConnection([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb, [In, MarshalAs(UnmanagedType.Interface)] PivotTable Target);
}

/// <summary>
/// Each delegate repeats its AppEvents method's parameters without MarshalAs, since marshalling
/// happens on the interface call, and ComVisible(false) keeps the delegate types out of what COM
/// sees.
/// </summary>
[ComVisible(false)]
public delegate void AppEvents_NewWorkbookEventHandler([In] Workbook Wb);

[ComVisible(false)]
public delegate void AppEvents_SheetSelectionChangeEventHandler([In] object Sh, [In] Range Target);

/// <summary>
/// The ref bool lets a handler send a cancel decision back; when several handlers are combined in
/// one delegate, each runs in turn and sees the value the previous one left.
/// </summary>
[ComVisible(false)]
public delegate void AppEvents_SheetBeforeDoubleClickEventHandler([In] object Sh, [In] Range Target, [In] ref bool Cancel);

[ComVisible(false)]
public delegate void AppEvents_SheetBeforeRightClickEventHandler([In] object Sh, [In] Range Target, [In] ref bool Cancel);

[ComVisible(false)]
public delegate void AppEvents_SheetActivateEventHandler([In] object Sh);

[ComVisible(false)]
public delegate void AppEvents_SheetDeactivateEventHandler([In] object Sh);

[ComVisible(false)]
public delegate void AppEvents_SheetCalculateEventHandler([In] object Sh);

[ComVisible(false)]
public delegate void AppEvents_SheetChangeEventHandler([In] object Sh, [In] Range Target);

[ComVisible(false)]
public delegate void AppEvents_WorkbookOpenEventHandler([In] Workbook Wb);

[ComVisible(false)]
public delegate void AppEvents_WorkbookActivateEventHandler([In] Workbook Wb);

[ComVisible(false)]
public delegate void AppEvents_WorkbookDeactivateEventHandler([In] Workbook Wb);

/// <summary>
/// The before-close, before-save and before-print delegates share the shape Workbook plus ref bool,
/// but they are distinct types, so one method can serve all three only when it is wrapped in each
/// type separately.
/// </summary>
[ComVisible(false)]
public delegate void AppEvents_WorkbookBeforeCloseEventHandler([In] Workbook Wb, [In] ref bool Cancel);

[ComVisible(false)]
public delegate void AppEvents_WorkbookBeforeSaveEventHandler([In] Workbook Wb, [In] ref bool Cancel);

[ComVisible(false)]
public delegate void AppEvents_WorkbookBeforePrintEventHandler([In] Workbook Wb, [In] ref bool Cancel);

/// <summary>
/// Wb comes before Sh, matching WorkbookNewSheet at DispId 15, so the sink forwards its arguments
/// without reordering them.
/// </summary>
[ComVisible(false)]
public delegate void AppEvents_WorkbookNewSheetEventHandler([In] Workbook Wb, [In] object Sh);

[ComVisible(false)]
public delegate void AppEvents_WorkbookAddinInstallEventHandler([In] Workbook Wb);

[ComVisible(false)]
public delegate void AppEvents_WorkbookAddinUninstallEventHandler([In] Workbook Wb);

/// <summary>
/// The three window delegates have identical signatures; a single method can back all of them, but
/// it cannot tell which event fired.
/// </summary>
[ComVisible(false)]
public delegate void AppEvents_WindowResizeEventHandler([In] Workbook Wb, [In] Window Wn);

[ComVisible(false)]
public delegate void AppEvents_WindowActivateEventHandler([In] Workbook Wb, [In] Window Wn);

[ComVisible(false)]
public delegate void AppEvents_WindowDeactivateEventHandler([In] Workbook Wb, [In] Window Wn);

/// <summary>
/// Hyperlink and PivotTable targets get their own delegate types here rather than reusing the
/// Range-based ones.
/// </summary>
[ComVisible(false)]
public delegate void AppEvents_SheetFollowHyperlinkEventHandler([In] object Sh, [In] Hyperlink Target);

[ComVisible(false)]
public delegate void AppEvents_SheetPivotTableUpdateEventHandler([In] object Sh, [In] PivotTable Target);

[ComVisible(false)]
public delegate void AppEvents_WorkbookPivotTableCloseConnectionEventHandler([In] Workbook Wb, [In] PivotTable Target);

[ComVisible(false)]
public delegate void AppEvents_WorkbookPivotTableOpenConnectionEventHandler([In] Workbook Wb, [In] PivotTable Target);

/// <summary>
/// The events of AppEvents as the provider implements them, with add_/remove_ methods.
/// </summary>
[ComVisible(false)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public interface AppEvents_Event
{
    /// <summary>
    /// Each event gets an add_ and a remove_ method taking the same delegate type; going by the
    /// sink summary, each add_ advises its own sink in which only that handler's field is set.
    /// </summary>
    void add_NewWorkbook(AppEvents_NewWorkbookEventHandler handler);
    void remove_NewWorkbook(AppEvents_NewWorkbookEventHandler handler);
    void add_SheetSelectionChange(AppEvents_SheetSelectionChangeEventHandler handler);
    void remove_SheetSelectionChange(AppEvents_SheetSelectionChangeEventHandler handler);
    void add_SheetBeforeDoubleClick(AppEvents_SheetBeforeDoubleClickEventHandler handler);
    void remove_SheetBeforeDoubleClick(AppEvents_SheetBeforeDoubleClickEventHandler handler);
    void add_SheetBeforeRightClick(AppEvents_SheetBeforeRightClickEventHandler handler);
    void remove_SheetBeforeRightClick(AppEvents_SheetBeforeRightClickEventHandler handler);
    void add_SheetActivate(AppEvents_SheetActivateEventHandler handler);
    void remove_SheetActivate(AppEvents_SheetActivateEventHandler handler);
    void add_SheetDeactivate(AppEvents_SheetDeactivateEventHandler handler);
    void remove_SheetDeactivate(AppEvents_SheetDeactivateEventHandler handler);
    void add_SheetCalculate(AppEvents_SheetCalculateEventHandler handler);
    void remove_SheetCalculate(AppEvents_SheetCalculateEventHandler handler);
    void add_SheetChange(AppEvents_SheetChangeEventHandler handler);
    void remove_SheetChange(AppEvents_SheetChangeEventHandler handler);
    void add_WorkbookOpen(AppEvents_WorkbookOpenEventHandler handler);
    void remove_WorkbookOpen(AppEvents_WorkbookOpenEventHandler handler);
    void add_WorkbookActivate(AppEvents_WorkbookActivateEventHandler handler);
    void remove_WorkbookActivate(AppEvents_WorkbookActivateEventHandler handler);
    void add_WorkbookDeactivate(AppEvents_WorkbookDeactivateEventHandler handler);
    void remove_WorkbookDeactivate(AppEvents_WorkbookDeactivateEventHandler handler);
    /// <summary>
    /// The add_ methods for the three before events accept handlers whose Cancel writes travel back
    /// through the sink to the host.
    /// </summary>
    void add_WorkbookBeforeClose(AppEvents_WorkbookBeforeCloseEventHandler handler);
    void remove_WorkbookBeforeClose(AppEvents_WorkbookBeforeCloseEventHandler handler);
    void add_WorkbookBeforeSave(AppEvents_WorkbookBeforeSaveEventHandler handler);
    void remove_WorkbookBeforeSave(AppEvents_WorkbookBeforeSaveEventHandler handler);
    void add_WorkbookBeforePrint(AppEvents_WorkbookBeforePrintEventHandler handler);
    void remove_WorkbookBeforePrint(AppEvents_WorkbookBeforePrintEventHandler handler);
    void add_WorkbookNewSheet(AppEvents_WorkbookNewSheetEventHandler handler);
    void remove_WorkbookNewSheet(AppEvents_WorkbookNewSheetEventHandler handler);
    void add_WorkbookAddinInstall(AppEvents_WorkbookAddinInstallEventHandler handler);
    void remove_WorkbookAddinInstall(AppEvents_WorkbookAddinInstallEventHandler handler);
    void add_WorkbookAddinUninstall(AppEvents_WorkbookAddinUninstallEventHandler handler);
    void remove_WorkbookAddinUninstall(AppEvents_WorkbookAddinUninstallEventHandler handler);
    void add_WindowResize(AppEvents_WindowResizeEventHandler handler);
    void remove_WindowResize(AppEvents_WindowResizeEventHandler handler);
    void add_WindowActivate(AppEvents_WindowActivateEventHandler handler);
    void remove_WindowActivate(AppEvents_WindowActivateEventHandler handler);
    void add_WindowDeactivate(AppEvents_WindowDeactivateEventHandler handler);
    void remove_WindowDeactivate(AppEvents_WindowDeactivateEventHandler handler);
    /// <summary>
    /// The hyperlink and pivot events follow the same pairing, one add_ and one remove_ for each of
    /// the twenty-four AppEvents methods.
    /// </summary>
    void add_SheetFollowHyperlink(AppEvents_SheetFollowHyperlinkEventHandler handler);
    void remove_SheetFollowHyperlink(AppEvents_SheetFollowHyperlinkEventHandler handler);
    void add_SheetPivotTableUpdate(AppEvents_SheetPivotTableUpdateEventHandler handler);
    void remove_SheetPivotTableUpdate(AppEvents_SheetPivotTableUpdateEventHandler handler);
    void add_WorkbookPivotTableCloseConnection(AppEvents_WorkbookPivotTableCloseConnectionEventHandler handler);
    void remove_WorkbookPivotTableCloseConnection(AppEvents_WorkbookPivotTableCloseConnectionEventHandler handler);
    void add_WorkbookPivotTableOpenConnection(AppEvents_WorkbookPivotTableOpenConnectionEventHandler handler);
    void remove_WorkbookPivotTableOpenConnection(AppEvents_WorkbookPivotTableOpenConnectionEventHandler handler);
}

/// <summary>
/// The sink a provider advises for one handler: only the delegate field of that handler's event is
/// set, so each host call for another event finds its field null and does nothing.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class AppEvents_SinkHelper : AppEvents
{
    /// <summary>
    /// A public int that nothing in this class reads or writes; it is left to the code that creates
    /// the sink.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Every delegate field is public and starts null; each method below invokes its own field only
    /// when that field is non-null, so an unset field turns that host call into a no-op.
    /// </summary>
    public AppEvents_NewWorkbookEventHandler m_NewWorkbookDelegate;
    public AppEvents_SheetSelectionChangeEventHandler m_SheetSelectionChangeDelegate;
    public AppEvents_SheetBeforeDoubleClickEventHandler m_SheetBeforeDoubleClickDelegate;
    public AppEvents_SheetBeforeRightClickEventHandler m_SheetBeforeRightClickDelegate;
    public AppEvents_SheetActivateEventHandler m_SheetActivateDelegate;
    public AppEvents_SheetDeactivateEventHandler m_SheetDeactivateDelegate;
    public AppEvents_SheetCalculateEventHandler m_SheetCalculateDelegate;
    public AppEvents_SheetChangeEventHandler m_SheetChangeDelegate;
    public AppEvents_WorkbookOpenEventHandler m_WorkbookOpenDelegate;
    public AppEvents_WorkbookActivateEventHandler m_WorkbookActivateDelegate;
    public AppEvents_WorkbookDeactivateEventHandler m_WorkbookDeactivateDelegate;
    public AppEvents_WorkbookBeforeCloseEventHandler m_WorkbookBeforeCloseDelegate;
    public AppEvents_WorkbookBeforeSaveEventHandler m_WorkbookBeforeSaveDelegate;
    public AppEvents_WorkbookBeforePrintEventHandler m_WorkbookBeforePrintDelegate;
    public AppEvents_WorkbookNewSheetEventHandler m_WorkbookNewSheetDelegate;
    public AppEvents_WorkbookAddinInstallEventHandler m_WorkbookAddinInstallDelegate;
    public AppEvents_WorkbookAddinUninstallEventHandler m_WorkbookAddinUninstallDelegate;
    public AppEvents_WindowResizeEventHandler m_WindowResizeDelegate;
    public AppEvents_WindowActivateEventHandler m_WindowActivateDelegate;
    public AppEvents_WindowDeactivateEventHandler m_WindowDeactivateDelegate;
    public AppEvents_SheetFollowHyperlinkEventHandler m_SheetFollowHyperlinkDelegate;
    public AppEvents_SheetPivotTableUpdateEventHandler m_SheetPivotTableUpdateDelegate;
    public AppEvents_WorkbookPivotTableCloseConnectionEventHandler m_WorkbookPivotTableCloseConnectionDelegate;
    public AppEvents_WorkbookPivotTableOpenConnectionEventHandler m_WorkbookPivotTableOpenConnectionDelegate;

    /// <summary>
    /// Example: a sink whose only set field is m_SheetChangeDelegate receives a host call at DispId
    /// 1; NewWorkbook finds its field null and returns with no effect, while a call at DispId 8
    /// reaches the handler through SheetChange.
    /// </summary>
    public void NewWorkbook(Workbook Wb)
    {
        if (m_NewWorkbookDelegate != null)
            m_NewWorkbookDelegate(Wb);
    }

    /// <summary>
    /// Sh and Target are forwarded exactly as they arrived, with no cast or check.
    /// </summary>
    public void SheetSelectionChange(object Sh, Range Target)
    {
        if (m_SheetSelectionChangeDelegate != null)
            m_SheetSelectionChangeDelegate(Sh, Target);
    }

    /// <summary>
    /// Cancel is forwarded by ref, so whatever the delegate assigns is in the caller's variable
    /// once this returns; when the field is null the value is left as the host sent it.
    /// </summary>
    public void SheetBeforeDoubleClick(object Sh, Range Target, ref bool Cancel)
    {
        if (m_SheetBeforeDoubleClickDelegate != null)
            m_SheetBeforeDoubleClickDelegate(Sh, Target, ref Cancel);
    }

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

    public void SheetCalculate(object Sh)
    {
        if (m_SheetCalculateDelegate != null)
            m_SheetCalculateDelegate(Sh);
    }

    /// <summary>
    /// SheetChange forwards the same pair of arguments as SheetSelectionChange but reads a
    /// different field, so a handler set for one never fires for the other.
    /// </summary>
    public void SheetChange(object Sh, Range Target)
    {
        if (m_SheetChangeDelegate != null)
            m_SheetChangeDelegate(Sh, Target);
    }

    public void WorkbookOpen(Workbook Wb)
    {
        if (m_WorkbookOpenDelegate != null)
            m_WorkbookOpenDelegate(Wb);
    }

    public void WorkbookActivate(Workbook Wb)
    {
        if (m_WorkbookActivateDelegate != null)
            m_WorkbookActivateDelegate(Wb);
    }

    public void WorkbookDeactivate(Workbook Wb)
    {
        if (m_WorkbookDeactivateDelegate != null)
            m_WorkbookDeactivateDelegate(Wb);
    }

    /// <summary>
    /// As with the sheet before events, the handler's write to Cancel is the only result that flows
    /// back to the host.
    /// </summary>
    public void WorkbookBeforeClose(Workbook Wb, ref bool Cancel)
    {
        if (m_WorkbookBeforeCloseDelegate != null)
            m_WorkbookBeforeCloseDelegate(Wb, ref Cancel);
    }

    public void WorkbookBeforeSave(Workbook Wb, ref bool Cancel)
    {
        if (m_WorkbookBeforeSaveDelegate != null)
            m_WorkbookBeforeSaveDelegate(Wb, ref Cancel);
    }

    public void WorkbookBeforePrint(Workbook Wb, ref bool Cancel)
    {
        if (m_WorkbookBeforePrintDelegate != null)
            m_WorkbookBeforePrintDelegate(Wb, ref Cancel);
    }

    /// <summary>
    /// The arguments go on in the order they arrive, Wb then Sh, matching the delegate's parameter
    /// order.
    /// </summary>
    public void WorkbookNewSheet(Workbook Wb, object Sh)
    {
        if (m_WorkbookNewSheetDelegate != null)
            m_WorkbookNewSheetDelegate(Wb, Sh);
    }

    public void WorkbookAddinInstall(Workbook Wb)
    {
        if (m_WorkbookAddinInstallDelegate != null)
            m_WorkbookAddinInstallDelegate(Wb);
    }

    public void WorkbookAddinUninstall(Workbook Wb)
    {
        if (m_WorkbookAddinUninstallDelegate != null)
            m_WorkbookAddinUninstallDelegate(Wb);
    }

    /// <summary>
    /// Each window method reads only its own field, so a sink for WindowActivate ignores resize and
    /// deactivate calls.
    /// </summary>
    public void WindowResize(Workbook Wb, Window Wn)
    {
        if (m_WindowResizeDelegate != null)
            m_WindowResizeDelegate(Wb, Wn);
    }

    public void WindowActivate(Workbook Wb, Window Wn)
    {
        if (m_WindowActivateDelegate != null)
            m_WindowActivateDelegate(Wb, Wn);
    }

    public void WindowDeactivate(Workbook Wb, Window Wn)
    {
        if (m_WindowDeactivateDelegate != null)
            m_WindowDeactivateDelegate(Wb, Wn);
    }

    /// <summary>
    /// Hyperlink and pivot targets pass through untouched, like every other argument in this class.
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

    public void WorkbookPivotTableCloseConnection(Workbook Wb, PivotTable Target)
    {
        if (m_WorkbookPivotTableCloseConnectionDelegate != null)
            m_WorkbookPivotTableCloseConnectionDelegate(Wb, Target);
    }

    /// <summary>
    /// Like every method here it returns nothing, and any exception the delegate throws passes out
    /// of this method to its caller unchanged.
    /// </summary>
    public void WorkbookPivotTableOpenConnection(Workbook Wb, PivotTable Target)
    {
        if (m_WorkbookPivotTableOpenConnectionDelegate != null)
            m_WorkbookPivotTableOpenConnectionDelegate(Wb, Target);
    }
}

}

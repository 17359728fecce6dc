/*
 * The creatable COM class that Workbook derives from: it implements _Workbook and names
 * WorkbookEvents as its event source. Its members have no managed body; they are the event
 * accessors Workbook overrides.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Excel;

/// <summary>
/// Binds the creatable workbook COM class to a managed type whose single event source, per the
/// null-separated string, is WorkbookEvents. Each event has an add_ and a remove_ accessor taking
/// the matching WorkbookEvents_ delegate, and callers invoke them by name, as Program.Main does
/// with add_SheetChange and add_BeforeClose. The runtime supplies both halves through InternalCall.
/// Both are virtual, so a derived type can replace them while code typed as __Workbook still
/// dispatches to the replacement.
/// </summary>
[Guid("00020819-0000-0000-C000-000000000046")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComVisible(false)]
[ComSourceInterfaces("Excel.WorkbookEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
public class __Workbook : _Workbook
{
    /// <summary>
    /// Workbook-level events drop the Workbook prefix that __Application puts on them: Open here
    /// corresponds by name to WorkbookOpen there. The handler types here carry WorkbookEvents_
    /// instead of AppEvents_.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_Open(WorkbookEvents_OpenEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_Open(WorkbookEvents_OpenEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_Activate(WorkbookEvents_ActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_Activate(WorkbookEvents_ActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_Deactivate(WorkbookEvents_DeactivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_Deactivate(WorkbookEvents_DeactivateEventHandler handler);

    /// <summary>
    /// A BeforeClose handler takes Cancel by ref. Program.Raise passes one cancel variable,
    /// starting at false, to every sink in turn, so the handler in Program.Main that sets it to
    /// true makes that raise print true. Any later sink sees the value an earlier one left.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_BeforeClose(WorkbookEvents_BeforeCloseEventHandler handler);

    /// <summary>
    /// The BeforeClose lambda in Program.Main is passed inline and leaves no reference to give this
    /// accessor, so that handler cannot be detached there.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_BeforeClose(WorkbookEvents_BeforeCloseEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_BeforeSave(WorkbookEvents_BeforeSaveEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_BeforeSave(WorkbookEvents_BeforeSaveEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_BeforePrint(WorkbookEvents_BeforePrintEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_BeforePrint(WorkbookEvents_BeforePrintEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_NewSheet(WorkbookEvents_NewSheetEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_NewSheet(WorkbookEvents_NewSheetEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_AddinInstall(WorkbookEvents_AddinInstallEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_AddinInstall(WorkbookEvents_AddinInstallEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_AddinUninstall(WorkbookEvents_AddinUninstallEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_AddinUninstall(WorkbookEvents_AddinUninstallEventHandler handler);

    /// <summary>
    /// The three Window pairs also exist under the same names on __Application, and __Worksheet has
    /// none.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WindowResize(WorkbookEvents_WindowResizeEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WindowResize(WorkbookEvents_WindowResizeEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WindowActivate(WorkbookEvents_WindowActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WindowActivate(WorkbookEvents_WindowActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WindowDeactivate(WorkbookEvents_WindowDeactivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WindowDeactivate(WorkbookEvents_WindowDeactivateEventHandler handler);

    /// <summary>
    /// The events from SheetSelectionChange through SheetPivotTableUpdate carry a Sheet prefix.
    /// They correspond by name to the unprefixed DocEvents accessors of __Worksheet, such as
    /// SelectionChange and PivotTableUpdate.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetSelectionChange(WorkbookEvents_SheetSelectionChangeEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetSelectionChange(WorkbookEvents_SheetSelectionChangeEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetBeforeDoubleClick(WorkbookEvents_SheetBeforeDoubleClickEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetBeforeDoubleClick(WorkbookEvents_SheetBeforeDoubleClickEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetBeforeRightClick(WorkbookEvents_SheetBeforeRightClickEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetBeforeRightClick(WorkbookEvents_SheetBeforeRightClickEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetActivate(WorkbookEvents_SheetActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetActivate(WorkbookEvents_SheetActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetDeactivate(WorkbookEvents_SheetDeactivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetDeactivate(WorkbookEvents_SheetDeactivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetCalculate(WorkbookEvents_SheetCalculateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetCalculate(WorkbookEvents_SheetCalculateEventHandler handler);

    /// <summary>
    /// The handler receives the sheet as Sh and a target as Target, as the two-parameter lambda in
    /// Program.Main shows. That lambda casts Target to HostRange to read Address.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetChange(WorkbookEvents_SheetChangeEventHandler handler);

    /// <summary>
    /// Program.Main keeps onChange in a variable, so this accessor receives the same delegate
    /// instance that add_SheetChange was given.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetChange(WorkbookEvents_SheetChangeEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetFollowHyperlink(WorkbookEvents_SheetFollowHyperlinkEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetFollowHyperlink(WorkbookEvents_SheetFollowHyperlinkEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetPivotTableUpdate(WorkbookEvents_SheetPivotTableUpdateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetPivotTableUpdate(WorkbookEvents_SheetPivotTableUpdateEventHandler handler);

    /// <summary>
    /// Here the connection events have no Workbook prefix, while __Application names them
    /// WorkbookPivotTableCloseConnection and WorkbookPivotTableOpenConnection.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_PivotTableCloseConnection(WorkbookEvents_PivotTableCloseConnectionEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_PivotTableCloseConnection(WorkbookEvents_PivotTableCloseConnectionEventHandler handler);

    /// <summary>
    /// A new WorkbookEvents event needs both an add_ and a remove_ here, each marked InternalCall
    /// like these.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_PivotTableOpenConnection(WorkbookEvents_PivotTableOpenConnectionEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_PivotTableOpenConnection(WorkbookEvents_PivotTableOpenConnectionEventHandler handler);
}

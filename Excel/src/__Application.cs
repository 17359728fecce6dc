/*
 * The creatable COM class that Application derives from: it implements _Application and names
 * AppEvents as its event source. Its members have no managed body; they are the event accessors
 * Application overrides.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Excel;

/// <summary>
/// Binds the creatable COM class whose CLSID is in Guid to a managed type, so constructing it asks
/// COM for that class and each member call is routed by the runtime instead of running managed
/// code. The source-interfaces string is split at null characters: "Excel.AppEvents\0\0" yields one
/// name and then an empty entry that ends the list, so AppEvents is the single event source.
/// ClassInterface None means no class interface is generated, and the object is reached through
/// _Application and these accessors. No event member is declared, so callers attach a handler by
/// calling an add_ method by name and detach it through the matching remove_.
/// </summary>
[Guid("00024500-0000-0000-C000-000000000046")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComVisible(false)]
[ComSourceInterfaces("Excel.AppEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
public class __Application : _Application
{
    /// <summary>
    /// InternalCall together with extern gives these accessors no IL body. An extern method that
    /// has neither this attribute nor DllImport has no implementation, and its type fails to load,
    /// so every accessor below repeats the attribute.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_NewWorkbook(AppEvents_NewWorkbookEventHandler handler);

    /// <summary>
    /// The remove_ half takes the same delegate type as its add_ half, so detaching needs an
    /// AppEvents_NewWorkbookEventHandler. A lambda converts to it, but a delegate variable of any
    /// other type does not.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_NewWorkbook(AppEvents_NewWorkbookEventHandler handler);

    /// <summary>
    /// The AppEvents_ handler types are distinct from the WorkbookEvents_ types of the same event
    /// names. A WorkbookEvents_SheetSelectionChangeEventHandler variable cannot be passed here even
    /// if its signature matches, because C# converts no delegate type into another.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetSelectionChange(AppEvents_SheetSelectionChangeEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetSelectionChange(AppEvents_SheetSelectionChangeEventHandler handler);

    /// <summary>
    /// SheetBeforeDoubleClick and SheetBeforeRightClick also appear under these names on
    /// __Workbook. They are separate accessors on a separate COM class, so a handler meant for both
    /// levels is attached once per class, each time with that class's own delegate type.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetBeforeDoubleClick(AppEvents_SheetBeforeDoubleClickEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetBeforeDoubleClick(AppEvents_SheetBeforeDoubleClickEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetBeforeRightClick(AppEvents_SheetBeforeRightClickEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetBeforeRightClick(AppEvents_SheetBeforeRightClickEventHandler handler);

    /// <summary>
    /// Because the accessors are virtual, a derived class can supply its own SheetActivate
    /// accessors. A caller holding a derived instance through this type still reaches the derived
    /// ones, since the calls dispatch virtually.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetActivate(AppEvents_SheetActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetActivate(AppEvents_SheetActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetDeactivate(AppEvents_SheetDeactivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetDeactivate(AppEvents_SheetDeactivateEventHandler handler);

    /// <summary>
    /// Every pair keeps the form add_Name and remove_Name with one handler parameter, which are the
    /// accessor names C# itself emits for an event called Name. When editing, keep both halves'
    /// names and handler types in step.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetCalculate(AppEvents_SheetCalculateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetCalculate(AppEvents_SheetCalculateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetChange(AppEvents_SheetChangeEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetChange(AppEvents_SheetChangeEventHandler handler);

    /// <summary>
    /// From here the workbook events carry a Workbook prefix that __Workbook drops. WorkbookOpen
    /// here corresponds by name to add_Open there, and WorkbookPivotTableOpenConnection corresponds
    /// to PivotTableOpenConnection.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WorkbookOpen(AppEvents_WorkbookOpenEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WorkbookOpen(AppEvents_WorkbookOpenEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WorkbookActivate(AppEvents_WorkbookActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WorkbookActivate(AppEvents_WorkbookActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WorkbookDeactivate(AppEvents_WorkbookDeactivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WorkbookDeactivate(AppEvents_WorkbookDeactivateEventHandler handler);

    /// <summary>
    /// An accessor here adds nothing to a managed list. This class has no fields, so whatever holds
    /// the attached handlers sits behind the runtime call.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WorkbookBeforeClose(AppEvents_WorkbookBeforeCloseEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WorkbookBeforeClose(AppEvents_WorkbookBeforeCloseEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WorkbookBeforeSave(AppEvents_WorkbookBeforeSaveEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WorkbookBeforeSave(AppEvents_WorkbookBeforeSaveEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WorkbookBeforePrint(AppEvents_WorkbookBeforePrintEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WorkbookBeforePrint(AppEvents_WorkbookBeforePrintEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WorkbookNewSheet(AppEvents_WorkbookNewSheetEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WorkbookNewSheet(AppEvents_WorkbookNewSheetEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WorkbookAddinInstall(AppEvents_WorkbookAddinInstallEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WorkbookAddinInstall(AppEvents_WorkbookAddinInstallEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WorkbookAddinUninstall(AppEvents_WorkbookAddinUninstallEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WorkbookAddinUninstall(AppEvents_WorkbookAddinUninstallEventHandler handler);

    /// <summary>
    /// The three Window pairs have counterparts under the same names on __Workbook, and none on
    /// __Worksheet.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WindowResize(AppEvents_WindowResizeEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WindowResize(AppEvents_WindowResizeEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WindowActivate(AppEvents_WindowActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WindowActivate(AppEvents_WindowActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WindowDeactivate(AppEvents_WindowDeactivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WindowDeactivate(AppEvents_WindowDeactivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetFollowHyperlink(AppEvents_SheetFollowHyperlinkEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetFollowHyperlink(AppEvents_SheetFollowHyperlinkEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SheetPivotTableUpdate(AppEvents_SheetPivotTableUpdateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SheetPivotTableUpdate(AppEvents_SheetPivotTableUpdateEventHandler handler);

    /// <summary>
    /// These connection pairs are the last accessors of the class. A new AppEvents event needs both
    /// an add_ and a remove_ here, each with its own InternalCall attribute.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WorkbookPivotTableCloseConnection(AppEvents_WorkbookPivotTableCloseConnectionEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WorkbookPivotTableCloseConnection(AppEvents_WorkbookPivotTableCloseConnectionEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_WorkbookPivotTableOpenConnection(AppEvents_WorkbookPivotTableOpenConnectionEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_WorkbookPivotTableOpenConnection(AppEvents_WorkbookPivotTableOpenConnectionEventHandler handler);
}

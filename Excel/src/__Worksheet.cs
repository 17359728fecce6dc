/*
 * The creatable COM class that Worksheet derives from: it implements _Worksheet and names
 * DocEvents as its event source. Its members have no managed body; they are the event accessors
 * Worksheet overrides.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Excel;

/// <summary>
/// Binds the creatable worksheet COM class to a managed type whose single event source, per the
/// null-separated string, is DocEvents. Each event has an add_ and a remove_ accessor that callers
/// invoke by name with a DocEvents_ delegate. InternalCall leaves both without a managed body, and
/// virtual lets a derived type replace them. By name, these events are the per-sheet counterparts
/// of the Sheet-prefixed ones on __Workbook and __Application.
/// </summary>
[Guid("00020820-0000-0000-C000-000000000046")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComVisible(false)]
[ComSourceInterfaces("Excel.DocEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
public class __Worksheet : _Worksheet
{
    /// <summary>
    /// SelectionChange here corresponds by name to SheetSelectionChange on the workbook and
    /// application classes. Their handler types are distinct delegate types, so one delegate
    /// variable cannot serve all three.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_SelectionChange(DocEvents_SelectionChangeEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_SelectionChange(DocEvents_SelectionChangeEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_BeforeDoubleClick(DocEvents_BeforeDoubleClickEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_BeforeDoubleClick(DocEvents_BeforeDoubleClickEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_BeforeRightClick(DocEvents_BeforeRightClickEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_BeforeRightClick(DocEvents_BeforeRightClickEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_Activate(DocEvents_ActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_Activate(DocEvents_ActivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_Deactivate(DocEvents_DeactivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_Deactivate(DocEvents_DeactivateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_Calculate(DocEvents_CalculateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_Calculate(DocEvents_CalculateEventHandler handler);

    /// <summary>
    /// Calculate and Change keep the short names, so a caller attaching at both levels writes
    /// add_Change here and add_SheetChange on __Workbook.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_Change(DocEvents_ChangeEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_Change(DocEvents_ChangeEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_FollowHyperlink(DocEvents_FollowHyperlinkEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_FollowHyperlink(DocEvents_FollowHyperlinkEventHandler handler);

    /// <summary>
    /// PivotTableUpdate is the last DocEvents pair. A new event goes here as an add_ and remove_
    /// pair, each with its own InternalCall attribute, because an extern method without that
    /// attribute or DllImport leaves the type unloadable.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void add_PivotTableUpdate(DocEvents_PivotTableUpdateEventHandler handler);

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void remove_PivotTableUpdate(DocEvents_PivotTableUpdateEventHandler handler);
}

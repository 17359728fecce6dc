/*
 * The creatable COM class that Chart derives from: it implements _Chart and names ChartEvents as
 * its event source. Its members have no managed body; they are the event accessors Chart
 * overrides.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Excel;

/// <summary>
/// Binds the creatable chart COM class to a managed type whose one source interface, per the
/// null-separated string, is ChartEvents. Unlike the other three classes, its handlers are declared
/// as extern events, so callers attach with += and detach with -= instead of calling add_ and
/// remove_ by name.
/// </summary>
[Guid("00020821-0000-0000-C000-000000000046")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComVisible(false)]
[ComSourceInterfaces("Excel.ChartEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
public class __Chart : _Chart
{
    /// <summary>
    /// The method: target puts InternalCall on the add and remove accessors that C# generates for
    /// the event. An extern event has no backing field, so += on Activate goes straight to the
    /// runtime-supplied add accessor.
    /// </summary>
    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event ChartEvents_ActivateEventHandler Activate;

    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event ChartEvents_DeactivateEventHandler Deactivate;

    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event ChartEvents_ResizeEventHandler Resize;

    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event ChartEvents_MouseDownEventHandler MouseDown;

    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event ChartEvents_MouseUpEventHandler MouseUp;

    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event ChartEvents_MouseMoveEventHandler MouseMove;

    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event ChartEvents_BeforeRightClickEventHandler BeforeRightClick;

    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event ChartEvents_DragPlotEventHandler DragPlot;

    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event ChartEvents_DragOverEventHandler DragOver;

    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event ChartEvents_BeforeDoubleClickEventHandler BeforeDoubleClick;

    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event ChartEvents_SelectEventHandler Select;

    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event ChartEvents_SeriesChangeEventHandler SeriesChange;

    /// <summary>
    /// Because each event is virtual, it can be overridden with its own add and remove bodies. An
    /// override must keep the ChartEvents_ delegate type of the event it replaces.
    /// </summary>
    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event ChartEvents_CalculateEventHandler Calculate;
}

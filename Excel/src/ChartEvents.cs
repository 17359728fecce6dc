/*
 * The chart event source: the outgoing dispatch interface ChartEvents that the host calls, one
 * delegate per event, the ChartEvents_Event interface that Chart implements, and
 * ChartEvents_SinkHelper, the sink Chart advises. DispIds that no file gives are new ones made for
 * this declaration, not the host's.
 */
namespace Excel
{

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The outgoing interface the host calls, one method per event; its IID is the one
/// InitChartEvents passes to FindConnectionPoint.
/// </summary>
[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[Guid("0002440F-0000-0000-C000-000000000046")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
public interface ChartEvents
{
    /// <summary>
    /// The host calls these methods by DispId through IDispatch; the numbers are neither sequential
    /// nor in declaration order, so each must stay paired with its method rather than be renumbered
    /// to match its position.
    /// </summary>
    [DispId(304)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Activate();

    [DispId(1530)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Deactivate();

    [DispId(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Resize();

    /// <summary>
    /// The mouse events at 2, 3 and 4 carry two ints, x then y, which the sink forwards untouched;
    /// this code gives them no unit and no range.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void MouseDown([In] int x, [In] int y);

    [DispId(3)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void MouseUp([In] int x, [In] int y);

    [DispId(4)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void MouseMove([In] int x, [In] int y);

    /// <summary>
    /// The chart's before events carry only a by-reference Cancel, with no target argument, and a
    /// handler's write to it is what goes back to the host.
    /// </summary>
    [DispId(1534)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void BeforeRightClick([In] ref bool Cancel);

    /// <summary>
    /// DragPlot and DragOver at 5 and 6 take no arguments, so a handler gets only the fact that the
    /// call happened.
    /// </summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void DragPlot();

    [DispId(6)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void DragOver();

    [DispId(1537)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void BeforeDoubleClick([In] ref bool Cancel);

    [DispId(7)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Select();

    [DispId(8)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SeriesChange();

    /// <summary>
    /// Calculate sits at 279, apart from the small numbers used by Resize through SeriesChange.
    /// </summary>
    [DispId(279)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Calculate();
}

/// <summary>
/// The delegates mirror the ChartEvents methods one for one, and eight of the thirteen take no
/// arguments.
/// </summary>
[ComVisible(false)]
public delegate void ChartEvents_ActivateEventHandler();

[ComVisible(false)]
public delegate void ChartEvents_DeactivateEventHandler();

[ComVisible(false)]
public delegate void ChartEvents_ResizeEventHandler();

/// <summary>
/// The three mouse delegates share the signature (int, int) but are separate types, so a handler
/// has to be wrapped in each type it is used for.
/// </summary>
[ComVisible(false)]
public delegate void ChartEvents_MouseDownEventHandler([In] int x, [In] int y);

[ComVisible(false)]
public delegate void ChartEvents_MouseUpEventHandler([In] int x, [In] int y);

[ComVisible(false)]
public delegate void ChartEvents_MouseMoveEventHandler([In] int x, [In] int y);

/// <summary>
/// The ref bool lets a handler hand a cancel decision back through the sink.
/// </summary>
[ComVisible(false)]
public delegate void ChartEvents_BeforeRightClickEventHandler([In] ref bool Cancel);

[ComVisible(false)]
public delegate void ChartEvents_DragPlotEventHandler();

[ComVisible(false)]
public delegate void ChartEvents_DragOverEventHandler();

[ComVisible(false)]
public delegate void ChartEvents_BeforeDoubleClickEventHandler([In] ref bool Cancel);

[ComVisible(false)]
public delegate void ChartEvents_SelectEventHandler();

[ComVisible(false)]
public delegate void ChartEvents_SeriesChangeEventHandler();

[ComVisible(false)]
public delegate void ChartEvents_CalculateEventHandler();

/// <summary>
/// The events of ChartEvents as the provider implements them, with .NET events.
/// </summary>
[ComVisible(false)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public interface ChartEvents_Event
{
    /// <summary>
    /// Unlike AppEvents_Event, this interface declares events, which C# compiles to add_/remove_
    /// accessor pairs, so callers subscribe with += and -= instead of calling methods by name.
    /// </summary>
    event ChartEvents_ActivateEventHandler Activate;
    event ChartEvents_DeactivateEventHandler Deactivate;
    event ChartEvents_ResizeEventHandler Resize;
    event ChartEvents_MouseDownEventHandler MouseDown;
    event ChartEvents_MouseUpEventHandler MouseUp;
    event ChartEvents_MouseMoveEventHandler MouseMove;
    event ChartEvents_BeforeRightClickEventHandler BeforeRightClick;
    event ChartEvents_DragPlotEventHandler DragPlot;
    event ChartEvents_DragOverEventHandler DragOver;
    event ChartEvents_BeforeDoubleClickEventHandler BeforeDoubleClick;
    event ChartEvents_SelectEventHandler Select;
    event ChartEvents_SeriesChangeEventHandler SeriesChange;
    event ChartEvents_CalculateEventHandler Calculate;
}

/// <summary>
/// The sink a provider advises for one handler: only the delegate field of that handler's event is
/// set, so each host call for another event finds its field null and does nothing.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class ChartEvents_SinkHelper : ChartEvents
{
    /// <summary>
    /// Nothing in this class reads or writes this public int; the code that creates the sink owns
    /// it.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Each field starts null and is invoked only by its own method, so a sink built for one event
    /// ignores host calls for the other twelve.
    /// </summary>
    public ChartEvents_ActivateEventHandler m_ActivateDelegate;
    public ChartEvents_DeactivateEventHandler m_DeactivateDelegate;
    public ChartEvents_ResizeEventHandler m_ResizeDelegate;
    public ChartEvents_MouseDownEventHandler m_MouseDownDelegate;
    public ChartEvents_MouseUpEventHandler m_MouseUpDelegate;
    public ChartEvents_MouseMoveEventHandler m_MouseMoveDelegate;
    public ChartEvents_BeforeRightClickEventHandler m_BeforeRightClickDelegate;
    public ChartEvents_DragPlotEventHandler m_DragPlotDelegate;
    public ChartEvents_DragOverEventHandler m_DragOverDelegate;
    public ChartEvents_BeforeDoubleClickEventHandler m_BeforeDoubleClickDelegate;
    public ChartEvents_SelectEventHandler m_SelectDelegate;
    public ChartEvents_SeriesChangeEventHandler m_SeriesChangeDelegate;
    public ChartEvents_CalculateEventHandler m_CalculateDelegate;

    /// <summary>
    /// The parameterless methods do nothing but check their field and call it; with the field
    /// unset, the host's call returns at once.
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

    public void Resize()
    {
        if (m_ResizeDelegate != null)
            m_ResizeDelegate();
    }

    /// <summary>
    /// x and y pass through in the order the host gave them.
    /// </summary>
    public void MouseDown(int x, int y)
    {
        if (m_MouseDownDelegate != null)
            m_MouseDownDelegate(x, y);
    }

    public void MouseUp(int x, int y)
    {
        if (m_MouseUpDelegate != null)
            m_MouseUpDelegate(x, y);
    }

    public void MouseMove(int x, int y)
    {
        if (m_MouseMoveDelegate != null)
            m_MouseMoveDelegate(x, y);
    }

    /// <summary>
    /// Cancel goes on by ref, so the delegate's assignment survives into the host's argument; a
    /// null field leaves it unchanged.
    /// </summary>
    public void BeforeRightClick(ref bool Cancel)
    {
        if (m_BeforeRightClickDelegate != null)
            m_BeforeRightClickDelegate(ref Cancel);
    }

    public void DragPlot()
    {
        if (m_DragPlotDelegate != null)
            m_DragPlotDelegate();
    }

    public void DragOver()
    {
        if (m_DragOverDelegate != null)
            m_DragOverDelegate();
    }

    public void BeforeDoubleClick(ref bool Cancel)
    {
        if (m_BeforeDoubleClickDelegate != null)
            m_BeforeDoubleClickDelegate(ref Cancel);
    }

    public void Select()
    {
        if (m_SelectDelegate != null)
            m_SelectDelegate();
    }

    public void SeriesChange()
    {
        if (m_SeriesChangeDelegate != null)
            m_SeriesChangeDelegate();
    }

    /// <summary>
    /// An exception thrown by the delegate is not caught here and passes out to the caller.
    /// </summary>
    public void Calculate()
    {
        if (m_CalculateDelegate != null)
            m_CalculateDelegate();
    }
}

}

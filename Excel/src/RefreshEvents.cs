/*
 * The query-table refresh event source: the outgoing dispatch interface RefreshEvents that the
 * host calls, one delegate per event, the RefreshEvents_Event interface that QueryTable
 * implements, and RefreshEvents_SinkHelper, the sink QueryTable advises. DispIds that no file
 * gives are new ones made for this declaration, not the host's.
 */
namespace Excel
{

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The outgoing interface the host calls, one method per event; its IID is the one
/// InitRefreshEvents passes to FindConnectionPoint.
/// </summary>
[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[Guid("0002441B-0000-0000-C000-000000000046")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
public interface RefreshEvents
{
    [DispId(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void BeforeRefresh([In] ref bool Cancel);

    [DispId(2)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void AfterRefresh([In] bool Success);
}

[ComVisible(false)]
public delegate void RefreshEvents_BeforeRefreshEventHandler([In] ref bool Cancel);

[ComVisible(false)]
public delegate void RefreshEvents_AfterRefreshEventHandler([In] bool Success);

/// <summary>
/// The events of RefreshEvents as the provider implements them, with add_/remove_ methods.
/// </summary>
[ComVisible(false)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public interface RefreshEvents_Event
{
    void add_BeforeRefresh(RefreshEvents_BeforeRefreshEventHandler handler);
    void remove_BeforeRefresh(RefreshEvents_BeforeRefreshEventHandler handler);
    void add_AfterRefresh(RefreshEvents_AfterRefreshEventHandler handler);
    void remove_AfterRefresh(RefreshEvents_AfterRefreshEventHandler handler);
}

/// <summary>
/// The sink a provider advises for one handler: only the delegate field of that handler's event is
/// set, so each host call for another event finds its field null and does nothing.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class RefreshEvents_SinkHelper : RefreshEvents
{
    public int m_dwCookie;
    public RefreshEvents_BeforeRefreshEventHandler m_BeforeRefreshDelegate;
    public RefreshEvents_AfterRefreshEventHandler m_AfterRefreshDelegate;

    public void BeforeRefresh(ref bool Cancel)
    {
        if (m_BeforeRefreshDelegate != null)
            m_BeforeRefreshDelegate(ref Cancel);
    }

    public void AfterRefresh(bool Success)
    {
        if (m_AfterRefreshDelegate != null)
            m_AfterRefreshDelegate(Success);
    }
}

}

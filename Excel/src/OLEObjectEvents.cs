/*
 * The embedded-object focus event source: the outgoing dispatch interface OLEObjectEvents that the
 * host calls, one delegate per event, the OLEObjectEvents_Event interface that OLEObject
 * implements, and OLEObjectEvents_SinkHelper, the sink OLEObject advises. DispIds that no file
 * gives are new ones made for this declaration, not the host's.
 */
namespace Excel
{

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The outgoing interface the host calls, one method per event; its IID is the one
/// InitOLEObjectEvents passes to FindConnectionPoint.
/// </summary>
[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[Guid("00024410-0000-0000-C000-000000000046")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
public interface OLEObjectEvents
{
    [DispId(552)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void GotFocus();

    [DispId(551)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void LostFocus();
}

[ComVisible(false)]
public delegate void OLEObjectEvents_GotFocusEventHandler();

[ComVisible(false)]
public delegate void OLEObjectEvents_LostFocusEventHandler();

/// <summary>
/// The events of OLEObjectEvents as the provider implements them, with .NET events.
/// </summary>
[ComVisible(false)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public interface OLEObjectEvents_Event
{
    event OLEObjectEvents_GotFocusEventHandler GotFocus;
    event OLEObjectEvents_LostFocusEventHandler LostFocus;
}

/// <summary>
/// The sink a provider advises for one handler: only the delegate field of that handler's event is
/// set, so each host call for another event finds its field null and does nothing.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class OLEObjectEvents_SinkHelper : OLEObjectEvents
{
    public int m_dwCookie;
    public OLEObjectEvents_GotFocusEventHandler m_GotFocusDelegate;
    public OLEObjectEvents_LostFocusEventHandler m_LostFocusDelegate;

    public void GotFocus()
    {
        if (m_GotFocusDelegate != null)
            m_GotFocusDelegate();
    }

    public void LostFocus()
    {
        if (m_LostFocusDelegate != null)
            m_LostFocusDelegate();
    }
}

}

/*
 * The worksheet events as Worksheet implements them (DocEvents_Event) and DocEvents_SinkHelper,
 * the sink Worksheet advises. DocEvents and its delegates stand in DocEvents.cs.
 */
namespace Excel
{

using System.Runtime.InteropServices;

/// <summary>
/// The events of DocEvents as the provider implements them, with add_/remove_ methods.
/// </summary>
[ComVisible(false)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public interface DocEvents_Event
{
    /// <summary>
    /// This follows the same add_/remove_ pattern as AppEvents_Event, with nine pairs, but the
    /// worksheet handlers receive no sheet argument, only the target or cancel flag where one
    /// exists.
    /// </summary>
    void add_SelectionChange(DocEvents_SelectionChangeEventHandler handler);
    void remove_SelectionChange(DocEvents_SelectionChangeEventHandler handler);
    void add_BeforeDoubleClick(DocEvents_BeforeDoubleClickEventHandler handler);
    void remove_BeforeDoubleClick(DocEvents_BeforeDoubleClickEventHandler handler);
    void add_BeforeRightClick(DocEvents_BeforeRightClickEventHandler handler);
    void remove_BeforeRightClick(DocEvents_BeforeRightClickEventHandler handler);
    void add_Activate(DocEvents_ActivateEventHandler handler);
    void remove_Activate(DocEvents_ActivateEventHandler handler);
    void add_Deactivate(DocEvents_DeactivateEventHandler handler);
    void remove_Deactivate(DocEvents_DeactivateEventHandler handler);
    void add_Calculate(DocEvents_CalculateEventHandler handler);
    void remove_Calculate(DocEvents_CalculateEventHandler handler);
    void add_Change(DocEvents_ChangeEventHandler handler);
    void remove_Change(DocEvents_ChangeEventHandler handler);
    void add_FollowHyperlink(DocEvents_FollowHyperlinkEventHandler handler);
    void remove_FollowHyperlink(DocEvents_FollowHyperlinkEventHandler handler);
    void add_PivotTableUpdate(DocEvents_PivotTableUpdateEventHandler handler);
    void remove_PivotTableUpdate(DocEvents_PivotTableUpdateEventHandler handler);
}

/// <summary>
/// The sink a provider advises for one handler: only the delegate field of that handler's event is
/// set, so each host call for another event finds its field null and does nothing.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class DocEvents_SinkHelper : DocEvents
{
    /// <summary>
    /// A public int that this class never touches; it is kept for the code that creates the sink.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Each field is null until set, and its method calls it only when non-null, so a sink answers
    /// only the one event whose field was filled.
    /// </summary>
    public DocEvents_SelectionChangeEventHandler m_SelectionChangeDelegate;
    public DocEvents_BeforeDoubleClickEventHandler m_BeforeDoubleClickDelegate;
    public DocEvents_BeforeRightClickEventHandler m_BeforeRightClickDelegate;
    public DocEvents_ActivateEventHandler m_ActivateDelegate;
    public DocEvents_DeactivateEventHandler m_DeactivateDelegate;
    public DocEvents_CalculateEventHandler m_CalculateDelegate;
    public DocEvents_ChangeEventHandler m_ChangeDelegate;
    public DocEvents_FollowHyperlinkEventHandler m_FollowHyperlinkDelegate;
    public DocEvents_PivotTableUpdateEventHandler m_PivotTableUpdateDelegate;

    /// <summary>
    /// Target is forwarded as received; if the field is null, the host's call has no effect.
    /// </summary>
    public void SelectionChange(Range Target)
    {
        if (m_SelectionChangeDelegate != null)
            m_SelectionChangeDelegate(Target);
    }

    /// <summary>
    /// The by-reference Cancel reaches the delegate unchanged, and the handler's write to it is
    /// what the host sees after the call.
    /// </summary>
    public void BeforeDoubleClick(Range Target, ref bool Cancel)
    {
        if (m_BeforeDoubleClickDelegate != null)
            m_BeforeDoubleClickDelegate(Target, ref Cancel);
    }

    public void BeforeRightClick(Range Target, ref bool Cancel)
    {
        if (m_BeforeRightClickDelegate != null)
            m_BeforeRightClickDelegate(Target, ref Cancel);
    }

    /// <summary>
    /// Activate, Deactivate and Calculate take no arguments, so their handlers learn only that the
    /// event fired.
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

    public void Calculate()
    {
        if (m_CalculateDelegate != null)
            m_CalculateDelegate();
    }

    public void Change(Range Target)
    {
        if (m_ChangeDelegate != null)
            m_ChangeDelegate(Target);
    }

    /// <summary>
    /// The target here is a Hyperlink, unlike the Range passed to Change and SelectionChange.
    /// </summary>
    public void FollowHyperlink(Hyperlink Target)
    {
        if (m_FollowHyperlinkDelegate != null)
            m_FollowHyperlinkDelegate(Target);
    }

    /// <summary>
    /// A PivotTable target is passed straight through, and any exception from the delegate passes
    /// out to the caller.
    /// </summary>
    public void PivotTableUpdate(PivotTable Target)
    {
        if (m_PivotTableUpdateDelegate != null)
            m_PivotTableUpdateDelegate(Target);
    }
}

}

/*
 * Declares the editor's interfaces and enumerations that VBIDE.cs names without declaring. None has
 * a member that any file calls, so each is an empty contract that the runtime binds through its
 * Guid. The GUIDs here are new ones made for these declarations, not read from the host.
 */
namespace VBIDE
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Base of VBE.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("1A7DCC74-8827-4425-AB92-915E73FAC881")]
    public interface Application
    {
    }

    /// <summary>
    /// Interface of the VBProject class; the type VBE.ActiveVBProject and VBProjects hand out.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("BCC90302-EA00-4B16-A88A-083CF996FFFE")]
    public interface _VBProject
    {
    }

    /// <summary>
    /// Interface of the VBProjects class; the type of VBE.VBProjects.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("8A40ED22-D6C1-4783-BCF1-B2A505875989")]
    public interface _VBProjects
    {
    }

    /// <summary>
    /// Interface of the Windows class; the type of VBE.Windows and Window.Collection.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("F1AE3372-CB19-47AC-AC51-6487C17DAED7")]
    public interface _Windows
    {
    }

    /// <summary>
    /// The type of VBE.SelectedVBComponent.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("94F29154-74E7-407D-BCFE-93CFFFC9BC90")]
    public interface _VBComponent
    {
    }

    /// <summary>
    /// The type of Window.LinkedWindows.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("A1490371-9FA4-4C0A-BC2D-30D3F0688E30")]
    public interface _LinkedWindows
    {
    }

    /// <summary>
    /// An add-in, as _AddIns.Item and Windows.CreateToolWindow take and return it.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("524BD793-60CD-434C-88E2-DA223D8B80FA")]
    public interface AddIn
    {
    }

    /// <summary>
    /// The type of VBE.Events.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("DD423687-EC72-474C-B2A1-73A2EEAABCB6")]
    public interface Events
    {
    }

    /// <summary>
    /// Procedure kind taken by the _CodeModule line queries. The file names no member.
    /// </summary>
    public enum vbext_ProcKind
    {
    }

    /// <summary>
    /// Kind of a Window. The file names no member.
    /// </summary>
    public enum vbext_WindowType
    {
    }

    /// <summary>
    /// State of a Window. The file names no member.
    /// </summary>
    public enum vbext_WindowState
    {
    }

    /// <summary>
    /// Kind of project VBProjects.Add creates. The file names no member.
    /// </summary>
    public enum vbext_ProjectType
    {
    }
}

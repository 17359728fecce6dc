/*
 * Declares the COM contracts through which managed code drives the Visual Basic editor: the root
 * editor object hands out collections of projects, code panes, windows and add-ins, and from those
 * a caller reaches single items, then a code module's lines or a pane's selection. Every member is
 * an extern InternalCall stub with no managed body, so each call is routed by the runtime to the
 * COM object behind it, matched by the Guid and DispId attributes. Strings cross as BSTRs and
 * objects as COM interface pointers. Warning 108 is switched off file-wide, so members that share
 * a name with an inherited member compile without the hiding warning.
 */
#pragma warning disable 108

namespace VBIDE
{
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Root of the editor model. Each property returns a further interface, so one VBE reference is
    /// enough to walk to any project, pane, window or add-in.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("0002E166-0000-0000-C000-000000000046")]
    public interface VBE : VBIDE.Application
    {

        [DispId(100)]
        string Version
        {
            [DispId(100)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the project collection; single projects come from its Item or enumerator, while
        /// ActiveVBProject gives the current one directly.
        /// </summary>
        [DispId(107)]
        VBIDE._VBProjects VBProjects
        {
            [DispId(107)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(108)]
        Microsoft.Office.Core._CommandBars CommandBars
        {
            [DispId(108)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(109)]
        VBIDE._CodePanes CodePanes
        {
            [DispId(109)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(110)]
        VBIDE._Windows Windows
        {
            [DispId(110)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(111)]
        VBIDE.Events Events
        {
            [DispId(111)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Readable and writable: the setter passes the project in as a COM interface pointer, so
        /// the value assigned has to be a _VBProject interface.
        /// </summary>
        [DispId(201)]
        VBIDE._VBProject ActiveVBProject
        {
            [DispId(201)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(201)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(202)]
        VBIDE._VBComponent SelectedVBComponent
        {
            [DispId(202)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(204)]
        VBIDE.Window MainWindow
        {
            [DispId(204)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(205)]
        VBIDE.Window ActiveWindow
        {
            [DispId(205)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Settable in the same way as ActiveVBProject, taking a _CodePane interface such as one
        /// read from CodePanes.
        /// </summary>
        [DispId(206)]
        VBIDE._CodePane ActiveCodePane
        {
            [DispId(206)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(206)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(209)]
        VBIDE._AddIns Addins
        {
            [DispId(209)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0002E169-0000-0000-C000-000000000046")]
    [ComImport(), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class VBProject : VBIDE._VBProject
    {
        /// <summary>
        /// No managed body, so a failure reported by the editor, such as a path it cannot write,
        /// surfaces in .NET as a COMException rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(138)]
        public virtual extern void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(139)]
        public virtual extern void MakeCompiledFile();
    }

    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0002E101-0000-0000-C000-000000000046")]
    [ComImport(), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class VBProjects : VBIDE._VBProjects
    {
        /// <summary>
        /// DispId 0 marks Item as the default member, matching DefaultMember("Item"), so late-bound
        /// callers can index the collection directly. The index is boxed into a VARIANT, so a
        /// number or a string can be sent.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VBIDE._VBProject Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator ID. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach walk the projects; each element
        /// arrives as object and must be cast to _VBProject.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// The project kind crosses as the enum's underlying integer, and the interface of the
        /// created project comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(137)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VBIDE._VBProject Add([In] VBIDE.vbext_ProjectType Type);
        /// <summary>
        /// Takes the project interface itself, not an index, so callers first fetch it through
        /// Item, the enumerator or ActiveVBProject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(138)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] VBIDE._VBProject lpc);
        /// <summary>
        /// The path is sent as a BSTR, and the opened project's interface is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(139)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VBIDE._VBProject Open([In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
    }

    /// <summary>
    /// One editor window: its geometry, visibility, state and focus, plus its place among linked
    /// windows.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("0002E16B-0000-0000-C000-000000000046")]
    public interface Window
    {
        [DispId(1)]
        VBIDE.VBE VBE
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2)]
        VBIDE._Windows Collection
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// After Close, members called on this same reference may fail with a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        void Close();

        [DispId(100)]
        string Caption
        {
            [DispId(100)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Declared without MarshalAs, so on this COM interface the bool is marshalled as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(106)]
        bool Visible
        {
            [DispId(106)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(106)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Position and size are separate 32-bit properties, so placing a window fully takes one
        /// call for each of Left, Top, Width and Height.
        /// </summary>
        [DispId(101)]
        int Left
        {
            [DispId(101)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(101)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(103)]
        int Top
        {
            [DispId(103)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(103)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(105)]
        int Width
        {
            [DispId(105)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(105)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(107)]
        int Height
        {
            [DispId(107)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(107)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(109)]
        VBIDE.vbext_WindowState WindowState
        {
            [DispId(109)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(109)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        void SetFocus();

        [DispId(112)]
        VBIDE.vbext_WindowType Type
        {
            [DispId(112)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes the same vbext_WindowType enum that the Type getter returns.
        /// </summary>
        [DispId(113)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetKind([In] VBIDE.vbext_WindowType eKind);

        [DispId(116)]
        VBIDE._LinkedWindows LinkedWindows
        {
            [DispId(116)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns a Window, so a frame is handled through the same interface as the windows linked
        /// inside it.
        /// </summary>
        [DispId(117)]
        VBIDE.Window LinkedWindowFrame
        {
            [DispId(117)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(118)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void Detach();

        /// <summary>
        /// The handle is a 32-bit int, the same type HWnd returns, so a value read from HWnd can be
        /// passed straight in.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(119)]
        void Attach([In] int lWindowHandle);

        /// <summary>
        /// To pass this handle to Win32 calls that expect a pointer-sized handle, wrap it, for
        /// example new IntPtr(window.HWnd).
        /// </summary>
        [DispId(120)]
        int HWnd
        {
            [DispId(120)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0002E185-0000-0000-C000-000000000046")]
    [ComImport(), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class Windows : VBIDE._Windows
    {
        /// <summary>
        /// Default member with DispId 0, and a VARIANT index, as on VBProjects.Item.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VBIDE.Window Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// Enumerates through the same custom marshaler as the project collection; elements must be
        /// cast to Window.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// DocObj is marshalled in and out as IDispatch, so the variable passed by ref may be
        /// replaced by an object the editor returns. ProgId, Caption and GuidPosition all cross as
        /// BSTRs, and AddInInst ties the new window to an add-in.
        /// </summary>
        [DispId(300)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VBIDE.Window CreateToolWindow([In, MarshalAs(UnmanagedType.Interface)] VBIDE.AddIn AddInInst, [In, MarshalAs(UnmanagedType.BStr)] string ProgId, [In, MarshalAs(UnmanagedType.BStr)] string Caption, [In, MarshalAs(UnmanagedType.BStr)] string GuidPosition, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object DocObj);
    }

    /// <summary>
    /// Extends IEnumerable, and the DispId -4 GetEnumerator below serves as
    /// IEnumerable.GetEnumerator, so foreach over loaded add-ins works as it does on the concrete
    /// collections.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [DefaultMember("Item")]
    [Guid("DA936B62-AC8B-11D1-B6E5-00A0C90F2744")]
    public interface _AddIns : System.Collections.IEnumerable
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VBIDE.AddIn Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Takes no arguments and returns nothing, so a failure can only arrive as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        void Update();
    }

    /// <summary>
    /// Line-level editing of one module's source. Members prefixed get_ are COM properties with
    /// parameters, which C# cannot express as properties, so they appear as methods.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    [Guid("0002E16E-0000-0000-C000-000000000046")]
    public interface _CodeModule
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        void AddFromString([In, MarshalAs(UnmanagedType.BStr)] string String);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void AddFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Inserting or deleting lines shifts the numbers of every line after them, so any line
        /// position saved earlier has to be recomputed before it is used again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        void InsertLines([In] int Line, [In, MarshalAs(UnmanagedType.BStr)] string String);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        void DeleteLines([In] int StartLine, [In] int Count = 1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        void ReplaceLine([In] int Line, [In, MarshalAs(UnmanagedType.BStr)] string String);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        int get_ProcStartLine([In, MarshalAs(UnmanagedType.BStr)] string ProcName, [In] VBIDE.vbext_ProcKind ProcKind);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        int get_ProcCountLines([In, MarshalAs(UnmanagedType.BStr)] string ProcName, [In] VBIDE.vbext_ProcKind ProcKind);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        int get_ProcBodyLine([In, MarshalAs(UnmanagedType.BStr)] string ProcName, [In] VBIDE.vbext_ProcKind ProcKind);
        /// <summary>
        /// Returns the procedure name as a BSTR and its kind through the out parameter, so one call
        /// yields the name and kind pair that the three line queries above expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ProcOfLine([In] int Line, out VBIDE.vbext_ProcKind ProcKind);
        /// <summary>
        /// Both names cross as BSTRs, and the returned int is a line number in the module.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        int CreateEventProc([In, MarshalAs(UnmanagedType.BStr)] string EventName, [In, MarshalAs(UnmanagedType.BStr)] string ObjectName);
        /// <summary>
        /// The four positions are marshalled in and out, so the caller's variables are read by the
        /// call and may be overwritten by it; set them before calling. WholeWord, MatchCase and
        /// PatternSearch default to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        bool Find([In, MarshalAs(UnmanagedType.BStr)] string Target, [In, Out] ref int StartLine, [In, Out] ref int StartColumn, [In, Out] ref int EndLine, [In, Out] ref int EndColumn, [In] bool WholeWord = false, [In] bool MatchCase = false, [In] bool PatternSearch = false);
    }

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("0002E176-0000-0000-C000-000000000046")]
    public interface _CodePane
    {

        /// <summary>
        /// Reports the selection as four positions through out parameters, in the same order that
        /// SetSelection takes them. Passing the four values read here back to SetSelection later
        /// sends the same selection again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        void GetSelection(out int StartLine, out int StartColumn, out int EndLine, out int EndColumn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        void SetSelection([In] int StartLine, [In] int StartColumn, [In] int EndLine, [In] int EndColumn);
        /// <summary>
        /// Takes no arguments; a failure arrives as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        void Show();
    }

    /// <summary>
    /// Extends IEnumerable through the DispId -4 GetEnumerator below, so foreach works over the
    /// open panes.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [DefaultMember("Item")]
    [Guid("0002E172-0000-0000-C000-000000000046")]
    public interface _CodePanes : System.Collections.IEnumerable
    {

        /// <summary>
        /// Default member with DispId 0, and a VARIANT index, as on the other collections in this
        /// file.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VBIDE._CodePane Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// The custom marshaler turns the COM enumerator into an IEnumerator; elements arrive as
        /// object and must be cast to _CodePane.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers")]
        System.Collections.IEnumerator GetEnumerator();
    }
}

/*
 * Declares the managed view of the chart label that shows an axis's display units, so .NET code
 * can read and change its text, position, alignment and formatting. Every member is late-bound:
 * the runtime sends each property get, property set or method call through IDispatch::Invoke,
 * keyed by the DispId on that member, and the spreadsheet application does the actual work.
 * Results come back as interface pointers, BSTR strings, doubles, ints, bools or VARIANTs, and the
 * caller converts VARIANT results to concrete values. No state is kept on the managed side, so
 * each access is a separate call into the application.
 */
namespace Excel
{

using System.Runtime.InteropServices;


/// <summary>
/// ComImport with this Guid binds the interface to an existing COM interface rather than defining a
/// new one, so the Guid must stay exactly as written. Because the interface is
/// InterfaceIsIDispatch, the order of members here does not affect binding; only the DispIds do.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.Guid("0002084C-0000-0000-C000-000000000046")]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
public interface DisplayUnitLabel
{
    /// <summary>
    /// Application, Creator and Parent use DispIds 148, 149 and 150, the same numbers DownBars
    /// uses, so the same dispatch calls reach both objects. The accessors are marked InternalCall,
    /// so the runtime supplies their bodies and there is no managed code to step into. The getter
    /// repeats the property's DispId, and the two must agree.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(148)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Excel._Application Application { [System.Runtime.InteropServices.DispIdAttribute(148), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    /// <summary>
    /// Creator comes back as the XlCreator enum and has no setter, so it is read-only.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(149)]
    Excel.XlCreator Creator { [System.Runtime.InteropServices.DispIdAttribute(149), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Parent is marshaled as a plain IDispatch and surfaces as object, so callers must cast it to
    /// the interface they expect or use late binding on it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(150)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    object Parent { [System.Runtime.InteropServices.DispIdAttribute(150), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
    /// <summary>
    /// Name is read-only here and arrives as a BSTR converted to a managed string.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(110)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string Name { [System.Runtime.InteropServices.DispIdAttribute(110), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    /// <summary>
    /// Select returns its result as a VARIANT converted to object; callers that do not need the
    /// value can ignore it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(235)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object Select();

    /// <summary>
    /// Border has no setter, so line settings are changed through the returned Border object, not
    /// by assigning to this property.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(128)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Excel.Border Border { [System.Runtime.InteropServices.DispIdAttribute(128), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    /// <summary>
    /// Delete is dispatched under DispId 117, the same number as DownBars.Delete, and returns its
    /// result as a VARIANT converted to object.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(117)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object Delete();

    /// <summary>
    /// Interior works like Border: read-only here, with changes made on the returned Interior
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(129)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Excel.Interior Interior { [System.Runtime.InteropServices.DispIdAttribute(129), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    /// <summary>
    /// Fill returns a ChartFillFormat interface under DispId 1663, shared with DownBars; fill
    /// settings are changed through that object.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1663)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Excel.ChartFillFormat Fill { [System.Runtime.InteropServices.DispIdAttribute(1663), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    /// <summary>
    /// Caption is read-write. The getter and setter both carry DispId 139, so a read is sent as a
    /// property get and an assignment as a property put to the same member.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(139)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string Caption { [System.Runtime.InteropServices.DispIdAttribute(139), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.InteropServices.DispIdAttribute(139), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// The indexer is exported under the name Characters, so COM and languages with named
    /// properties see a Characters property that takes Start and Length. Both arguments are
    /// optional and are marshaled as VARIANTs. The result is a Characters interface whose range the
    /// application picks from those arguments; formatting changes are made through it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(603)]
    [System.Runtime.CompilerServices.IndexerNameAttribute("Characters")]
    Excel.Characters this[[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] object Start, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional] object Length] { [System.Runtime.InteropServices.DispIdAttribute(603), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

    /// <summary>
    /// Font has no setter; font changes go through the returned Font object.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(146)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Excel.Font Font { [System.Runtime.InteropServices.DispIdAttribute(146), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    /// <summary>
    /// HorizontalAlignment is a read-write VARIANT. The getter returns a boxed value whose type the
    /// caller must check before casting, and any assigned value is passed to the application
    /// without compile-time type checking.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(136)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object HorizontalAlignment { [System.Runtime.InteropServices.DispIdAttribute(136), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.InteropServices.DispIdAttribute(136), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Left is a double read and written directly, with no range check on the managed side.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(127)]
    double Left { [System.Runtime.InteropServices.DispIdAttribute(127), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(127), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Orientation is also a VARIANT in both directions, so a value of the wrong type is rejected
    /// only at run time by the application and surfaces as a COM error.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(134)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object Orientation { [System.Runtime.InteropServices.DispIdAttribute(134), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.InteropServices.DispIdAttribute(134), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Shadow is a bool, marshaled to the COM boolean type on each get and set.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(103)]
    bool Shadow { [System.Runtime.InteropServices.DispIdAttribute(103), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(103), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Text is read-write like Caption but has its own DispId, 138, so the application treats the
    /// two as separate members.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(138)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string Text { [System.Runtime.InteropServices.DispIdAttribute(138), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.InteropServices.DispIdAttribute(138), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// Top pairs with Left to place the label. Each is set by its own dispatch call, so moving the
    /// label on both axes takes two calls.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(126)]
    double Top { [System.Runtime.InteropServices.DispIdAttribute(126), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(126), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// VerticalAlignment follows the same VARIANT rules as HorizontalAlignment: the caller unboxes
    /// on read, and a value of the wrong type fails only at run time.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(137)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object VerticalAlignment { [System.Runtime.InteropServices.DispIdAttribute(137), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.InteropServices.DispIdAttribute(137), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// ReadingOrder is a plain int. The application defines which values it accepts, and nothing
    /// checks them here.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(975)]
    int ReadingOrder { [System.Runtime.InteropServices.DispIdAttribute(975), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.DispIdAttribute(975), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    /// <summary>
    /// AutoScaleFont is a VARIANT in both directions, unlike Shadow, which is typed bool, so the
    /// caller must unbox its getter result.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1525)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object AutoScaleFont { [System.Runtime.InteropServices.DispIdAttribute(1525), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.InteropServices.DispIdAttribute(1525), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
}

}

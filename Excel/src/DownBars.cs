/*
 * Declares the managed view of a stock chart's down bars, so .NET code can reach their border,
 * interior and fill formatting and can select or delete them. As with DisplayUnitLabel, each
 * member is dispatched late through IDispatch::Invoke by DispId, and the application does the
 * work. The bars expose no position or text. All appearance changes go through the Border,
 * Interior and Fill objects they return.
 */
namespace Excel
{

using System.Runtime.InteropServices;


/// <summary>
/// ComImport with this Guid binds to the existing COM interface. The order of the attributes has no
/// effect; only their values matter.
/// </summary>
[System.Runtime.InteropServices.ComImport()]
[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
[System.Runtime.InteropServices.Guid("000208C6-0000-0000-C000-000000000046")]
public interface DownBars
{
    /// <summary>
    /// DispIds 148 to 150 match those on DisplayUnitLabel, so the same dispatch calls reach both
    /// objects' Application, Creator and Parent.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(148)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Excel._Application Application { [System.Runtime.InteropServices.DispIdAttribute(148), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    [System.Runtime.InteropServices.DispIdAttribute(149)]
    Excel.XlCreator Creator { [System.Runtime.InteropServices.DispIdAttribute(149), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// Parent is marshaled as IDispatch and returned as object, so callers cast it to whatever
    /// interface they expect.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(150)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    object Parent { [System.Runtime.InteropServices.DispIdAttribute(150), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }
    /// <summary>
    /// Name is read-only and arrives as a BSTR converted to a managed string.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(110)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string Name { [System.Runtime.InteropServices.DispIdAttribute(110), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    /// <summary>
    /// Select returns its result as a VARIANT converted to object, and callers may ignore it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(235)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object Select();

    /// <summary>
    /// Border has no setter, so line formatting is changed on the returned Border object.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(128)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Excel.Border Border { [System.Runtime.InteropServices.DispIdAttribute(128), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    /// <summary>
    /// Delete uses DispId 117, the same as DisplayUnitLabel, and returns a VARIANT converted to
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(117)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object Delete();

    /// <summary>
    /// Interior has no setter, so interior formatting is changed on the returned Interior object.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(129)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Excel.Interior Interior { [System.Runtime.InteropServices.DispIdAttribute(129), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    /// <summary>
    /// Fill returns a ChartFillFormat under DispId 1663, and fill settings are changed through it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1663)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    Excel.ChartFillFormat Fill { [System.Runtime.InteropServices.DispIdAttribute(1663), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

}

}

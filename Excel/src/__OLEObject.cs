/*
 * Gives managed code a creatable COM class for an object embedded in a sheet, and none of its
 * methods has a managed body. The runtime forwards each call to the underlying COM object and
 * matches it by the dispatch ID on the member. The class implements _OLEObject and names
 * OLEObjectEvents as its event source, so handlers attach through that interface. Most methods
 * return the COM result as an object marshalled from a VARIANT. No state is kept on the managed
 * side.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Excel;

/// <summary>
/// This GUID is the class ID used to create or bind the COM object; if it changes, activation no
/// longer finds the class.
/// </summary>
[Guid("00020818-0000-0000-C000-000000000046")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComVisible(false)]
[ComSourceInterfaces("Excel.OLEObjectEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
public class __OLEObject : _OLEObject
{
    /// <summary>
    /// When the caller omits arguments, the C# defaults xlPrinter and xlPicture are filled in, so
    /// the COM side always receives both values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(-2147417899)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern object CopyPicture([In] XlPictureAppearance Appearance = XlPictureAppearance.xlPrinter, [In] XlCopyPictureFormat Format = XlCopyPictureFormat.xlPicture);

    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(-2147417995)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern object Delete();

    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(-2147417547)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern object Cut();

    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(-2147417506)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern object Verb([In] XlOLEVerb Verb = XlOLEVerb.xlVerbPrimary);

    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(-2147417507)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern object SendToBack();

    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(-2147417510)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern object BringToFront();

    /// <summary>
    /// Unlike the other members, this result is marshalled as an IDispatch interface pointer rather
    /// than a VARIANT, so callers get a COM object reference.
    /// </summary>
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(-2147417073)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern object Duplicate();

    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(-2147417432)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern object Update();

    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(-2147417808)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern object Activate();

    /// <summary>
    /// Replace is optional with no default, so when omitted the C# compiler passes a
    /// missing-argument marker rather than null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(-2147417877)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern object Select([In][Optional][MarshalAs(UnmanagedType.Struct)] object Replace);

    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(-2147417561)]
    [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern object Copy();

    [DispId(552)]
    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event OLEObjectEvents_GotFocusEventHandler GotFocus;

    [DispId(551)]
    [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern event OLEObjectEvents_LostFocusEventHandler LostFocus;
}

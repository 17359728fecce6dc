/*
 * Declares the dispatch-only COM interface for one entry in a list of users, exposing the entry's
 * name, a read-write AllowEdit flag and Delete, each reached through IDispatch by DispId.
 */
namespace Excel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("0002446D-0000-0000-C000-000000000046")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface UserAccess
    {
        
        [DispId(110)]
        string Name
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(110)]
            get;
        }
        
        /// <summary>
        /// Both accessors share DispId 2020, so setting AllowEdit is a property put on the same
        /// member the getter reads.
        /// </summary>
        [DispId(2020)]
        bool AllowEdit
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(2020)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(2020)]
            [param: In()]
            set;
        }
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(117)]
        void Delete();
    }
}

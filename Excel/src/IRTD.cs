/*
 * Declares the two COM contracts for real-time data. IRTD lets managed code tune the refresh
 * throttle, force a refresh or restart servers. IRTDUpdateEvent is the callback a server receives
 * to signal new data, adjust its heartbeat or drop its link.
 */
namespace Excel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [Guid("0002446E-0001-0000-C000-000000000046"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    public interface IRTD
    {
        [DispId(0x8c0)]
        int ThrottleInterval { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RestartServers();
    }

    /// <summary>
    /// Unlike IRTD's methods, every member here carries an explicit DispId, including both
    /// heartbeat accessors.
    /// </summary>
    [Guid("A43788C1-D91B-11D3-8F39-00C04F3651B8"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRTDUpdateEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void UpdateNotify();
        [DispId(11)]
        int HeartbeatInterval { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In] set; }
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
    }
}

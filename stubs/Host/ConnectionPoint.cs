/*
 * Stand-in for the host's connection point of one event source, not the host's own code. Advise
 * keeps a sink under a new cookie and Unadvise drops that cookie's sink; the host side reads the
 * sinks advised now, in advise order, to raise an event through the source interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Host;

public class ConnectionPoint : UCOMIConnectionPoint
{
    private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
    private int lastCookie;

    public void Advise(object pUnkSink, out int pdwCookie)
    {
        pdwCookie = ++lastCookie;
        sinks.Add(pdwCookie, pUnkSink);
    }

    public void Unadvise(int dwCookie)
    {
        if (!sinks.Remove(dwCookie))
            throw new COMException("No sink is advised under this cookie.", unchecked((int)0x80040200));
    }

    /// <summary>The sinks advised now, in advise order, as the source interface T.</summary>
    public T[] Sinks<T>() => sinks.Values.Cast<T>().ToArray();

    public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
    public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) => throw new NotImplementedException();
    public void EnumConnections(out UCOMIEnumConnections ppEnum) => throw new NotImplementedException();
}

/*
 * Stand-ins for the host's objects, not the host's own code: one subclass per event provider that
 * is its own connection-point container, since the providers cast this and Mono does not ask an
 * aggregated inner object for that interface. Each registers a creation callback so that Mono
 * builds it around a plain managed object instead of calling CoCreateInstance in ole32.
 */
using System;
using System.Runtime.InteropServices;
using Excel;

namespace Host;

internal static class HostCreation
{
    internal static void Register() =>
        ExtensibleClassFactory.RegisterObjectCreationCallback(outer => Marshal.GetIUnknownForObject(new object()));

    /// <summary>Hands out point for the source interface's IID and fails as a COM container does for any other.</summary>
    internal static void Find(Type source, ConnectionPoint point, ref Guid riid, out UCOMIConnectionPoint ppCP)
    {
        if (riid != source.GUID)
            throw new COMException("No connection point for this interface.", unchecked((int)0x80040200));
        ppCP = point;
    }
}

public class HostApplication : Application, UCOMIConnectionPointContainer
{
    private readonly ConnectionPoint point = new ConnectionPoint();
    static HostApplication() => HostCreation.Register();
    public ConnectionPoint Point => point;
    public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) => HostCreation.Find(typeof(AppEvents), point, ref riid, out ppCP);
    public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotImplementedException();
}

public class HostWorkbook : Workbook, UCOMIConnectionPointContainer
{
    private readonly ConnectionPoint point = new ConnectionPoint();
    static HostWorkbook() => HostCreation.Register();
    public ConnectionPoint Point => point;
    public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) => HostCreation.Find(typeof(WorkbookEvents), point, ref riid, out ppCP);
    public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotImplementedException();
}

public class HostWorksheet : Worksheet, UCOMIConnectionPointContainer
{
    private readonly ConnectionPoint point = new ConnectionPoint();
    static HostWorksheet() => HostCreation.Register();
    public ConnectionPoint Point => point;
    public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) => HostCreation.Find(typeof(DocEvents), point, ref riid, out ppCP);
    public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotImplementedException();
}

public class HostChart : Chart, UCOMIConnectionPointContainer
{
    private readonly ConnectionPoint point = new ConnectionPoint();
    static HostChart() => HostCreation.Register();
    public ConnectionPoint Point => point;
    public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) => HostCreation.Find(typeof(ChartEvents), point, ref riid, out ppCP);
    public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotImplementedException();
}

public class HostQueryTable : QueryTable, UCOMIConnectionPointContainer
{
    private readonly ConnectionPoint point = new ConnectionPoint();
    static HostQueryTable() => HostCreation.Register();
    public ConnectionPoint Point => point;
    public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) => HostCreation.Find(typeof(RefreshEvents), point, ref riid, out ppCP);
    public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotImplementedException();
}

public class HostOLEObject : OLEObject, UCOMIConnectionPointContainer
{
    private readonly ConnectionPoint point = new ConnectionPoint();
    static HostOLEObject() => HostCreation.Register();
    public ConnectionPoint Point => point;
    public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) => HostCreation.Find(typeof(OLEObjectEvents), point, ref riid, out ppCP);
    public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotImplementedException();
}

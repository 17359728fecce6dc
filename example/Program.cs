// A caller's workbook handlers receiving the host's events. The host is not on this machine, so
// HostWorkbook from stubs/Host stands in for it: the caller subscribes with Workbook.add_SheetChange
// and Workbook.add_BeforeClose, and the stand-in raises both through the sinks advised on its
// connection point.
using System;
using Excel;
using Host;

static class Program
{
    static void Main()
    {
        var workbook = new HostWorkbook();
        WorkbookEvents_SheetChangeEventHandler onChange = (Sh, Target) =>
            Console.WriteLine("SheetChange: sheet {0}, target {1}", Sh, ((HostRange)Target).Address);
        workbook.add_SheetChange(onChange);
        workbook.add_BeforeClose((ref bool Cancel) =>
        {
            Console.WriteLine("BeforeClose: handler sets Cancel");
            Cancel = true;
        });

        Raise(workbook);
        workbook.remove_SheetChange(onChange);
        Console.WriteLine("After remove_SheetChange:");
        Raise(workbook);
    }

    // The host's part: each event goes to every sink advised now.
    static void Raise(HostWorkbook workbook)
    {
        bool cancel = false;
        foreach (WorkbookEvents sink in workbook.Point.Sinks<WorkbookEvents>())
        {
            sink.SheetChange("Sheet1", new HostRange("$A$1"));
            sink.BeforeClose(ref cancel);
        }
        Console.WriteLine("Cancel back at the host: {0}", cancel);
    }
}

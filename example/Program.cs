// A caller's workbook handlers receiving the host's events. The host is not on this machine, so
// the program plays its part: it takes the sinks that Workbook.add_SheetChange and
// Workbook.add_BeforeClose advise (one handler each) and raises the events through WorkbookEvents.
using System;
using Excel;

class Cells : Range { }

static class Program
{
    static void Main()
    {
        WorkbookEvents_SheetChangeEventHandler onChange = (Sh, Target) =>
            Console.WriteLine("SheetChange: sheet {0}, target {1}", Sh, Target.GetType().Name);
        WorkbookEvents_BeforeCloseEventHandler onClose = (ref bool Cancel) =>
        {
            Console.WriteLine("BeforeClose: handler sets Cancel");
            Cancel = true;
        };

        WorkbookEvents change = new WorkbookEvents_SinkHelper { m_dwCookie = 1, m_SheetChangeDelegate = onChange };
        WorkbookEvents close = new WorkbookEvents_SinkHelper { m_dwCookie = 2, m_BeforeCloseDelegate = onClose };

        change.SheetChange("Sheet1", new Cells());
        bool cancel = false;
        close.BeforeClose(ref cancel);
        Console.WriteLine("Cancel back at the host: {0}", cancel);
    }
}

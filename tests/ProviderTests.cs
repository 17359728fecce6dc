// Each test subscribes through a provider's own accessor on a stand-in host object from stubs/Host
// and raises the event as the host does, through every sink advised on its connection point.
using Excel;
using Host;
using Xunit;

namespace Tests
{
    public class ProviderTests
    {
        [Fact]
        public void ApplicationSheetBeforeDoubleClickGetsArgsAndReturnsCancel()
        {
            var app = new HostApplication();
            // Sh is typed object, so the sheet is captured as object and compared by value with
            // the string the raiser passes.
            object sheet = null; Range target = null;
            app.add_SheetBeforeDoubleClick((object Sh, Range Target, ref bool Cancel) => { sheet = Sh; target = Target; Cancel = true; });
            var range = new HostRange("$B$2"); bool cancel = false;
            // cancel starts false and goes by ref through each sink; it ends true only if the
            // handler's assignment to Cancel flows back through the sink to this caller.
            foreach (var sink in app.Point.Sinks<AppEvents>()) sink.SheetBeforeDoubleClick("Sheet1", range, ref cancel);
            Assert.Equal("Sheet1", sheet);
            Assert.Same(range, target);
            Assert.True(cancel);
        }

        [Fact]
        public void WorkbookSheetBeforeRightClickGetsArgsAndReturnsCancel()
        {
            var workbook = new HostWorkbook();
            Range target = null;
            // Sh is ignored here; only the Range and the by-ref flag are checked for this event.
            workbook.add_SheetBeforeRightClick((object Sh, Range Target, ref bool Cancel) => { target = Target; Cancel = true; });
            var range = new HostRange("$A$1"); bool cancel = false;
            foreach (var sink in workbook.Point.Sinks<WorkbookEvents>()) sink.SheetBeforeRightClick("Sheet1", range, ref cancel);
            Assert.Same(range, target);
            Assert.True(cancel);
        }

        [Fact]
        public void WorksheetBeforeDoubleClickGetsTargetAndReturnsCancel()
        {
            var sheet = new HostWorksheet();
            Range target = null;
            sheet.add_BeforeDoubleClick((Range Target, ref bool Cancel) => { target = Target; Cancel = true; });
            var range = new HostRange("$C$3"); bool cancel = false;
            foreach (var sink in sheet.Point.Sinks<DocEvents>()) sink.BeforeDoubleClick(range, ref cancel);
            Assert.Same(range, target);
            Assert.True(cancel);
        }

        [Fact]
        public void ChartBeforeRightClickReturnsCancel()
        {
            var chart = new HostChart();
            // The chart is subscribed with C# event syntax rather than the add_ accessor, so both
            // routes into a provider are exercised.
            chart.BeforeRightClick += (ref bool Cancel) => Cancel = true;
            bool cancel = false;
            foreach (var sink in chart.Point.Sinks<ChartEvents>()) sink.BeforeRightClick(ref cancel);
            Assert.True(cancel);
        }

        [Fact]
        public void QueryTableBeforeRefreshReturnsCancel()
        {
            var table = new HostQueryTable();
            table.add_BeforeRefresh((ref bool Cancel) => Cancel = true);
            bool cancel = false;
            foreach (var sink in table.Point.Sinks<RefreshEvents>()) sink.BeforeRefresh(ref cancel);
            Assert.True(cancel);
        }

        [Fact]
        public void OLEObjectGotFocusRunsAndStopsAfterRemove()
        {
            var obj = new HostOLEObject();
            int calls = 0;
            // The handler is kept in a variable so that the same delegate instance can be passed
            // to removal below.
            OLEObjectEvents_GotFocusEventHandler handler = () => calls++;
            obj.GotFocus += handler;
            foreach (var sink in obj.Point.Sinks<OLEObjectEvents>()) sink.GotFocus();
            obj.GotFocus -= handler;
            Assert.Equal(1, calls);
            // After the only handler is removed, no sink is left on the point, so removal
            // unadvises rather than leaving an empty sink behind.
            Assert.Empty(obj.Point.Sinks<OLEObjectEvents>());
        }
    }

    /// <summary>
    /// These tests check how the add and remove accessors behave across several handlers, unknown
    /// handlers, re-subscription, unrelated events and Dispose, using SheetChange on a workbook for
    /// most of them.
    /// </summary>
    public class AccessorRuleTests
    {
        /// <summary>
        /// Raises SheetChange once through each sink that is advised at the time of the call.
        /// </summary>
        static void RaiseChange(HostWorkbook workbook)
        {
            foreach (var sink in workbook.Point.Sinks<WorkbookEvents>()) sink.SheetChange("Sheet1", new HostRange("$A$1"));
        }

        [Fact]
        public void TwoHandlersRunAndRemovingOneLeavesTheOther()
        {
            var workbook = new HostWorkbook();
            int first = 0, second = 0;
            WorkbookEvents_SheetChangeEventHandler one = (Sh, Target) => first++;
            // Trace: the first raise gives first=1 and second=1; after one is removed the second
            // raise gives second=2 while first stays 1, and exactly one sink remains.
            workbook.add_SheetChange(one);
            workbook.add_SheetChange((Sh, Target) => second++);
            RaiseChange(workbook);
            workbook.remove_SheetChange(one);
            RaiseChange(workbook);
            Assert.Equal(1, first);
            Assert.Equal(2, second);
            Assert.Single(workbook.Point.Sinks<WorkbookEvents>());
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            var workbook = new HostWorkbook();
            int calls = 0;
            workbook.add_SheetChange((Sh, Target) => calls++);
            // A new lambda is a different delegate from the one added, so the removal matches
            // nothing and the added handler still runs once.
            workbook.remove_SheetChange((Sh, Target) => { });
            RaiseChange(workbook);
            Assert.Equal(1, calls);
        }

        [Fact]
        public void SubscribingAfterLastRemovalWorksAgain()
        {
            var workbook = new HostWorkbook();
            int calls = 0;
            WorkbookEvents_SheetChangeEventHandler handler = (Sh, Target) => calls++;
            workbook.add_SheetChange(handler);
            workbook.remove_SheetChange(handler);
            // Once the point is empty, the next add has to advise a new sink for the handler to
            // run again.
            Assert.Empty(workbook.Point.Sinks<WorkbookEvents>());
            workbook.add_SheetChange(handler);
            RaiseChange(workbook);
            Assert.Equal(1, calls);
        }

        [Fact]
        public void HandlerDoesNotRunForAnotherEventOfTheSource()
        {
            var workbook = new HostWorkbook();
            int calls = 0;
            workbook.add_SheetChange((Sh, Target) => calls++);
            bool cancel = false;
            // BeforeClose goes through the same sink as SheetChange; the count stays 0, and cancel
            // stays false because no handler for BeforeClose was set.
            foreach (var sink in workbook.Point.Sinks<WorkbookEvents>()) sink.BeforeClose(ref cancel);
            Assert.Equal(0, calls);
            Assert.False(cancel);
        }

        [Fact]
        public void RemovingWithNothingSubscribedChangesNothing()
        {
            var chart = new HostChart();
            ChartEvents_CalculateEventHandler handler = delegate { };
            chart.Calculate += handler;
            // The second removal of the same handler runs on an already empty point.
            chart.Calculate -= handler;
            chart.Calculate -= handler;
            // Each removal below targets an object with nothing subscribed; the test passes only
            // if none of these calls throws.
            new HostApplication().remove_WorkbookPivotTableOpenConnection(delegate { });
            new HostWorkbook().remove_PivotTableOpenConnection(delegate { });
            var sheet = new HostWorksheet();
            sheet.remove_PivotTableUpdate(delegate { });
            sheet.remove_FollowHyperlink(delegate { });
            sheet.remove_Change(delegate { });
            sheet.remove_Calculate(delegate { });
            sheet.remove_Deactivate(delegate { });
            sheet.remove_Activate(delegate { });
            sheet.remove_BeforeRightClick(delegate { });
            sheet.remove_BeforeDoubleClick(delegate { });
            sheet.remove_SelectionChange(delegate { });
            Assert.Empty(chart.Point.Sinks<ChartEvents>());
        }

        [Fact]
        public void DisposeUnadvisesEveryHandler()
        {
            var chart = new HostChart();
            chart.Calculate += delegate { };
            // Each object gets one handler and is then disposed; the assertions after all the
            // disposals check that each object's point holds no sinks.
            chart.Dispose();
            var workbook = new HostWorkbook();
            workbook.add_SheetChange(delegate { });
            workbook.Dispose();
            var app = new HostApplication();
            app.add_SheetChange(delegate { });
            app.Dispose();
            var table = new HostQueryTable();
            table.add_BeforeRefresh(delegate { });
            table.Dispose();
            var obj = new HostOLEObject();
            obj.GotFocus += delegate { };
            obj.Dispose();
            Assert.Empty(chart.Point.Sinks<ChartEvents>());
            Assert.Empty(workbook.Point.Sinks<WorkbookEvents>());
            Assert.Empty(app.Point.Sinks<AppEvents>());
            Assert.Empty(table.Point.Sinks<RefreshEvents>());
            Assert.Empty(obj.Point.Sinks<OLEObjectEvents>());
        }
    }
}

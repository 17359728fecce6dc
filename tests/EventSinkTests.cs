// Each test sets up a sink helper as its provider's add_ accessor does (a cookie and one delegate
// field) and calls it through the source interface, as the host calls an advised sink.
using Excel;
using Xunit;

namespace Tests
{
    // A range handed to the sheet events; the host would pass its own.
    class Cells : Range { }

    public class ApplicationEventsTests
    {
        [Fact]
        public void SheetChangeHandlerGetsSheetAndTarget()
        {
            object sheet = null; Range target = null;
            var helper = new AppEvents_SinkHelper { m_dwCookie = 1 };
            helper.m_SheetChangeDelegate = (Sh, Target) => { sheet = Sh; target = Target; };
            var sheetArg = new object(); var cells = new Cells();
            ((AppEvents)helper).SheetChange(sheetArg, cells);
            Assert.Same(sheetArg, sheet);
            Assert.Same(cells, target);
        }

        [Fact]
        public void WorkbookBeforeCloseCancelGoesBackToHost()
        {
            var helper = new AppEvents_SinkHelper();
            helper.m_WorkbookBeforeCloseDelegate = (Workbook Wb, ref bool Cancel) => Cancel = true;
            bool cancel = false;
            ((AppEvents)helper).WorkbookBeforeClose(null, ref cancel);
            Assert.True(cancel);
        }

        [Fact]
        public void CallForUnsetEventIsIgnored()
        {
            int calls = 0;
            var helper = new AppEvents_SinkHelper();
            helper.m_SheetChangeDelegate = (Sh, Target) => calls++;
            AppEvents host = helper;
            host.WorkbookOpen(null);
            bool cancel = false;
            host.SheetBeforeDoubleClick(new object(), new Cells(), ref cancel);
            Assert.Equal(0, calls);
            Assert.False(cancel);
        }
    }

    public class WorkbookEventsTests
    {
        [Fact]
        public void OpenHandlerRuns()
        {
            int calls = 0;
            var helper = new WorkbookEvents_SinkHelper { m_OpenDelegate = () => calls++ };
            ((WorkbookEvents)helper).Open();
            Assert.Equal(1, calls);
        }

        [Fact]
        public void SheetBeforeRightClickGetsArgumentsAndCancels()
        {
            object sheet = null; Range target = null;
            var helper = new WorkbookEvents_SinkHelper();
            helper.m_SheetBeforeRightClickDelegate = (object Sh, Range Target, ref bool Cancel) => { sheet = Sh; target = Target; Cancel = true; };
            var sheetArg = new object(); var cells = new Cells(); bool cancel = false;
            ((WorkbookEvents)helper).SheetBeforeRightClick(sheetArg, cells, ref cancel);
            Assert.Same(sheetArg, sheet);
            Assert.Same(cells, target);
            Assert.True(cancel);
        }

        [Fact]
        public void CallForUnsetEventIsIgnored()
        {
            int calls = 0;
            var helper = new WorkbookEvents_SinkHelper { m_OpenDelegate = () => calls++ };
            WorkbookEvents host = helper;
            bool cancel = false;
            host.BeforeClose(ref cancel);
            host.SheetChange(new object(), new Cells());
            Assert.Equal(0, calls);
            Assert.False(cancel);
        }
    }

    public class WorksheetEventsTests
    {
        [Fact]
        public void ActivateAndChangeHandlersRun()
        {
            int activated = 0; Range changed = null;
            DocEvents activate = new DocEvents_SinkHelper { m_ActivateDelegate = () => activated++ };
            DocEvents change = new DocEvents_SinkHelper { m_ChangeDelegate = Target => changed = Target };
            var cells = new Cells();
            activate.Activate();
            change.Change(cells);
            Assert.Equal(1, activated);
            Assert.Same(cells, changed);
        }

        [Fact]
        public void BeforeDoubleClickCancelGoesBackToHost()
        {
            var helper = new DocEvents_SinkHelper();
            helper.m_BeforeDoubleClickDelegate = (Range Target, ref bool Cancel) => Cancel = true;
            bool cancel = false;
            ((DocEvents)helper).BeforeDoubleClick(new Cells(), ref cancel);
            Assert.True(cancel);
        }

        [Fact]
        public void CallForUnsetEventIsIgnored()
        {
            int calls = 0;
            DocEvents host = new DocEvents_SinkHelper { m_BeforeDoubleClickDelegate = (Range Target, ref bool Cancel) => calls++ };
            bool cancel = false;
            host.BeforeRightClick(new Cells(), ref cancel);
            host.Deactivate();
            Assert.Equal(0, calls);
            Assert.False(cancel);
        }
    }

    public class ChartEventsTests
    {
        [Fact]
        public void ActivateAndMouseDownHandlersRun()
        {
            int activated = 0, x = 0, y = 0;
            ChartEvents activate = new ChartEvents_SinkHelper { m_ActivateDelegate = () => activated++ };
            ChartEvents mouse = new ChartEvents_SinkHelper { m_MouseDownDelegate = (X, Y) => { x = X; y = Y; } };
            activate.Activate();
            mouse.MouseDown(12, 34);
            Assert.Equal(1, activated);
            Assert.Equal((12, 34), (x, y));
        }

        [Fact]
        public void BeforeRightClickCancelGoesBackToHost()
        {
            var helper = new ChartEvents_SinkHelper();
            helper.m_BeforeRightClickDelegate = (ref bool Cancel) => Cancel = true;
            bool cancel = false;
            ((ChartEvents)helper).BeforeRightClick(ref cancel);
            Assert.True(cancel);
        }

        [Fact]
        public void CallForUnsetEventIsIgnored()
        {
            int calls = 0;
            ChartEvents host = new ChartEvents_SinkHelper { m_MouseDownDelegate = (X, Y) => calls++ };
            host.MouseUp(1, 2);
            bool cancel = false;
            host.BeforeDoubleClick(ref cancel);
            Assert.Equal(0, calls);
            Assert.False(cancel);
        }
    }

    public class QueryTableEventsTests
    {
        [Fact]
        public void BeforeRefreshCancelGoesBackToHost()
        {
            RefreshEvents host = new RefreshEvents_SinkHelper { m_BeforeRefreshDelegate = (ref bool Cancel) => Cancel = true };
            bool cancel = false;
            host.BeforeRefresh(ref cancel);
            Assert.True(cancel);
        }

        [Fact]
        public void AfterRefreshGetsSuccessFlag()
        {
            bool? success = null;
            RefreshEvents host = new RefreshEvents_SinkHelper { m_AfterRefreshDelegate = Success => success = Success };
            host.AfterRefresh(false);
            Assert.False(success);
        }

        [Fact]
        public void CallForUnsetEventIsIgnored()
        {
            int calls = 0;
            RefreshEvents host = new RefreshEvents_SinkHelper { m_AfterRefreshDelegate = Success => calls++ };
            bool cancel = false;
            host.BeforeRefresh(ref cancel);
            Assert.Equal(0, calls);
            Assert.False(cancel);
        }
    }

    public class OLEObjectEventsTests
    {
        [Fact]
        public void GotFocusHandlerRunsAndLostFocusIsIgnored()
        {
            int calls = 0;
            OLEObjectEvents host = new OLEObjectEvents_SinkHelper { m_GotFocusDelegate = () => calls++ };
            host.GotFocus();
            host.LostFocus();
            Assert.Equal(1, calls);
        }
    }
}

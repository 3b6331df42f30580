using System;
using System.Threading;
using System.Windows.Forms;
using dk.dalvilix.GUI;
using Xunit;

namespace SentinelLib.Tests
{
    [Collection("WinForms")]
    public class GuiTests
    {
        [Fact]
        public void ExecuterThreadRunsWorkOnItsOwnUiThread()
        {
            var executer = GuiExecuterThread.StartSync();
            try
            {
                int uiThread = executer.TheThread.ManagedThreadId;
                Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, uiThread);
                Assert.Equal(uiThread, executer.SyncExec(() => Thread.CurrentThread.ManagedThreadId));
                Assert.Equal(uiThread, executer.AsyncExec(() => Thread.CurrentThread.ManagedThreadId).Result);
                var failed = executer.AsyncExec<int>(() => { throw new InvalidOperationException("ui"); });
                Assert.Equal("ui", Assert.Throws<InvalidOperationException>(() => failed.Result).Message);
            }
            finally
            {
                executer.Stop();
                // Mono ignores Close on the disabled hidden form (Windows closes it): end its loop
                executer.AsyncExec(Application.ExitThread);
                Assert.True(executer.TheThread.Join(10000));
            }
        }

        [Fact]
        public void GuiThreadRunsWorkOnTheThreadOfItsForm()
        {
            int cleanedUpOn = 0;
            // the first call, sent before the loop runs, goes to the form's thread too
            var gt = GuiThread.SyncStart(() => new Form(),
                Cleanup: g => cleanedUpOn = Thread.CurrentThread.ManagedThreadId);
            var thread = gt.TheThread;
            Assert.Equal(thread.ManagedThreadId, gt.SyncExec(() => Thread.CurrentThread.ManagedThreadId));
            Assert.True(gt.MainForm.InvokeRequired);
            Assert.False(gt.AsyncExec(() => gt.MainForm.InvokeRequired).Result);
            gt.Stop();
            Assert.True(thread.Join(10000));
            Assert.Equal(thread.ManagedThreadId, cleanedUpOn);
            Assert.Null(gt.MainForm);
        }
    }
}

/*
 * Starts a dedicated STA thread that owns a hidden executer form and pumps its messages, so the
 * GuiExecuter methods can send work to that thread. Start returns at once with an async result,
 * which is marked successful once the form exists and init has run, or failed if either throws.
 * StartSync waits for that result. The thread lives until Stop closes the form, after which
 * cleanup runs on that same thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace dk.dalvilix.GUI {
    public class GuiExecuterThread : GuiExecuter {
        public Thread TheThread { get; private set; }
        private GuiExecuterThread() : base(null, null) { }
        public static dk.dalvilix.Job.IAsyncRes<GuiExecuterThread> Start(Action<GuiExecuterThread> init = null, Action<GuiExecuterThread> cleanup = null) {
            dk.dalvilix.Job.AsyncRes<GuiExecuterThread> result = new dk.dalvilix.Job.AsyncRes<GuiExecuterThread>();
            Thread TheThread = new Thread(
                () => {
                    // Built on the new thread, in the try below, so its form and the thread-static
                    // registration belong to that thread.
                    GuiExecuterThread guiexecuter = null;
                    try {
                        guiexecuter = new GuiExecuterThread();
                        guiexecuter.TheThread = Thread.CurrentThread;
                        // Forces the handle into being before success is signalled, so callers can
                        // queue work straight away.
                        guiexecuter.Enabled = true;
                        if (init != null) init(guiexecuter);
                        result.SetSuccess(guiexecuter);
                        // Pumps messages here until the form closes; a failure before this point
                        // is reported through result instead.
                        Application.Run(guiexecuter.invokeform);
                    }
                    catch (Exception e) {
                        result.SetFailure(e);
                        return;
                    }
                    finally {
                        try {
                            if (cleanup != null) cleanup(guiexecuter);
                        } catch (Exception) { }
                        guiexecuter.Enabled = false;
                        guiexecuter = null;
                    }
                }
            );
            TheThread.SetApartmentState(ApartmentState.STA);
            TheThread.Start();
            return result;
        }

        public static GuiExecuterThread StartSync(Action<GuiExecuterThread> init = null, Action<GuiExecuterThread> cleanup = null) {
            return Start(init, cleanup).Result;
        }
        public void Stop() {
            this.SyncExec(() => {
                // Hidden first, because the Closing handler cancels a close while the form is
                // still visible.
                base.Enabled = false;
                invokeform.Close();
            });
        }        
    }
}

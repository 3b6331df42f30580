/*
 * Runs an application's main form on its own STA thread and exposes that thread as an executer.
 * The form is built by the supplied factory inside the new thread, Init runs, and the returned
 * async result is marked successful before the message loop starts. Every exec call is forwarded
 * to a GuiExecuter that wraps the main form and is created on first use. When the loop ends,
 * Cleanup runs and the thread and form references are cleared.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using dk.dalvilix.Job;

namespace dk.dalvilix.GUI {
    public class GuiThread : dk.dalvilix.Job.IAsyncExecuter, dk.dalvilix.Job.ISyncExecuter {
        public Thread TheThread { get; private set;}
        public Form MainForm { get; private set; }
        
        private IAsyncExecuter formexecuter;
        public IAsyncExecuter FormExecuter {
            get {
                // Built on first read and then cached, so MainForm must already be set; it keeps
                // pointing at the form it was first made for.
                if (formexecuter == null) formexecuter = MainForm.Executer();
                return formexecuter;
            }
        }

        private GuiThread() {}

        public static AsyncRes<GuiThread> Start(Func<Form> CreateMainForm,Action<GuiThread> Init=null, Action<GuiThread> Cleanup = null) {
            AsyncRes<GuiThread> result = new AsyncRes<GuiThread>();
            GuiThread GT = new GuiThread();
            GT.TheThread = new Thread(
                () => {
                    try {
                        GT.MainForm = CreateMainForm(); //This action needs to run within the new thread
                        // The handle is made here, so work sent before the loop runs goes to this thread.
                        IntPtr handle = GT.MainForm.Handle;
                        if (Init != null) Init(GT);
                        result.SetSuccess(GT);
                        Application.Run(GT.MainForm);
                    }
                    catch (Exception e) {
                        // A failure in the factory, the handle creation or Init is reported here,
                        // and the finally block still runs Cleanup.
                        result.SetFailure(e);
                    } finally {
                        if (Cleanup != null) Cleanup(GT);
                        GT.TheThread = null;
                        GT.MainForm = null;
                    }
                }
            );
            GT.TheThread.SetApartmentState(ApartmentState.STA);
            GT.TheThread.Start();
            return result;
        }

        public static GuiThread SyncStart(Func<Form> CreateMainForm, Action<GuiThread> Init = null, Action<GuiThread> Cleanup = null) {
            return Start(CreateMainForm, Init, Cleanup).Result;
        }

        /// <summary>
        /// Closes the main form on its own thread and waits for that; closing it ends
        /// Application.Run, which leads into the finally block in Start.
        /// </summary>
        public void Stop() {
            lock (this) {
                if (MainForm != null) MainForm.Executer().SyncExec(() => {
                    MainForm.Close();
                });
            }
        }
        public void AsyncExec(Action action, bool force=false) {
            FormExecuter.AsyncExec(action, force);
        }
        
        public IAsyncRes<T> AsyncExec<T>(Func<T> func, bool force = false) {
            return FormExecuter.AsyncExec(func, force);
        }
        
        public IAsyncRes<T> AsyncNestedExec<T>(Func<IAsyncRes<T>> func, bool force = false) {
            return FormExecuter.AsyncNestedExec(func, force);
        }

        public void SyncExec(Action action) {
            ((ISyncExecuter)FormExecuter).SyncExec(action);
        }

        public T SyncExec<T>(Func<T> func) {
            return ((ISyncExecuter)FormExecuter).SyncExec(func);
        }
    }
}

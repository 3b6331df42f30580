/*
 * Runs delegates on the UI thread that owns a form, either by wrapping an existing form or by
 * creating a hidden InvokeForm whose only job is to own a window handle for Invoke and
 * BeginInvoke. Calls from another thread are marshalled through that form, and calls already on
 * its thread run inline unless forced. Inst first returns the executer built on the calling
 * thread. Failing that, it returns one shared process-wide instance, made lazily from the active
 * form or from a new hidden form. Whichever executer is constructed while no shared one exists
 * becomes it, under syncObject.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dk.dalvilix.GUI;
using dk.dalvilix.Job;

namespace dk.dalvilix.GUI
{
	//This interface must follow Contract Invoke or BeginInnvoke may not be use for the callback method, as stated by MSDN
	public interface IGuiExecuterCallback{
		/// <summary>
		/// Called from the hidden form's Closing handler, on the form's thread, only when the close
		/// is not cancelled.
		/// </summary>
		void closing();
	}
	
	public class GuiExecuter : dk.dalvilix.Job.IAsyncExecuter , dk.dalvilix.Job.ISyncExecuter
	{
		private Form _invokeform = null;
		
		protected Form invokeform { get { return _invokeform; } }

		/// <summary>
		/// Guards the shared instance, both in Inst and in the constructors that register
		/// themselves.
		/// </summary>
		private static object syncObject = new object();
		private static GuiExecuter instance;
		/// <summary>
		/// One slot per thread, set only by the constructor that creates a hidden form, so Inst on
		/// that thread gets the executer whose form that thread made.
		/// </summary>
		[ThreadStatic] 
        private static GuiExecuter threadInstance = null;

		public static GuiExecuter Inst{get{ 
				lock (syncObject) {
                    if (threadInstance != null) return threadInstance;
                    if (instance == null) {
                        // No thread-local or shared executer exists yet, so the currently active
                        // form is borrowed when there is one.
                        if  (Form.ActiveForm != null) instance = new GuiExecuter(Form.ActiveForm);
                        else {
                            // Otherwise a hidden form is made and enabled at once, so its handle
                            // exists before anything is invoked through it.
                            instance = new GuiExecuter(null, Application.ProductName);
                            instance.Enabled = true;
                        }
                    }
                    return instance;
                }
			}
		}
		
        /// <summary>
        /// The form's handle is only made when Enabled is set to true; Invoke and BeginInvoke then
        /// run work on whichever thread made that handle.
        /// </summary>
        public GuiExecuter(Icon icon, String text) {
            lock (this) {
                _invokeform = new GuiExecuter.InvokeForm();
                threadInstance = this;
                _invokeform.Left = -200; //since Form.Visible = false can not be used, start form at an invisible location
                _invokeform.Top = -100;
                if (icon != null) _invokeform.Icon = icon;
                if (text != null) _invokeform.Text = text;
                // Only the first executer becomes the shared one; later ones leave it alone.
                lock (syncObject) { if (instance == null) instance = this; }
            }
		}
		
		/// <summary>
		/// Wraps a form that already exists, so no thread-local registration is done.
		/// </summary>
		internal GuiExecuter(Form frm) {
			lock(this) {
				_invokeform = frm;
				lock(syncObject) { if (instance == null) instance = this; }
			}
		}
		
		/// <summary>
		/// Setting true makes the form visible and forces its handle into being, without which
		/// Invoke has no window to post to. Setting false hides it, which is what lets a close go
		/// through in Invokeform_Closing.
		/// </summary>
		public bool Enabled{
			get{return _invokeform.Visible;}
			set{_invokeform.Visible = value;if (value && (!_invokeform.IsHandleCreated))_invokeform.CreateControl();}
		}
		
		public object Invoke(Delegate method, object[]args){return invokeform.Invoke(method,args);}
		public object Invoke(Delegate method){return invokeform.Invoke(method);}
		public IAsyncResult BeginInvoke(Delegate method, object[]args){return invokeform.BeginInvoke(method,args);}
		public IAsyncResult BeginInvoke(Delegate method){return invokeform.BeginInvoke(method);}

		/// <summary>
		/// Has effect only when this executer owns a hidden InvokeForm; for a wrapped ordinary form
		/// the callback is ignored.
		/// </summary>
		public void setCallback(IGuiExecuterCallback obj){
			if (_invokeform is InvokeForm) {
                ((InvokeForm)_invokeform).setCallback(obj);
            }
		}
		
		public object EndInvoke(IAsyncResult asyncResult){ return invokeform.EndInvoke(asyncResult);}
		/// <summary>
		/// The command becomes a parameterless delegate, so its return value comes back from
		/// Invoke.
		/// </summary>
		public object Invoke(ThreadCommand command) { return Invoke (command.del()); }
		public IAsyncResult BeginInvoke(ThreadCommand command) { return invokeform.BeginInvoke (command.del()); }
        /// <summary>
        /// Runs inline when already on the form's thread; force, or a call from another thread,
        /// queues it with BeginInvoke and returns at once.
        /// </summary>
        public void AsyncExec(Action action, bool force = false) {
            if (force || invokeform.InvokeRequired) BeginInvoke(action);
            else action();
        }

        /// <summary>
        /// A value or exception from func is stored in the returned AsyncRes instead of escaping on
        /// the UI thread. When func runs inline the result is already set on return; when queued it
        /// is set later.
        /// </summary>
        public IAsyncRes<T> AsyncExec<T>(Func<T> func, bool force = false) {
            AsyncRes<T> result = new AsyncRes<T>();
            AsyncExec(() => {
                try {
                    result.SetSuccess(func());
                }
                catch (Exception e) {
                    result.SetFailure(e);
                }
            }, force);
            return result;
        }
        /// <summary>
        /// Will wait for a function result that returns an async result
        /// thus it will first wait for the getting the async result
        /// and then wait for the final async result
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="func"></param>
        /// <param name="force"></param>
        /// <returns></returns>
        public IAsyncRes<T> AsyncNestedExec<T>(Func<IAsyncRes<T>> func, bool force = false) {
            return new NestedAsyncRes<T>(AsyncExec(func, force));
        }
        /// <summary>
        /// Blocks the caller until the action has run on the form's thread.
        /// </summary>
        public void SyncExec(Action action) {
            if (invokeform.InvokeRequired) invokeform.Invoke(action);
            else action();
        }
        
        /// <summary>
        /// The exception is caught into an AsyncRes and read back through Result, so success and
        /// failure come back the same way as from AsyncExec.
        /// </summary>
        public T SyncExec<T>(Func<T> func) {
            AsyncRes<T> result = new AsyncRes<T>();
            SyncExec(() => {
                try {
                    result.SetSuccess(func());
                }
                catch (Exception e) {
                    result.SetFailure(e);
                }
            });
            return result.Result;
        }

		/// <summary>
		/// Borderless, zero-sized, disabled, absent from the taskbar, and with white made
		/// transparent, so showing it puts nothing on screen while still providing a window handle.
		/// </summary>
		private class InvokeForm : Form {
			private System.ComponentModel.Container components;

			private IGuiExecuterCallback callbck;
			/// <summary>
			/// Set once Windows asks whether the session may end, so the close that follows is not
			/// cancelled.
			/// </summary>
			private bool systemShutdown = false;

			public InvokeForm() {
				InitializeComponent();
			}
			
			protected override void CreateHandle()	{
				base.CreateHandle();
			}

			protected override void Dispose( bool disposing ){
				if( disposing ){
					if(components != null) components.Dispose();
				}
				base.Dispose( disposing );
			}

			public void setCallback(IGuiExecuterCallback obj){callbck = obj;}

			private void InitializeComponent(){
			    this.AutoScaleMode =  AutoScaleMode.None;
                AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                BackColor =  System.Drawing.Color.White;
                CausesValidation = false;
                ClientSize = new System.Drawing.Size(0, 0);
                ControlBox = false;
                Enabled = false;
                FormBorderStyle =  FormBorderStyle.None;
                MaximizeBox = false;
                MinimizeBox = false;
                Name = "InvokeForm";
                ShowInTaskbar = false;
                StartPosition =  FormStartPosition.Manual;
                TransparencyKey =  System.Drawing.Color.White;
                this.Closing += new System.ComponentModel.CancelEventHandler(Invokeform_Closing);
			}

			private void Invokeform_Closing(object sender, System.ComponentModel.CancelEventArgs e){
				// A visible form refuses to close, so only hiding it first or a session end lets
				// it close. For example, Stop sets Enabled to false and then calls Close, so
				// Cancel is false and the callback runs.
				e.Cancel = !systemShutdown && this.Visible;
				if (!e.Cancel && callbck != null) callbck.closing();
			}
		
			/// <summary>
			/// Watches every message for WM_QUERYENDSESSION before passing it on; any exception
			/// thrown while the message is handled is swallowed here.
			/// </summary>
			protected override void WndProc(ref Message m) {
				try {
					const int WM_QUERYENDSESSION = 0x0011;
					if(m.Msg == WM_QUERYENDSESSION) {this.systemShutdown = true;}
					base.WndProc(ref m);
				} catch (Exception) {

				}
			}
		}
		

	}
}

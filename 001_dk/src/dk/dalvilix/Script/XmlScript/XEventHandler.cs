/*
 * Lets a list of script statements act as a .NET event handler, and lets scripts subscribe to .NET
 * events by reflection. Evaluating XEventHandler yields an EventHandler from an
 * XInstanceEventHandler that ties the statements to the current context. When the event fires,
 * handleevent puts the sender and the event args under two context keys and runs the statements.
 * XInstanceEvent wraps one event on one instance. Its + and - operators route plain EventHandler
 * delegates through one shared subscription on the real event.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript
{
	/// <summary>
	/// Summary description for XEventHandler.
	/// </summary>
	public class XEventHandler : XFunction
	{
        /// <summary>
        /// Context keys under which the running statements find the event sender and the event
        /// args.
        /// </summary>
        private static string senderargname = "_Sender_";
        private static string eventargsname = "_EventArgs_";
        private string ContextId { get { return "__EventHandler__" + Id.ToString(); } }    
        private Guid Id = Guid.NewGuid();

        public XEventHandler()
		{
		}

        public XEventHandler(params object[] stmts): this()
        {
            AddOperands(stmts);
        }

        public void handleevent(object sender, EventArgs e, IDictionary context)
        {

            // The earlier values are kept so that an event raised while another handler is running
            // gets its own sender and args, and the outer values come back afterwards.
            object _sender = null;
            object _eventargs = null;
            bool saved = false;
            try
            {
                _sender = context[senderargname];
                _eventargs = context[eventargsname];                
                // saved becomes true only after both reads succeed, so a failed read never writes
                // old values back in finally.
                saved = true;

                context[senderargname] = sender;
                context[eventargsname] = e;

                // Statements run in operand order, and each one must be an XFunction. The first
                // statement that throws ends the run, and the statements after it are skipped.
                foreach (var x in Operands)
                {
                    ((XFunction)x).Get(context);
                }
                // Restore happens in the finally block, also after an error.
            }
            catch (Exception)
            {
                // Swallow errors
            }
            finally
            {
                if (saved)
                {
                    context[senderargname] = _sender;
                    context[eventargsname] = _eventargs;
                }
            }
        }

        protected override object getvalue(IDictionary context)
        {
            return GetEventHandler(context);
        }

        /// <summary>
        /// Each evaluation creates a new XInstanceEventHandler and so yields a different delegate.
        /// Detaching with - needs the same delegate object that was attached.
        /// </summary>
        private Delegate GetEventHandler(IDictionary context)
        {
            XInstanceEventHandler xieh = null;
            if (xieh == null) xieh = new XInstanceEventHandler(context, this);
            return xieh.GetEventHandler();
        }

        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context)
        {
            w.Write("not implementet");
        }
    }

    /// <summary>
    /// Wraps one event of one instance. theDel is a single forwarding delegate on the real event
    /// that replays the event to every EventHandler collected in the private handler event.
    /// </summary>
    public class XInstanceEvent
    {
        private EventInfo ei;
        private object instance;
        private Delegate theDel;

        public XInstanceEvent(EventInfo ei, object instance)
        {
            this.ei = ei;
            this.instance = instance;
            initDelegate();
        }

        public XInstanceEvent(object instance, string eventname)
        {
            this.instance = instance;
            // GetEvent finds only a public event with this name. When there is none, ei is null
            // and isValid is false. A null instance throws here.
            this.ei = instance.GetType().GetEvent(eventname);
            initDelegate();
        }

        private void initDelegate()
        {
            // theDel stays null when the event is missing or no theEventHandler overload fits the
            // handler type, and + and - then attach delegates directly to the event.
            theDel = ei != null ? GetGDelegate(ei) : null;
        }

        private MethodInfo GetGenEventHandlerMethod<T>()
            where T : EventArgs
        {
            return this.GetType().GetMethod("theTypedEventHandler").MakeGenericMethod(new Type[] { typeof(T) });
        }
        
        private Delegate GetGDelegate(EventInfo eventInfo)
        {

            // For a plain EventHandler event, the Invoke parameters are (object, EventArgs), which
            // is the signature of theEventHandler.
            Type handlerType = eventInfo.EventHandlerType;
            Type[] handlerTypeParameterTypes = handlerType
              .GetMethod("Invoke")
              .GetParameters()
              .Select(p => p.ParameterType)
              .ToArray();

            // create a delegate of the correct method type for the event handler,
            // with this instance as "this" for the generated method.
            var m = GetType().GetMethod("theEventHandler", handlerTypeParameterTypes);
            // When no method has those parameter types, there is no forwarding delegate.
            if (m == null) return null;
            return Delegate.CreateDelegate(handlerType, this, m);
        }

        public static XInstanceEvent operator +(XInstanceEvent instanceevent, Delegate del)
        {
            // On an invalid wrapper the operator changes nothing and returns the same object.
            if (instanceevent.isValid)
            {
                var eventhandler = del as EventHandler;
                if (eventhandler == null || instanceevent.theDel == null)
                {
                    instanceevent.ei.AddEventHandler(instanceevent.instance, del);
                }
                else
                {
                    // Only the first EventHandler subscribes theDel to the real event, and later
                    // ones just join handler. For example, adding A and then B attaches theDel
                    // once, and firing the event calls A and then B.
                    bool first = (instanceevent.handler == null);
                    instanceevent.handler += eventhandler;
                    if (first) instanceevent.ei.AddEventHandler(instanceevent.instance, instanceevent.theDel);
                }
            }
            return instanceevent;
        }


        public static XInstanceEvent operator -(XInstanceEvent instanceevent, Delegate del)
        {
            if (instanceevent.isValid)
            {
                var eventhandler = del as EventHandler;
                if (eventhandler == null || instanceevent.theDel == null)
                {
                    instanceevent.ei.RemoveEventHandler(instanceevent.instance, del);
                }
                else
                {
                    instanceevent.handler -= eventhandler;
                    // theDel is detached as soon as the last collected EventHandler has been
                    // removed.
                    if (instanceevent.handler == null) instanceevent.ei.RemoveEventHandler(instanceevent.instance, instanceevent.theDel);
                }

            }
            return instanceevent;
        }

        public bool isValid
        {
            get { return ei != null; }
        }

        private event EventHandler handler;


        /// <summary>
        /// This method must stay public and keep its name and signature, because GetGDelegate finds
        /// it by name through reflection.
        /// </summary>
        public void theEventHandler(object sender, EventArgs e)
        {
            if (handler != null) handler(sender, e);
        }
    }

    /// <summary>
    /// Ties an XEventHandler to the context it was evaluated in, so that a .NET event can run the
    /// statements without passing a context itself.
    /// </summary>
    public class XInstanceEventHandler
    {
        private IDictionary context;
        private XEventHandler handler;
        private EventHandler eh;


        public XInstanceEventHandler(IDictionary context, XEventHandler handler)
        {
            this.context = context;
            this.handler = handler;
        }


        public void handleevent(object sender, EventArgs e)
        {
            handler.handleevent(sender, e, context);    
        }
        public EventHandler GetEventHandler()
        {
            // The delegate is created once and then cached, so repeated calls on one instance
            // return the same delegate, and a later removal matches it.
            if (eh == null) eh = new EventHandler(handleevent);
            return eh;
        }

    }

}

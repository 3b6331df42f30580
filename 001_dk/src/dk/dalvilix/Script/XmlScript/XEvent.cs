/*
 * Script function that finds a public .NET event by name on an object and subscribes a delegate to
 * it. Operand 0 gives the object, operand 1 the event name and an optional operand 2 the handler.
 * Both reading and assigning build an XInstanceEvent and use its + operator, and reading returns
 * that XInstanceEvent. Subclasses change where the name and the handler come from by overriding
 * the virtual getters.
 */
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace dk.dalvilix.Script.XmlScript
{
    /// <summary>
    /// Summary description for XEvent.
    /// </summary>
    public class XEvent : XFunction
    {
        public XEvent()
        {
        }

        /// <summary>
        /// The handler operand is added only when one is given, so the third operand stays absent
        /// rather than holding null.
        /// </summary>
        public XEvent(object obj, object evt, object handler = null)
        {
            AddOperands(obj, evt);
            if (handler != null) AddOperands(handler);
        }

        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "object";
                case 1:
                    return "event";
                case 2:
                    return "eventhandler";
                default:
                    return null;
            }
        }

        /// <summary>
        /// get object der kaldes på
        /// </summary>
        /// <param name="context">globale variabler</param>
        /// <returns>objektet</returns>
        protected virtual object getobject(IDictionary context)
        {
            return this[0].Get(context);
        }

        /// <summary>
        /// get name der kaldes på
        /// </summary>
        /// <param name="context">globale variabler</param>
        /// <returns>event navn som string</returns>
        protected virtual string geteventname(IDictionary context)
        {
            return (string)this[1].Get(context);
        }

        /// <summary>
        /// Without a third operand there is no handler, and getvalue then returns the
        /// XInstanceEvent without subscribing anything.
        /// </summary>
        protected virtual Delegate geteventhandler(IDictionary context)
        {
            if (this.Operands.Count > 2)
            {
                return (Delegate)this[2].Get(context);
            }
            else
            {
                return null;
            }
        }

        // overwrite end-functions

        protected override object getvalue(IDictionary context)
        {
            XInstanceEvent xie = null;
            object obj = this.getobject(context);
            string eventname = this.geteventname(context);
            Delegate evtdel = this.geteventhandler(context);
            // If the event name matches no public event, the XInstanceEvent is invalid, and both +
            // and - on it do nothing.
            xie = new XInstanceEvent(obj, eventname);

            if (evtdel != null)
            {
                xie += (Delegate)evtdel;
            }
            return xie;
        }

        /// <summary>
        /// Assignment subscribes the assigned value, which must be a Delegate, and returns that
        /// value unchanged. A non-delegate value throws at the cast.
        /// </summary>
        protected override object setvalue(object o, IDictionary context)
        {
            var medholder = o;
            var obj = this.getobject(context);
            var eventname = geteventname(context);
            XInstanceEvent xie = new XInstanceEvent(obj, eventname) + (Delegate)o;
            return medholder;
        }
        internal override void AsString(IndentedTextWriter w, ToStringOptions options, IDictionary context)
        {
            w.Write("not implementet");
        }
        /// <summary>
        /// Script names for this function.
        /// </summary>
        protected override IEnumerable<string> GetNames()
        {
            yield return "On";
            yield return "Event";
        }
    }
}

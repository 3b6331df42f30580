/*
 * Event function whose event name is fixed when it is constructed, so its operands shift to
 * [object, handler]. XNamedMember creates it when a member name resolves to an event. Reading and
 * assigning come from XEvent, which calls the overridden geteventname and geteventhandler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.Xml.Linq;

namespace dk.dalvilix.Script.XmlScript
{
    /// <summary>
    /// Summary description for XNamedEvent.
    /// </summary>
    public class XNamedEvent : XEvent
    {
        public string Eventname { get; private set; }
        public override string getoperandname(int i)
        {
            switch (i)
            {
                case 0:
                    return "object";
                case 1:
                    return "eventhandler";
                default:
                    return null;
            }
        }
        /// <summary>
        /// Only this constructor exists, so every instance carries a name.
        /// </summary>
        public XNamedEvent(string eventname)
        {
            this.Eventname = eventname;
        }
        protected override string geteventname(IDictionary context)
        {
            return Eventname;
        }
        /// <summary>
        /// The handler is the second operand here, not the third as in XEvent.
        /// </summary>
        protected override Delegate geteventhandler(IDictionary context)
        {
            if (this.Operands.Count > 1)
            {
                return (Delegate)this[1].Get(context);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// NamedEvent is listed in addition to the names XEvent uses.
        /// </summary>
        protected override IEnumerable<string> GetNames()
        {
            yield return "On";
            yield return "Event";
            yield return "NamedEvent";
        }
        protected override IEnumerable<object> GetHardCodedOperands()
        {
            // Event name is written as the event attribute that XEvent ("On") reads back.
            yield return new XAttribute("event", Eventname);
        }
    }
}

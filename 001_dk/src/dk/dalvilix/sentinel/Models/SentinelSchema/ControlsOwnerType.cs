/*
 * Base for schema types whose XML element holds a Controls/Control list. The list is turned into
 * XControlType objects only when ControlTypes.Value is first read, and it is cached after that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dk.dalvilix.Script.XmlScript;
using dk.dalvilix.Util;


namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public abstract class ControlsOwnerType : CreatableType
    {
        public Lazy<List<XControlType>> ControlTypes { get; private set; }

        protected override void internalRead()
        {
            base.internalRead();
            // Deferred: the elements are parsed on the first access to Value, not during the read.
            ControlTypes = new Lazy<List<XControlType>>(CreateControls);
        }

        public List<XControlType> CreateControls()
        {
            var list = XmlUtil.Elements(Node, "Controls/Control");

            if (list.Any())
            {
                var controls = new List<XControlType>();

                foreach (var elm in list)
                {
                    controls.Add(XControlType.Create(elm, ReadContext));
                }

                return controls;
            }

            // Null rather than an empty list when there are no Control elements, so callers must
            // check for null.
            return null;
        }

        public virtual bool IsNonProperty(string nodename)
        {
            // True for the hook element names in OwnedElements; the base set compares names
            // ignoring case.
            return OwnedElements.Contains(nodename);
        }
    }
}

/*
 * Base for schema types that can create runtime objects. After the base read, it sets up five
 * lifecycle hooks, each a lazily parsed script function read from a child element of the same
 * name. The parse runs on the first access to Value and the result is cached. OwnedElements lists
 * those child names so that subclasses and IsNonProperty can recognise them.
 */
using System;
using System.Collections.Generic;
using dk.dalvilix.Script.XmlScript;
using System.Collections;
using dk.dalvilix.Util;
using dk.dalvilix.sentinel.Models.SentinelSchema.Runtime;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public abstract class CreatableType : XmlElmReadType
    {
        /// <summary>
        /// Each subclass builds its own runtime object from the given context.
        /// </summary>
        public abstract RuntimeObject CreateInstance(IDictionary RuntimeContext);

        public Lazy<XFunction> BeforeCreation { get; private set; }
        public Lazy<XFunction> AfterCreation { get; private set; }
        public Lazy<XFunction> Evaluation { get; private set; }
        public Lazy<XFunction> BeforeDestroy { get; private set; }
        public Lazy<XFunction> AfterDestroy { get; private set; }

        
        /// <summary>
        /// One shared static set for all instances; comparison ignores culture and case.
        /// </summary>
        private static HashSet<string> _ownedElements = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase)
        {
            "BeforeCreation",
            "AfterCreation",
            "Evaluation",
            "BeforeDestroy",
            "AfterDestroy"
        };

        /// <summary>
        /// Virtual so subclasses can return a larger set that covers their own hook elements.
        /// </summary>
        protected virtual HashSet<string> OwnedElements
        {
            get
            {
                return _ownedElements;
            }
        }

        protected override void internalRead()
        {
            base.internalRead();

            // Element and ReadContext are read when Value is first requested, not when
            // internalRead runs.
            BeforeCreation = new Lazy<XFunction>(() =>
            {
                return XmlUtil.ReadXStmts(Element, "BeforeCreation", ReadContext);
            });

            AfterCreation = new Lazy<XFunction>(() =>
            {
                return XmlUtil.ReadXStmts(Element, "AfterCreation", ReadContext);
            });

            Evaluation = new Lazy<XFunction>(() =>
            {
                return XmlUtil.ReadXStmts(Element, "Evaluation", ReadContext);
            });

            BeforeDestroy = new Lazy<XFunction>(() =>
            {
                return XmlUtil.ReadXStmts(Element, "BeforeDestroy", ReadContext);
            });

            AfterDestroy = new Lazy<XFunction>(() =>
            {
                return XmlUtil.ReadXStmts(Element, "AfterDestroy", ReadContext);
            });

        }
    }
}

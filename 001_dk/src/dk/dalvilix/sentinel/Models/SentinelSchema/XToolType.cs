/*
 * Schema type for a tool. Its Name is read when the element is read, while its four event hooks,
 * like the inherited ones, are lazy script functions parsed on their first access to Value.
 * CreateInstance and CreateTool build a RuntimeTool from this definition and a runtime context,
 * and initialize it before returning it.
 */
using System;
using System.Collections;
using dk.dalvilix.sentinel.Models.SentinelSchema.Runtime;
using dk.dalvilix.Util;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public class XToolType:ControlsOwnerType
    {
        public Lazy<dk.dalvilix.Script.XmlScript.XFunction> AfterAttach { get; private set; }
        public Lazy<dk.dalvilix.Script.XmlScript.XFunction> UserChanged { get; private set; }
        public Lazy<dk.dalvilix.Script.XmlScript.XFunction> PatientChanged { get; private set; }
        public Lazy<dk.dalvilix.Script.XmlScript.XFunction> BeforeDetach { get; private set; }

        public String Name { get; private set; }

        protected override void internalRead()
        {
            base.internalRead();

            // Read immediately, unlike the hooks, which are parsed only when they are used.
            Name = XmlUtil.Value(Node, "Name", "", ReadContext);

            // Each hook is parsed from the child element of the same name when its Value is first
            // read, and the result is cached.
            UserChanged = new Lazy<dk.dalvilix.Script.XmlScript.XFunction>(() =>
            {

                return XmlUtil.ReadXStmts(Element, "UserChanged", ReadContext);
            });

            PatientChanged = new Lazy<dk.dalvilix.Script.XmlScript.XFunction>(() =>
            {
                return XmlUtil.ReadXStmts(Element, "PatientChanged", ReadContext);
            });

            AfterAttach = new Lazy<dk.dalvilix.Script.XmlScript.XFunction>(() =>
            {
                return XmlUtil.ReadXStmts(Element, "AfterAttach", ReadContext);
            });

            BeforeDetach = new Lazy<dk.dalvilix.Script.XmlScript.XFunction>(() =>
            {
                return XmlUtil.ReadXStmts(Element, "BeforeDetach", ReadContext);
                
            });

        }

        /// <summary>
        /// Goes through the generic factory so the base read runs on the element and context.
        /// </summary>
        public static XToolType Create(System.Xml.XmlElement tools, IDictionary context)
        {
            return XmlElmReadType.Create<XToolType>(tools, context);
        }

        public override RuntimeObject CreateInstance(IDictionary RuntimeContext)
        {
            // Lets callers that only know CreatableType get a RuntimeTool.
            return CreateTool(RuntimeContext);
        }

        public RuntimeTool CreateTool(IDictionary RuntimeContext)
        {
            var tool = new RuntimeTool(this, RuntimeContext);
            // Initialize is called here, so callers receive a tool that is already initialized.
            tool.Initialize();
            return tool;
        }

    }
}

/*
 * Runtime form of a tool definition that plugs into a tool panel through ITool and reacts to
 * patient and user changes. The constructor registers the tool in the shared runtime context under
 * its name and defers building hot keys until first use. The host calls AfterAttach and
 * BeforeDetach around the tool's active period. While Attached is false, Popup, PatientChanged and
 * UserChanged return without effect. Each lifecycle or change event passes the runtime context to
 * the matching script function from the type, if one is defined.
 */
using dk.dalvilix.Script.XmlScript;
using SentinelLib.ToolPanel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
    public class RuntimeTool : RuntimeControlsOwner<XToolType>, ITool, IPatientAware, IUserAware
    {
        /// <summary>
        /// Built by CreateHotKeys only when the Lazy value is first created, so the forms' Shortcut
        /// values are read then and not at construction.
        /// </summary>
        public Lazy<Dictionary<Shortcut, Action<ITool, Shortcut>>> ShortCuts;

        public bool Attached { get; private set; }

        public RuntimeTool(XToolType TheType, IDictionary RuntimeContext)
            : base(TheType, RuntimeContext)
        {
            ShortCuts = new Lazy<Dictionary<Shortcut, Action<ITool, Shortcut>>>(CreateHotKeys);

            RuntimeContext[Name] = this;
        }

        public string Name { get { return TheType.Name; } }

        public Control Ctrl { get { return GetControlByName("Ctrl"); } }

        public Control Preview { get { return GetControlByName("Preview"); } }

        private Dictionary<Shortcut, Action<ITool, Shortcut>> CreateHotKeys()
        {
            var res = new Dictionary<Shortcut, Action<ITool, Shortcut>>();
            // Only RuntimeForm controls with a nonzero Shortcut get a hot key, and Add throws if
            // two forms share a shortcut value. Each lambda captures its own form, so a shortcut
            // pops up the form that defined it.
            foreach (RuntimeForm form in RuntimeControls.OfType<RuntimeForm>())
            {
                int shortvalue = form.Get("Shortcut", 0);
                if (shortvalue == 0)
                    continue;
                var s = (Shortcut)shortvalue;
                res.Add(s, (t, sh) => form.Popup());
            }
            return res;
        }

        public void Popup(string formname)
        {
            if (!Attached)
                return;
            var form = GetRuntimeControlByName(formname) as RuntimeForm;
            if (form != null)
                form.Popup();
        }

        public Dictionary<Shortcut, Action<ITool, Shortcut>> HotKeys
        {
            get { return ShortCuts.Get(); }
        }

        public void AfterAttach()
        {
            // Set before the script runs, so a Popup call made from the AfterAttach script is not
            // ignored.
            Attached = true;
            var fun = TheType.AfterAttach.Get();
            if (fun != null)
                fun.Get(RuntimeContext);
        }

        public void BeforeDetach()
        {
            var fun = TheType.BeforeDetach.Get();
            if (fun != null)
                fun.Get(RuntimeContext);
            // Cleared only after the script, so the BeforeDetach script can still open popups.
            Attached = false;
        }

        public void PatientChanged(string cpr)
        {
            if (!Attached)
                return;
            // Stored in the context before the script runs, so the script can read the new value.
            RuntimeContext["cpr"] = cpr;
            XFunction fun = TheType.PatientChanged.Get();
            if (fun != null)
                fun.Get(RuntimeContext);
        }

        public void UserChanged(string ydernummer, string initialer)
        {
            if (!Attached)
                return;
            RuntimeContext["ydernummer"] = ydernummer;
            RuntimeContext["initialer"] = initialer;
            XFunction fun = TheType.UserChanged.Get();
            if (fun != null)
                fun.Get(RuntimeContext);
        }
    }
}

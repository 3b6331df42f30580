/*
 * Holds the child controls that a schema type declares and drives their lifetime. Initialize runs
 * in a fixed order: the BeforeCreation hook, then Create, which builds each child from its type
 * and adds it to RuntimeControls, then the AfterCreation hook, then the binding of the Evaluation
 * handler, then one ValueChanged raise. Every child's ValueChanged is forwarded to this owner's
 * event with the original sender, so a change anywhere bubbles up the tree. FreeManaged runs the
 * BeforeDestroy hook, disposes the children and runs the AfterDestroy hook.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
    public abstract class RuntimeControlsOwner<TYPE> : RuntimeObject<TYPE> where TYPE : ControlsOwnerType
    {
        public List<RuntimeControl> RuntimeControls { get; private set; }

        protected RuntimeControlsOwner(TYPE TheType, IDictionary RuntimeContext)
          : base(TheType, RuntimeContext)
        {
            RuntimeControls = new List<RuntimeControl>(); 
        }

        public override void Initialize()
        {
            base.Initialize();
            CallBeforeCreation();
            Create();
            CallAfterCreation();
            BindEvaluation();
            TriggerValueChangedAtEndOfInitialization();
        }

        protected virtual void TriggerValueChangedAtEndOfInitialization()
        {
            // This is raised after BindEvaluation, so the evaluation handler runs once on the
            // freshly built state; the sender is this owner and the event args are null.
            OnValueChanged(this, null);
        }

        public void BindEvaluation()
        {
            if (TheType.Evaluation.Get() != null)
            {
                object evalobject = TheType.Evaluation.Get().Get(RuntimeContext);
                // The evaluation result is used only if it is an EventHandler; any other result,
                // or null, is ignored.
                if (evalobject is EventHandler) ValueChanged += (EventHandler)evalobject;
            }
        }

        public event EventHandler ValueChanged;
        protected void OnValueChanged(object sender, EventArgs e)
        {
            // Children's events arrive here too, and the sender is passed on unchanged, so
            // handlers see which control changed rather than the owner.
            if (ValueChanged != null) ValueChanged(sender, e);
        }

        protected virtual void Create()
        {
            CreateOwnedControls();
        }

        protected virtual void CallBeforeCreation()
        {
            if (TheType.BeforeCreation.Get() != null)
            {
                // The hook's result is discarded; it runs only for its effects, as do the other
                // hooks.
                TheType.BeforeCreation.Get().Get(RuntimeContext);
            }
        }

        protected virtual void CreateOwnedControls()
        {
            if (TheType.ControlTypes.Get() != null)
            {
                foreach (XControlType xcontroltype in TheType.ControlTypes.Get())
                {
                    CreateAndAddOwnedControl(xcontroltype);
                }
            }
        }

        protected virtual void CreateAndAddOwnedControl(XControlType xcontroltype)
        {
            // Children are added in the schema's order, which is also the order in which
            // UpdateData and Clear visit them.
            RuntimeControls.Add(CreateOwnedControl(xcontroltype));
        }

        protected virtual RuntimeControl CreateOwnedControl(XControlType xcontroltype)
        {
            RuntimeControl rtcontrol = xcontroltype.CreateRuntimeControl(RuntimeContext);
            BindToOwnedControlValueChanged(rtcontrol);
            return rtcontrol;
        }

        protected virtual void BindToOwnedControlValueChanged(RuntimeControl result)
        {
            result.ValueChanged += new EventHandler(OnValueChanged);
        }

        protected virtual void CallAfterCreation()
        {
            if (TheType.AfterCreation.Get() != null)
            {
                TheType.AfterCreation.Get().Get(RuntimeContext);
            }
        }

        public override void FreeManaged()
        {
            // Each step has its own catch, so a failing hook or Dispose still lets the later steps
            // run; the exceptions are dropped.
            try
            {
                CallBeforeDestroy();
            }
            catch (Exception) { }
            try
            {
                DisposeRuntimeControls();
            }
            catch (Exception) { }
            try
            {
                CallAfterDestroy();
            }
            catch (Exception) { }
        }

        protected virtual void CallBeforeDestroy()
        {
            if (TheType.BeforeDestroy.Get() != null)
            {
                TheType.BeforeDestroy.Get().Get(RuntimeContext);
            }
        }

        protected virtual void DisposeRuntimeControls()
        {
            foreach (RuntimeControl rtcontrol in RuntimeControls)
            {
                rtcontrol.Dispose();
            }
            // Once the children are disposed, the list is set to null rather than emptied.
            RuntimeControls = null;
        }

        protected virtual void CallAfterDestroy()
        {
            if (TheType.AfterDestroy.Get() != null)
            {
                TheType.AfterDestroy.Get().Get(RuntimeContext);
            }
        }

        public override void FreeUnmanaged()
        {

        }

        protected Control GetControlByName(string Name)
        {
            RuntimeControl rtctrl = GetRuntimeControlByName(Name);
            return rtctrl != null ? rtctrl.Ctrl : null;
        }

        protected RuntimeControl GetRuntimeControlByName(string Name)
        {
            // Searches direct children only; returns null when none matches and throws
            // InvalidOperationException when two share the name.
            return RuntimeControls.Where(c => c.Name == Name).SingleOrDefault();
        }

        public virtual void UpdateData(bool toControl)
        {
            foreach (RuntimeControl rtcontrol in RuntimeControls)
            {
                rtcontrol.UpdateData(toControl);
            }
        }

        protected virtual void Clear()
        {
            foreach (RuntimeControl rtcontrol in RuntimeControls)
            {
                rtcontrol.Clear();
            }
        }
    }
}

/*
 * Wraps one Windows Forms control built from a schema control type. Initialize first reads
 * FieldName, Format and HelpText and binds to project data, then the owner base runs the creation
 * hooks and calls Create. Create makes the control through the subclass, applies the listed schema
 * properties to it, registers it in the shared RuntimeContext and hooks focus events. Only then
 * does it build child controls, which it nests in its own Controls. UpdateData moves data for the
 * children first, then for this control through the subclass's DoUpdateData.
 */
using dk.dalvilix.Popup;
using dk.dalvilix.Status;
using dk.dalvilix.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
    public abstract class RuntimeControl : RuntimeControlsOwner<XControlType>, IPropReader
    {
        public Control Ctrl { get; private set; }
        /// <summary>
        /// Name has no storage of its own; it reads and writes Ctrl.Name, so it needs Ctrl to
        /// exist.
        /// </summary>
        public string Name { get { return Ctrl.Name; } private set { Ctrl.Name = value; } }
        public string FieldName { get; private set; }
        public string Format { get; private set; }
        public string HelpText { get; private set; }
        protected DataElementValue DataElmValue { get; private set; }

        protected RuntimeControl(XControlType TheType, IDictionary RuntimeContext)
          : base(TheType, RuntimeContext)
        {
        }

        public string Text
        {
            get { return GetText(); }
            set { SetText(value); }
        }

        public bool Enabled 
        { 
            get { return Ctrl.Enabled; }
            set { Ctrl.Enabled = value; } 
        }

        public bool EnabledOrCleared
        {
            get { return Enabled; }
            // Acts only on a real change: going from enabled to disabled also runs Clear on the
            // child controls, while re-enabling restores nothing.
            set { if (Enabled != value) { Enabled = value; if (!value) { Clear(); } } }
        }

        public override void Initialize()
        {
            // Properties are read before base.Initialize so that FieldName and the data binding
            // are in place before the hooks and Create run.
            GetProperties();
            base.Initialize();
        }

        protected override void Create()
        {
            Ctrl = CreateControl();
            if (Ctrl != null)
            {
                // Tag points back to this wrapper, so code that holds only the Control can reach
                // it.
                Ctrl.Tag = this;
                SetCtrlProperties();
                // Registration must follow SetCtrlProperties, because the keys come from Name,
                // which is one of the properties applied there.
                SetContextValues();
                AttachCtrlEvents();
            }
            // Children are created only now, after Ctrl exists, because CreateOwnedControl adds
            // each child's control to Ctrl.Controls.
            base.Create();
        }

        private static string[] propnames = new string[] 
        { "Name", "Text", "Left", "Top", "Width", "Height", "BackColor", "Dock",
          "TabStop", "TabIndex", "Enabled", "Font", "ForeColor", "Anchor",
          "BackgroundImage", "Cursor"};

        protected abstract Control CreateControl();

        protected virtual void GetProperties()
        {
            FieldName = Get<string>("FieldName", null);
            Format = Get<string>("Format", null);
            HelpText = Get<string>("HelpText", null);
            BindToDataValueForFieldName();
        }

        protected virtual void SetCtrlProperties()
        {
            ObjectUtil.readproperties(Ctrl, this, GetCtrlPropNames().ToArray());
        }

        protected virtual IEnumerable<string> GetCtrlPropNames()
        {
            return propnames.ToList();
        }

        protected virtual void SetContextValues()
        {
            // For a control named txtTitle this stores the wrapper under txtTitle and the Control
            // under txtTitle.Control; a later control with the same name replaces both entries.
            RuntimeContext[Name] = this;
            RuntimeContext[Name + ".Control"] = Ctrl;
        }

        protected virtual void AttachCtrlEvents()
        {
            Ctrl.Enter += new EventHandler(OnEnter);
            Ctrl.Leave += new EventHandler(OnLeave);
        }

        protected override RuntimeControl CreateOwnedControl(XControlType xcontroltype)
        {
            RuntimeControl rtcontrol =  base.CreateOwnedControl(xcontroltype);
            Ctrl.Controls.Add(rtcontrol.Ctrl);
            return rtcontrol;
        }

        protected virtual ProjectData GetProjectData()
        {
            // A missing entry reads as null, which leaves the control unbound.
            return (ProjectData)RuntimeContext["ProjectData"];
        }

        protected virtual void BindToDataValueForFieldName()
        {
            if (FieldName != null)
            {
                ProjectData pd = GetProjectData();
                if (pd != null)
                {
                    // DataElmValue stays null when FieldName is unset or no ProjectData is
                    // present, and UpdateData then skips DoUpdateData.
                    DataElmValue = pd.getData(FieldName);
                }
            }
        }

        private void OnLeave(object sender, EventArgs e)
        {
            HideHelp();
        }

        protected virtual void HideHelp()
        {
            if (!string.IsNullOrEmpty(HelpText)) StatusPopup.HideStatus();
        }

        private void OnEnter(object sender, EventArgs e)
        {
            ShowHelp();
        }

        protected virtual void ShowHelp()
        {
            if (!string.IsNullOrEmpty(HelpText)) StatusPopup.ShowHelp(HelpText, Ctrl);
        }

        public object Get(string name, object def, Type type)
        {
            return TheType.Get(name, def, type, RuntimeContext);
        }

        public T Get<T>(string name, T def)
        {
            // The default is boxed and the result is cast back, so a returned value that is not a
            // T throws InvalidCastException.
            return (T)Get(name, (object)def, typeof(T));
        }

        protected virtual void SetText(string value)
        {
            if (Ctrl != null) Ctrl.Text = value;
        }

        protected virtual string GetText()
        {
            return Ctrl != null ? Ctrl.Text : null;
        }

        protected bool GetVisibleState()
        {
            var getState = Ctrl.GetType().GetMethod("GetState", 
              System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Mono's Control has no GetState; its own visibility flag is the field is_visible.
            if (getState == null) return (bool)typeof(Control).GetField("is_visible", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Ctrl);
            return (bool)getState.Invoke(Ctrl, new object[] { 2 });
        }

        public override void UpdateData(bool toControl)
        {
            // Children are updated before this control's own field.
            base.UpdateData(toControl);
            if (DataElmValue != null)
            {
                DoUpdateData(toControl);
            }
        }

        protected abstract void DoUpdateData(bool toControl);
    }
}

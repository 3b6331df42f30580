/*
 * Builds a tree of Windows Forms controls from XML "Control" elements and keeps each control tied
 * to its source node. CreateAndRead picks a subclass by the ControlType text. Read then runs the
 * creation scripts, reads the common properties, binds a data element by FieldName and registers
 * the link in a shared context dictionary, and it recurses over the Controls/Control children.
 * Public properties forward to the wrapped control. When UpdateChangesToNode is on, control change
 * events write edits back into the node. The finished tree can be written back to XML,
 * synchronized with its data through updateData, or rendered as nested HTML divs, with docked
 * children placed by a border layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Web.UI;
using System.Globalization;
using dk.dalvilix.Util;

namespace dk.dalvilix.Popup
{
    /// <summary>
    /// Base class for every element in the tree. Each instance wraps one control (m_control, which
    /// subclasses set), its parent link, its child links and the XML node it was read from.
    /// Subclasses supply getValue, clear and doUpdateData, and they can override the read, text and
    /// HTML hooks.
    /// </summary>
    public abstract class Link : IXmlRead, IIsXmlNodeRelated
    {
        #region Protected and private members

        /// <summary>
        /// Key under which this link is registered in the shared context; the Name setter keeps it
        /// equal to control.Name.
        /// </summary>
        protected string m_name = "";
        /// <summary>
        /// Text shown in the status popup while the control has focus; an empty string disables the
        /// popup.
        /// </summary>
        protected string m_helptext = "";
        /// <summary>
        /// Child links in the order they were added; write, updateData, Delete and
        /// UpdateChangesToNode all walk this list.
        /// </summary>
        protected ArrayList m_childlinks = new ArrayList();
        protected System.Windows.Forms.Control m_control;
        /// <summary>
        /// Parent link, set by newLink before Read runs, so read_internal can add this control to
        /// the parent's control.
        /// </summary>
        protected Link m_motherLink;
        /// <summary>
        /// Data element looked up from ProjectData by m_fieldname; it stays unchanged while
        /// m_fieldname is empty.
        /// </summary>
        protected DataElementValue m_dataelementvalue;
        protected string m_format;
        protected string m_fieldname = "";

        /// <summary>
        /// Per-instance identifier generated at construction; CtrlId derives the HTML id from it,
        /// so each rendered element gets a distinct id.
        /// </summary>
        private Guid id = Guid.NewGuid();

        #endregion Protected and private members
        /// <summary>
        /// Abstract class that implements most of the useful bits and pieces that 
        /// both the design, runtime and web elements use
        /// </summary>
        protected Link()
        {
        }

		/// <summary>
		/// Backing field for UpdateChangesToNode; false by default, so no write-back happens until
		/// it is switched on.
		/// </summary>
		private bool updateChanges;
		/// <summary>
		/// Dictionary shared by the whole tree, stored by Read. It holds each link under its name,
		/// each control under name + ".Control", and a "ProjectData" entry used for field binding.
		/// </summary>
		protected System.Collections.IDictionary context;
		
        /// <summary>
        /// Returns the current value of the control for the Value property; each subclass decides
        /// what that value is.
        /// </summary>
        protected abstract object getValue();
        /// <summary>
        /// Resets the control's value; EnabledOrCleared calls it before disabling.
        /// </summary>
        public abstract void clear();
        /// <summary>
        /// Raised once at the end of Read and again whenever a child raises it, because AddChild
        /// chains every child's event into this link's OnValueChanged.
        /// </summary>
        public event System.EventHandler ValueChanged;

        #region Create and Read
		/// <summary>
		/// Create and read the object defined by the xmlelement
		/// </summary>
        public static Link CreateAndRead(XmlNode n, Link mother, IDictionary context)
        {
			// The node must have a ControlType child, because its InnerText is read without a null
			// check. Any exception from creation or Read propagates to the caller unchanged.
			try
			{
				Link l = newLink(n.SelectSingleNode("ControlType").InnerText, mother);
				l.Read(n, context);
				return l;
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
			}
		}
        /// <summary>
        /// Creates the subclass and links it to its parent before Read, so read_internal can
        /// already attach the control to mother.control.
        /// </summary>
        private static Link newLink(string thetype, Link mother)
        {
            Link l = newLink(thetype);
            if (l != null)
            {
                l.m_motherLink = mother;
            }
            return l;
        }

		/// <summary>
		/// Create the Link for the specific ControlType
		/// templating the object
		/// </summary>
		private static Link newLink(string thetype)
		{
			// Maps the ControlType text to a concrete subclass. Any other text falls to the
			// reflection path below, and the result is null when nothing matches.
			Link l = null;
			switch (thetype)
			{
				case "Form":
					l = new FormLink();
					break;
				case "Panel":
					l = new PanelLink();
					break;
				case "GroupBox":
					l = new GroupBoxLink();
					break;
				case "TextBox":
					l = new TextBoxLink();
					break;
				case "CheckBox":
					l = new CheckBoxLink();
					break;
				case "ComboBox":
					l = new ComboBoxLink();
					break;
				case "RadioButton":
					l = new RadioButtonLink();
					break;
				case "Button":
					l = new ButtonLink();
					break;
				case "Label":
					l = new LabelLink();
					break;
				case "TabControl":
					l = new TabControlLink();
					break;
				case "TabPage":
					l = new TabPageLink();
					break;
				case "PictureBox":
					l = new PictureBoxLink();
					break;
				case "WebBrowser":
					l = new WebBrowserLink();
					break;
				case "DateTimePicker":
					l = new DateTimePickerLink();
					break;
				default:
					// Maybe it is not one of our little scratchpads, but a user-defined control instead. In this case we try and instantiate it dynamically
					System.Type t = System.Type.GetType("dk.welvelio.Popup."+thetype+"Link");
					if (t != null)
					{
                        System.Reflection.ConstructorInfo ctor = null;
                        // Looks for a public parameterless constructor. If there is none, ctor is
                        // null and the Invoke below throws inside the try. That exception is
                        // swallowed, and l stays null; it also stays null when the created object
                        // is not a Link.
                        ctor = t.GetConstructor(new Type[] { });
						try
						{
							l = ctor.Invoke(new object[] {}) as Link;
						}
						catch 
						{
						}
					}
					break;
			}
			// Null here means the ControlType was not recognised.
			return l;
		}
        /// <summary>
        /// Forwards the original sender unchanged, so a change deep in the tree reaches ancestor
        /// handlers with the child's control as sender.
        /// </summary>
        protected void OnValueChanged(object sender, System.EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(sender, e);
        }
        /// <summary>
        /// Loads this link from its node, in this order: store the context and Node, run the
        /// BeforeCreation script, read properties and children, run the AfterCreation script,
        /// attach the Evaluation handler, then fire ValueChanged once.
        /// </summary>
        public void Read(XmlNode n, IDictionary context)
        {
            this.context = context;
			try
			{
                // Node is set first so that design-time write-back and Add have a node to work on
                // even if the scripts or the read fail later.
                Node = n;
                // Allow scripts to run to enable dynamic custimization
                // of controls through Link and PopupControls
                XmlUtil.ScriptValue(n, "BeforeCreation", context);
				read_internal(n, context);
                XmlUtil.ScriptValue(n, "AfterCreation", context);
				XmlNode evaluation = n.SelectSingleNode("Evaluation");
				if (evaluation != null)
				{
					// The Evaluation script is attached only when it evaluates to an EventHandler;
					// any other result is ignored.
					object o = XmlUtil.ScriptValue(evaluation, context);
					if (o is EventHandler)
						this.ValueChanged += (EventHandler)o;
				}
				// Fired once after loading, with the control as sender and null EventArgs, so an
				// Evaluation handler runs against the initial state. Handlers must therefore
				// accept a null e.
				OnValueChanged(this.control, null);
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
			}
		}

        /// <summary>
        /// Properties copied from the node onto the control at read time, and the same set written
        /// back by write.
        /// </summary>
        private static string[] propnames = { "Name", "Text", "Left", "Top", "Width", "Height", "BackColor", "Dock", "TabStop", "TabIndex", "Enabled", "Font", "ForeColor", "Anchor", "BackgroundImage", "Cursor" };
        /// <summary>
        /// Default read uses the shared propnames list; subclasses can call the overload with their
        /// own list.
        /// </summary>
        protected virtual void read_internal(XmlNode n, IDictionary context)
        {
            read_internal(n, propnames, context);
        }
        /// <summary>
        /// Reads the identifying values, binds data and registers this link in the context. If the
        /// control exists, it then attaches the control to the parent, applies the XML properties
        /// and hooks the help popup. Finally it reads every Controls/Control child, each of which
        /// recurses the same way.
        /// </summary>
        protected virtual void read_internal(XmlNode n, string[] propnames, IDictionary context)
        {
            m_name = XmlUtil.Value(n, "Name", "", context);
            m_fieldname = XmlUtil.Value(n, "FieldName", "", context);
            m_format = XmlUtil.Value(n, "Format", "", context);

            // When FieldName is non-empty, the context must hold a "ProjectData" entry; otherwise
            // the cast or the getData call fails.
            GetDataForFieldName(context);

            // The link is registered before the children are read, so child scripts can already
            // find it by name. A later link with the same name overwrites this entry.
            context[m_name] = this;
            m_helptext = XmlUtil.Value(n, "HelpText", "", context);
            

            // Everything in this block depends on a subclass having created m_control before this
            // point; with no control, only the name, data and children are processed.
            if (control != null)
            {
                // Tag points back to the link, so code holding only the control can reach its
                // Link.
                control.Tag = this;
                if (m_motherLink != null && m_motherLink.control != null)
                {
                    // The control is added to the parent's control before its XML properties are
                    // applied.
                    m_motherLink.control.Controls.Add(m_control);
                }

                ObjectUtil.readproperties(m_control, n, propnames, context);

                control.Enter += new EventHandler(OnEnter);
                control.Leave += new EventHandler(OnLeave);

                // Stores the control under name + ".Control" next to the link itself; the Name
                // setter moves both keys together.
                context[m_name + ".Control"] = control;
            }

            // Children are created in document order and appended to m_childlinks in that order.
            foreach (XmlNode c in n.SelectNodes("Controls/Control"))
            {
                    AddChild(c, context);
            }
        }

        /// <summary>
        /// Rebinds m_dataelementvalue from the current m_fieldname. An empty field name leaves the
        /// previous binding in place.
        /// </summary>
        private void GetDataForFieldName(IDictionary context)
        {
            if (m_fieldname != "")
            {
                ProjectData d = (ProjectData)context["ProjectData"];
                m_dataelementvalue = d.getData(m_fieldname);
            }

        }

        /// <summary>
        /// Creates and reads a child with this link as its mother. The child is then added to
        /// m_childlinks and its ValueChanged is chained into this link's event, so changes bubble
        /// up the tree.
        /// </summary>
        private Link AddChild(XmlNode child, IDictionary context)
        {
            {
                Link l = CreateAndRead(child, this, context);
                m_childlinks.Add(l);
                l.ValueChanged += new EventHandler(OnValueChanged);
                return l;
            }

        }
        #endregion Create and Read
        #region Helppopup stuff

        /// <summary>
        /// Shows the help text next to the control when it gains focus; hooked up in read_internal.
        /// </summary>
        private void OnEnter(object sender, EventArgs e)
        {
            if (m_helptext != "")
            {
                dk.dalvilix.Status.StatusPopup.ShowHelp(m_helptext, control);
            }
        }

        /// <summary>
        /// Hides the status popup when focus leaves, but only for links that showed help text.
        /// </summary>
        private void OnLeave(object sender, EventArgs e)
        {
            if (m_helptext != "")
            {
                dk.dalvilix.Status.StatusPopup.HideStatus();
            }
        }
        #endregion Helppopup stuff
        #region Publics
        [System.ComponentModel.Browsable(true)]
        public Guid Id
        {
            get
            {
                return id;
            }
        }

        /// <summary>
        /// The Guid's default format has 32 hex digits and 4 hyphens. Removing the hyphens gives
        /// "Ctrl_" followed by 32 hex digits, which is a valid HTML id and is used as the id
        /// attribute in DoSetAttributes.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string CtrlId
        {
            get { return "Ctrl_" + Id.ToString().Replace("-", ""); }
        }

        [System.ComponentModel.Browsable(true)]
        public object Value
        {
            get
            {
                return getValue();
            }
        }

        /// <summary>
        /// Setting false first clears the value and then disables the control. Setting true only
        /// enables it and does not restore the cleared value.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        public bool EnabledOrCleared
        {
            get
            {
                return Enabled;
            }
            set
            {
                if (!value)
                    clear();
                Enabled = value;
            }
        }

        /// <summary>
        /// The getter reads control.Name. The setter compares against m_name instead and, when they
        /// differ, moves both context entries to the new key and writes the change back to the
        /// node.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string Name
        {
            get
            {
                return control.Name;
            }
            set
            {
                // Requires Read to have run, since context is only assigned there.
                if (!m_name.Equals(value))
                {
                    context.Remove(m_name);
                    context.Remove(m_name + ".Control");

                    control.Name = value;
                    m_name = value;

                    context[m_name] = this;
                    context[m_name + ".Control"] = control;
                    
                    NameChanged();
                }
            }
        }

        /// <summary>
        /// Null until a subclass assigns m_control; most properties below dereference it without a
        /// check.
        /// </summary>
        public System.Windows.Forms.Control control
        {
            get
            {
                return m_control;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public bool Enabled
        {
            get { return control.Enabled; }
            set { control.Enabled = value; }
        }

        /// <summary>
        /// Routed through the virtual GetText and SetText, so subclasses can map Text onto
        /// something other than control.Text; doRenderHtml writes this value into the div.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string Text
        {
            get
            {
                return GetText();
            }
            set
            {
                SetText(value);
            }
        }
      
        protected virtual void SetText(string value)
        {
            control.Text = value;
        }

        protected virtual string GetText()
        {
            return control.Text;
        }
        [System.ComponentModel.Browsable(true)]
        public bool Visible
        {
            get { return control.Visible; }
            set { control.Visible = value; }
        }


        /// <summary>
        /// Setting a new name writes it to the node, rebinds the data element from ProjectData and
        /// calls doUpdateData(false) for this link only; children are not updated.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string FieldName
        {
            get
            {
                return m_fieldname;
            }
            set
            {
                if (!m_fieldname.Equals(value))
                {
                    m_fieldname = value;
                    FieldNameChanged();
                    GetDataForFieldName(context);
                    doUpdateData(false);
                }
            }
        }

        [System.ComponentModel.Browsable(true)]
        public int Left
        {
            get { return control.Left; }
            set { control.Left = value; }
        }
        [System.ComponentModel.Browsable(true)]
        public int Top
        {
            get { return control.Top; }
            set { control.Top = value; }
        }
        [System.ComponentModel.Browsable(true)]
        public int Width
        {
            get { return control.Width; }
            set { control.Width = value; }
        }
        [System.ComponentModel.Browsable(true)]
        public int Height
        {
            get { return control.Height; }
            set { control.Height = value; }
        }

        [System.ComponentModel.Browsable(true)]
        public Color BackColor
        {
            get { return control.BackColor; }
            set { control.BackColor = value; }
        }

        [System.ComponentModel.Browsable(true)]
        public DockStyle Dock
        {
            get { return control.Dock; }
            set { control.Dock = value; }
        }

        [System.ComponentModel.Browsable(true)]
        public bool TabStop
        {
            get { return control.TabStop; }
            set { control.TabStop = value; }
        }

        [System.ComponentModel.Browsable(true)]
        public int TabIndex
        {
            get { return control.TabIndex; }
            set { control.TabIndex = value; }
        }

        [System.ComponentModel.Browsable(true)]
        public System.Drawing.Font Font
        {
            get { return control.Font; }
            set { control.Font = value; }
        }

        [System.ComponentModel.Browsable(true)]
        public Color ForeColor
        {
            get { return control.ForeColor; }
            set { control.ForeColor = value; }
        }


        /// <summary>
        /// Anchor has no control event hooked in HookUpDesignTimeControlEvents, so the setter
        /// writes it back itself through AnchorChanged.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public AnchorStyles Anchor
        {
            get
            {
                return control.Anchor;
            }

            set
            {
                control.Anchor = value;
                AnchorChanged();
            }
        }

        [System.ComponentModel.Browsable(true)]
        public Image BackgroundImage
        {
            get
            {
                return control.BackgroundImage;
            }

            set
            {
                control.BackgroundImage = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public Cursor Cursor
        {
            get
            {
                return control.Cursor;
            }

            set
            {
                control.Cursor = value;
            }
        }

        #endregion Publics
        #region Designcontrolstuff

		/// <summary>
		/// Turns write-back of control edits into Node on or off for this link and, recursively,
		/// for all of its children. The recursion only happens when the value actually changes.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool UpdateChangesToNode
		{
			get
			{
				return this.updateChanges;
			}
			set
			{
				if (value != updateChanges)
				{
					this.updateChanges = value;
					foreach (Link l in this.m_childlinks)
					{
						l.UpdateChangesToNode = value;
					}
				}
			}
		}

		/// <summary>
		/// Node this link was read from, set at the start of Read; write-back handlers, Add and
		/// Delete all operate on it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public XmlNode Node { get; private set; }
		/// <summary>
		/// Because of the Conditional attributes, calls to this method are removed unless DEBUG or
		/// INTERNAL_RELEASE is defined where the call is compiled. Unsubscribing with a new
		/// delegate works because delegates compare equal by target and method.
		/// </summary>
		[System.Diagnostics.Conditional("DEBUG")]
		[System.Diagnostics.Conditional("INTERNAL_RELEASE")]
		protected virtual void HookUpDesignTimeControlEvents(bool hook)
		{
			if (hook)
			{
				control.TextChanged += new System.EventHandler(this.control_TextChanged);
				control.LocationChanged += new System.EventHandler(control_LocationChanged);
				control.SizeChanged += new System.EventHandler(control_SizeChanged);
				control.BackColorChanged += new System.EventHandler(control_BackColorChanged);
				control.DockChanged += new System.EventHandler(control_DockChanged);
				control.TabStopChanged += new System.EventHandler(control_TabStopChanged);
				control.TabIndexChanged += new System.EventHandler(control_TabIndexChanged);
				control.EnabledChanged += new System.EventHandler(control_EnabledChanged);
				control.FontChanged += new System.EventHandler(control_FontChanged);
				control.ForeColorChanged += new System.EventHandler(control_ForeColorChanged);
				control.BackgroundImageChanged += new System.EventHandler(control_BackgroundImageChanged);
				control.CursorChanged += new System.EventHandler(control_CursorChanged);
			}
			else
			{
				control.TextChanged -= new System.EventHandler(this.control_TextChanged);
				control.LocationChanged -= new System.EventHandler(control_LocationChanged);
				control.SizeChanged -= new System.EventHandler(control_SizeChanged);
				control.BackColorChanged -= new System.EventHandler(control_BackColorChanged);
				control.DockChanged -= new System.EventHandler(control_DockChanged);
				control.TabStopChanged -= new System.EventHandler(control_TabStopChanged);
				control.TabIndexChanged -= new System.EventHandler(control_TabIndexChanged);
				control.EnabledChanged -= new System.EventHandler(control_EnabledChanged);
				control.FontChanged -= new System.EventHandler(control_FontChanged);
				control.ForeColorChanged -= new System.EventHandler(control_ForeColorChanged);
				control.BackgroundImageChanged -= new System.EventHandler(control_BackgroundImageChanged);
				control.CursorChanged -= new System.EventHandler(control_CursorChanged);
			}
		}

		/// <summary>
		/// Each handler below copies only the named control properties into Node, and only while
		/// UpdateChangesToNode is on.
		/// </summary>
		private void NameChanged()
		{
            if (UpdateChangesToNode)
            {
                ObjectUtil.writeproperties(control, Node, new string[] { "Name" });
            }
		}

        private void FieldNameChanged()
        {
            if (UpdateChangesToNode)
            {
                ObjectUtil.writeproperties(control, Node, new string[] { "FieldName" });
            }
		}

        private void control_CursorChanged(object sender, EventArgs e)
        {
            if (UpdateChangesToNode)
			{
                ObjectUtil.writeproperties(control, Node, new string[] { "Cursor" });
            }
		}

        private void control_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (UpdateChangesToNode)
			{
                ObjectUtil.writeproperties(control, Node, new string[] { "BackgroundImage" });
            }
		}

		private void control_ForeColorChanged(object sender, EventArgs e)
		{
            if (UpdateChangesToNode)
			{
                ObjectUtil.writeproperties(control, Node, new string[] { "ForeColor" });
            }
		}

		private void control_FontChanged(object sender, EventArgs e)
		{
            if (UpdateChangesToNode)
			{
                ObjectUtil.writeproperties(control, Node, new string[] { "Font" });
            }
		}

		private void control_EnabledChanged(object sender, EventArgs e)
		{
            if (UpdateChangesToNode)
			{
                ObjectUtil.writeproperties(control, Node, new string[] { "Enabled" });
            }
		}

		private void control_TabIndexChanged(object sender, EventArgs e)
		{
            if (UpdateChangesToNode)
			{
                ObjectUtil.writeproperties(control, Node, new string[] { "TabIndex" });
            }
		}

		private void control_TabStopChanged(object sender, EventArgs e)
		{
            if (UpdateChangesToNode)
			{
                ObjectUtil.writeproperties(control, Node, new string[] { "TabStop" });
            }
		}

		/// <summary>
		/// Docking changes the control's anchoring, so Anchor is rewritten together with Dock.
		/// </summary>
		private void control_DockChanged(object sender, EventArgs e)
		{
            if (UpdateChangesToNode)
			{
                ObjectUtil.writeproperties(control, Node, new string[] { "Dock", "Anchor" });
            }
		}

		private void control_BackColorChanged(object sender, EventArgs e)
		{
            if (UpdateChangesToNode)
			{
                ObjectUtil.writeproperties(control, Node, new string[] { "BackColor" });
            }
		}

		private void control_SizeChanged(object sender, System.EventArgs e)
		{
            if (UpdateChangesToNode)
			{
                // A resize also rewrites Anchor, so the node keeps the anchor the control has
                // after the layout change.
                ObjectUtil.writeproperties(control, Node, new string[] { "Width", "Height", "Anchor" });
            }
		}

		private void control_LocationChanged(object sender, System.EventArgs e)
		{
            if (UpdateChangesToNode)
			{
                ObjectUtil.writeproperties(control, Node, new string[] { "Left", "Top", "Anchor" });
            }
		}

		private void control_TextChanged(object sender, System.EventArgs e)
		{
            if (UpdateChangesToNode)
			{
                ObjectUtil.writeproperties(control, Node, new string[] { "Text" });
            }
		}

        private void AnchorChanged()
        {
            if (UpdateChangesToNode)
            {
                ObjectUtil.writeproperties(control, Node, new string[] { "Anchor" });
            }
        }


		/// <summary>
		/// Accepts either a Controls wrapper, whose Control children are each added, or a single
		/// Control element. Any other element name yields an empty list. Requires Node, because the
		/// element is imported into Node's document.
		/// </summary>
		public IList<Link> Add(XmlElement controlsNode)
		{
			List<Link> result = new List<Link>();

            // ImportNode makes a deep copy owned by this document, so the caller's element is left
            // unchanged and the copy can be appended here.
            controlsNode = this.Node.OwnerDocument.ImportNode(controlsNode, true) as XmlElement;
            if (controlsNode != null)
			{
                if (controlsNode.Name == "Controls")
                {
                    foreach (XmlNode n in XmlUtil.Nodes(controlsNode, "Control"))
                    {
                        result.Add(AddControl(n));
                    }
                }
                if (controlsNode.Name == "Control")
                {
                    result.Add(AddControl(controlsNode));
                }

			}
			return result;
		}

		/// <summary>
		/// The child is read first, which also adds its control under this control. The imported
		/// XML is then placed under this node's Controls element, which is created if missing.
		/// Because the child's Node is that same imported element, its later write-backs land in
		/// the document.
		/// </summary>
		private Link AddControl(XmlNode controlNode)
		{
			Link l = AddChild(controlNode, context);
			XmlNode parent = XmlUtil.FindOrCreateChild(this.Node, "Controls");
			parent.AppendChildX(controlNode);
            // A new child copies the parent's write-back flag, because the setter's recursion only
            // reaches children that already exist.
            l.UpdateChangesToNode = this.UpdateChangesToNode;
            return l;

		}
		/// <summary>
		/// Deletes depth-first: children first, then this node is removed from its parent XML
		/// element and the control is disposed. Node.ParentNode must be non-null when Node is set.
		/// </summary>
		public void Delete()
		{
			foreach (Link l in this.m_childlinks.ToArray())
			{
				l.Delete();
			}
            if (this.Node != null)
            {
                this.Node.ParentNode.RemoveChild(Node);
            }
			if (control != null)
				control.Dispose();
		}

        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.Conditional("INTERNAL_RELEASE")]
        private void Remove(Link link)
        {
            m_childlinks.Remove(link);
        }

		#endregion Designcontrolstuff
        /// <summary>
        /// Used by DoSetVisibilityAttributes to decide whether a rendered element gets
        /// visibility:hidden.
        /// </summary>
        protected bool GetVisibleState()
        {
            // Calls the non-public Control.GetState through reflection with the flag 0x00000002.
            // This gives a control's own visibility flag even when a parent is hidden, where the
            // Visible property would report false.
            // Mono's Control has no GetState; its own visibility flag is the field is_visible.
            var getState = control.GetType().GetMethod("GetState", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (getState == null) return (bool)typeof(System.Windows.Forms.Control).GetField("is_visible", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(control);
            return (bool)getState.Invoke(control, new object[] { 0x00000002 });
        }
		/// <summary>
		/// Writes the values of the control to the XmlNode given
		/// and sets up the controls regarding to it.
		/// </summary>
		public virtual void write(XmlNode control)
		{
			// Copies the propnames properties into the given node. A new Control element is then
			// appended under its Controls child for each child link, which fills it recursively.
			// Existing Control elements are not removed here.
			if (m_control != null)
			{
				ObjectUtil.writeproperties(m_control, control, propnames);
			}

			XmlNode parent = XmlUtil.FindOrCreateChild(control, "Controls");

			foreach (Link lnk in m_childlinks)
			{
				XmlNode childnode = parent.OwnerDocument.CreateElement("Control");
				parent.AppendChild(childnode);
				lnk.write(childnode);
			}
		}
        /// <summary>
        /// Call this to update the data of the control and its child controls, if they are not in a transient state
        /// </summary>
        public void updateData(bool tofield)
        {
            // Children are updated before this link, so doUpdateData can rely on the child values
            // already being current.
            foreach (Link l in m_childlinks)
                l.updateData(tofield);
            doUpdateData(tofield);
        }
        /// <summary>
        /// Updates the data of the control but assumes that the data of the child controls are updated
        /// </summary>
        protected abstract void doUpdateData(bool tofield);

        /// <summary>
        /// Returns a reversed copy and leaves m_childlinks unchanged; for children A, B, C added in
        /// that order, rendering sees C, B, A.
        /// </summary>
        protected System.Collections.ArrayList revertChildren()
        {
            System.Collections.ArrayList l = new System.Collections.ArrayList();
            l.AddRange(m_childlinks);
            l.Reverse();
            return l;
        }

        /// <summary>
        /// The attributes must be queued before RenderBeginTag, because HtmlTextWriter applies
        /// pending attributes and styles to the next tag it opens. The text is HTML-encoded before
        /// output.
        /// </summary>
        protected virtual void doRenderHtml(HtmlTextWriter htw, IDictionary context)
        {
            ArrayList controls = revertChildren();

            DoSetAttributes(htw, context);
            htw.RenderBeginTag(HtmlTextWriterTag.Div);
            htw.Write(System.Web.HttpUtility.HtmlEncode(Text));
            foreach (Link l in controls)
            {
                l.RenderHtml(htw, context);
            }
            htw.RenderEndTag();
        }

        /// <summary>
        /// Renders with the visibility check enabled.
        /// </summary>
        protected virtual void DoSetAttributes(HtmlTextWriter htw, IDictionary context)
        {
            DoSetAttributes(htw, context, true);
        }

        protected virtual void DoSetAttributes(HtmlTextWriter htw, IDictionary context, bool visibility)
        {
            // The class combines a fixed "CONTROL" with the upper-cased control type name; for a
            // TextBox control it is "CONTROL TEXTBOX".
            htw.AddAttribute(HtmlTextWriterAttribute.Class, "CONTROL " + control.GetType().Name.ToUpper());
            htw.AddAttribute(HtmlTextWriterAttribute.Name, Name);
            htw.AddAttribute(HtmlTextWriterAttribute.Id, CtrlId);

            DoSetVisibilityAttributes(htw, visibility);

            DoSetColorAttributes(htw);

            DoSetFontAttributes(htw, control.Font);

            DoSetPositionAndSizeAttributes(htw, control.Bounds, control.Dock);
            
        }

        /// <summary>
        /// Adds visibility:hidden only when visibility checking is requested and the control's own
        /// visible flag is off. Passing false skips the check entirely.
        /// </summary>
        protected void DoSetVisibilityAttributes(HtmlTextWriter htw, bool visibility)
        {
            if (visibility && !GetVisibleState())
            {
                htw.AddStyleAttribute(HtmlTextWriterStyle.Visibility, "hidden");
            }
        }

        /// <summary>
        /// The size comes from control.Font, while bold and the other styles come from the font
        /// argument. The size is emitted only when it differs from PopupControl's default.
        /// InvariantInfo makes 8.25 render as "8.25pt" in every culture.
        /// </summary>
        protected void DoSetFontAttributes(HtmlTextWriter htw, Font font)
        {
            NumberFormatInfo nfinfo = NumberFormatInfo.InvariantInfo;
            if (control.Font.SizeInPoints != PopupControl.CSS_CONTROL_FontSizeInPoints)
            {
                htw.AddStyleAttribute(HtmlTextWriterStyle.FontSize, control.Font.SizeInPoints.ToString(nfinfo) + "pt");
            }
            if (font.Bold)
            {
                htw.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold");
 
            }
            if (font.Italic)
            {
                htw.AddStyleAttribute(HtmlTextWriterStyle.FontStyle, "italic");
            }
            if (font.Strikeout)
            {
                htw.AddStyleAttribute(HtmlTextWriterStyle.TextDecoration, "line-through");
            }
            if (font.Underline)
            {
                htw.AddStyleAttribute(HtmlTextWriterStyle.TextDecoration, "underline");
            }
        }
       
        /// <summary>
        /// Transparent maps to the CSS keyword; an empty color emits no background at all, so the
        /// page's CSS applies; any other color becomes a hex string.
        /// </summary>
        protected virtual void DoSetColorAttributes(HtmlTextWriter htw)
        {
            if (control.BackColor.Equals(Color.Transparent))
            {
                htw.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "transparent");
            }
            else
            {
                if (!control.BackColor.IsEmpty)
                {
                    htw.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, ColorToHexString(control.BackColor));
                }
            }

        }

        /// <summary>
        /// Uses absolute positioning by default.
        /// </summary>
        protected void DoSetPositionAndSizeAttributes(HtmlTextWriter htw, Rectangle bounds, DockStyle docstyle)
        {
            DoSetPositionAndSizeAttributes(htw, bounds, docstyle, false);
        }
        /// <summary>
        /// Emits the foreground color only when it differs from PopupControl's default. Height and
        /// width are always written, for example Unit.Pixel(120) gives "120px". Left, top and
        /// position are written only for undocked controls, so docked children are placed by their
        /// container, as in renderBorderLayout.
        /// </summary>
        protected void DoSetPositionAndSizeAttributes(HtmlTextWriter htw, Rectangle bounds, DockStyle docstyle, bool relative)
        {
            if (control.ForeColor.ToArgb() != PopupControl.CSS_CONTROL_Color.ToArgb())
            {
                htw.AddStyleAttribute(HtmlTextWriterStyle.Color, ColorToHexString(control.ForeColor));
            }
            htw.AddStyleAttribute(HtmlTextWriterStyle.Height, System.Web.UI.WebControls.Unit.Pixel(bounds.Height).ToString());
            htw.AddStyleAttribute(HtmlTextWriterStyle.Width, System.Web.UI.WebControls.Unit.Pixel(bounds.Width).ToString());
            if (docstyle.Equals(DockStyle.None))
            {
                htw.AddStyleAttribute(HtmlTextWriterStyle.Position, relative ? "relative" : "absolute");
                htw.AddStyleAttribute(HtmlTextWriterStyle.Left, System.Web.UI.WebControls.Unit.Pixel(bounds.Left).ToString());
                htw.AddStyleAttribute(HtmlTextWriterStyle.Top, System.Web.UI.WebControls.Unit.Pixel(bounds.Top).ToString());
            }

        }
        private Array DockStyles = Enum.GetValues(typeof(System.Windows.Forms.DockStyle));
        /// <summary>
        /// Alpha is dropped, and each channel becomes two lowercase hex digits; R=255, G=10, B=128
        /// gives "#ff0a80".
        /// </summary>
        protected static string ColorToHexString(System.Drawing.Color color)
        {
            return string.Format("#{0:x2}{1:x2}{2:x2}", color.R, color.G, color.B);
        }

        /// <summary>
        /// Rendering reads control properties, so when called from another thread it is marshalled
        /// synchronously onto the control's UI thread with Invoke. A null control or a call from
        /// the UI thread runs directly.
        /// </summary>
        public void RenderHtml(HtmlTextWriter htw, IDictionary context)
        {
            Action d = delegate()
            {
                RenderPreCtrlScript(htw);
                doRenderHtml(htw, context);
                RenderPostCtrlScript(htw);
            };
            if ((control != null) && (control.InvokeRequired))
            {
                control.Invoke(d);
            }
            else
            {
                d();
            }
        }

        /// <summary>
        /// Override this function to provide additional scripting required by
        /// the control. Called before the control is rendered.
        /// </summary>
        protected virtual string getPreCtrlScript()
        {
            // An empty string makes RenderPreCtrlScript emit nothing.
            return "";
        }
        /// <summary>
        /// Writes a script element before the control's markup, but only when the subclass returns
        /// non-empty script text.
        /// </summary>
        protected void RenderPreCtrlScript(HtmlTextWriter htw)
        {
            string ctrlscript = getPreCtrlScript();
            if (!string.IsNullOrEmpty(ctrlscript))
            {
                htw.AddAttribute(HtmlTextWriterAttribute.Type, "text/javascript");
                htw.RenderBeginTag(HtmlTextWriterTag.Script);
                htw.Write(ctrlscript);
                htw.RenderEndTag(); //script
            }
        }
        /// <summary>
        /// Override this function to provide additional scripting required by
        /// the control. Called after the control is rendered.
        /// </summary>
        public virtual string getPostCtrlScript()
        {
            // An empty string makes RenderPostCtrlScript emit nothing.
            return "";
        }
        /// <summary>
        /// Same as RenderPreCtrlScript, but emitted after the control's markup.
        /// </summary>
        public void RenderPostCtrlScript(HtmlTextWriter htw)
        {
            string ctrlscript = getPostCtrlScript();
            if (!string.IsNullOrEmpty(ctrlscript))
            {
                htw.AddAttribute(HtmlTextWriterAttribute.Type, "text/javascript");
                htw.RenderBeginTag(HtmlTextWriterTag.Script);
                htw.Write(ctrlscript);
                htw.RenderEndTag(); //script
            }
        }

        /// <summary>
        /// Places each docked child in its own absolutely positioned div and shrinks the remaining
        /// rectangle. Example: area (0,0,400,300). A Left child of width 100 gets left 0, width
        /// 100, height 300, leaving (100,0,300,300). A Top child of height 50 then gets top 0, left
        /// 100, width 300, leaving (100,50,300,250). A Bottom child of height 40 gets top
        /// 50+250-40=260, leaving (100,50,300,210).
        /// </summary>
        protected void renderBorderLayout(HtmlTextWriter htw, IDictionary context, Rectangle area)
        {
            Rectangle remainingarea = area;
            ArrayList controls = revertChildren();
            foreach (Link l in controls)
            {
                // Children are taken in the reversed order from revertChildren, and each docked
                // child cuts its strip from what earlier ones left.
                DockStyle docstyle = l.control.Dock;
                switch (docstyle)
                {
                    case DockStyle.Left:
                        int leftwidth = l.control.Width;
                        htw.AddAttribute(HtmlTextWriterAttribute.Class, "CONTROL BORDERLAYOUT_LEFT");
                        htw.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
                        htw.AddStyleAttribute(HtmlTextWriterStyle.Top, remainingarea.Top.ToString() + "px");
                        htw.AddStyleAttribute(HtmlTextWriterStyle.Left, remainingarea.Left.ToString() + "px");
                        htw.AddStyleAttribute(HtmlTextWriterStyle.Height, remainingarea.Height.ToString() + "px");
                        htw.AddStyleAttribute(HtmlTextWriterStyle.Width, leftwidth.ToString() + "px");
                        htw.RenderBeginTag(HtmlTextWriterTag.Div);
                        l.RenderHtml(htw, context);
                        htw.RenderEndTag();
                        remainingarea = new Rectangle(remainingarea.Left + leftwidth, remainingarea.Top, remainingarea.Width - leftwidth, remainingarea.Height);
                        break;
                    case DockStyle.Right:
                        {
                            int rightwidth = l.control.Width;
                            htw.AddAttribute(HtmlTextWriterAttribute.Class, "CONTROL BORDERLAYOUT_RIGHT");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Top, remainingarea.Top.ToString() + "px");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Left, (remainingarea.Right - rightwidth).ToString() + "px");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Height, remainingarea.Height.ToString() + "px");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Width, rightwidth.ToString() + "px");
                            htw.RenderBeginTag(HtmlTextWriterTag.Div);
                            l.RenderHtml(htw, context);
                            htw.RenderEndTag();
                            remainingarea = new Rectangle(remainingarea.Left, remainingarea.Top, remainingarea.Width - rightwidth, remainingarea.Height);
                        }
                        break;
                    case DockStyle.Top:
                        {
                            int height = l.control.Height;
                            htw.AddAttribute(HtmlTextWriterAttribute.Class, "CONTROL BORDERLAYOUT_TOP");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Top, remainingarea.Top.ToString() + "px");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Left, remainingarea.Left.ToString() + "px");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Height, height.ToString() + "px");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Width, remainingarea.Width.ToString() + "px");
                            htw.RenderBeginTag(HtmlTextWriterTag.Div);
                            l.RenderHtml(htw, context);
                            htw.RenderEndTag();
                            remainingarea = new Rectangle(remainingarea.Left, remainingarea.Top + height, remainingarea.Width , remainingarea.Height - height);
                        }
                        break;
                    case DockStyle.Bottom:
                        {
                            int height = l.control.Height;
                            htw.AddAttribute(HtmlTextWriterAttribute.Class, "CONTROL BORDERLAYOUT_BOTTOM");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Top, (remainingarea.Bottom - height).ToString() + "px");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Left, remainingarea.Left.ToString() + "px");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Height, height.ToString() + "px");
                            htw.AddStyleAttribute(HtmlTextWriterStyle.Width, remainingarea.Width.ToString() + "px");
                            htw.RenderBeginTag(HtmlTextWriterTag.Div);
                            l.RenderHtml(htw, context);
                            htw.RenderEndTag();
                            remainingarea = new Rectangle(remainingarea.Left, remainingarea.Top, remainingarea.Width, remainingarea.Height - height);
                        }
                        break;
                    // Fill takes the whole remaining rectangle and does not shrink it, so any
                    // later Fill child gets the same area.
                    case DockStyle.Fill:
                        htw.AddAttribute(HtmlTextWriterAttribute.Class, "CONTROL BORDERLAYOUT_FILL");
                        htw.AddStyleAttribute(HtmlTextWriterStyle.Position, "absolute");
                        htw.AddStyleAttribute(HtmlTextWriterStyle.Top, remainingarea.Top.ToString() + "px");
                        htw.AddStyleAttribute(HtmlTextWriterStyle.Left, remainingarea.Left.ToString() + "px");
                        htw.AddStyleAttribute(HtmlTextWriterStyle.Height, remainingarea.Height.ToString() + "px");
                        htw.AddStyleAttribute(HtmlTextWriterStyle.Width, remainingarea.Width.ToString() + "px");
                        htw.RenderBeginTag(HtmlTextWriterTag.Div);
                        l.RenderHtml(htw, context);
                        htw.RenderEndTag();
                        break;
                    // Undocked children get no wrapper div; they position themselves through
                    // DoSetPositionAndSizeAttributes.
                    case DockStyle.None:
                        l.RenderHtml(htw, context);
                        break;

                }
            }
        }
    }
}

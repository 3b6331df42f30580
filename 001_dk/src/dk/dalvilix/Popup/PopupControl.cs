/*
 * Builds and runs a data-entry popup from a project XML node. GeneratePopup reads the project
 * definition into a context dictionary, runs its scripts, creates one Link per Control element,
 * and then finds the main form and the OK, close and "fill in later" buttons that the links
 * registered under fixed context keys. Save and temporary save read record 0 of "ProjectAnswer",
 * wrap a copy of it in an Update document, and hand the XML to the sendanswer callback. Closing is
 * cancelled until an explicit save, close or Quit sets allowedToClose; otherwise OnClosing asks
 * the user what to do. The same links can also be rendered as one HTML page, with embedded CSS and
 * JavaScript that have had comments and extra whitespace stripped.
 */
using System;
using System.Collections;
using System.IO;
using System.Web.UI;
using System.Windows.Forms;
using System.Xml;
using dk.dalvilix.Popup;
using dk.dalvilix.MessageBoxs;
using dk.dalvilix.Status;
using dk.dalvilix.Util;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Drawing;

namespace dk.dalvilix.Popup {
    public class PopupControl : IIsXmlNodeRelated {
        /// <summary>
        /// Shared by this control, every Link and every script; GeneratePopup stores project values
        /// here and later reads back the forms and buttons the links put in.
        /// </summary>
        private IDictionary context;
        public IDictionary Context {
            get { return context; }
        }
        /// <summary>
        /// Context key that is false for a standalone popup and true when the form is embedded in a
        /// panel.
        /// </summary>
        public const string DesignMode = "__DESIGNMODE__";

        private ProjectData projectdata;
        private Form mainForm;
        private Button saveButton;
        private Button saveTempButton;
        private Button closeButton;
        /// <summary>
        /// Holds Link objects in the order of their Control elements; saving, enabling and HTML
        /// rendering all walk this list.
        /// </summary>
        private ArrayList links = new ArrayList();
        /// <summary>
        /// OnClosing cancels any close while this is false; it is set only by save, confirmed
        /// close, Quit, or the close rules in OnTempSaveClick and allowToTempSave.
        /// </summary>
        private bool allowedToClose = false;
        private bool allowedToSaveTemp = true;

        /// <summary>
        /// A null context is replaced by an empty Hashtable, so Context is never null afterwards.
        /// </summary>
        public PopupControl(IDictionary initialContext) {
            this.context = initialContext;
            if (this.context == null) {
                this.context = new Hashtable();
            }
            this.context[PopupControl.DesignMode] = false;
        }
        private SendAnswer sendanswer;
        public System.Windows.Forms.Timer reactivate = new System.Windows.Forms.Timer();
        private Closing closing;
        /// <summary>
        /// Design-mode constructor: GeneratePopup puts the main form inside embedForms as a child
        /// control.
        /// </summary>
        public PopupControl(System.Windows.Forms.Panel embedForms, IDictionary initialContext) {
            this.context = initialContext;
            if(this.context==null) {
                this.context = new Hashtable();
            }
            this.embedForms = embedForms;
            this.context[PopupControl.DesignMode] = true;
        }

        private System.Windows.Forms.Panel embedForms;

        void updateData(bool tofields) {
            foreach (Link l in links) {
                l.updateData(tofields);
            }
        }

        void setenabled(bool value) {
            foreach(Link l in links) {
                l.Enabled = value;
            }
        }

        protected void save() {
            this.setenabled(false);
            // Each link is updated with true and then with false, in that order, before the record
            // is read.
            this.updateData(true);
            this.updateData(false);
            StatusPopup.ShowInformation("Information", "Gemmer informationerne");
            XmlNode svar = this.GetDataRecordNode();
            XmlDocument svarDoc = new XmlDocument();
            XmlNode svarElement = svarDoc.CreateElement("Update");
            svarDoc.AppendChild(svarElement);
            // The record is deep-copied into the new document, so the edits below change only the
            // copy.
            XmlNode svarImport = svarDoc.ImportNode(svar, true);
            svarElement.AppendChild(svarImport);
            XmlUtil.SetValue(svarImport.SelectSingleNode("DataElements/DataElement[FieldName='Opdateret']"), "DateTimeValue", DateTime.Now);
            {
                XmlNode besvaret = svarImport.SelectSingleNode("DataElements/DataElement[FieldName='Besvaret']");
                // A missing count is read as 0, so the first save stores 1.
                int besvaretCount = XmlUtil.Value(svarImport, "DataElements/DataElement[FieldName='Besvaret']/IntValue", 0, null);
                XmlUtil.SetValue(besvaret, "IntValue", (besvaretCount) + 1);
            }
            XmlNode wheres = svarDoc.CreateElement("WhereElements");
            svarImport.AppendChild(wheres);
            // S_Id and DB_Id are moved out of DataElements into WhereElements; the record must
            // hold both, or sid or dbid is null and the next line throws.
            XmlNode sid = svarImport.SelectSingleNode("DataElements/DataElement[FieldName='S_Id']");
            sid.ParentNode.RemoveChild(sid);
            wheres.AppendChild(sid);
            XmlNode dbid = svarImport.SelectSingleNode("DataElements/DataElement[FieldName='DB_Id']");
            dbid.ParentNode.RemoveChild(dbid);
            wheres.AppendChild(dbid);

            // The receiver gets the Update element as a string, for example
            // <Update><record…><DataElements/><WhereElements/></record…></Update>.
            this.sendanswer(this, svarDoc.DocumentElement.OuterXml);
            StatusPopup.HideStatus();
        }
        /// <summary>
        /// Writes record 0 before returning its node, as save does, so the node holds the values
        /// written out.
        /// </summary>
        public XmlNode GetDataRecordNode() {
            DataRecord dr = this.projectdata.getDataRecord("ProjectAnswer", 0);
            dr.write();
            return dr.getNode();
        }
        public ProjectData GetProjectData(bool writebefore) {
            if (writebefore) {
                DataRecord dr = this.projectdata.getDataRecord("ProjectAnswer", 0);
                dr.write();
            }
            return this.projectdata;
        }
        /// <summary>
        /// Builds the same Update document as save, but sets Besvaret to 0 instead of adding 1.
        /// </summary>
        protected void saveTemp() {
            this.setenabled(false);
            this.updateData(true);
            this.updateData(false);
            StatusPopup.ShowInformation("Information", "Gemmer de foreløbige informationer");
            DataRecord dr = this.projectdata.getDataRecord("ProjectAnswer", 0);
            dr.write();
            XmlNode svar = dr.getNode();
            XmlDocument svarDoc = new XmlDocument();
            XmlNode svarElement = svarDoc.CreateElement("Update");
            svarDoc.AppendChild(svarElement);
            XmlNode svarImport = svarDoc.ImportNode(svar, true);
            svarElement.AppendChild(svarImport);
            XmlUtil.SetValue(svarImport.SelectSingleNode("DataElements/DataElement[FieldName='Opdateret']"), "DateTimeValue", DateTime.Now);
            XmlUtil.SetValue(svarImport.SelectSingleNode("DataElements/DataElement[FieldName='Besvaret']"), "IntValue", 0);
            XmlNode wheres = svarDoc.CreateElement("WhereElements");
            svarImport.AppendChild(wheres);
            XmlNode sid = svarImport.SelectSingleNode("DataElements/DataElement[FieldName='S_Id']");
            sid.ParentNode.RemoveChild(sid);
            wheres.AppendChild(sid);
            XmlNode dbid = svarImport.SelectSingleNode("DataElements/DataElement[FieldName='DB_Id']");
            dbid.ParentNode.RemoveChild(dbid);
            wheres.AppendChild(dbid);
            this.sendanswer(this, svarDoc.DocumentElement.OuterXml);
            StatusPopup.HideStatus();
        }

        /// <summary>
        /// Sends nothing; it only shows a closing status message.
        /// </summary>
        protected void cancel() {
            StatusPopup.ShowInformation("Information", "Lukker", 20, null);
        }

        /// <summary>
        /// Raised for every link value change and once at the end of GeneratePopup; the Evaluation
        /// script's handler, if any, is attached here.
        /// </summary>
        public event EventHandler ValueChanged;
        protected void OnValueChanged(object sender, EventArgs e) {
            if (ValueChanged != null) {
                ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// allowedToClose is set before Close so that OnClosing lets the form close without asking.
        /// </summary>
        protected void OnSaveClick(object sender, EventArgs e) {
            this.save();
            this.allowedToClose = true;
            if (this.mainForm != null) {
                this.mainForm.Enabled = true; // save() disabled it; Mono ignores Close() on a disabled form
                this.mainForm.Close();
            }
        }
        /// <summary>
        /// Answering No leaves the form open and allowedToClose unchanged.
        /// </summary>
        protected void OnCloseClick(object sender, EventArgs e) {
            if (DialogResult.Yes == MessageBoxEx.Show(this.closeButton.FindForm(), "Ønsker du at lukke?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                this.cancel();
                this.allowedToClose = true;
                if (this.mainForm != null) {
                    this.mainForm.Close();
                }
            }
        }
        /// <summary>
        /// Closes without saving and without asking; the closing callback still runs because
        /// OnClosing does not cancel.
        /// </summary>
        public void Quit() {
            this.allowedToClose = true;
            if (this.mainForm != null) {
                this.mainForm.Close();
            }
        }
        /// <summary>
        /// The form closes unless allowToTempSave turns tallowclose to false, which happens only
        /// when the user picks OK to keep editing.
        /// </summary>
        protected void OnTempSaveClick(object sender, EventArgs e) {
            bool tallowclose = true;
            if (this.allowToTempSave(ref tallowclose)) {
                this.saveTemp();
            }
            if (tallowclose) {
                this.allowedToClose = true;
                if (mainForm != null) {
                    this.mainForm.Enabled = true; // as in OnSaveClick
                    this.mainForm.Close();
                }
            }
        }
        /// <summary>
        /// When temporary saving is allowed this returns true and shows nothing. Otherwise it warns
        /// and sets aAllowedToClose true only for Cancel; if the button is missing or disabled,
        /// reply stays Cancel, so closing is allowed without saving.
        /// </summary>
        protected bool allowToTempSave(ref bool aAllowedToClose) {
            if (!allowedToSaveTemp) {
                DialogResult reply = DialogResult.Cancel;
                if (this.saveTempButton != null && this.saveTempButton.Enabled) {
                    reply = MessageBoxEx.Show(this.saveTempButton.FindForm(),
                                                                         "Når det er en rettelse til et projekt" + Environment.NewLine +
                                                                         "skal alle oplysninger udfyldes!" + Environment.NewLine +
                                                                         Environment.NewLine +
                                                                         "Tryk OK, for at fortsætte med at redigere." + Environment.NewLine +
                                                                         "Tryk Annuller, for at afbryde. Ingen rettelser vil blive gemt!",
                                                                         "Udfyld senere ikke tilladt",
                                                                         MessageBoxButtons.OKCancel,
                                                                         MessageBoxIcon.Warning);
                }
                aAllowedToClose = (reply == DialogResult.Cancel);
            }
            return allowedToSaveTemp;
        }
        /// <summary>
        /// Checks run in order. A No answer on the close question falls through to the next check,
        /// because the dialog call is part of each else-if condition.
        /// </summary>
        protected void OnClosing(object sender, System.ComponentModel.CancelEventArgs e) {
            e.Cancel = !allowedToClose;
            if (e.Cancel) {
                // A popup with none of the three buttons always closes.
                if (closeButton == null && this.saveTempButton == null && this.saveButton == null) {
                    e.Cancel = false;
                } else if (closeButton != null && closeButton.Enabled && DialogResult.Yes == MessageBoxEx.Show(closeButton.FindForm(), "Ønsker du at lukke?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                    this.cancel();
                    e.Cancel = false;
                } else if (this.saveTempButton != null && this.saveTempButton.Enabled) {
                    // allowedToClose is passed by reference, so the field itself is set: Cancel in
                    // the warning lets this close and later ones go ahead.
                    if (this.allowToTempSave(ref allowedToClose)) {
                        if (DialogResult.Yes == MessageBoxEx.Show(this.saveTempButton.FindForm(), "Ønsker du at vente med at udfylde resten?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                            this.saveTemp();
                            e.Cancel = false;
                        }
                    } else {
                        e.Cancel = !allowedToClose;
                    }
                } else if (this.saveButton != null && this.saveButton.Enabled) {
                    if (DialogResult.Yes == MessageBoxEx.Show(this.saveButton.FindForm(), "Ønsker du at gemme udfyldelsen?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                        this.save();
                        e.Cancel = false;
                    } else {
                        DataRecord dr = this.projectdata.getDataRecord("ProjectAnswer", 0);
                        dr.write();
                        // If the user declines to save, closing is offered only when Besvaret is
                        // above 0, meaning an earlier full save; otherwise the form stays open.
                        if (XmlUtil.Value(dr.getNode(), "DataElements/DataElement/IntValue[../FieldName='Besvaret']", 0, null) > 0) {
                            if (DialogResult.Yes == MessageBoxEx.Show(this.saveButton.FindForm(), "Ønsker du at lukke?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                                this.cancel();
                                e.Cancel = false;
                            }
                        }
                    }
                }
            }
            // The closing callback runs only when the close goes ahead.
            if (!e.Cancel && this.closing != null) {
                this.closing(this);
            }
        }

        /// <summary>
        /// Temporary saving is allowed by default.
        /// </summary>
        public void showProject(XmlNode projectnode, SendAnswer sendanswer, Closing closing) {
            showProject(projectnode, sendanswer, closing, true);
        }

        public Form GetMainForm() {
            return this.mainForm;
        }
        /// <summary>
        /// Hides the form while scaling, then places it 20 pixels in from the bottom-right of its
        /// screen's working area; with a right edge of 1920 and a width of 400, Left becomes 1500.
        /// </summary>
        public void Scale(float scale) {
            if (this.mainForm != null) {
                this.mainForm.Hide();
                this.mainForm.Scale(new SizeF(scale, scale));
                scaleFont(mainForm, scale);

                Screen primscreen = Screen.FromControl(this.mainForm);
                this.mainForm.Left = primscreen.WorkingArea.Right - this.mainForm.Width - 20;
                this.mainForm.Top = primscreen.WorkingArea.Bottom - this.mainForm.Height - 20;
                this.mainForm.Show();
            }
        }
        /// <summary>
        /// Recurses through every child control. A child whose font follows its parent's is not
        /// scaled itself, as its font grows with the parent's.
        /// </summary>
        private void scaleFont(System.Windows.Forms.Control control, float scale) {
            // The main form is tested first because its Parent may be null.
            if (control.Font != null && (control == this.mainForm || control.Font != control.Parent.Font)) {
                control.Font = new Font(control.Font.FontFamily, control.Font.Size * scale, control.Font.Style);
            }
            foreach (System.Windows.Forms.Control c in control.Controls) {
                scaleFont(c, scale);
            }
        }

        /// <summary>
        /// A failure in GeneratePopup is shown as a red status message and is not rethrown.
        /// </summary>
        public void showProject(XmlNode projectnode, SendAnswer sendanswer, Closing closing, bool aAllowSaveTemp) {
            try {
                GeneratePopup(projectnode, sendanswer, closing, aAllowSaveTemp, false);
            } catch (Exception ex) {
                StatusPopup.ShowStatus("Fejl i indlæsning af projekt", ex.Message,
                    (Font)null, Color.Empty, Color.Empty, Color.Empty, Color.Red, 10, true, (System.Windows.Forms.Control)null, (EventHandler)null);
            }
        }
        public XmlNode Node { get; private set; }
        
        /// <summary>
        /// The order matters: project values go into the context before BeforeCreation runs, links
        /// are created before HovedForm and the buttons are read from the context, and ValueChanged
        /// is wired before the first evaluation.
        /// </summary>
        public void GeneratePopup(XmlNode projectnode, SendAnswer sendanswer, Closing closing, bool aAllowSaveTemp, bool hidden) {
            this.Node = projectnode;
            this.sendanswer = sendanswer;
            this.closing = closing;
            this.allowedToSaveTemp = aAllowSaveTemp;
            context["PopupControl"] = this;
            context["PopupControl.Hidden"] = hidden;

            XmlNode sp = XmlUtil.Node(projectnode, "SentinelProject");

            XmlNode projectdefinition = XmlUtil.Node(sp, "ProjectDefinition");
            string projectname = XmlUtil.Value(projectdefinition, "ProjectName", "", context);
            context["ProjectDefinition.ProjectName"] = projectname;
            // The visible name falls back to ProjectName when it is missing.
            context["ProjectDefinition.ProjectVisibleName"] = XmlUtil.Value(projectdefinition, "ProjectVisibleName", projectname, context);
            context["ProjectDefinition.ProjectDescription"] = XmlUtil.Value(projectdefinition, "ProjectDescription", "", context);
            context["ProjectDefinition.ProjectHelp"] = XmlUtil.Value(projectdefinition, "ProjectHelp", "", context);
            context["ProjectDefinition.ProjectCreated"] = XmlUtil.Value(projectdefinition, "ProjectCreated", DateTime.MinValue, context);
            context["ProjectDefinition.ProjectUpdated"] = XmlUtil.Value(projectdefinition, "ProjectUpdated", DateTime.MinValue, context);
            context["ProjectDefinition.ProjectStart"] = XmlUtil.Value(projectdefinition, "ProjectStart", DateTime.MinValue, context);
            context["ProjectDefinition.ProjectEnd"] = XmlUtil.Value(projectdefinition, "ProjectEnd", DateTime.MinValue, context);
            context["ProjectDefinition.Contact"] = XmlUtil.Value(projectdefinition, "Contact", "", context);

            context["SentinelVersion"] = DivUtil.getAssembly3Version().Major;
            context["SentinelDelVersion"] = DivUtil.getAssembly3Version().Minor;
            context["SentinelVersionsByg"] = DivUtil.getAssembly3Version().Build;
            context["DotNetVersion"] = "NET48";

            XmlNode pd = XmlUtil.Node(projectnode, "ProjectData");
            // Without a ProjectData element projectdata stays unset, and save, saveTemp and
            // GetDataRecordNode depend on it.
            if (pd != null) {
                this.projectdata = new ProjectData();
                this.projectdata.Read(pd, context);
            }
            XmlNode popupdefinition = sp.SelectSingleNode("PopupDefinition");
            XmlUtil.ScriptValue(popupdefinition, "BeforeCreation", context);
            XmlNodeList controls = popupdefinition.SelectNodes("Controls/Control");
            foreach (object o in controls) {
                Link link = Link.CreateAndRead((XmlNode)o, null, this.context);
                this.links.Add(link);
            }
            // If no link registered HovedForm, mainForm stays null and the form-related methods do
            // nothing.
            FormLink hovedform = (FormLink)context["HovedForm"];
            if (hovedform != null) {
                this.mainForm = (Form)hovedform.control;
                this.mainForm.Closing += new System.ComponentModel.CancelEventHandler(OnClosing);
                if (this.embedForms != null) {
                    this.mainForm.Left = 0;
                    this.mainForm.Top = 0;
                    // A Form must stop being top-level before it can be added to another control's
                    // Controls.
                    this.mainForm.TopLevel = false;
                    this.embedForms.Controls.Add(this.mainForm);
                    this.mainForm.Visible = true;
                } else {
                    Screen primscreen = Screen.FromControl(this.mainForm);
                    this.mainForm.Left = primscreen.WorkingArea.Right - this.mainForm.Width - 20;
                    this.mainForm.Top = primscreen.WorkingArea.Bottom - this.mainForm.Height - 20;
                    if (!hidden) {
                        this.mainForm.WindowState = FormWindowState.Normal;
                        // TopMost is set while the form is shown and then cleared, which brings it
                        // to the front without keeping it above other windows; the position is set
                        // again after it is shown.
                        this.mainForm.TopMost = true;
                        this.mainForm.Update();
                        hovedform.Visible = true;
                        this.mainForm.Activate();
                        this.mainForm.WindowState = FormWindowState.Normal;
                        this.mainForm.Left = primscreen.WorkingArea.Right - this.mainForm.Width - 20;
                        this.mainForm.Top = primscreen.WorkingArea.Bottom - this.mainForm.Height - 20;
                        this.mainForm.TopMost = false;
                    }
                }
            }
            XmlUtil.ScriptValue(popupdefinition, "AfterCreation", context);

            // Evaluate the samlet indtastet information
            XmlNode evaluation = popupdefinition.SelectSingleNode("Evaluation");
            if (evaluation != null) {
                // Only a script result that is an EventHandler is used; any other result is
                // ignored.
                object evaluationResult = XmlUtil.ScriptValue(evaluation, context);
                if (evaluationResult is System.EventHandler) {
                    ValueChanged += (System.EventHandler)evaluationResult;
                }
            }
            foreach (object o in this.links) {
                ((Link)o).ValueChanged += new System.EventHandler(OnValueChanged);
            }
            // Runs the evaluation once with the loaded values, before any user input.
            this.OnValueChanged(this, new EventArgs()); // Startevaluation
            ButtonLink okbutton = (ButtonLink)context["OKButton"];
            if (okbutton != null) {
                this.saveButton = (System.Windows.Forms.Button)okbutton.control;
                // Enter on the form triggers save.
                this.saveButton.FindForm().AcceptButton = this.saveButton;
                this.saveButton.Click += new System.EventHandler(OnSaveClick);
            }
            ButtonLink lukbutton = (ButtonLink)context["LukButton"];
            if (lukbutton != null) {
                this.closeButton = (System.Windows.Forms.Button)lukbutton.control;
                closeButton.FindForm().CancelButton = closeButton;
                closeButton.Click += new System.EventHandler(OnCloseClick);
            }
            ButtonLink udfyldsenerebutton = (ButtonLink)context["UdfyldSenereButton"];
            if (udfyldsenerebutton != null) {
                this.saveTempButton = (System.Windows.Forms.Button)udfyldsenerebutton.control;
                // If this button is on the same form as the close button, it replaces it as
                // CancelButton, so Escape triggers temporary save.
                this.saveTempButton.FindForm().CancelButton = this.saveTempButton;
                this.saveTempButton.Click += new System.EventHandler(OnTempSaveClick);
            }
        }

        /// <summary>
        /// Each link is written to its own new Control element under PopupDefinition/Controls,
        /// appended to any Control elements already there.
        /// </summary>
        public void write(XmlNode n) {
            XmlNode controls = XmlUtil.FindOrCreateChild(XmlUtil.FindOrCreateChild(n, "PopupDefinition"), "Controls");
            foreach (Link l in this.links) {
                XmlNode c = controls.OwnerDocument.CreateElement("Control");
                controls.AppendChild(c);
                l.write(c);
            }
        }

        /// <summary>
        /// Returns false when no main form exists; TopMost is set briefly to bring the form to the
        /// front.
        /// </summary>
        public bool Activate() {
            if (this.mainForm == null) { return false; }
            this.mainForm.TopMost = true;
            this.mainForm.WindowState = FormWindowState.Normal;
            this.mainForm.Visible = true;
            this.mainForm.Activate();
            this.mainForm.WindowState = FormWindowState.Normal;
            this.mainForm.TopMost = false;
            return true;
        }

        // GENNEM REGEX for kommentarfunktioner i javascript og css, for at kunne latinisere
        private static string blockComments = @"/\*(.*?)\*/";
        /// <summary>
        /// A line comment matches only when a newline follows it, so a // comment on the last line
        /// without a newline stays in place.
        /// </summary>
        private static string lineComments = @"//(.*?)\r?\n";
        /// <summary>
        /// Normal and verbatim string literals are matched as well, so comment markers inside them
        /// are kept and not stripped.
        /// </summary>
        private static string strings = @"""((\\[^\n]|[^""\n])*)""";
        private static string verbatimStrings = @"@(""[^""]*"")+";
        /// <summary>
        /// Singleline lets a block comment span lines; the lazy quantifiers stop each comment at
        /// its first end marker.
        /// </summary>
        private static Regex x = new Regex(blockComments + "|" + lineComments + "|" + strings + "|" + verbatimStrings,
                      RegexOptions.Compiled | RegexOptions.Singleline);

        class Comment {
            public string start, end;
            public Comment(string start, string end) {
                this.start = start;
                this.end = end;
            }
        }

        private static string RemoveComments(string input) {
            return x.Replace(input, me => {
                if (me.Value.StartsWith("/*") || me.Value.StartsWith("//"))
                    return me.Value.StartsWith("//") ? System.Environment.NewLine : "";
                // Keep the literal strings
                return me.Value;
            });
        }
        /// <summary>
        /// Every run of whitespace, including runs inside string literals, becomes a single space,
        /// so "a  c" becomes "a c".
        /// </summary>
        private static string reduceWS(string input) {
            input = RemoveComments(input);
            return Regex.Replace(input, @"\s+", " ");
        }

        /// <summary>
        /// Static initializers run in text order, so the regex fields above are set before these
        /// call reduceWS.
        /// </summary>
        private static string NS355js = reduceWS(EmbeddedResourceUtil.GetEmbeddedString(typeof(PopupControl), "Popup.NSS35.js"));
        private static string NS355css = reduceWS(EmbeddedResourceUtil.GetEmbeddedString(typeof(PopupControl), "Popup.NSS35.css"));

        /// <summary>
        /// Renders this popup's links as a whole HTML page.
        /// </summary>
        public string RenderHtml() {
            StringBuilder html = new StringBuilder();
            HtmlTextWriter htw = new HtmlTextWriter(new StringWriter(html), "");
            RenderHtmlStart(htw);
            RenderHtmlPopupContent(htw);
            RenderHtmlEnd(htw);
            return html.ToString();
        }
        /// <summary>
        /// Puts several popups in one page, with a single style block and a single script block.
        /// </summary>
        public static string RenderHtml(List<PopupControl> popups) {
            StringBuilder html = new StringBuilder();
            HtmlTextWriter htw = new HtmlTextWriter(new StringWriter(html), "");
            RenderHtmlStart(htw);
            foreach (PopupControl p in popups) {
                p.RenderHtmlPopupContent(htw);
            }
            RenderHtmlEnd(htw);
            return html.ToString();
        }

        /// <summary>
        /// The head is left empty and the style and script go at the start of the body. Body and
        /// Html are left open, so every call must be followed by RenderHtmlEnd.
        /// </summary>
        public static void RenderHtmlStart(HtmlTextWriter htw) {
            htw.RenderBeginTag(HtmlTextWriterTag.Html);
            htw.RenderBeginTag(HtmlTextWriterTag.Head);
            htw.RenderEndTag();
            htw.RenderBeginTag(HtmlTextWriterTag.Body);
            // An attribute added before RenderBeginTag is applied to that tag.
            htw.AddAttribute(HtmlTextWriterAttribute.Type, "text/css");
            htw.RenderBeginTag(HtmlTextWriterTag.Style);
            htw.Write(NS355css);
            htw.RenderEndTag();
            htw.AddAttribute(HtmlTextWriterAttribute.Type, "text/javascript");
            htw.RenderBeginTag(HtmlTextWriterTag.Script);
            htw.Write(NS355js);
            htw.RenderEndTag();
        }
        public void RenderHtmlPopupContent(HtmlTextWriter htw) {
            foreach (object o in this.links) {
                ((Link)o).RenderHtml(htw, context);
            }
        }
        public static void RenderHtmlEnd(HtmlTextWriter htw) {
            htw.RenderEndTag(); // Body
            htw.RenderEndTag(); // Html
        }

        private bool updateChanges = false;
        public bool UpdateChangesToNode {
            get {
                return updateChanges;
            }
            set {
                // The value is passed on to every link only when it changes, so setting the same
                // value again does not touch the links.
                if (value != this.updateChanges) {
                    foreach (object o in links) {
                        ((Link)o).UpdateChangesToNode = value;
                    }
                }
                this.updateChanges = value;
            }
        }

		/// <summary>
		/// Public, static and writable, so a change here affects every popup.
		/// </summary>
		public static float CSS_CONTROL_FontSizeInPoints = 8.25f;
		public static Color CSS_CONTROL_Color = Color.FromArgb(255, 0, 0, 0); // 000000
    }
}

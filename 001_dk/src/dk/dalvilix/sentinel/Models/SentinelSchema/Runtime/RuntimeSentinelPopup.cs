using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using dk.dalvilix.Job;
using dk.dalvilix.MessageBoxs;
using dk.dalvilix.Popup;
using dk.dalvilix.Util;

namespace dk.dalvilix.sentinel.Models.SentinelSchema.Runtime
{
    /// <summary>
    /// The popup of a project in the typed engine, as PopupControl is for the links: builds the window from the
    /// project's PopupDefinition with its fields bound to the ProjectData, wires OK / "Udfyld senere" / "Luk" and
    /// hands the answer (an Update command) to SendAnswer. The window is closed by disposing the popup, which then
    /// calls Closing.
    /// </summary>
    public class RuntimeSentinelPopup : RuntimeSentinelProject
    {
        private readonly RuntimeSendAnswer sendAnswer;
        private readonly RuntimeClosing closing;
        private readonly bool allowSaveTemp;

        public ProjectData ProjectData { get; private set; }
        public RuntimeForm MainForm { get; private set; }

        public RuntimeSentinelPopup(SentinelProjectType project, XmlNode projectData, RuntimeSendAnswer sendAnswer, RuntimeClosing closing, bool allowSaveTemp, IDictionary runtimeContext)
            : base(project, runtimeContext ?? new Hashtable())
        {
            this.sendAnswer = sendAnswer;
            this.closing = closing;
            this.allowSaveTemp = allowSaveTemp;
            RuntimeContext["RuntimeSentinelPopup"] = this;
            RuntimeContext["ProjectDefinition.ProjectName"] = project.ProjectName;
            RuntimeContext["ProjectDefinition.ProjectVisibleName"] = project.ProjectVisibleName ?? project.ProjectName;
            if (projectData != null)
            {
                ProjectData = new ProjectData();
                ProjectData.Read(projectData, RuntimeContext); // also puts it in the context as "ProjectData"
            }
        }

        /// <summary>
        /// Builds the controls (RuntimeSentinelProject) and shows the answer data in them, then finds the form and the
        /// three buttons by their names.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            if (ProjectData != null) PopupDef.UpdateData(true);
            MainForm = RuntimeContext["HovedForm"] as RuntimeForm;
            WireButton("OKButton", (s, e) => { Send(1); Close(); });
            WireButton("UdfyldSenereButton", OnTempSaveClick);
            WireButton("LukButton", (s, e) =>
            {
                if (DialogResult.Yes == MessageBoxEx.Show(MainForm == null ? null : MainForm.Ctrl, "Ønsker du at lukke?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    Close();
            });
        }

        private void WireButton(string name, EventHandler onClick)
        {
            var button = RuntimeContext[name] as RuntimeButton;
            if (button != null) button.Ctrl.Click += onClick;
        }

        /// <summary>
        /// As PopupControl: when saving for later is not allowed, OK keeps editing and Cancel closes without saving.
        /// </summary>
        private void OnTempSaveClick(object sender, EventArgs e)
        {
            if (!allowSaveTemp)
            {
                if (DialogResult.Cancel == MessageBoxEx.Show(MainForm == null ? null : MainForm.Ctrl,
                        "Når det er en rettelse til et projekt" + Environment.NewLine + "skal alle oplysninger udfyldes!" + Environment.NewLine +
                        Environment.NewLine + "Tryk OK, for at fortsætte med at redigere." + Environment.NewLine +
                        "Tryk Annuller, for at afbryde. Ingen rettelser vil blive gemt!",
                        "Udfyld senere ikke tilladt", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    Close();
                return;
            }
            Send(0);
            Close();
        }

        /// <summary>
        /// Shows the window (again) in front.
        /// </summary>
        public bool Popup()
        {
            if (MainForm == null) return false;
            MainForm.Popup();
            return true;
        }

        /// <summary>
        /// Moves the controls' values into the answer record and sends it as an Update command: Opdateret is now,
        /// Besvaret is one more than before for a final answer (besvaret 1) and 0 for a temporary one, and the
        /// S_Id/DB_Id elements move to WhereElements.
        /// </summary>
        public IAsyncRes<int> Send(int besvaret)
        {
            PopupDef.UpdateData(false);
            DataRecord dr = ProjectData.getDataRecord("ProjectAnswer", 0);
            dr.write();
            var doc = new XmlDocument();
            var update = doc.AppendChild(doc.CreateElement("Update"));
            var record = update.AppendChild(doc.ImportNode(dr.getNode(), true));
            XmlUtil.SetValue(record.SelectSingleNode("DataElements/DataElement[FieldName='Opdateret']"), "DateTimeValue", DateTime.Now);
            int before = XmlUtil.Value(record, "DataElements/DataElement[FieldName='Besvaret']/IntValue", 0, null);
            XmlUtil.SetValue(record.SelectSingleNode("DataElements/DataElement[FieldName='Besvaret']"), "IntValue", besvaret == 0 ? 0 : before + besvaret);
            var wheres = record.AppendChild(doc.CreateElement("WhereElements"));
            foreach (var id in new[] { "S_Id", "DB_Id" })
                wheres.AppendChild(record.SelectSingleNode("DataElements/DataElement[FieldName='" + id + "']"));
            return sendAnswer(this, doc.DocumentElement.OuterXml);
        }

        public void Close()
        {
            Dispose();
        }

        public override void FreeManaged()
        {
            base.FreeManaged();
            if (PopupDef != null) PopupDef.Dispose();
            if (closing != null) closing(this);
        }
    }
}

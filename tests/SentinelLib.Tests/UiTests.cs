using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using dk.dalvilix.GUI;
using dk.dalvilix.Job;
using dk.dalvilix.Popup;
using dk.dalvilix.Status;
using dk.dalvilix.sentinel.Models.SentinelSchema;
using dk.dalvilix.sentinel.Models.SentinelSchema.Runtime;
using TP = SentinelLib.ToolPanel;
using Xunit;

namespace SentinelLib.Tests
{
    [CollectionDefinition("WinForms", DisableParallelization = true)]
    public class WinFormsCollection { }

    /// <summary>One UI thread for all the screens of these tests, so that every window (the status popup's too) lives
    /// and is used on the thread that made it; stopped after the last test.</summary>
    public class UiThread : IDisposable
    {
        public readonly GuiExecuterThread Ui = GuiExecuterThread.StartSync();

        public void Dispose()
        {
            Ui.Stop();
            Ui.AsyncExec(Application.ExitThread);
            Ui.TheThread.Join(10000);
        }
    }

    [Collection("WinForms")]
    public class UiTests : IClassFixture<UiThread>
    {
        private readonly GuiExecuterThread ui;

        public UiTests(UiThread thread)
        {
            ui = thread.Ui;
        }

        const string Definition =
            "<SentinelProject><ProjectDefinition><ProjectName>TestProjekt</ProjectName><ProjectVisibleName>Test af popup</ProjectVisibleName></ProjectDefinition>" +
            "<TableName>P_Test</TableName><PopupDefinition><Controls><Control><ControlType>Form</ControlType><Name>HovedForm</Name><Width>330</Width><Height>170</Height><Controls>" +
            "<Control><ControlType>TextBox</ControlType><Name>txtNavn</Name><FieldName>Navn</FieldName><Left>80</Left><Top>10</Top></Control>" +
            "<Control><ControlType>CheckBox</ControlType><Name>chkRyger</Name><FieldName>Ryger</FieldName><Text>Ryger</Text><Left>80</Left><Top>40</Top></Control>" +
            "<Control><ControlType>Button</ControlType><Name>OKButton</Name><Text>OK</Text><Top>90</Top></Control>" +
            "<Control><ControlType>Button</ControlType><Name>UdfyldSenereButton</Name><Text>Udfyld senere</Text><Left>110</Left><Top>90</Top></Control>" +
            "<Control><ControlType>Button</ControlType><Name>LukButton</Name><Text>Luk</Text><Left>220</Left><Top>90</Top></Control>" +
            "</Controls></Control></Controls></PopupDefinition></SentinelProject>";

        const string Data =
            "<ProjectData><!-- a comment beside the answer data --><ProjectAnswer><DataRecords><Name>Svar</Name><DataRecord><TableName>P_Test</TableName><DataElements>" +
            "<DataElement><FieldName>S_Id</FieldName><IntValue>7</IntValue></DataElement>" +
            "<DataElement><FieldName>DB_Id</FieldName><StringValue>DB1</StringValue></DataElement>" +
            "<DataElement><FieldName>Navn</FieldName><StringValue>Jens</StringValue></DataElement>" +
            "<DataElement><FieldName>Ryger</FieldName><BooleanValue>false</BooleanValue></DataElement>" +
            "<DataElement><FieldName>Opdateret</FieldName><DateTimeValue>2020-01-01T00:00:00</DateTimeValue></DataElement>" +
            "<DataElement><FieldName>Besvaret</FieldName><IntValue>2</IntValue></DataElement>" +
            "</DataElements></DataRecord></DataRecords></ProjectAnswer></ProjectData>";

        static XmlElement Project(string definition = Definition)
        {
            var doc = new XmlDocument();
            doc.LoadXml("<Project>" + definition + Data + "</Project>");
            return doc.DocumentElement;
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static string Field(XElement update, string name, string valueElement)
        {
            return update.Descendants("DataElement").Single(d => (string)d.Element("FieldName") == name).Element(valueElement).Value;
        }

        /// <summary>Runs the popup built by show on the UI thread, then closes whatever it left open.</summary>
        void WithPopup(Func<Form> show, Action<Form> test)
        {
            ui.SyncExec(() => { ShowAndTest(show, test); return 0; });
        }

        static void ShowAndTest(Func<Form> show, Action<Form> test)
        {
            Form form = null;
            try
            {
                form = show();
                test(form);
            }
            finally
            {
                StatusPopup.HideStatus();
                if (form != null && !form.IsDisposed) { form.Enabled = true; form.Dispose(); }
            }
        }

        /// <summary>Answers the next message box shown on this thread (it runs its own loop).</summary>
        static void AnswerNextMessageBox(DialogResult answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    timer.Stop();
                    timer.Dispose();
                    f.DialogResult = answer;
                }
            };
            timer.Start();
        }

        [Fact]
        public void PopupShowsTheAnswerDataAndOkSendsTheUpdateAndCloses()
        {
            var sent = new List<string>();
            int closed = 0;
            var popup = new PopupControl(null);
            WithPopup(() =>
            {
                popup.showProject(Project(), (p, c) => { sent.Add(c); return new AsyncRes<int>().SetSuccess(0); }, p => closed++);
                return popup.GetMainForm();
            }, form =>
            {
                var navn = Find<TextBox>(form, "txtNavn");
                Assert.Equal("Jens", navn.Text);
                float size = navn.Font.Size;
                popup.Scale(2);
                Assert.Equal(2 * size, navn.Font.Size, 2);
                navn.Text = "Hans";
                Find<CheckBox>(form, "chkRyger").Checked = true;
                Find<Button>(form, "OKButton").PerformClick();

                var update = XElement.Parse(sent.Single());
                Assert.Equal("Hans", Field(update, "Navn", "StringValue"));
                Assert.Equal("true", Field(update, "Ryger", "BooleanValue").ToLower());
                Assert.Equal("3", Field(update, "Besvaret", "IntValue"));
                Assert.Equal(DateTime.Today, DateTime.Parse(Field(update, "Opdateret", "DateTimeValue")).Date);
                Assert.Equal(new[] { "S_Id", "DB_Id" }, update.Descendants("WhereElements").Elements().Select(e => (string)e.Element("FieldName")));
                Assert.Equal(1, closed);
                Assert.False(form.Visible);
            });
        }

        [Fact]
        public void PopupSavesForLaterWithBesvaretZeroAndLukClosesWithoutAnswer()
        {
            var sent = new List<string>();
            int closed = 0;
            SendAnswer send = (p, c) => { sent.Add(c); return new AsyncRes<int>().SetSuccess(0); };
            var later = new PopupControl(null);
            WithPopup(() => { later.showProject(Project(), send, p => closed++); return later.GetMainForm(); }, form =>
            {
                Find<Button>(form, "UdfyldSenereButton").PerformClick();
                Assert.Equal("0", Field(XElement.Parse(sent.Single()), "Besvaret", "IntValue"));
                Assert.Equal(1, closed);
            });
            var luk = new PopupControl(null);
            WithPopup(() => { luk.showProject(Project(), send, p => closed++); return luk.GetMainForm(); }, form =>
            {
                AnswerNextMessageBox(DialogResult.Yes);
                Find<Button>(form, "LukButton").PerformClick();
                Assert.Single(sent);
                Assert.Equal(2, closed);
            });
        }

        [Fact]
        public void PopupRendersAsHtmlAndWritesBackADefinitionThatReadsTheSame()
        {
            var def = Definition.Replace("<Control><ControlType>Button</ControlType><Name>OKButton</Name>",
                "<Control><ControlType>DateTimePicker</ControlType><Name>dtp</Name><Top>60</Top></Control>" +
                "<Control><ControlType>ComboBox</ControlType><Name>cbo</Name><Left>150</Left><Top>60</Top><Items><Item><Text>Ja</Text><Value>1</Value></Item></Items></Control>" +
                "<Control><ControlType>Button</ControlType><Name>OKButton</Name>");
            SendAnswer send = (p, c) => new AsyncRes<int>().SetSuccess(0);
            var popup = new PopupControl(null);
            var written = new XmlDocument();
            WithPopup(() => { popup.showProject(Project(def), send, null); return popup.GetMainForm(); }, form =>
            {
                var html = popup.RenderHtml();
                Assert.Contains("NSS35.Tabs", html);
                Assert.Contains("class=\"CONTROL TEXTBOX\"", html);
                popup.write(written.AppendChild(written.CreateElement("SentinelProject")));
            });
            var again = new PopupControl(null);
            WithPopup(() => { again.showProject(Project(written.DocumentElement.OuterXml), send, null); return again.GetMainForm(); }, form =>
            {
                Assert.IsType<DateTimePicker>(Find<Control>(form, "dtp"));
                var item = (ComboBoxLink.ComboBoxItem)Find<ComboBox>(form, "cbo").Items[0];
                Assert.Equal(new[] { "Ja", "1" }, new[] { item.Text, item.Value });
            });
        }

        [Fact]
        public void ProjectModelReadsTheProjectAndItsTableKeepsNameKeysIdentityAndIndexes()
        {
            var doc = new XmlDocument();
            doc.LoadXml(Definition.Replace("<PopupDefinition>",
                "<ColumnDefinitions><ColumnDefinition><FieldName>Navn</FieldName><FieldType>char</FieldType><FieldLength>50</FieldLength></ColumnDefinition></ColumnDefinitions>" +
                "<IndexDefinitions><IndexDefinition><IndexName>IX_Navn</IndexName><TableName>P_Test</TableName><IndexUnique>false</IndexUnique>" +
                "<IndexColumns><IndexColumn><FieldName>Navn</FieldName><FieldOrder>descending</FieldOrder></IndexColumn></IndexColumns></IndexDefinition></IndexDefinitions><PopupDefinition>"));
            var project = SentinelProjectType.Create(doc.DocumentElement, new Hashtable());
            Assert.Equal("Test af popup", project.ProjectNameToShow);
            Assert.Equal("P_Test", project.TableName);
            Assert.True(project.IsActive);
            Assert.Single(project.PopupDef.Get().ControlTypes.Get());

            var baseTable = TableDefinition.Read(XElement.Parse(
                "<TableDefinition><TableName>S__ProjektBaseTabel</TableName><ColumnDefinitions>" +
                "<ColumnDefinition><FieldName>Id</FieldName><FieldType>int</FieldType><IsIdentity>true</IsIdentity><IsInPrimaryKey>true</IsInPrimaryKey></ColumnDefinition>" +
                "</ColumnDefinitions><IndexDefinitions><IndexDefinition><IndexName>IX_Id</IndexName><TableName>S__ProjektBaseTabel</TableName><IndexUnique>true</IndexUnique>" +
                "<IndexColumns><IndexColumn><FieldName>Id</FieldName><FieldOrder>ascending</FieldOrder></IndexColumn></IndexColumns></IndexDefinition></IndexDefinitions></TableDefinition>"));
            var table = TableDefinition.Read(project.CreateTableDefinition(baseTable).Write());
            Assert.Equal("P_Test", table.TableName);
            Assert.Equal(new[] { "Id", "Navn" }, table.ColumnDefinitions.Select(c => c.FieldName));
            Assert.True(table.ColumnDefinitions[0].IsIdentity && table.ColumnDefinitions[0].IsInPrimaryKey);
            Assert.Equal("varchar(50)", table.ColumnDefinitions[1].DBType);
            Assert.Equal(new[] { "P_Test", "P_Test" }, table.IndexDefinitions.Select(i => i.TableName));
            Assert.Equal(new[] { "Id", "Navn" }, table.IndexDefinitions.Select(i => i.IndexColumns.Single().FieldName));
            Assert.Equal(FieldOrders.DESCENDING, table.IndexDefinitions[1].IndexColumns[0].FieldOrder);
            Assert.Equal("PK_P_Test", table.PrimKeyIndex.Get().IndexName);
        }

        [Fact]
        public void RuntimePopupShowsTheAnswerDataAndOkSendsTheUpdateAndCloses()
        {
            var project = Project();
            string sent = null;
            RuntimeSentinelPopup closed = null;
            var popup = new RuntimeSentinelPopup(SentinelProjectType.Create((XmlElement)project.FirstChild, new Hashtable()), project.LastChild,
                (p, c) => { sent = c; return new AsyncRes<int>().SetSuccess(0); }, p => closed = p, true, null);
            WithPopup(() => { popup.Initialize(); popup.Popup(); return (Form)popup.MainForm.Ctrl; }, form =>
            {
                Assert.True(form.Visible);
                var navn = Find<TextBox>(form, "txtNavn");
                Assert.Equal("Jens", navn.Text);
                navn.Text = "Hans";
                Find<Button>(form, "OKButton").PerformClick();
                var update = XElement.Parse(sent);
                Assert.Equal("Hans", Field(update, "Navn", "StringValue"));
                Assert.Equal("3", Field(update, "Besvaret", "IntValue"));
                Assert.Same(popup, closed);
                Assert.True(form.IsDisposed || !form.Visible);
            });
        }

        [Fact]
        public void StatusPopupWithATitleIsSizedForTitleAndText()
        {
            const string reason = "Projektfilen kunne ikke læses";
            WithPopup(() => { StatusPopup.ShowInformation("Fejl i indlæsning af projekt", reason); return null; }, _ =>
            {
                var text = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<Label>()).Single(l => l.Text == reason);
                Assert.True(text.Height >= TextRenderer.MeasureText(reason, text.Font).Height, "text label " + text.Height + " high");
            });
        }

        [Fact]
        public void ToolPanelAttachesAToolAndSlidesOpenWhenTheCursorReachesTheTopEdge()
        {
            TP.ToolPanel panel = null;
            try
            {
                panel = ui.SyncExec(() => new TP.ToolPanel());
                var attached = new ManualResetEvent(false);
                var button = ui.SyncExec(() => new Button { Text = "Værktøj", Width = 80, Height = 30 });
                panel.AddTool(new TP.Tool { Name = "t", Ctrl = button, DoAfterAttach = () => attached.Set() });
                Assert.True(attached.WaitOne(5000));
                var form = ui.SyncExec(() => button.FindForm());
                Assert.IsType<TP.ToolPanel.ToolsForm>(form);
                Assert.True(ui.SyncExec(() => form.Height) < 10); // collapsed (Mono keeps a form at least 2 high)

                Cursor.Position = new System.Drawing.Point(form.Left + 20, 0);
                var until = DateTime.Now.AddSeconds(5);
                while (ui.SyncExec(() => form.Height) < 40 && DateTime.Now < until) Thread.Sleep(50);
                Assert.Equal(40, ui.SyncExec(() => form.Height));
            }
            finally
            {
                if (panel != null) panel.Dispose();
            }
        }

        [Fact]
        public void ToolPanelCollapsesWhenTheCursorLeavesAndOpensAgain()
        {
            TP.ToolPanel panel = null;
            try
            {
                Cursor.Position = new System.Drawing.Point(20, 300);
                panel = ui.SyncExec(() => new TP.ToolPanel());
                var attached = new ManualResetEvent(false);
                var button = ui.SyncExec(() => new Button { Text = "Afslut", Width = 80, Height = 30 });
                panel.AddTool(new TP.Tool { Name = "t", Ctrl = button, DoAfterAttach = () => attached.Set() });
                Assert.True(attached.WaitOne(5000));
                var form = ui.SyncExec(() => button.FindForm());
                foreach (var y in new[] { 0, 300, 0 })
                {
                    Cursor.Position = new System.Drawing.Point(20, y);
                    Func<bool> done = () => ui.SyncExec(() => form.Visible && (y == 0 ? form.Height == 40 : form.Height < 10));
                    var until = DateTime.Now.AddSeconds(5);
                    while (!done() && DateTime.Now < until) Thread.Sleep(50);
                    Assert.True(done(), "y=" + y); // Mono's frame made the collapsed client height negative: painting threw, the form was gone
                }
            }
            finally
            {
                if (panel != null) panel.Dispose();
            }
        }
    }
}

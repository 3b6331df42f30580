using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using dk.dalvilix.Popup;
using dk.dalvilix.Script.XmlScript;
using dk.dalvilix.Util;
using Xunit;

namespace SentinelLib.Tests
{
    [Collection("WinForms")]
    public class XmlScriptTests
    {
        // Runs a script element the way hosts do (popup BeforeCreation/AfterCreation/Evaluation).
        static object Run(string xml, IDictionary context)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return XmlUtil.ScriptValue(doc.DocumentElement, context);
        }

        /// <summary>
        /// The host's services as a test hands them in: records each call with its values and
        /// answers from what it was told before (sign-ups).
        /// </summary>
        class RecordingHost : ISentinelServerService, ISentinelClientService
        {
            public readonly List<string> Calls = new List<string>();
            readonly HashSet<string> signedUp = new HashSet<string>();

            public Context NewContext()
            {
                var ctx = new Context();
                ctx.AddService(typeof(ISentinelServerService), this);
                ctx.AddService(typeof(ISentinelSqlService), this);
                ctx.AddService(typeof(ISentinelCommonService), this);
                ctx.AddService(typeof(ISentinelClientService), this);
                return ctx;
            }

            public Version GetVersion() { Calls.Add("GetVersion"); return typeof(XFunction).Assembly.GetName().Version; }
            public Version GetClientVersion() { return GetVersion(); }
            public bool IsSignedUp(string ydernr, string initialer, string projectname)
            {
                Calls.Add($"IsSignedUp {ydernr} {initialer} {projectname}");
                return signedUp.Contains(ydernr + initialer + projectname);
            }
            public bool ChangeSignUp(string ydernr, string initialer, string projectName, bool tilmeld)
            {
                Calls.Add($"ChangeSignUp {ydernr} {initialer} {projectName} {tilmeld}");
                return tilmeld ? signedUp.Add(ydernr + initialer + projectName) : signedUp.Remove(ydernr + initialer + projectName);
            }
            public object RunOnClient(IDictionary initialClientContext, XmlNode script)
            {
                Calls.Add("RunOnClient " + string.Join(",", initialClientContext.Keys.Cast<object>().OrderBy(k => k)
                    .Select(k => k + "=" + initialClientContext[k])) + " " + script.Name);
                return null;
            }
            public void SynchronizeWithCentralServer(bool onlydata) { Calls.Add("Synchronize " + onlydata); }
            public int SqlExecuteNonQuery(string statement) { Calls.Add("Sql " + statement); return statement.Length; }
            public DataRecords SqlQuery(string tablename, string query) => throw new NotSupportedException();
            public DataRecord SqlQuerySingle(string tablename, string query) => throw new NotSupportedException();
            // A new record of the table, with the one column the test's table has.
            public DataRecord SqlCreate(string tablename)
            {
                Calls.Add("SqlCreate " + tablename);
                var doc = new XmlDocument();
                doc.LoadXml("<DataRecord><TableName/><DataElements><DataElement><FieldName>Navn</FieldName><StringValue/></DataElement></DataElements></DataRecord>");
                doc.DocumentElement["TableName"].InnerText = tablename;
                var record = new DataRecord();
                record.Read(doc.DocumentElement, new Hashtable());
                return record;
            }
            public bool SqlInsert(DataRecord dataRecord)
            {
                Calls.Add($"SqlInsert {dataRecord.tablename} Navn={dataRecord.getData("Navn").asobject}");
                return true;
            }
            public bool SqlUpdate(DataRecord dataRecord) => throw new NotSupportedException();
            public DataRecord SqlGetOrCreate(string tablename, string query) => throw new NotSupportedException();
            public bool SqlInsertOrUpdate(DataRecord dataRecord) => throw new NotSupportedException();
            public string GetOneTimeLogin(string service_url, string auth_user, string auth_password, string healthcare_cpr, string orgid, string orgtype, string patientcpr, string patientprocess, string externalsystem, string client_ip) => throw new NotSupportedException();
            public string GetReportLogin(string myip_service_url, string ydernr, string initialer, string cpr, string rapport) => throw new NotSupportedException();
            public int registrerHaendelse4(string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string haendelsesKode, string haendelsesData)
            {
                Calls.Add($"registrerHaendelse4 {haendelsestidspunkt} {ydernr} {initialer} {cpr} {haendelsesKode} {haendelsesData}");
                return 0;
            }
            public string GetOneTimeLoginUrl(string service_url, string destination_url) => throw new NotSupportedException();
        }

        const string Program = @"<Script>
  <Set lhs='$sum' rhs='#Int(0)'/>
  <For>
    <Set lhs='$i' rhs='#Int(1)'/>
    <LTE x='$i' y='#Int(4)'/>
    <Set lhs='$i'><Add op0='$i' op1='#Int(1)'/></Set>
    <Set lhs='$sum'><Add op0='$sum' op1='$i'/></Set>
  </For>
  <If condition='#EQ($sum,#Int(10))'><Set lhs='$ok' rhs='ja'/><Set lhs='$ok' rhs='nej'/></If>
  <Function name='dobbelt' parameters='x' localvars=''>
    <Set lhs='$result'><Mult op0='$x' op1='#Int(2)'/></Set>
  </Function>
  <Set lhs='$tekst'><Format format='{0} og {1}' arg0='$sum'><Call name='dobbelt' param1='$sum'/></Format></Set>
  <Set lhs='$navne' rhs=''/>
  <Foreach itemname='n' list='#List(a,b,c)'><Set lhs='$navne'><Add op0='$navne' op1='$n'/></Set></Foreach>
  <Set lhs='$person'>
    <Object>
      <Set lhs='$navn' rhs='Hans'/>
      <Function name='hils' parameters='hilsen' localvars=''>
        <Set lhs='$result'><Format format='{0} {1}' arg0='$hilsen' arg1='$navn'/></Set>
      </Function>
    </Object>
  </Set>
  <Method object='$person' name='hils' param1='Hej'/>
</Script>";

        [Fact]
        public void StatementsRunAgainstTheContext()
        {
            var ctx = new Context();
            object last = Run(Program, ctx);
            Assert.Equal(10, ctx["sum"]);
            Assert.Equal("ja", ctx["ok"]);
            Assert.Equal("10 og 20", ctx["tekst"]);
            Assert.Equal("abc", ctx["navne"]);
            Assert.Equal("Hej Hans", last);
            // The object's own variables stay in the object.
            Assert.Null(ctx["navn"]);
            Assert.Equal("Hans", ((IScriptingDataObject)ctx["person"]).GetProperty("navn"));
        }

        [Fact]
        public void AttributeExpressionIsEvaluated()
        {
            var ctx = new Context();
            ctx["x"] = 41;
            Assert.Equal(42, Run("<Script><Set lhs='$y' rhs='#Add($x,#Int(1))'/></Script>", ctx));
            Assert.Equal("a,b", Run("<Script><Set lhs='$s' rhs='#Str(a,b)'/></Script>", ctx));
        }

        [Fact]
        public void DotNetMembersAreCalled()
        {
            var ctx = new Context();
            Run(@"<Script>
  <Set lhs='$sb'><New><Type>System.Text.StringBuilder</Type><Str>start</Str></New></Set>
  <Append object='$sb' param1='-mere'/>
  <Set lhs='$tekst'><ToUpper object='#ToString($sb)'/></Set>
  <Set lhs='$laengde'><Prop object='$sb' name='Length'/></Set>
</Script>", ctx);
            Assert.Equal("START-MERE", ctx["tekst"]);
            Assert.Equal(10, ctx["laengde"]);
        }

        [Fact]
        public void OnEventHandlerRunsItsStatements()
        {
            using (var form = new Form())
            {
                var button = new Button { Text = "OK" };
                form.Controls.Add(button);
                form.Show();
                var ctx = new Context();
                ctx["button"] = button;
                Run(@"<Script><OnClick object='$button'><EventHandler>
  <Set lhs='$klik'><Format format='klik på {0}' arg0='#Text($_Sender_)'/></Set>
  <PropText object='$button' value='Trykket'/>
</EventHandler></OnClick></Script>", ctx);
                button.PerformClick();
                Assert.Equal("klik på OK", ctx["klik"]);
                Assert.Equal("Trykket", button.Text);
            }
        }

        [Fact]
        public void EncryptAndZipRoundTrip()
        {
            var ctx = new Context();
            Run(@"<Script>
  <Set lhs='$enc'><Encrypt>hemmelig æøå</Encrypt></Set>
  <Set lhs='$dec'><Decrypt><Var name='enc'/></Decrypt></Set>
  <Set lhs='$zip'><Zip>hej med dig æøå</Zip></Set>
  <Set lhs='$unzip'><UnZip><Var name='zip'/></UnZip></Set>
</Script>", ctx);
            Assert.NotEqual("hemmelig æøå", ctx["enc"]);
            Assert.Equal("hemmelig æøå", ctx["dec"]);
            Assert.Equal("hej med dig æøå", ctx["unzip"]);
        }

        [Fact]
        public void SqlAndServerCallsReachTheHost()
        {
            var host = new RecordingHost();
            var ctx = host.NewContext();
            ctx["ydernr"] = "012345";
            Run(@"<Script>
  <Set lhs='$rows'><SqlExecuteNonQuery statement='update s__properties set IntVaerdi=1'/></Set>
  <Set lhs='$rec'><SqlCreate tablename='P_Test'/></Set>
  <SqlDataField datarecord='$rec' fieldname='Navn' fromdata='true' fromwhere='false' value='#Format(nr {0},$ydernr)'/>
  <Set lhs='$indsat'><SqlInsert datarecord='$rec'/></Set>
  <Set lhs='$foer'><IsSignedUp ydernr='$ydernr' initialer='AB' projectname='KOL'/></Set>
  <Set lhs='$efter'><IsSignedUp ydernr='$ydernr' initialer='AB' projectname='KOL' value='true'/></Set>
  <Set lhs='$ver'><Version/></Set>
  <RunOnClient clientvars='a'><Set lhs='$a' rhs='fra server'/><Stmts/></RunOnClient>
  <SynchronizeWithCentralServer>true</SynchronizeWithCentralServer>
  <RegistrerHaendelse haendelsestidspunkt='2024-01-01T10:00:00' ydernr='$ydernr' initialer='AB' egenlaegeydernr='' egenlaegeinitialer='' cpr='0101011234' haendelseskode='K1' haendelsesdata='x'/>
</Script>", ctx);
            Assert.Equal(36, ctx["rows"]);
            Assert.Equal(true, ctx["indsat"]);
            Assert.Equal(false, ctx["foer"]);
            Assert.Equal(true, ctx["efter"]);
            Assert.Equal(typeof(XFunction).Assembly.GetName().Version, ctx["ver"]);
            Assert.Equal(new[] {
                "Sql update s__properties set IntVaerdi=1",
                "SqlCreate P_Test",
                "SqlInsert P_Test Navn=nr 012345",
                "IsSignedUp 012345 AB KOL",
                "IsSignedUp 012345 AB KOL",
                "ChangeSignUp 012345 AB KOL True",
                "IsSignedUp 012345 AB KOL",
                "GetVersion",
                "RunOnClient a=fra server Stmts",
                "Synchronize True",
                "registrerHaendelse4 2024-01-01T10:00:00 012345 AB 0101011234 K1 x" }, host.Calls);
        }

        [Fact]
        public void ScriptWrittenToXmlReadsBackToTheSameBehaviour()
        {
            var doc = new XmlDocument();
            doc.LoadXml(Program);
            var first = XmlUtil.ReadXStmts(doc.DocumentElement, new Context());
            foreach (var options in new[] { XmlWriteOptions.No, XmlWriteOptions.MakeAttributes })
            {
                var copy = new XmlDocument();
                copy.LoadXml(first.WriteToXml(null, options).ToString());
                var ctx = new Context();
                Assert.Equal("Hej Hans", XmlUtil.ScriptValue(copy.DocumentElement, ctx));
                Assert.Equal("10 og 20", ctx["tekst"]);
                Assert.Equal("abc", ctx["navne"]);
            }
        }
        [Fact]
        public void ComparisonsOnNumbersBooleansAndNull()
        {
            var ctx = new Context();
            Run(@"<Script>
  <Set lhs='$tal' rhs='#EQ(#Int(3),#Int(3))'/>
  <Set lhs='$bool' rhs='#EQ(#Bool(true),#Bool(false))'/>
  <Set lhs='$ulig' rhs='#UEQ(#Int(3),#Int(4))'/>
  <Set lhs='$null' rhs='#EQ($ingen,$ingen)'/>
  <Set lhs='$mindre' rhs='#LT($ingen,#Int(1))'/>
  <Set lhs='$div' rhs='#Div(#Int(7),#Int(2))'/>
  <Set lhs='$minus' rhs='#Sub(#Int(5))'/>
  <Set lhs='$cmp'><Compare><Int>1</Int><Int>2</Int></Compare></Set>
</Script>", ctx);
            Assert.Equal(new object[] { true, false, true, true, false, 3, -5, -1 },
                new[] { "tal", "bool", "ulig", "null", "mindre", "div", "minus", "cmp" }.Select(k => ctx[k]).ToArray());
        }

        public class OnlyGetEnumerator
        {
            public IEnumerator GetEnumerator() { yield return "x"; yield return "y"; }
        }

        [Fact]
        public void ForeachWalksAValueThatOnlyHasGetEnumerator()
        {
            var ctx = new Context();
            ctx["liste"] = new OnlyGetEnumerator();
            Run("<Script><Set lhs='$s' rhs=''/><Foreach itemname='e' list='$liste'><Set lhs='$s' rhs='#Add($s,$e)'/></Foreach></Script>", ctx);
            Assert.Equal("xy", ctx["s"]);
        }

        public class Clicker
        {
            public event EventHandler Click;
            public void Raise() { Click?.Invoke(this, EventArgs.Empty); }
        }

        [Fact]
        public void NamedEventAndMethodReadBackAfterWriting()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<S><OnClick object='$k'><EventHandler><Set lhs='$n' rhs='klikket'/></EventHandler></OnClick><FctAppend object='$sb' param1='x'/></S>");
            var script = XmlUtil.ReadXStmts(doc.DocumentElement, new Context());
            foreach (var options in new[] { XmlWriteOptions.No, XmlWriteOptions.MakeAttributes })
            {
                var copy = new XmlDocument();
                copy.LoadXml(script.WriteToXml(null, options).ToString());
                var ctx = new Context();
                var clicker = new Clicker();
                ctx["k"] = clicker;
                ctx["sb"] = new System.Text.StringBuilder();
                XmlUtil.ScriptValue(copy.DocumentElement, ctx);
                clicker.Raise();
                Assert.Equal("klikket", ctx["n"]);
                Assert.Equal("x", ctx["sb"].ToString());
            }
        }

        [Fact]
        public void LiteralsWriteBackInAFormTheyReadAgain()
        {
            foreach (var value in new object[] { new DateTime(2024, 3, 5, 10, 20, 30), 1.5f, TimeSpan.FromMinutes(90),
                typeof(Button), new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold), Cursors.Hand })
            {
                var doc = new XmlDocument();
                doc.LoadXml(XFunction.AsXFunc(value).WriteToXml().ToString());
                Assert.Equal(value, XFunction.Create(doc.DocumentElement, new Context()).Get(null));
            }
            var image = new XmlDocument();
            image.LoadXml(XFunction.AsXFunc(new System.Drawing.Bitmap(3, 2)).WriteToXml().ToString());
            Assert.Equal(new System.Drawing.Size(3, 2), ((System.Drawing.Image)XFunction.Create(image.DocumentElement, null).Get(null)).Size);
        }
    }
}

using System;
using System.Collections;
using System.IO;

using System.Xml;

using System.Collections.Generic;

using System.Xml.Linq;
using dk.dalvilix.Util;


using dk.dalvilix.Script.XmlScript;

using System.Windows.Forms;



using dk.dalvilix.DBKit;
using dk.dalvilix.Sentinel.WinEditorControls;
using dk.dalvilix.Sentinel.WinEditors;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public class SentinelProjectType : XmlElmReadType
    {
        private string tableName;
        private Lazy<Dictionary<string, Func<Trigger>>> name2trigger;
        private Lazy<Dictionary<string, Func<XFunction>>> name2xfunc;

        public string ProjectName { get; private set; }
        public string ProjectVisibleName { get; private set; }
        public string ProjectNameToShow { get { return ProjectVisibleName ?? ProjectName; } }
        public string ProjectDescription { get; private set; }
        public string ProjectHelp { get; private set; }
        public DateTime ProjectCreated { get; private set; }
        public DateTime ProjectUpdated { get; private set; }
        public DateTime ProjectStart { get; private set; }
        public DateTime ProjectEnd { get; private set; }
        public string Contact { get; private set; }


        public Lazy<List<SynchRuleRefType>> SynchRules { get; private set; }

        public Lazy<XFunction> DependsOn { get; private set; }

        public Lazy<XFunction> BeforeChangeSignUp { get; private set; }
        public Lazy<XFunction> AfterChangeSignUp { get; private set; }


        public Lazy<XFunction> BeforeCreation { get; private set; }
        public Lazy<XFunction> AfterCreation { get; private set; }

        public Lazy<XFunction> BeforeUpdate { get; private set; }
        public Lazy<XFunction> AfterUpdate { get; private set; }

        public Lazy<XFunction> BeforeGet { get; private set; }
        public Lazy<XFunction> AfterGet { get; private set; }

        public Trigger InsertTrigger { get; private set; }

        public Trigger ProjectCompletedTrigger { get; private set; }
        public Trigger ChangedSignUpTrigger { get; private set; }
        public Trigger ChangedLoginTrigger { get; private set; }
        public Trigger SoftDeleteTrigger { get; private set; }
        public Trigger RecordUpdatedTrigger { get; private set; }
        public Trigger RecordNotInsertedTrigger { get; private set; }

        public List<Request> Requests { get; private set; }

        public string TableName
        {
            get
            {
                return !string.IsNullOrEmpty(tableName)
                    ? tableName
                    : ProjectName;
            }
            private set
            {
                tableName = value;
            }
        }

        public Lazy<ColumnDefinitions> ColumnDefs { get; private set; }
        public Lazy<IndexDefinitions> IndexDefs { get; private set; }

        public Lazy<PopupDefinitionType> PopupDef { get; private set; }

        public Lazy<ClientExtensions> ClientExt { get; private set; }

        private Dictionary<string, Func<Trigger>> CreateName2Trigger()
        {
            var name2trigger = new Dictionary<string, Func<Trigger>>(StringComparer.InvariantCultureIgnoreCase);
            name2trigger["Trigger"] = () => { return InsertTrigger; };
            name2trigger["ProjectCompleted"] = () => { return ProjectCompletedTrigger; };
            name2trigger["ChangedSignUp"] = () => { return ChangedSignUpTrigger; };
            name2trigger["ChangedLogin"] = () => { return ChangedLoginTrigger; };
            name2trigger["SoftDelete"] = () => { return SoftDeleteTrigger; };
            name2trigger["RecordUpdated"] = () => { return RecordUpdatedTrigger; };
            name2trigger["RecordNotInserted"] = () => { return RecordNotInsertedTrigger; };

            return name2trigger;
        }

        public Trigger GetTrigger(string triggername)
        {
            var lastSlst = triggername.LastIndexOf('/');
            if (lastSlst >= 0)
            {
                triggername = triggername.Remove(0, lastSlst + 1);
            }


            var name2trig = name2trigger.Get();

            if (!name2trig.ContainsKey(triggername))
                return null;

            return name2trig[triggername]();
        }

        private Dictionary<string, Func<XFunction>> CreateName2XFunc()
        {
            var name2xfunc = new Dictionary<string, Func<XFunction>>(StringComparer.InvariantCultureIgnoreCase);
            name2xfunc["DependsOn"] = () => { return DependsOn.Get(); };
            name2xfunc["BeforeChangeSignUp"] = () => { return BeforeChangeSignUp.Get(); };
            name2xfunc["AfterChangeSignUp"] = () => { return AfterChangeSignUp.Get(); };
            name2xfunc["BeforeCreation"] = () => { return BeforeCreation.Get(); };
            name2xfunc["AfterCreation"] = () => { return AfterCreation.Get(); };
            name2xfunc["BeforeUpdate"] = () => { return BeforeUpdate.Get(); };
            name2xfunc["AfterUpdate"] = () => { return AfterUpdate.Get(); };
            name2xfunc["BeforeGet"] = () => { return BeforeGet.Get(); };
            name2xfunc["AfterGet"] = () => { return AfterGet.Get(); };
            return name2xfunc;
        }

        public XFunction GetXFunction(string xfunctionname)
        {
            var lastSlst = xfunctionname.LastIndexOf('/');
            if (lastSlst >= 0)
            {
                xfunctionname = xfunctionname.Remove(0, lastSlst + 1);
            }


            var name2xf = name2xfunc.Get();

            if (!name2xf.ContainsKey(xfunctionname))
                return null;

            return name2xf[xfunctionname]();
        }

        public T ValueOrDef<T>(string xfunctionname, T def, IDictionary context)
        {
            return GetXFunction(xfunctionname).ValueOrDef(def, context);
        }

        public bool ExecuteXFunction(string xfunctionname, IDictionary context)
        {
            return GetXFunction(xfunctionname).TryExecute(context);
        }

        public SentinelProjectType()
        {
        }

        public static SentinelProjectType Create(XmlElement elm, IDictionary context)
        {
            return Create<SentinelProjectType>(elm, context);
        }

        private ColumnDefinitions CreateColumnDefinitions()
        {
            var colDefs = Node.Element("ColumnDefinitions");
            if (colDefs == null)
                return null;

            return ColumnDefinitions.Read(colDefs.AsXElement());
        }

        private IndexDefinitions CreateIndexDefinitions()
        {
            var colDefs = Node.Element("IndexDefinitions");
            if (colDefs == null)
                return null;

            return IndexDefinitions.Read(colDefs.AsXElement());
        }

        protected override void internalRead()
        {
            base.internalRead();

            var pdef = Node.Element("ProjectDefinition");
            ProjectName = pdef.Value("ProjectName", "", ReadContext);
            ProjectVisibleName = pdef.Value("ProjectVisibleName", (string)null, ReadContext);
            ProjectDescription = pdef.Value("ProjectDescription", "", ReadContext);
            ProjectHelp = pdef.Value("ProjectHelp", "", ReadContext);

            ProjectCreated = pdef.Value("ProjectCreated", DateTime.MinValue, ReadContext);
            ProjectUpdated = pdef.Value("ProjectUpdated", DateTime.MinValue, ReadContext);
            ProjectStart = pdef.Value("ProjectStart", DateTime.MinValue, ReadContext);
            ProjectEnd = pdef.Value("ProjectEnd", DateTime.MaxValue, ReadContext);
            Contact = pdef.Value("Contact", "", ReadContext);


            SynchRules = new Lazy<List<SynchRuleRefType>>(() => this.ReadList<SynchRuleRefType>("ProjectDefinition/SynchRules/SynchRuleRef", ReadContext));

            TableName = Node.Value("TableName", (string)null, ReadContext);

            var actions = Node.Element("ProjectActions");
            DependsOn = new Lazy<XFunction>(() => { return XmlUtil.ReadXStmts(actions, "DependsOn", ReadContext); });
            BeforeChangeSignUp = new Lazy<XFunction>(() => { return XmlUtil.ReadXStmts(actions, "BeforeChangeSignUp", ReadContext); });
            AfterChangeSignUp = new Lazy<XFunction>(() => { return XmlUtil.ReadXStmts(actions, "AfterChangeSignUp", ReadContext); });

            BeforeCreation = new Lazy<XFunction>(() => { return XmlUtil.ReadXStmts(actions, "BeforeCreation", ReadContext); });
            AfterCreation = new Lazy<XFunction>(() => { return XmlUtil.ReadXStmts(actions, "AfterCreation", ReadContext); });
            BeforeUpdate = new Lazy<XFunction>(() => { return XmlUtil.ReadXStmts(actions, "BeforeUpdate", ReadContext); });
            AfterUpdate = new Lazy<XFunction>(() => { return XmlUtil.ReadXStmts(actions, "AfterUpdate", ReadContext); });
            BeforeGet = new Lazy<XFunction>(() => { return XmlUtil.ReadXStmts(actions, "BeforeGet", ReadContext); });
            AfterGet = new Lazy<XFunction>(() => { return XmlUtil.ReadXStmts(actions, "AfterGet", ReadContext); });



            InsertTrigger = Trigger.Create(Node.Element("Trigger"), ReadContext);

            var otherTriggers = Node.Element("OtherTriggers");
            if (otherTriggers != null)
            {
                ProjectCompletedTrigger = Trigger.Create(otherTriggers.Element("ProjectCompleted"), ReadContext);
                ChangedSignUpTrigger = Trigger.Create(otherTriggers.Element("ChangedSignUp"), ReadContext);
                ChangedLoginTrigger = Trigger.Create(otherTriggers.Element("ChangedLogin"), ReadContext);
                SoftDeleteTrigger = Trigger.Create(otherTriggers.Element("SoftDelete"), ReadContext);
                RecordUpdatedTrigger = Trigger.Create(otherTriggers.Element("RecordUpdated"), ReadContext);
                RecordNotInsertedTrigger = Trigger.Create(otherTriggers.Element("RecordNotInserted"), ReadContext);
            }

            Requests = new List<Request>();
            foreach (XmlElement r in Node.Elements("Requests/Request"))
            {
                Requests.Add(Request.Create(r, ReadContext));
            }

            PopupDef = new Lazy<PopupDefinitionType>(() => { return PopupDefinitionType.Create(Node.Element("PopupDefinition"), ReadContext); });

            ClientExt = new Lazy<ClientExtensions>(() => { return ClientExtensions.Create(Node.Element("ClientExtensions"), ReadContext); });


            ColumnDefs = new Lazy<ColumnDefinitions>(CreateColumnDefinitions);
            IndexDefs = new Lazy<IndexDefinitions>(CreateIndexDefinitions);
            name2trigger = new Lazy<Dictionary<string, Func<Trigger>>>(CreateName2Trigger);
            name2xfunc = new Lazy<Dictionary<string, Func<XFunction>>>(CreateName2XFunc);
        }


        public bool IsActive { get { return WasActive(DateTime.Now); } }
        public bool WasActive(DateTime when)
        {
            return
                DateTime.Compare(ProjectStart, when) <= 0 &&
                DateTime.Compare(ProjectEnd, when) >= 0;
        }

        public TableDefinition CreateTableDefinition(TableDefinition projectBaseTabel)
        {
            var result = TableDefinition.Read(projectBaseTabel.Write());
            result.TableName = this.TableName;
            result.IsLocal = false; // each new should start on the server

            // add columns

            result.ColumnDefinitions.AddRange(ColumnDefs.Get());



            if (result.IndexDefinitions == null)
                result.IndexDefinitions = new IndexDefinitions();

            result.IndexDefinitions.ForEach((id) =>
            {
                if (id.TableName == "S__ProjektBaseTabel")
                    id.TableName = result.TableName;
            });

            result.IndexDefinitions.AddRange(IndexDefs.Get());



            return result;

        }

        public bool CanBeUsedInReducedLocalDatabase()
        {
            return DependsOn.Get() != null;
        }
    }
}

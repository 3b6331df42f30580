using System;
using System.Data.Common;
using System.Data.Linq;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Xml.Linq;
using Sentinel.Database;
using Sentinel.Database.Common;
using dk.dalvilix.Sql;
using dk.dalvilix.sentinel.Models.SentinelSchema;
using SentinelLib.Database.SentinelCentral;
using Stubs;
using Xunit;

namespace SentinelLib.Tests
{
    /// <summary>
    /// The LINQ to SQL contexts over SQLite are used by one test at a time: run side by side, Mono's runtime now and
    /// then failed ("Method has zero rva") or the test host crashed.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection
    {
    }

    [Collection("Database")]
    public class CommonDbTests
    {
        [Table(Name = "Probe")]
        public class Probe
        {
            [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY")] public int S_Id;
            [Column(DbType = "varchar(50)")] public string Navn;
            [Column(DbType = "datetime")] public DateTime? Opdateret;
        }

        [Fact]
        public void SqlServerStandInRunsWhatLinqToSqlEmits()
        {
            using (var conn = new SqlServerStandInConnection("Data Source=:memory:"))
            {
                conn.Open();
                using (var ctx = new DataContext(conn))
                {
                    ctx.ExecuteCommand("CREATE TABLE Probe (S_Id INTEGER PRIMARY KEY AUTOINCREMENT, Navn varchar(50) COLLATE NOCASE, Opdateret datetime)");
                    var probes = ctx.GetTable<Probe>();
                    probes.InsertOnSubmit(new Probe { Navn = "a" });
                    var b = new Probe { Navn = "b" };
                    probes.InsertOnSubmit(b);
                    ctx.SubmitChanges();
                    Assert.Equal(2, b.S_Id);
                    Probe first = probes.Where(p => p.Navn == "B").FirstOrDefault();
                    Assert.Same(b, first);
                    first.Opdateret = new DateTime(2020, 1, 2, 3, 4, 5);
                    ctx.SubmitChanges();
                    Assert.Equal(1, ctx.ExecuteCommand("UPDATE Probe SET Opdateret = GETDATE() WHERE S_Id = {0}", 1));
                }
                using (var ctx = new DataContext(conn))
                {
                    var probes = ctx.GetTable<Probe>();
                    Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), probes.Single(p => p.S_Id == 2).Opdateret);
                    Assert.True(probes.Single(p => p.S_Id == 1).Opdateret > DateTime.Now.AddMinutes(-1));
                    Assert.Equal(new[] { "b" }, probes.OrderByDescending(p => p.S_Id).Take(1).Select(p => p.Navn).ToArray());
                }
            }
        }
    
        private static S__Properties NewProperty()
        {
            return new S__Properties { PropertyId = "P", SubPropertyId = "S", IntVaerdi = 5, FloatVaerdi = 1.5, DatoVaerdi = new DateTime(2020, 1, 2, 3, 4, 5), TextVaerdi = "t" };
        }

        [Fact]
        public void DataRecordSerializerRoundTripsAnEntity()
        {
            XElement record = DataRecordSerializer.SerializeRecord(NewProperty(), true);
            Assert.Equal("S__Properties", (string)record.Element("TableName"));
            S__Properties back = DataRecordSerializer.DeserializeDataRecord(new S__Properties(), record, DataRecordSerializer.DeserializationOptions.none);
            Assert.Equal(new object[] { "P", "S", null, 5, 1.5, new DateTime(2020, 1, 2, 3, 4, 5), null, "t" },
                new object[] { back.PropertyId, back.SubPropertyId, back.SubSubPropertyId, back.IntVaerdi, back.FloatVaerdi, back.DatoVaerdi, back.StrVaerdi, back.TextVaerdi });
        }

        [Fact]
        public void SerializedDataElementsHoldOnlyDataElements()
        {
            // the extra DateValue of a date belongs inside its DataElement, not beside it
            XElement record = DataRecordSerializer.SerializeRecord(NewProperty(), true);
            Assert.All(record.Element("DataElements").Elements(), e => Assert.Equal("DataElement", e.Name.LocalName));
        }
    
        private const string TableDefinitionXml =
            "<TableDefinition><TableName>Proeve</TableName><ColumnDefinitions>" +
            "<ColumnDefinition><FieldName>DB_Id</FieldName><FieldType>char</FieldType><FieldLength>40</FieldLength><IsInPrimaryKey>true</IsInPrimaryKey></ColumnDefinition>" +
            "<ColumnDefinition><FieldName>S_Id</FieldName><FieldType>int</FieldType><IsIdentity>true</IsIdentity><IsInPrimaryKey>true</IsInPrimaryKey></ColumnDefinition>" +
            "<ColumnDefinition><FieldName>Besvaret</FieldName><FieldType>boolean</FieldType><Default>0</Default></ColumnDefinition>" +
            "<ColumnDefinition><FieldName>Cpr</FieldName><FieldType>char</FieldType><FieldLength>10</FieldLength><IsCrypt>true</IsCrypt></ColumnDefinition>" +
            "<ColumnDefinition><FieldName>Aar</FieldName><FieldType>int</FieldType><Expression>year([Opdateret])</Expression></ColumnDefinition>" +
            "<ColumnDefinition><FieldName>Opdateret</FieldName><FieldType>date</FieldType></ColumnDefinition>" +
            "</ColumnDefinitions><IndexDefinitions><IndexDefinition><IndexName>IX</IndexName><TableName>Proeve</TableName><IndexColumns>" +
            "<IndexColumn><FieldName>Opdateret</FieldName><FieldOrder>descending</FieldOrder></IndexColumn>" +
            "</IndexColumns></IndexDefinition></IndexDefinitions></TableDefinition>";

        private static XmlElement Xml(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        [Fact]
        public void TableStatementsComeFromTheTableDefinition()
        {
            XmlElement tableDef = Xml(TableDefinitionXml);
            Assert.Equal(new[] {
                "('Proeve','DB_Id','varchar',40,0,'''DB1''','NULL')",
                "('Proeve','S_Id','int',0,0,'NULL','NULL')",
                "('Proeve','Besvaret','int',0,1,'0','NULL')",
                "('Proeve','Cpr','int',-1,1,'NULL','NULL')",
                "('Proeve','Aar','int',0,1,'NULL','year([Opdateret])')",
                "('Proeve','Opdateret','datetime',0,1,'NULL','NULL')" }, SentinelSql.createColumnDefinitions(tableDef, "DB1"));
            Assert.Equal("CREATE TABLE [Proeve] ([DB_Id] varchar(40) DEFAULT 'DB1' NOT NULL, [S_Id] int IDENTITY(1,1) NOT NULL, [Besvaret] int DEFAULT 0 NULL, "
                + "[Cpr] int NULL, [Aar] AS (year([Opdateret])), [Opdateret] datetime NULL, CONSTRAINT [PK_Proeve] PRIMARY KEY ([DB_Id],[S_Id]))",
                SentinelDatabase.CreateTableStatement(tableDef, "DB1"));
            string columns = SentinelSqlStmts.UpdateTableColumns(tableDef, "DB1");
            Assert.Contains(" INSERT INTO #expectedcolumns VALUES ('Proeve','Cpr','int',-1,1,'NULL','NULL') ", columns);
            Assert.Contains("' AS (' + e.expression + ') PERSISTED '", columns);
            string indexes = SentinelSqlStmts.UpdateIndexes(tableDef);
            Assert.Contains("VALUES ('Proeve','DB_Id',1,0,0,1)", indexes);
            Assert.Contains("VALUES ('Proeve','S_Id',1,1,0,1)", indexes);
            Assert.Contains("VALUES ('Proeve','Opdateret',2,0,1,0)", indexes);
            Assert.Contains("PRIMARY KEY (", indexes);
        }

        [Fact]
        public void SelectKeepsGroupByAndOrderByApart()
        {
            Assert.Equal("select distinct top 5 Ydernr from Status s where s.Speciale='80' group by Ydernr order by Ydernr",
                SentinelSql.SELECT(true, 5, "Ydernr", "Status s", "s.Speciale='80'", "Ydernr", "Ydernr"));
        }

        [Fact]
        public void SqlStatementTemplatesAreFilledFromTheirParameters()
        {
            var all = new Func<string>[] {
                () => SentinelSqlStmts.SelectUserRolesStmt(1, "u'1", "Sentinel"), () => SentinelSqlStmts.AutoDeleteProjectStmt("p"),
                SentinelSqlStmts.UpdateDB_IdStmt, () => SentinelSqlStmts.UpdateTableColumns(), () => SentinelSqlStmts.UpdateIndexes(null),
                SentinelSqlStmts.InitSpecialeStmt, SentinelSqlStmts.InitForloebsKriterieStmt,
                () => SentinelSqlStmts.SelectListOfModifiedPttsStmt("Sentinel", "2020-01-01", "2020-02-01"), SentinelSqlStmts.UpdateModtagetStmt,
                () => SentinelSqlStmts.UpdatePJournalSidstModtagetStmt(true), SentinelSqlStmts.UpdateAbonnementChangesStmt,
                SentinelSqlStmts.UpdatePatientSidstModtagetStmt, SentinelSqlStmts.UpdatePatientSidstOpdateretStmt,
                SentinelSqlStmts.UpdateLocalAbonnementChangesStmt, SentinelSqlStmts.InitForloebsKriterieFNUXFolderStmt,
                SentinelSqlStmts.SelectICD10KodeNameProblem, SentinelSqlStmts.FixSoftDeleteProblems };
            foreach (var stmt in all)
                Assert.False(string.IsNullOrWhiteSpace(stmt()));
            Assert.Contains("u.name = 'u''1'", all[0]());
            Assert.Contains("DATEADD(day, -90, GETDATE())", all[1]());
            Assert.Contains("LEFT(o.name, LEN('Historik_')) <> 'Historik_'", all[2]());
            Assert.Contains("p.[Test] = 1", all[9]());

            // the trigger summary of one project runs on the stand-in
            using (var conn = new SqlServerStandInConnection("Data Source=:memory:"))
            {
                conn.Open();
                using (var ctx = new DataContext(conn))
                {
                    ctx.ExecuteCommand("CREATE TABLE S__ProjektPatientTrigget (ProjektNavn varchar(50), DB_Id varchar(40), S_Id int, Ydernr varchar(30), Initialer varchar(10), Cpr varchar(10), Trigget int, Besvaret int, Opdateret datetime)");
                    ctx.ExecuteCommand("CREATE TABLE [Proj1] (DB_Id varchar(40), S_Id int, Ydernr varchar(30), Initialer varchar(10), Cpr varchar(10), Trigget int, Besvaret int)");
                    ctx.ExecuteCommand("INSERT INTO [Proj1] VALUES ('DB1', 1, '000001', 'AB', '0101010101', 1, 0), ('DB1', 2, '000001', 'AB', '0202020202', 1, 1), ('DB2', 1, '000002', 'CD', '0303030303', 1, 0)");
                    ctx.ExecuteCommand("INSERT INTO S__ProjektPatientTrigget VALUES ('Proj1', 'DB1', 9, '000001', 'AB', 'old', 1, 0, NULL)");
                    Assert.True(ctx.ExecuteCommand(SentinelSqlStmts.UpdateProjektPatientTrigget("Proj1", "DB1", 0)) >= 0);
                    Assert.Equal(new[] { "0101010101", "0202020202" }, ctx.ExecuteQuery<string>("SELECT Cpr FROM S__ProjektPatientTrigget ORDER BY Cpr").ToArray());
                    // the patients of the triggered rows, both of them
                    ctx.ExecuteCommand("CREATE TABLE PatientPopulation (Cpr varchar(10)); INSERT INTO PatientPopulation VALUES ('0101010101'), ('0202020202'), ('0303030303')");
                    Assert.Equal(2, ctx.ExecuteQuery<string>(SentinelSql.selectStamdataForProjectPatientTrigget("pp", "'000001'", "", "", false, false, false, false, false, false, false)).Count());
                }
            }
        }

        private class StandInDatabase : SentinelDatabase
        {
            public readonly string File;
            public StandInDatabase(string file) : base("127.0.0.1", null) { File = file; }
            protected override DbConnection CreateConnection() { return new SqlServerStandInConnection("Data Source=" + File); }
            public override bool SletAlleYdelser() { return false; }
            protected override bool UpdateSynkProject(SentinelProjectType project) { return false; }
        }

        /// <summary>
        /// The tables of the shipped table-definition file, made by the code that makes them on SQL Server.
        /// </summary>
        private static void CreateCommonTables(DbConnection conn)
        {
            var doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TableDefinitions.xml"));
            using (var ctx = new DataContext(conn))
                foreach (XmlElement tableDef in doc.SelectNodes("//TableDefinition"))
                    ctx.ExecuteCommand(SentinelDatabase.CreateTableStatement(tableDef, null));
        }

        private static StandInDatabase NewPropertiesDatabase()
        {
            string file = Path.Combine(Path.GetTempPath(), "commondb-" + Guid.NewGuid() + ".db");
            using (var conn = new SqlServerStandInConnection("Data Source=" + file))
            {
                conn.Open();
                CreateCommonTables(conn);
            }
            return new StandInDatabase(file);
        }

        [Fact]
        public void DatabaseIdIsStoredOnceAsAProperty()
        {
            StandInDatabase db = NewPropertiesDatabase();
            string id = db.GetDB_Id();
            Assert.Equal(36, id.Length);
            Assert.Equal(id, new StandInDatabase(db.File).GetDB_Id());
        }

        [Fact]
        public void PropertyMergeModesCombineWithTheStoredValue()
        {
            var props = (IDbProperties)Activator.CreateInstance(typeof(SentinelDatabase).Assembly.GetType("Sentinel.Database.DbProperties"), NewPropertiesDatabase(), "S__Properties");
            MethodInfo set = props.GetType().GetMethod("SetProperty", new[] { typeof(StatusFieldUpdateType), typeof(StatusFieldUpdateType), typeof(StatusFieldUpdateType), typeof(StatusFieldUpdateType), typeof(StatusFieldUpdateType) });
            Func<StatusFieldUpdateType, int, int> merge = (mode, value) =>
            {
                props.IntVaerdi = value;
                Assert.True((bool)set.Invoke(props, new object[] { mode, StatusFieldUpdateType.Set, StatusFieldUpdateType.Set, StatusFieldUpdateType.Set, StatusFieldUpdateType.Set }));
                props.IntVaerdi = -1;
                Assert.True(props.GetUniqueProperty("Antal", "123", ""));
                return props.IntVaerdi;
            };
            Assert.True(props.SetProperty("Antal", "123", "", 5));
            Assert.Equal(8, merge(StatusFieldUpdateType.Inc, 3));
            Assert.Equal(8, merge(StatusFieldUpdateType.Max, 6));
            Assert.Equal(6, merge(StatusFieldUpdateType.Min, 6));
            Assert.Equal(6, merge(StatusFieldUpdateType.NoUpdate, 100));
            Assert.Equal(42, merge(StatusFieldUpdateType.Set, 42));
        }

        [Fact]
        public void RemovingAKeyUnderADefaultIdDeletesThatEntryAlone()
        {
            var props = (IDbProperties)Activator.CreateInstance(typeof(SentinelDatabase).Assembly.GetType("Sentinel.Database.DbProperties"), NewPropertiesDatabase(), "S__Properties");
            Assert.True(props.SetProperty("x", "", "", 7));
            props.GetType().GetProperty("DefPropertyId").SetValue(props, "Grp");
            props.Add("x", "1");
            props.Remove("x");
            Assert.Null(props.Get("x"));
            Assert.True(props.GetUniqueProperty("x", "", ""));
        }
    
        /// <summary>
        /// A SQL Server address where nothing listens: the caches' reads fail fast and are logged.
        /// </summary>
        private const string NoServer = "Data Source=127.0.0.1,1;Initial Catalog=Sentinel;User ID=sentinel;Password=x;Connect Timeout=1";

        private static SentinelProjectType Project(string name, string end)
        {
            return SentinelProjectType.Create(Xml("<SentinelProject><ProjectDefinition><ProjectName>" + name + "</ProjectName><ProjectEnd>" + end
                + "</ProjectEnd></ProjectDefinition><TableName>" + name + "</TableName></SentinelProject>"), null);
        }

        [Fact]
        public void EnrolledUsersAreKeyedByNormalisedYdernrAndInitials()
        {
            string name = "Users" + Guid.NewGuid().ToString("N");
            ProjectUsers users = ProjectUsers.GetInst(NoServer);
            users.AddProjectToUser(" 4321 ", " ab ", name, Project(name, "2099-01-01"));
            users.AddProjectToUser("4321", "CD", name, Project(name, "2099-01-01"));
            Assert.True(users.UserAssignedForProject("004321", "AB", name));
            Assert.False(users.UserAssignedForProject("004321", "EF", name));
            Assert.True(users.YdernrAssignedForProject("4321", name));
            // the clinic stays enrolled while one of its users is
            users.RemoveProjectFromUser("4321", "AB", name);
            Assert.True(users.YdernrAssignedForProject("4321", name));
            users.RemoveProjectFromUser("4321", "CD", name);
            Assert.False(users.YdernrAssignedForProject("4321", name));
        }

        private class StandInCommonDatabase : SentinelCommonDatabase
        {
            private readonly DbConnection connection;
            public StandInCommonDatabase(DbConnection connection) : base("127.0.0.1", null) { this.connection = connection; }
            public override string GetCpr(Sentinel.Database.Common.Interfaces.IPatientRel patientRelated) { return null; }
            public override object GetPatientId(Sentinel.Database.Common.Interfaces.IPatientRel patientRelated) { return null; }
            public override Sentinel.Database.Common.Interfaces.IPatient GetPatient(object patientId) { return null; }
            public override System.Collections.Generic.List<Sentinel.Database.Common.Interfaces.IS__Abonnement> GetAbonnements() { return null; }
            protected override System.Collections.Generic.List<T> ExecuteQuery<T>(string query, object[] parameters) { using (var ctx = new DataContext(connection)) return ctx.ExecuteQuery<T>(query, parameters ?? new object[0]).ToList(); }
            protected override int ExecuteCommand(string stmt, object[] parameters) { using (var ctx = new DataContext(connection)) return ctx.ExecuteCommand(stmt, parameters ?? new object[0]); }
        }

        [Fact]
        public void ProjectIsDeletableOnlyWhenNoUserIsEnrolled()
        {
            using (var conn = new SqlServerStandInConnection("Data Source=:memory:"))
            {
                conn.Open();
                var db = new StandInCommonDatabase(conn);
                CreateCommonTables(conn);
                using (var ctx = new DataContext(conn))
                    ctx.ExecuteCommand("CREATE TABLE Gammel (S_Id int)");
                SentinelProjectType project = Project("Gammel", "2001-01-01");
                Assert.True(db.DeleteProjectIfNotUsed(project));
                Assert.False(db.DeleteProjectIfNotUsed(Project("Gammel", DateTime.Now.AddMonths(3).ToString("yyyy-MM-dd"))));
                using (var ctx = new DataContext(conn))
                    ctx.ExecuteCommand("INSERT INTO ProjektBrugerTilmeldt (DB_Id, ProjektNavn, Ydernr, Initialer, StartDato, Tilmeldt) VALUES ('DB1', 'Gammel', '004321', 'AB', '2000-01-01', 1)");
                Assert.False(db.DeleteProjectIfNotUsed(project));
            }
        }
    }
}

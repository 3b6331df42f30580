using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Linq;
using System.IO;
using System.Linq;
using Sentinel.Database.SentinelLokal;
using SentinelLib.Database.SentinelLokal;
using Sentinel.Database.Common.Interfaces;
using Stubs;
using Xunit;

namespace SentinelLib.Tests
{
    [Collection("Database")]
    public class LokalDbTests
    {
        /// <summary>
        /// An in-memory database behind the SQL Server stand-in, with a table made from each given entity's
        /// LINQ to SQL mapping (identity S_Id as SQLite's INTEGER PRIMARY KEY, text case-insensitive as the
        /// database's collation is).
        /// </summary>
        internal static SqlServerStandInConnection LokalDb(params Type[] entities)
        {
            var conn = new SqlServerStandInConnection("Data Source=:memory:");
            conn.Open();
            CreateTables(conn, entities);
            return conn;
        }

        internal static void CreateTables(DbConnection conn, params Type[] entities)
        {
            using (var ctx = new FasteTabellerContext(conn))
            {
                foreach (var t in entities)
                {
                    var table = ctx.Mapping.GetTable(t);
                    var members = table.RowType.PersistentDataMembers;
                    var cols = members.Select(m => "[" + m.MappedName + "] " + (m.IsDbGenerated ? "INTEGER PRIMARY KEY AUTOINCREMENT"
                        : m.DbType + (m.DbType.StartsWith("varchar") || m.DbType == "text" ? " COLLATE NOCASE" : ""))).ToList();
                    cols.Add((members.Any(m => m.IsDbGenerated) ? "UNIQUE (" : "PRIMARY KEY (")
                        + string.Join(", ", members.Where(m => m.IsPrimaryKey).Select(m => "[" + m.MappedName + "]")) + ")");
                    ctx.ExecuteCommand("CREATE TABLE [" + table.TableName + "] (" + string.Join(", ", cols) + ")");
                }
            }
        }

        static readonly DateTime T0 = new DateTime(2020, 3, 1, 12, 0, 0);
        // a rule is initialised week by week from 2005 on: an early date keeps that walk short
        static readonly DateTime T2005 = new DateTime(2005, 3, 1, 12, 0, 0);

        [Fact]
        public void PatientRecordsAreStoredAndReadBackByKey()
        {
            using (var conn = LokalDb(typeof(Diagnose), typeof(LaboratorieVaerdi), typeof(Medicin), typeof(Ydelse)))
            {
                var d = new Diagnose { DB_Id = "DB1", Ydernr = "100", Cpr = "0101011234", Icd10Kode = "DE11", Slettet = false, Opdateret = T0 };
                var l = new LaboratorieVaerdi { DB_Id = "DB1", Ydernr = "100", Cpr = "0101011234", Kode = "NPU02307", _Operator = 2, Vaerdi = "53" };
                var m = new Medicin { DB_Id = "DB1", Ydernr = "100", Cpr = "0101011234", AtcKode = "A10BA02", Styrke = 500.5 };
                var y = new Ydelse { DB_Id = "DB1", Ydernr = "100", Cpr = "0101011234", YdelsesKode = "0101" };
                using (var ctx = new FasteTabellerContext(conn))
                {
                    ctx.Diagnoses.InsertOnSubmit(d);
                    ctx.Diagnoses.InsertOnSubmit(new Diagnose { DB_Id = "DB1", Cpr = "0202021234" });
                    ctx.LaboratorieVaerdis.InsertOnSubmit(l);
                    ctx.Medicins.InsertOnSubmit(m);
                    ctx.Ydelses.InsertOnSubmit(y);
                    ctx.SubmitChanges();
                }
                Assert.Equal(1, d.S_Id);
                using (var ctx = new FasteTabellerContext(conn))
                {
                    var d2 = ctx.QDiagnose_DB_Id_S_Id("DB1", 1).Single();
                    Assert.Equal(new object[] { "DE11", false, T0 }, new object[] { d2.Icd10Kode, d2.Slettet, d2.Opdateret });
                    Assert.Equal("0202021234", ctx.QDiagnose_DB_Id_S_Id("DB1", 2).Single().Cpr);
                    var l2 = ctx.QLaboratorieVaerdi_DB_Id_S_Id("DB1", l.S_Id).Single();
                    Assert.Equal(2, l2._Operator);
                    Assert.Equal(500.5, ctx.QMedicin_DB_Id_S_Id("DB1", m.S_Id).Single().Styrke);
                    var y2 = ctx.QYdelse_DB_Id_S_Id("DB1", y.S_Id).Single();
                    y2.YdelsesTekst = "Konsultation";
                    ctx.SubmitChanges();
                }
                using (var ctx = new FasteTabellerContext(conn))
                {
                    Assert.Equal("Konsultation", ctx.QYdelse_Cpr_YdelsesKode("0101011234", "0101").Single().YdelsesTekst);
                    ctx.Medicins.DeleteOnSubmit(ctx.QMedicin_AtcKode("A10BA02").Single());
                    ctx.SubmitChanges();
                    Assert.Empty(ctx.Medicins);
                }
            }
        }

        [Fact]
        public void QueriesByIndexedColumnsExactRangeAndStartsWith()
        {
            using (var conn = LokalDb(typeof(Diagnose)))
            using (var ctx = new FasteTabellerContext(conn))
            {
                foreach (var (ydernr, cpr, opd, regel) in new[] { ("100", "0101", 1, 7), ("100", "0102", 2, 7), ("100", "0201", 3, 8), ("200", "0101", 4, 7) })
                    ctx.Diagnoses.InsertOnSubmit(new Diagnose { DB_Id = "DB1", Ydernr = ydernr, Cpr = cpr, Opdateret = T0.AddDays(opd), SynkGodkendtRegel = regel, LokalId = "L" + opd, Slettet = opd == 2 });
                ctx.SubmitChanges();

                Func<IQueryable<Diagnose>, string> cprs = q => string.Join(",", q.ToList().Select(r => r.Cpr + "/" + r.Ydernr).OrderBy(s => s));
                Assert.Equal("0101/100,0102/100", cprs(ctx.QDiagnose_Ydernr_Cpr_SW("100", "01")));
                // string range: above from, up to and with to
                Assert.Equal("0102/100,0201/100", cprs(ctx.QDiagnose_Ydernr_Cpr_B("100", "0101", "0201")));
                Assert.Equal("0101/100,0101/200", cprs(ctx.QDiagnose_Cpr("0101")));
                Assert.Equal("0102/100", cprs(ctx.QDiagnose_LokalId_Slettet("L2", true)));
                // a narrowed query: date range strictly between from and to
                var narrowed = ctx.QDiagnose_Ydernr("100");
                Assert.Equal("0102/100", cprs(ctx.QDiagnose_Opdateret_B(narrowed, T0.AddDays(1), T0.AddDays(3))));
                Assert.Equal("0201/100", cprs(ctx.QDiagnose_Ydernr_Cpr_Opdateret(narrowed, "100", "0201", T0.AddDays(3))));
                // the generic sync helpers reach the entity's own query through ISynchPatientRequiresApproval<T>
                Assert.Equal("0101/200", cprs(ctx.QISynchPatientRequiresApproval_Opdateret_SynkGodkendtRegel_Ydernr<Diagnose>(T0.AddDays(4), 7, "200")));
                Assert.Equal("0102/100,0201/100", cprs(ctx.QISynchPatientRequiresApproval_Opdateret_B<Diagnose>(narrowed, T0.AddDays(1), T0.AddDays(4))));
            }
        }

        [Fact]
        public void ContextLookupsSelectTheirRows()
        {
            using (var conn = LokalDb(typeof(S__Abonnement), typeof(S__AbonnementYdernr), typeof(S__AbonnementPatient), typeof(PatientPopulation)))
            {
                using (var ctx = new FasteTabellerContext(conn))
                {
                    ctx.S__Abonnements.InsertOnSubmit(new S__Abonnement { Id = "A", Navn = "Aktiv", Aktivt = 1 });
                    ctx.S__Abonnements.InsertOnSubmit(new S__Abonnement { Id = "B", Navn = "Passiv", Aktivt = 0 });
                    ctx.S__AbonnementYdernrs.InsertOnSubmit(new S__AbonnementYdernr { Abonnement = "A", Ydernr = "100", Tilmeldt = 1 });
                    // Cpr 1: never extracted; 2: received after extraction; 3: extracted after receipt; 4: not enrolled
                    ctx.S__AbonnementPatients.InsertAllOnSubmit(new[] {
                        new S__AbonnementPatient { Abonnement = "A", Ydernr = "100", Cpr = "1", Tilmeldt = 1, SidstModtaget = T0 },
                        new S__AbonnementPatient { Abonnement = "A", Ydernr = "100", Cpr = "2", Tilmeldt = 1, SidstModtaget = T0.AddDays(1), SidstUdtrukket = T0 },
                        new S__AbonnementPatient { Abonnement = "A", Ydernr = "100", Cpr = "3", Tilmeldt = 1, SidstModtaget = T0, SidstUdtrukket = T0.AddDays(1) },
                        new S__AbonnementPatient { Abonnement = "A", Ydernr = "100", Cpr = "4", Tilmeldt = 0 },
                        new S__AbonnementPatient { Abonnement = "B", Ydernr = "100", Cpr = "1", Tilmeldt = 1 } });
                    ctx.PatientPopulations.InsertOnSubmit(new PatientPopulation { DB_Id = "DB1", Cpr = "0101011234", Fornavn = "Ane", Koen = 2 });
                    ctx.SubmitChanges();
                }
                using (var ctx = new FasteTabellerContext(conn))
                {
                    Assert.Equal("Passiv", ctx.GetS__Abonnement("B").Navn);
                    Assert.Null(ctx.GetS__Abonnement("C"));
                    Assert.Equal(1, ctx.GetS__AbonnementYdernr("A", "100").Tilmeldt);
                    Assert.Equal(0, ctx.GetS__AbonnementPatient("A", "100", "4").Tilmeldt);
                    Assert.Equal(new[] { "A" }, ctx.GetActiveS__AbonnementPatient("100", "1").Select(p => p.Abonnement));
                    Assert.Empty(ctx.GetActiveS__AbonnementPatient("100", "4"));
                    Assert.Equal(new[] { "1", "2" }, ctx.GetS__AbonnementPatientsNeedsUpdate().Select(p => p.Cpr).OrderBy(c => c));
                    Assert.Equal(new[] { "2" }, ctx.GetS__AbonnementPatientNeedsUpdate("100", "2").Select(p => p.Cpr));
                    Assert.Empty(ctx.GetS__AbonnementPatientsNeedsUpdate("B"));

                    IPatient patient = ctx.GetPatientPopulation("0101011234");
                    Assert.Equal(new object[] { "Ane", 2 }, new object[] { patient.Fornavn, patient.Koen });
                    Assert.Null(ctx.GetPatientPopulation("0202021234"));
                }
            }
            IHasSimpleUniqueId key = FasteTabellerContext.CreateUniqueId<Status>("DB2", 42);
            Assert.Equal(new object[] { typeof(Status), "DB2", 42 }, new object[] { key.GetType(), key.DB_Id, key.S_Id });
        }

        /// <summary>
        /// The local database on a SQLite file behind the stand-in. The enrolment update it starts each sync with is
        /// a CTE with OUTER APPLY, SQL Server's alone, so the commands it hands to ExecuteCommand are kept, not run.
        /// </summary>
        class StandInLokalDatabase : SentinelLokalDatabase
        {
            readonly string file;
            internal readonly List<string> SqlServerOnly = new List<string>();
            internal StandInLokalDatabase(string file) : base("localhost", null) { this.file = file; }
            protected override DbConnection CreateConnection() { return new SqlServerStandInConnection("Data Source=" + file); }
            protected override int ExecuteCommand(string stmt, object[] parameters) { SqlServerOnly.Add(stmt); return 0; }
            internal FasteTabellerContext Context() { return new FasteTabellerContext(CreateConnection()); }
        }

        static void WithLokalDatabase(Type[] tables, Action<FasteTabellerContext> seed, Action<StandInLokalDatabase> test)
        {
            var file = Path.GetTempFileName();
            try
            {
                using (var conn = new SqlServerStandInConnection("Data Source=" + file))
                {
                    CreateTables(conn, tables.Concat(new[] { typeof(S__Properties), typeof(Status) }).ToArray());
                    using (var ctx = new FasteTabellerContext(conn)) { seed(ctx); ctx.SubmitChanges(); }
                }
                test(new StandInLokalDatabase(file));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void PracticeEnrolmentIntoRulesIsMirroredInStatus()
        {
            WithLokalDatabase(new[] { typeof(SynkYdernr) }, ctx =>
            {
                ctx.SynkYdernrs.InsertOnSubmit(new SynkYdernr { Regel_Id = 1, Ydernr = "100", Slettet = false, Initialiseret = T0 });
                ctx.SynkYdernrs.InsertOnSubmit(new SynkYdernr { Regel_Id = 2, Ydernr = "100", Slettet = false, Tilmeldt = true });
            }, db =>
            {
                Assert.True(db.TilmeldYdernummerTilRegel(1, "100", "AB"));
                Assert.False(db.FrameldYdernummerTilRegel(3, "100", "AB"));
                Assert.True(db.TryCopyRegelYdernrTilmeldingTilStatus());
                Assert.True(db.FrameldYdernummerTilRegel(1, "100", "CD"));
                Assert.True(db.TryCopyRegelYdernrTilmeldingTilStatus());
                using (var ctx = db.Context())
                {
                    var sy = ctx.SynkYdernrs.Single(r => r.Regel_Id == 1);
                    Assert.Equal(new object[] { false, "CD", null }, new object[] { sy.Tilmeldt, sy.TilmeldingAendretAf, sy.Initialiseret });
                    var status = ctx.Statuss.ToList().OrderBy(r => r.Undertype1).Select(r => r.DB_Id + "/" + r.Statustype + "/" + r.Ydernr + "/" + r.Undertype1 + "/" + r.StatusInt + "/" + r.StatusTekst);
                    var id = db.GetDB_Id();
                    Assert.Equal(new[] { id + "/RegelTilmelding/100/1/0/CD", id + "/RegelTilmelding/100/2/1/" }, status);
                }
            });
        }

        [Fact]
        public void PatientAndSubscriptionLookupsOfTheLocalDatabase()
        {
            WithLokalDatabase(new[] { typeof(PatientPopulation), typeof(S__Abonnement) }, ctx =>
            {
                ctx.PatientPopulations.InsertOnSubmit(new PatientPopulation { DB_Id = "DB1", Cpr = "0101011234", Efternavn = "Hansen" });
                ctx.S__Abonnements.InsertOnSubmit(new S__Abonnement { Id = "A", Navn = "Aktiv", Aktivt = 1 });
            }, db =>
            {
                Assert.Equal("Hansen", db.GetPatient((object)"0101011234").Efternavn);
                Assert.Null(db.GetPatient((object)101011234));
                Assert.Null(db.GetPatient("0202021234"));
                var diagnose = new Diagnose { Cpr = "0101011234" };
                Assert.Equal(new object[] { "0101011234", "0101011234" }, new[] { db.GetCpr(diagnose), db.GetPatientId(diagnose) });
                Assert.Equal(new[] { "Aktiv" }, db.GetAbonnements().Select(a => a.Navn));
            });
        }

        [Fact]
        public void SyncApprovalEnrolsThePatientsOfTheRuleInTheWindow()
        {
            WithLokalDatabase(new[] { typeof(SynkRegel), typeof(SynkYdernr), typeof(SynkPatient), typeof(SynkFilter), typeof(S__PatientSidstOpdateret) }, ctx =>
            {
                ctx.SynkRegels.InsertOnSubmit(new SynkRegel { S_Id = 1, Slettet = false, Opdateret = T2005, Initialiseret = T2005, PatientFilter = "t.cpr like '01%'" });
                ctx.SynkYdernrs.InsertOnSubmit(new SynkYdernr { Regel_Id = 1, Ydernr = "100", Slettet = false, Tilmeldt = true, Opdateret = T2005, Initialiseret = T2005 });
                ctx.SynkYdernrs.InsertOnSubmit(new SynkYdernr { Regel_Id = 1, Ydernr = "200", Slettet = false, Tilmeldt = false });
                // a deleted rule: its patients go, and the active rules are initialised again
                ctx.SynkRegels.InsertOnSubmit(new SynkRegel { S_Id = 2, Slettet = true, Opdateret = T2005 });
                ctx.SynkYdernrs.InsertOnSubmit(new SynkYdernr { Regel_Id = 2, Ydernr = "100", Slettet = false, Tilmeldt = true });
                ctx.SynkPatients.InsertOnSubmit(new SynkPatient { Regel_Id = 2, Ydernr = "100", Cpr = "0101" });
                ctx.SynkPatients.InsertOnSubmit(new SynkPatient { Regel_Id = 1, Ydernr = "100", Cpr = "0104", Opdateret = T2005 });
                foreach (var (ydernr, cpr, days) in new[] { ("100", "0101", 1), ("100", "0202", 1), ("100", "0102", 10), ("200", "0103", 1), ("100", "0104", 1), ("100", "0105", -1) })
                    ctx.S__PatientSidstOpdaterets.InsertOnSubmit(new S__PatientSidstOpdateret { Ydernr = ydernr, Cpr = cpr, SidstOpdateret = T2005.AddDays(days) });
            }, db =>
            {
                Assert.True(db.SynkUpdateGodkendelseOfRecordsAccordingToRules(T2005, T2005.AddDays(5)));
                Assert.Contains("update sy", Assert.Single(db.SqlServerOnly));
                using (var ctx = db.Context())
                {
                    Assert.Equal(new[] { "1/100/0101", "1/100/0104", "1/100/0105" },
                        ctx.SynkPatients.ToList().Select(p => p.Regel_Id + "/" + p.Ydernr + "/" + p.Cpr).OrderBy(p => p));
                    Assert.Equal(T2005, ctx.SynkRegels.Single(r => r.S_Id == 2).Initialiseret);
                    Assert.Equal(3, ctx.Statuss.Count());
                }
            });
        }

        [Fact]
        public void ProjectPatientTriggersAreRebuiltFromTheProjectTable()
        {
            WithLokalDatabase(new[] { typeof(S__ProjektBaseTabel), typeof(S__ProjektPatientTrigget) }, ctx => { }, db =>
            {
                var id = db.GetDB_Id();
                using (var ctx = db.Context())
                {
                    ctx.S__ProjektBaseTabels.InsertAllOnSubmit(new[] {
                        new S__ProjektBaseTabel { DB_Id = id, Ydernr = "100", Cpr = "0101", Trigget = T0 },
                        new S__ProjektBaseTabel { DB_Id = id, Ydernr = "100", Cpr = "0102", Trigget = T0, Besvaret = 1 },
                        new S__ProjektBaseTabel { DB_Id = "other", Ydernr = "100", Cpr = "0103" } });
                    ctx.SubmitChanges();
                    ctx.ExecuteCommand("ALTER TABLE [S__ProjektBaseTabel] RENAME TO [P1]");
                }
                Assert.True(db.UpdateProjectPatientTrigget("P1"));
                using (var ctx = db.Context())
                {
                    ctx.ExecuteCommand("UPDATE [P1] SET [Besvaret] = 1 WHERE [S_Id] = 1");
                    ctx.ExecuteCommand("UPDATE [P1] SET [Besvaret] = 2 WHERE [S_Id] = 2");
                }
                Assert.True(db.UpdateProjektPatientTrigget("P1", null, 1));
                using (var ctx = db.Context())
                    Assert.Equal(new[] { "P1/1/0101/1", "P1/2/0102/1" }, ctx.S__ProjektPatientTriggets.ToList()
                        .Select(t => t.ProjektNavn + "/" + t.S_Id + "/" + t.Cpr + "/" + t.Besvaret).OrderBy(t => t));
            });
        }
    }
}

using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using Sentinel.Database.Common.Interfaces;
using Sentinel.Database.SentinelCentral;
using SentinelLib.Database.SentinelCentral;
using SentinelLib.Database.SentinelKatalog;
using Stubs;
using Xunit;

namespace SentinelLib.Tests
{
    /// <summary>
    /// The central and catalogue contexts over the SQL Server stand-in; each test makes the tables it
    /// needs from the context's own mapping.
    /// </summary>
    [Collection("Database")]
    public class CentralDbTests
    {
        static SqlServerStandInConnection Open()
        {
            var conn = new SqlServerStandInConnection("Data Source=:memory:");
            conn.Open();
            return conn;
        }

        /// <summary>CREATE TABLE for a mapped entity, from its columns, keys and identity.</summary>
        static void CreateTable<T>(DataContext ctx) { CreateTable(ctx, typeof(T)); }

        static void CreateTable(DataContext ctx, Type type)
        {
            MetaTable table = ctx.Mapping.GetTable(type);
            var cols = table.RowType.PersistentDataMembers.Select(m => "[" + m.MappedName + "] " + (m.IsDbGenerated ? "INTEGER PRIMARY KEY AUTOINCREMENT"
                : m.DbType + (m.Type == typeof(string) ? " COLLATE NOCASE" : ""))).ToList();
            var keys = table.RowType.IdentityMembers.Where(m => !m.IsDbGenerated).Select(m => "[" + m.MappedName + "]").ToList();
            if (keys.Count > 0) cols.Add("PRIMARY KEY (" + string.Join(", ", keys) + ")");
            ctx.ExecuteCommand("CREATE TABLE [" + table.TableName + "] (" + string.Join(", ", cols) + ")");
        }

        static Ydelse Ydelse(string db, int s_id, string ydernr, int cpr, string kode, DateTime modtaget)
        {
            return new Ydelse { DB_Id = db, S_Id = s_id, Ydernr = ydernr, Cpr = cpr, YdelsesKode = kode, Modtaget = modtaget, Slettet = false };
        }

        [Fact]
        public void CentralRecordsAreStoredAndFoundByKeyRangeAndPrefix()
        {
            var day = new DateTime(2024, 3, 1);
            using (var conn = Open())
            {
                using (var ctx = new CentralTabellerContext(conn))
                {
                    // every table the context offers maps and reads back
                    var tables = typeof(CentralTabellerContext).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(Table<>)).ToList();
                    Assert.Equal(42, tables.Count);
                    foreach (var t in tables)
                    {
                        Type type = t.PropertyType.GetGenericArguments()[0];
                        // only the permission tables, where a null column means "any", go without a key
                        Assert.Equal(type != typeof(S__ProjektBrugerRettighed) && type != typeof(S__VersionBrugerRettighed), ctx.Mapping.GetTable(type).RowType.IdentityMembers.Any());
                        CreateTable(ctx, type);
                        Assert.Empty(((ITable)t.GetValue(ctx)).Cast<object>().ToList());
                    }
                    ctx.Ydelses.InsertAllOnSubmit(new[] {
                        Ydelse("DB1", 1, "100", 7, "0101", day), Ydelse("DB1", 2, "150", 7, "0120", day.AddDays(1)),
                        Ydelse("DB1", 3, "200", 8, "0101", day.AddDays(2)), Ydelse("DB2", 1, "1000", 7, "0201", day.AddDays(3)) });
                    ctx.SubmitChanges();
                }
                using (var ctx = new CentralTabellerContext(conn))
                {
                    Ydelse y = ctx.QYdelse_DB_Id_S_Id_Ydernr("DB1", 2, "150").Single();
                    Assert.Equal("0120", y.YdelsesKode);
                    Assert.Equal(7, y.Cpr);
                    y.YdelsesKode = "0121";
                    ctx.SubmitChanges();
                }
                using (var ctx = new CentralTabellerContext(conn))
                {
                    Assert.Equal("0121", ctx.QYdelse_DB_Id_S_Id("DB1", 2).Single().YdelsesKode);
                    // text range: lower bound left out, upper kept, compared as text
                    Assert.Equal(new[] { "1000", "150", "200" }, ctx.QYdelse_Ydernr_B("100", "200").Select(r => r.Ydernr).OrderBy(n => n).ToArray());
                    // number range: both bounds left out
                    Assert.Equal(new[] { 2 }, ctx.QYdelse_DB_Id_S_Id_B("DB1", 1, 3).Select(r => r.S_Id).ToArray());
                    Assert.Equal(new[] { "0101", "0121" }, ctx.QYdelse_Cpr_YdelsesKode_SW(7, "01").Select(r => r.YdelsesKode).OrderBy(k => k).ToArray());
                    Assert.Equal(new[] { "150" }, ctx.QYdelse_Ydernr_Cpr_Modtaget_B("150", 7, day, day.AddDays(2)).Select(r => r.Ydernr).ToArray());
                }
            }
        }

        [Fact]
        public void ValuesAreEncryptedOnceAndDecryptedBack()
        {
            using (var conn = Open())
            using (var ctx = new CentralTabellerContext(conn))
            {
                CreateTable<S__Krypteret>(ctx);
                CreateTable<S__Dekrypteret>(ctx);
                int id = ctx.Encrypt("0101011234");
                int other = ctx.Encrypt("0202021234");
                Assert.NotEqual(id, other);
                Assert.Equal(id, ctx.Encrypt("0101011234"));
                Assert.Equal("0101011234", ctx.Decrypt(id));
                Assert.Equal("0202021234", ctx.QS__Dekrypteret_S_Id(other).Single().Data);
                Assert.Equal(2, ctx.S__Krypterets.Count());
            }
        }

        [Fact]
        public void PatientIsFoundByCprAndById()
        {
            using (var conn = Open())
            using (var ctx = new CentralTabellerContext(conn))
            {
                CreateTable<SamletPatientPopulation>(ctx);
                ctx.SamletPatientPopulations.InsertOnSubmit(new SamletPatientPopulation { S_Id = 1, Cpr_Id = 41, Cpr = "0101011234", Fornavn = "Anne", EgenLaegesYdernr = "100" });
                ctx.SamletPatientPopulations.InsertOnSubmit(new SamletPatientPopulation { S_Id = 2, Cpr_Id = 42, Cpr = "0202021234", Fornavn = "Bo" });
                ctx.SubmitChanges();
                Assert.Equal("Bo", ctx.GetPatient(42).Fornavn);
                IPatient anne = ctx.GetPatient("0101011234");
                Assert.Equal("Anne", anne.Fornavn);
                Assert.Equal("100", anne.EgenLaegeYdernr);
                Assert.Equal(41, ((IPatientRelated)anne).Cpr);
                Assert.Null(ctx.GetPatient("0303031234"));
            }
        }

        [Fact]
        public void CatalogueCodesAndProjectEntriesAreLookedUp()
        {
            using (var conn = Open())
            {
                using (var ctx = new SentinelKatalogTabellerContext(conn))
                {
                    CreateTable<Katalog>(ctx);
                    CreateTable<Projekt_Katalog>(ctx);
                    ctx.Katalogs.InsertOnSubmit(new Katalog { Tabel = "LaboratorieVaerdi", Kode = "NPU02319", KodeType = "NPU", KodeAnsvarlig = "SST", KodeBetydning = "Hgb", Enhed = "mmol/l" });
                    ctx.Katalogs.InsertOnSubmit(new Katalog { Tabel = "LaboratorieVaerdi", Kode = "NPU03835", KodeType = "NPU", KodeAnsvarlig = "SST", KodeBetydning = "HbA1c" });
                    ctx.Katalogs.InsertOnSubmit(new Katalog { Tabel = "Diagnose", Kode = "T90", KodeType = "ICPC", KodeAnsvarlig = "WONCA", KodeBetydning = "Diabetes" });
                    ctx.Projekt_Katalogs.InsertOnSubmit(new Projekt_Katalog { ProjektNavn = "DIA", Felt = "HbA1c", Tabel = "LaboratorieVaerdi", Kode = "NPU03835", KodeType = "NPU", KodeAnsvarlig = "SST" });
                    ctx.Projekt_Katalogs.InsertOnSubmit(new Projekt_Katalog { ProjektNavn = "DIA", Felt = "Diagnose", Tabel = "Diagnose", Kode = "T90", KodeType = "ICPC", KodeAnsvarlig = "WONCA" });
                    ctx.Projekt_Katalogs.InsertOnSubmit(new Projekt_Katalog { ProjektNavn = "KOL", Felt = "Diagnose", Tabel = "Diagnose", Kode = "R95", KodeType = "ICPC", KodeAnsvarlig = "WONCA" });
                    ctx.SubmitChanges();
                }
                using (var ctx = new SentinelKatalogTabellerContext(conn))
                {
                    Assert.Equal("Hgb", ctx.QKatalog_Tabel_Kode_KodeType_KodeAnsvarlig("LaboratorieVaerdi", "NPU02319", "NPU", "SST").Single().KodeBetydning);
                    Assert.Equal(2, ctx.QKatalog_Tabel_Kode_SW("LaboratorieVaerdi", "NPU0").Count());
                    Assert.Equal(new[] { "Diagnose", "HbA1c" }, ctx.QProjekt_Katalog_ProjektNavn("DIA").Select(p => p.Felt).OrderBy(f => f).ToArray());
                    Assert.Equal(new[] { "DIA", "KOL" }, ctx.QIsTabelKodeRelateret_Tabel<Projekt_Katalog>("Diagnose").Select(p => p.ProjektNavn).OrderBy(n => n).ToArray());
                    Assert.Equal("T90", ctx.QIsTabelKodeRelateret_Tabel_Kode_B<Katalog>("Diagnose", "R", "U").Single().Kode);
                }
            }
        }

        static void WithCentralDatabase(Action<CentralTabellerContext> seed, Action<SentinelCentralDatabase> test)
        {
            var file = Path.GetTempFileName();
            try
            {
                using (var conn = new SqlServerStandInConnection("Data Source=" + file))
                using (var ctx = new CentralTabellerContext(conn))
                {
                    foreach (var t in new[] { typeof(SynkYdernr), typeof(S__Abonnement), typeof(SamletPatientPopulation) }) CreateTable(ctx, t);
                    ctx.SamletPatientPopulations.InsertOnSubmit(new SamletPatientPopulation { S_Id = 1, Cpr_Id = 41, Cpr = "0101011234", Fornavn = "Anne" });
                    seed(ctx);
                    ctx.SubmitChanges();
                }
                test(new AbonnementTests.StandInCentralDatabase(file));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void ARecordSyncsUnderItsRuleToTheSubscriptionsWithItsPatient()
        {
            var day = new DateTime(2024, 3, 10);
            WithCentralDatabase(ctx =>
            {
                ctx.SynkYdernrs.InsertOnSubmit(new SynkYdernr { Regel_Id = 1, Ydernr = "9100", Slettet = false });
                // a deleted entry still allows records approved up to a day after its update
                ctx.SynkYdernrs.InsertOnSubmit(new SynkYdernr { Regel_Id = 2, Ydernr = "9100", Slettet = true, Opdateret = day.AddDays(-1) });
                ctx.S__Abonnements.InsertOnSubmit(new S__Abonnement { Id = "A", Navn = "Aktiv", Aktivt = 1 });
            }, db =>
            {
                var d = new Diagnose { Ydernr = "9100", SynkGodkendtRegel = 1, SynkGodkendtTidspunkt = day, Cpr = 41 };
                Assert.True(db.CanSynkRecord(d.Ydernr, d.SynkGodkendtRegel.Value, d.SynkGodkendtTidspunkt.Value));
                Assert.Equal(new[] { "Aktiv" }, db.GetAbonnements().Select(a => a.Navn));
                Assert.Equal("Anne", db.GetPatient(db.GetPatientId(d)).Fornavn);
                // the number's rules are cached: later checks ask no query
                using (var ctx = db.GetCentralTabellerContext()) ctx.ExecuteCommand("DELETE FROM SynkYdernr");
                Assert.Equal(new[] { true, false, false }, new[] { db.CanSynkRecord("9100", 2, day), db.CanSynkRecord("9100", 2, day.AddDays(1)), db.CanSynkRecord("9100", 3, day) });
            });
        }

        [Fact]
        public void CentralRecordsGiveTheirPatientsIdAndCpr()
        {
            WithCentralDatabase(ctx => { }, db =>
            {
                // a record holds the patient's id, and its CPR is looked up; a patient carries both
                var d = new Diagnose { Cpr = 41 };
                var p = new SamletPatientPopulation { Cpr_Id = 42, Cpr = "0202021234" };
                Assert.Equal(new object[] { 41, "0101011234", 42, "0202021234" }, new[] { db.GetPatientId(d), db.GetCpr(d), db.GetPatientId(p), db.GetCpr(p) });
                Assert.Null(db.GetCpr(new Ydelse()));
            });
        }
    }
}

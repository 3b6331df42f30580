using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using dk.dalvilix.sentinel.abonnement;
using Sentinel.Database.SentinelCentral;
using SentinelLib.Database.SentinelCentral;
using Stubs;
using Xunit;

namespace SentinelLib.Tests
{
    [Collection("Database")]
    public class AbonnementTests : IDisposable
    {
        private const string Ydernr = "012345";
        private static readonly DateTime Start = new DateTime(2024, 3, 1), End = new DateTime(2024, 3, 2);

        /// <summary>the central database over the SQL Server stand-in (a SQLite file)</summary>
        internal class StandInCentralDatabase : SentinelCentralDatabase
        {
            private readonly string file;
            public StandInCentralDatabase(string file) : base("stand-in", null) { this.file = file; }
            protected override DbConnection CreateConnection() { return new SqlServerStandInConnection("Data Source=" + file); }
            public void Execute(string sql, params object[] values)
            {
                using (var c = CreateConnection())
                {
                    c.Open();
                    var cmd = c.CreateCommand();
                    cmd.CommandText = sql;
                    for (int i = 0; i < values.Length; i++)
                    {
                        var p = cmd.CreateParameter();
                        p.ParameterName = "@p" + i;
                        p.Value = values[i] ?? DBNull.Value;
                        cmd.Parameters.Add(p);
                    }
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private readonly string dir = Path.Combine(Path.GetTempPath(), "abonnement-" + Guid.NewGuid().ToString("N"));
        private readonly StandInCentralDatabase db;
        private readonly Patient patient = new Patient { CPR = "0101901234", Foedselsdag = new DateTime(1990, 1, 1), Koen = Koen.K, Fornavn = "Anne", Efternavn = "Hansen" };
        private readonly ForloebsDef diabetes = new ForloebsDef { Id = 7, DiagnoseUdvalg = "[IcpcKode]='T90'", LaboratorieVaerdiUdvalg = "[Kode]='NPU02319'", MedicinUdvalg = "[AtcKode] LIKE 'A10%'" };

        public AbonnementTests()
        {
            Directory.CreateDirectory(dir);
            db = new StandInCentralDatabase(Path.Combine(dir, "central.db"));
            const string common = "[DB_Id] varchar(40), [S_Id] int, [Modtaget] datetime, [Opdateret] datetime, [Brev_Id] int, [LokalId] varchar(70), [Slettet] int, [HaendelsesTidspunkt] datetime, [Ydernr] varchar(30), [Speciale] varchar(3), [Initialer] varchar(10), [EgenLaegeYdernr] varchar(30), [EgenLaegeInitialer] varchar(30), [Cpr] int";
            db.Execute("CREATE TABLE [SamletPatientPopulation] ([S_Id] int, [Cpr_Id] int, [Cpr] varchar(20))");
            db.Execute("CREATE TABLE [LaboratorieVaerdi] (" + common + ", [Kode] varchar(20), [KodeAnsvarlig] varchar(20), [KodeBetydning] varchar(70), [ProducentKode] varchar(20), [Producent] varchar(70), [_Operator] int, [Vaerdi] varchar(70), [Enhed] varchar(20), [RefFra] varchar(70), [RefTil] varchar(70), [RefTekst] varchar(70), [Abnorm] varchar(70), [ProevetagningsTidspunkt] datetime)");
            db.Execute("CREATE TABLE [Diagnose] (" + common + ", [IcpcKode] varchar(20), [KodeBetydning] varchar(70), [icd10Kode] varchar(20), [icd10KodeBetydning] varchar(70))");
            db.Execute("CREATE TABLE [Medicin] (" + common + ", [Varenummer] varchar(20), [AtcKode] varchar(20), [Form] varchar(50), [Navn] varchar(40), [StyrkeTekst] varchar(70), [Pakning] varchar(70), [DosLang] text, [DosPeriodeIDage] int, [Indikation] varchar(70), [AntalPakn] int, [AntalIte] int, [IteIntervalIDage] int)");
            db.Execute("INSERT INTO [SamletPatientPopulation] VALUES (1, 7, @p0), (2, 8, '0202801234')", patient.CPR);
            const string labInsert = "INSERT INTO [LaboratorieVaerdi] ([DB_Id],[S_Id],[Opdateret],[Slettet],[Ydernr],[Initialer],[Cpr],[Kode],[KodeBetydning],[Producent],[_Operator],[Vaerdi],[Enhed],[RefFra],[RefTil],[Abnorm],[ProevetagningsTidspunkt]) VALUES (@p0,@p1,@p2,@p3,@p4,NULL,@p5,'NPU02319','P-Glukose','KKA',NULL,@p6,'mmol/l','7.3','9.5','HI',@p7)";
            string dbId = Guid.NewGuid().ToString();
            // the new value; then one deleted, one of another patient, one outside the time span, one outside the course
            db.Execute(labInsert, dbId, 1, Start.AddHours(22), 0, Ydernr, 7, "8.4", Start.AddHours(21.5));
            db.Execute(labInsert, dbId, 2, Start.AddHours(22), 1, Ydernr, 7, "5.0", Start.AddHours(21.5));
            db.Execute(labInsert, dbId, 3, Start.AddHours(22), 0, Ydernr, 8, "5.1", Start.AddHours(21.5));
            db.Execute(labInsert, dbId, 4, End.AddHours(1), 0, Ydernr, 7, "5.2", Start.AddHours(21.5));
            db.Execute(labInsert, dbId, 9, Start.AddHours(22), 0, Ydernr, 7, "5.3", Start.AddHours(21.5));
            db.Execute("UPDATE [LaboratorieVaerdi] SET [Kode]='NPU01111' WHERE [S_Id]=9");
            db.Execute("INSERT INTO [Diagnose] ([DB_Id],[S_Id],[Opdateret],[Slettet],[Ydernr],[Initialer],[Cpr],[IcpcKode],[KodeBetydning]) VALUES (@p0,5,@p1,0,@p2,'AB',7,'T90','Diabetes')", dbId, Start.AddHours(9), Ydernr);
            db.Execute("INSERT INTO [Medicin] ([DB_Id],[S_Id],[Opdateret],[Slettet],[Ydernr],[Initialer],[Cpr],[AtcKode],[Navn],[DosPeriodeIDage]) VALUES (@p0,6,@p1,0,@p2,'AB',7,'A10BA02','Metformin',30)", dbId, Start.AddHours(9), Ydernr);
        }

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        private static S__Abonnement Abonnement(string adaptor, string afsendelsesForbindelse)
        {
            return new S__Abonnement { Id = "A1", AfsendelsesAdaptor = adaptor, AfsendelsesForbindelse = afsendelsesForbindelse };
        }

        private int[] SendOut(S__Abonnement abonnement)
        {
            return AfsendelsesAdaptorRegistry.GetAdaptor(abonnement.AfsendelsesAdaptor)
                .UpdatePatient(abonnement, Start, End, Ydernr, patient, new List<ForloebsDef> { diabetes }, db, y => "Lægehuset", y => "80", s => "Almen medicin");
        }

        private static XmlNamespaceManager Ns(XmlDocument doc, string ns)
        {
            var m = new XmlNamespaceManager(doc.NameTable);
            m.AddNamespace("m", ns);
            return m;
        }

        [Fact]
        public void LabSendOutPostsTheSubscribedPatientsNewLabValueAsGemAnalysesvar()
        {
            using (var soap = new SoapServiceStandIn())
            {
                var ids = SendOut(Abonnement(AfsendelsesAdaptorRegistry.EVLETRO2LabPortalServiceAfsendelsesAdaptorName,
                                             "server=" + soap.BaseUrl + "VirtuelLaboratoriebankService.asmx;user=u1;password=p1"));

                Assert.Equal(new[] { 7 }, ids);
                var call = Assert.Single(soap.Calls);
                Assert.Equal("GemAnalysesvar", call.Operation);
                Assert.Equal("u1", call.Arguments["username"]);
                var doc = new XmlDocument();
                doc.LoadXml(call.Arguments["emessage"]);
                var ns = Ns(doc, "http://rep.oio.dk/sundcom.dk/medcom.dk/xml/schemas/2007/02/01/");
                Assert.Equal("Emessage", doc.DocumentElement.LocalName);
                Assert.NotNull(doc.SelectSingleNode("/m:Emessage/m:Envelope/m:Identifier", ns));
                var report = doc.SelectSingleNode("/m:Emessage/m:LaboratoryReport", ns);
                Assert.Equal(patient.CPR, report.SelectSingleNode("m:Patient/m:CivilRegistrationNumber", ns).InnerText);
                var result = Assert.Single(report.SelectNodes("m:LaboratoryResults/m:Result", ns).Cast<XmlNode>());
                Assert.Equal("NPU02319", result.SelectSingleNode("m:Analysis/m:AnalysisCode", ns).InnerText);
                Assert.Equal("8.4", result.SelectSingleNode("m:Value", ns).InnerText);
                // the sample taken at 21:30 is named by the 24-hour clock (the 12-hour one gave 09:30's name)
                Assert.Equal("2403012130" + patient.CPR, report.SelectSingleNode("m:RequisitionInformation/m:Sample/m:LaboratoryInternalSampleIdentifier", ns).InnerText);
            }
        }

        [Fact]
        public void FnuxSendOutWritesThePackageToTheFolderAndUploadsIt()
        {
            const string plo = "urn:oio:medcom:plo:2009.12.31";
            var ids = SendOut(Abonnement(AfsendelsesAdaptorRegistry.FNUXFolderAfsendelsesAdapterName, "folder=" + dir + "/{ENV_FNUX_TEST_UNSET:out}/{Ydernummer}"));

            Assert.Equal(new[] { 7 }, ids);
            var file = Assert.Single(Directory.GetFiles(Path.Combine(dir, "out", Ydernr)));
            var doc = new XmlDocument();
            doc.Load(file);
            var ns = Ns(doc, plo);
            Assert.Equal(Path.GetFileNameWithoutExtension(file), doc.SelectSingleNode("/m:PLOFormatStruktur/m:PakkeIdentifikator", ns).InnerText);
            var udtraek = doc.SelectSingleNode("/m:PLOFormatStruktur/m:PatientUdtraekStruktur", ns);
            Assert.Equal(patient.CPR, udtraek.SelectSingleNode("m:CPRnummerIdentifikator", ns).InnerText);
            Assert.Equal("T90", udtraek.SelectSingleNode("m:DiagnoseSamling/m:DiagnoseStruktur/m:DiagnoseKode/m:DiagnoseKodeIdentifikator", ns).InnerText);
            // the lab row has no initials and no operator (DBNull); it is written for the practice's no-initials practitioner
            var lab = Assert.Single(udtraek.SelectNodes("m:LabSkemaSamling/m:LabSkemaResultat", ns).Cast<XmlNode>());
            Assert.Equal("8.4", lab.SelectSingleNode("m:ResultatStruktur/m:Vaerdi", ns).InnerText);
            Assert.Equal(Ydernr + "_", lab.SelectSingleNode("m:BehandlerIdentifikator", ns).InnerText);
            Assert.Equal("Metformin", udtraek.SelectSingleNode("m:MedicinOrdinationSamling/m:MedicinOrdinationStruktur/m:LaegemiddelStruktur/m:LaegemiddelNavn", ns).InnerText);
            // a code of no known prefix and with no code owner (DBNull) is told as a DAK code
            db.Execute("UPDATE [LaboratorieVaerdi] SET [Kode]='ABC01' WHERE [S_Id]=1");
            diabetes.LaboratorieVaerdiUdvalg = "[Kode]='ABC01'";
            SendOut(Abonnement(AfsendelsesAdaptorRegistry.FNUXFolderAfsendelsesAdapterName, "folder=" + dir + "/dak"));
            doc.Load(Assert.Single(Directory.GetFiles(Path.Combine(dir, "dak"))));
            Assert.Equal("DAK", doc.SelectSingleNode("//m:AnalyseTabelIndikator", Ns(doc, plo)).InnerText);

            using (var soap = new SoapServiceStandIn())
            {
                SendOut(Abonnement(AfsendelsesAdaptorRegistry.DenGodeUploadServiceAfsendelsesAdaptorName, "server=" + soap.BaseUrl + "dgu;user=u2;password=p2"));
                var call = Assert.Single(soap.Calls);
                Assert.Equal("upload", call.Operation);
                Assert.Equal("fnx", call.Arguments["objectExtensionCode"]);
                var uploaded = new XmlDocument();
                uploaded.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(call.Arguments["binaryObject"])).TrimStart('\uFEFF'));
                Assert.Equal(call.Arguments["identifier"], uploaded.SelectSingleNode("/m:PLOFormatStruktur/m:PakkeIdentifikator", Ns(uploaded, plo)).InnerText);
            }
        }

        [Fact]
        public void ConnectionStringCredentialsAndMacrosAreReadAndReplaced()
        {
            Environment.SetEnvironmentVariable("ABONNEMENT_TEST_HOST", "127.0.0.1:8080");
            const string cs = "Server=http://{ENV_ABONNEMENT_TEST_HOST:localhost}/x.asmx; UID=u=1 ;pwd=p;ReplyHost=http://r/;replyuser=ru;replypwd=rp;folder=out/{Ydernummer}_{DatoTid:yyyyMMdd}";

            string replaced = ConnectionStringHelper.ReplaceMacros(cs, "Ydernummer", "DatoTid");
            string url, user, password;
            Assert.True(ConnectionStringHelper.GetAfsendelsesCredentials(replaced, out url, out user, out password));
            Assert.Equal(new[] { "http://127.0.0.1:8080/x.asmx", "u=1", "p" }, new[] { url, user, password });
            Assert.True(ConnectionStringHelper.GetReplyCredentials(replaced, out url, out user, out password));
            Assert.Equal(new[] { "http://r/", "ru", "rp" }, new[] { url, user, password });
            Assert.Equal("out/012345_20240301", String.Format(ConnectionStringHelper.GetValue(replaced, "folder"), Ydernr, Start));
            Assert.False(ConnectionStringHelper.GetAfsendelsesCredentials("user=u", out url, out user, out password));
        }

        [Fact]
        public void SubscriptionIsTakenAndReleasedAtTheService()
        {
            using (var soap = new SoapServiceStandIn())
            {
                var abonnement = new S__Abonnement { Id = "A1", AbonnementForbindelse = "server=" + soap.BaseUrl + "subscribe;user=u3;password=p3;replyserver=http://127.0.0.1:1/advis;replyuser=r3;replypassword=rp3" };
                var adaptor = AbonnementServiceAdaptorRegistry.GetAdaptor(AbonnementServiceAdaptorRegistry.SentinelSubscribeServiceAdaptor);

                Assert.True(adaptor.TakeSubscription(abonnement, Ydernr, null));
                Assert.True(adaptor.ReleaseSubscription(abonnement, Ydernr, null));

                Assert.Equal(new[] { "subscribe", "unsubscribe" }, soap.Calls.Select(c => c.Operation));
                Assert.Equal(Ydernr, soap.Calls[0].Arguments["ydernr"]);
                Assert.Equal("http://127.0.0.1:1/advis", soap.Calls[0].Arguments["replyurl"]);
                Assert.Equal("u3", soap.Calls[1].Arguments["username"]);
            }
        }

        [Fact]
        public void SubscriptionAtAServiceThatCannotBeReachedReportsFalse()
        {
            string url;
            using (var soap = new SoapServiceStandIn())
                url = soap.BaseUrl;
            var abonnement = new S__Abonnement { Id = "A1", AbonnementForbindelse = "server=" + url + "subscribe;user=u;password=p" };

            Assert.False(new SentinelSubscribeServiceAdaptor().TakeSubscription(abonnement, Ydernr, null));
        }
    }
}

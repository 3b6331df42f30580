using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using dk.dalvilix.Cryptography;
using dk.dalvilix.Util;
using dk.welvelio.Property;
using Sentinel.Interfaces.SQI;
using SentinelApi;
using Xunit;

namespace SentinelLib.Tests
{
    public class IntegrationTests
    {
        private const string SqiNs = "http://schemas.example/sentinel/schemas/integration/1.0/";

        internal static XmlDocument Response(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            Assert.Equal("Response", doc.DocumentElement.LocalName);
            Assert.Equal(SqiNs, doc.DocumentElement.NamespaceURI);
            return doc;
        }

        internal static XmlNamespaceManager Ns(XmlDocument doc)
        {
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", SqiNs);
            return ns;
        }

        [Fact]
        public void SqiTokenParsesEncryptedAndPlain()
        {
            var token = new SQIToken("TilmeldProjekt", new[] { "projektnavn", "ydernr" }, "P1&x=y", "012345");
            string encrypted = token.ToString();
            Assert.StartsWith("$$#-", encrypted);
            SQIToken back = SQIToken.Parse(encrypted);
            Assert.Equal("TilmeldProjekt", back.TokenName);
            Assert.Equal("P1&x=y", back.Params["PROJEKTNAVN"]);
            Assert.Equal("012345", back.Params["ydernr"]);
            Assert.True(SQIHelper.IsClientKommando(null, null, null, null, null, encrypted));

            SQIToken plain = SQIToken.Parse("VisRapport?rapportnavn=K77");
            Assert.Equal("VisRapport", plain.TokenName);
            Assert.Equal("K77", plain.Params["rapportnavn"]);
            SQIToken nameless = SQIToken.Parse("?rapportnavn=K77");
            Assert.Equal("", nameless.TokenName);
            Assert.Equal("K77", nameless.Params["rapportnavn"]);
            Assert.True(SQIHelper.IsClientRequest(null, null, null, null, null, "HentProjekter"));
            Assert.False(SQIHelper.IsClientRequest(null, null, null, null, null, "HentKlientEgenskaber"));
            Assert.False(SQIHelper.IsServerKommando(null, null, null, null, null, "VisRapport"));
        }

        [Fact]
        public void ProjectListAndReportMenuSerialiseToTheSchema()
        {
            var defs = new XmlDocument();
            defs.LoadXml("<Projects><Project><ProjectDefinition><ProjectName>P1</ProjectName><ProjectDescription>Første</ProjectDescription></ProjectDefinition></Project>"
                + "<Project><ProjectDefinition><ProjectName>P2</ProjectName></ProjectDefinition></Project></Projects>");
            var projects = defs.DocumentElement.ChildNodes.Cast<XmlElement>().ToList();
            XmlDocument doc = Response(SQIHelper.CreateProjektListe("r1", projects.Take(1).ToList(), projects.Skip(1).ToList(), new List<XmlElement>(), "012345", "AB"));
            var ns = Ns(doc);
            Assert.Equal("r1", doc.SelectSingleNode("/s:Response/s:RequestId", ns).InnerText);
            Assert.Equal(5, doc.SelectNodes("//s:Columns/s:Column", ns).Count);
            XmlNodeList rows = doc.SelectNodes("//s:Rows/s:Row", ns);
            Assert.Equal(2, rows.Count);
            Assert.Equal("Nej", rows[0].SelectSingleNode("s:Fields/s:Field[s:ColumnId='Tilmeldt']/s:Text", ns).InnerText);
            Assert.Equal("false", rows[0].SelectSingleNode("s:Fields/s:Field[s:ColumnId='Tilmeldt']/s:Value/s:BooleanValue", ns).InnerText);
            string command = rows[1].SelectSingleNode("s:Fields/s:Field[s:ColumnId='FrameldProjekt']/s:Command/s:CommandToken", ns).InnerText;
            Assert.Equal("P2", SQIToken.Parse(command).Params["projektnavn"]);

            doc = Response(SQIHelper.CreateRapportMenuResponse("r2", new List<SQIHelper.Rapport> { new SQIHelper.Rapport { Id = "K77", Navn = "Diabetes" } }));
            ns = Ns(doc);
            Assert.Equal("menu", doc.SelectSingleNode("//s:Result/s:ResultContentType", Ns(doc)).InnerText);
            XmlNode field = doc.SelectSingleNode("//s:Row/s:Fields/s:Field", ns);
            Assert.Equal("Diabetes", field.SelectSingleNode("s:Text", ns).InnerText);
            Assert.Equal("K77", SQIToken.Parse(field.SelectSingleNode("s:Command/s:CommandToken", ns).InnerText).Params["rapportnavn"]);
        }

        [Fact]
        public void ClientPropertiesErrorsAndTheDummyReplySerialise()
        {
            var values = new Dictionary<string, object> { { Sentinel.Constants.clientPortPropName, "9123" } };
            XmlDocument doc = Response(SQIHelper.CreateKlientEgenskaberResponse("a1", id => values.TryGetValue(id, out object v) ? v : null).Serialize());
            var ns = Ns(doc);
            XmlNodeList rows = doc.SelectNodes("//s:Rows/s:Row", ns);
            Assert.Equal(10, rows.Count);
            XmlNode port = rows.Cast<XmlNode>().Single(r => r.SelectSingleNode("s:Fields/s:Field[s:ColumnId='EgenskabsId']/s:Text", ns).InnerText == Sentinel.Constants.clientPortPropName);
            // the stored text takes the type of the default
            Assert.Equal("9123", port.SelectSingleNode("s:Fields/s:Field[s:ColumnId='EgenskabsVaerdi']/s:Value/s:IntValue", ns).InnerText);

            doc = Response(SQIHelper.CreateErrorResponse("a2", SQIHelper.ErrorCode_Unknown_Request, SQIHelper.Error_Unknown_Request));
            Assert.Equal("30", doc.SelectSingleNode("//s:Error/s:ErrorCode", Ns(doc)).InnerText);

            doc = Response(SQIHelper.CreateDummyResponse());
            Assert.Equal(10000, doc.SelectNodes("//s:Rows/s:Row", Ns(doc)).Count);
            Assert.NotNull(doc.SelectSingleNode("//s:Field/s:Value/s:DateTimeValue", Ns(doc)));
        }

        [Fact]
        public void LoginTokenIsReadBackAndVerifiedAndAWrongClientIsRefused()
        {
            // a configured test login gives the token its system key
            LoginToken issued = LoginToken.ReadFromToken("<TEST_SYSTEM_LOGIND_TOKEN_1>", "MedicareTestKlient1", "10.1.2.3");
            string token = issued.ToString();

            LoginToken read = LoginToken.ReadFromToken(token, "MedicareTestKlient1", "10.1.2.3");
            Assert.Equal("Medicare", read.SystemNavn);
            Assert.Equal("MedicareTestKlient1", read.KlientId);

            var refused = Assert.Throws<ApiException>(() => LoginToken.ReadFromToken(token, "AndenKlient", "10.1.2.3"));
            ApiResultat result = ApiResultat.ApiError(refused);
            Assert.Equal((int)DefApiErrorCode.ikkelovligbrug, result.StatusKode);
            Assert.Equal("Ikke lovlig brug af systemtoken", result.StatusTekst);

            // a system whose key was not issued for its name is not let in
            string forged = new LoginToken("EPJ", "EPJ").ToString();
            Assert.Equal((int)DefApiErrorCode.systemikkegodkendt, Assert.Throws<ApiException>(() => LoginToken.ReadFromToken(forged, null, null)).ErrorCode);
        }

        [Fact]
        public void ActionTokensCarryTheirContextThroughToString()
        {
            var aktion = new AdministrerAktion { KlientId = "k1", Ydernr = "012345", Cpr = "0101901234" };
            aktion.SetKontekst(AdminKontekst.tilmelding);
            var back = Token.ReadFromToken<AdministrerAktion>(aktion.ToString());
            Assert.Equal(AdminKontekst.tilmelding, back.GetKontekst());
            Assert.Equal("012345", back.Ydernr);

            // clearing a middle value leaves the later ones in place
            back.SetKontekst(AdminKontekst.ingen);
            back = Token.ReadFromToken<AdministrerAktion>(back.ToString());
            Assert.Equal(AdminKontekst.ingen, back.GetKontekst());
            Assert.Equal("012345", back.Ydernr);
            Assert.Null(back.Initialer);
            Assert.Equal("0101901234", back.Cpr);
        }

        [Fact]
        public void BusyResultsReportBusy()
        {
            Assert.Equal(ApiStatus.behandlerdata, ApiAktionerResultat.BUSYHENTAKTIONERRESULTAT.Status);
            Assert.True(ApiResultat.BUSYAPIRESULTAT.StatusKode > 0);
            Assert.True(ApiMenuResultat.BUSYHENTMENURESULTAT.StatusKode > 0);
            Assert.Equal(SentinelApi.En.ApiStatus.error, SentinelApi.En.ApiActionsResult.FromDK(ApiResultat.ApiError<ApiAktionerResultat>("fejl", -2)).Status);
        }
    }

    [CollectionDefinition("Registry", DisableParallelization = true)]
    public class RegistryCollection
    {
    }

    /// <summary>
    /// Tests that set properties (Mono's registry behind Props loses a key's values when two threads open and close it
    /// at once) or listen on a port chosen beforehand (another test's socket may take it meanwhile) run apart from the
    /// others.
    /// </summary>
    [Collection("Registry")]
    public class ReportServerTests
    {
        [Fact]
        public void ReportListAndReportInfoCarryTheReportServersAddress()
        {
            int port = NetTests.FreePort();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/rapporter/");
            http.Start();
            string asked = null;
            Task server = Task.Run(() =>
            {
                HttpListenerContext ctx = http.GetContext();
                asked = ctx.Request.Url.Query;
                byte[] body = Encoding.UTF8.GetBytes("K77;Diabetes;Årskontrol\nkort\nK78;Astma;Kontrol\n");
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            });
            IProperties props = Props.GetProps(null);
            object before = props.Get(DivUtil.DalviLixRapportUrlPropName);
            props[DivUtil.DalviLixRapportUrlPropName] = "http://127.0.0.1:" + port + "/rapporter/";
            try
            {
                XmlDocument doc = IntegrationTests.Response(SQIHelper.CreateRapportInfosResponse("r3", null, "db1", "012345", "AB", null));
                var ns = IntegrationTests.Ns(doc);
                Assert.True(server.Wait(10000));
                string token = Uri.UnescapeDataString(asked.Substring("?token=".Length));
                Assert.Contains("ydernr=012345&initialer=AB&db_id=db1", CryptUtils.DALVILIX_AES_decrypt(token));
                XmlNodeList rows = doc.SelectNodes("//s:Rows/s:Row", ns);
                Assert.Equal(2, rows.Count);
                Assert.Equal("Årskontrol", rows[0].SelectSingleNode("s:Fields/s:Field[s:ColumnId='RapportBeskrivelse']/s:Text", ns).InnerText);
                Assert.Equal("K78", SQIToken.Parse(rows[1].SelectSingleNode("s:Fields/s:Field[s:ColumnId='HentRapportInfo']/s:SubRequest/s:RequestToken", ns).InnerText).Params["rapportnavn"]);

                doc = IntegrationTests.Response(SQIHelper.CreateRapportInfoResponse("r4", "10.0.0.1", "db1", "012345", "AB", "0101901234", "K77"));
                string url = doc.SelectSingleNode("//s:Field/s:Value/s:UrlValue", IntegrationTests.Ns(doc)).InnerText;
                Assert.StartsWith("http://127.0.0.1:" + port + "/rapporter/?token=", url);
                Assert.Contains("&rapport=K77", CryptUtils.DALVILIX_AES_decrypt(Uri.UnescapeDataString(url.Substring(url.IndexOf('=') + 1))));
            }
            finally
            {
                if (before == null) props.Remove(DivUtil.DalviLixRapportUrlPropName); else props[DivUtil.DalviLixRapportUrlPropName] = before;
                http.Close();
            }
        }
    }
}

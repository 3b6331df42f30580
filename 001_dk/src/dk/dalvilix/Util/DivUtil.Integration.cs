using System;
using System.Linq;
using System.Net;
using System.Text;
using dk.dalvilix.Cryptography;
using dk.welvelio.Property;

namespace dk.dalvilix.Util
{
    public static partial class DivUtil
    {
        /// <summary>
        /// the property that holds the address of the report server
        /// </summary>
        public const string DalviLixRapportUrlPropName = "DalviLixRapportUrl";

        /// <summary>
        /// the address of a report: the report server's address with the encrypted report token
        /// </summary>
        public static string GetDalviLixRapportUrl(string clientip, string sessionsid, string db_id, string ydernr, string initialer, string cpr, string rapport)
        {
            string token = CryptUtils.EncryptRapportToken(db_id, ydernr, initialer, clientip, sessionsid, cpr, rapport);
            return Props.GetStr(DalviLixRapportUrlPropName, "") + "?token=" + Uri.EscapeDataString(token);
        }

        /// <summary>
        /// the report server's list of reports for the practice (and patient): one line a report, its fields separated
        /// by ';' (id;name;description)
        /// </summary>
        public static string[][] GetDalviLixRapportListeCSVFelter(string db_id, string ydernr, string initialer, string cpr)
        {
            string csv;
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
                csv = client.DownloadString(GetDalviLixRapportUrl(null, null, db_id, ydernr, initialer, cpr, null));
            return csv.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split(';')).ToArray();
        }
    }
}

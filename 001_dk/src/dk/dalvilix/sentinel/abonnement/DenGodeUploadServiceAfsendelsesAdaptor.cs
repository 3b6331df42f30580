using System;
using Sentinel.Database.Common.Interfaces;
using SentinelLib.Integration.Clients.dk.medcom.dguws._1._0.wsdl.DenGodeUploadWebService;

namespace dk.dalvilix.sentinel.abonnement
{
    /// <summary>
    /// Sends the FNUX package through Den Gode Upload: the server, user and password of the subscription's
    /// AfsendelsesForbindelse; the package goes as an fnx object under its package identifier.
    /// </summary>
    public class DenGodeUploadServiceAfsendelsesAdaptor : AbstractFnuxAfsendelsesAdaptor
    {
        protected override dk.dalvilix.Fnux.FnuxXml.Options GetFnuxXmlOptions()
        {
            return new dk.dalvilix.Fnux.FnuxXml.Options();
        }

        protected override void SendMessage(IS__Abonnement abonnement, string Ydernummer, Patient validPatient, Func<string, string> ydernr2ydernavn, Func<string, string> ydernr2spec,
                                            byte[] FnuxMessage, string PakkeIdentifier, DateTime DatoTid)
        {
            String url, username, pwd;
            var service = new DenGodeUploadWebService();
            if (ConnectionStringHelper.GetAfsendelsesCredentials(abonnement.AfsendelsesForbindelse, out url, out username, out pwd))
            {
                service.Url = url;
            }

            try
            {
                service.upload(Ydernummer, PakkeIdentifier, ObjectExtensionCodeType.fnx, FnuxMessage, username, pwd);
            }
            catch (Exception e)
            {
                dk.welvelio.Log.Logs.doTryLog(String.Format("Abb. {0}  Kunne ikke kalde DenGodeUploadWebService Url={1}, user={2}: {3}", abonnement.Id, url, username, e), dk.welvelio.Log.LogSeverity.Warning);
                throw new Exception("Kunne ikke kalde DenGodeUploadWebService på forbindelsen " + service.Url);
            }
        }
    }
}

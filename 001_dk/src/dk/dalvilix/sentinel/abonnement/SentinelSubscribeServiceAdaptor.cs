using System;
using Sentinel.Database.Common.Interfaces;
using Sentinel.Database.SentinelCentral;

namespace dk.dalvilix.sentinel.abonnement
{
    /// <summary>
    /// Takes and releases a practice's subscription at the subscribe service: server, user and password of the
    /// subscription's AbonnementForbindelse; the reply keys (replyserver, replyuser, replypassword) name where the
    /// service delivers to. False when the service refuses or cannot be called.
    /// </summary>
    public class SentinelSubscribeServiceAdaptor : IAbonnementServiceAdaptor
    {
        public bool TakeSubscription(IS__Abonnement abonnement, string Ydernummer, SentinelCentralDatabase db)
        {
            string replyurl, replyuser, replypwd;
            ConnectionStringHelper.GetReplyCredentials(abonnement.AbonnementForbindelse, out replyurl, out replyuser, out replypwd);
            return Call(abonnement, "subscribe", (service, user, pwd) => service.subscribe(Ydernummer, user, pwd, replyurl, replyuser, replypwd));
        }

        public bool ReleaseSubscription(IS__Abonnement abonnement, string Ydernummer, SentinelCentralDatabase db)
        {
            return Call(abonnement, "unsubscribe", (service, user, pwd) => service.unsubscribe(Ydernummer, user, pwd));
        }

        private static bool Call(IS__Abonnement abonnement, string operation,
                                 Func<SentinelLib.Integration.Clients.com.ibm.dk.sharedcare.portal.webservices.SentinelSubscribeService.SentinelSubscribeService, string, string, bool> call)
        {
            string url, username, pwd;
            if (!ConnectionStringHelper.GetAfsendelsesCredentials(abonnement.AbonnementForbindelse, out url, out username, out pwd))
                return false;

            var service = new SentinelLib.Integration.Clients.com.ibm.dk.sharedcare.portal.webservices.SentinelSubscribeService.SentinelSubscribeService();
            service.Url = url;
            try
            {
                return call(service, username, pwd);
            }
            catch (Exception e)
            {
                dk.welvelio.Log.Logs.doTryLog(String.Format("Abb. {0}  Kunne ikke kalde SentinelSubscribeService.{1} Url={2}, user={3}: {4}", abonnement.Id, operation, url, username, e), dk.welvelio.Log.LogSeverity.Warning);
                return false;
            }
        }
    }
}

/*
 * Maps an adaptor name to a new subscription service adaptor. Only SentinelSubscribeServiceAdaptor
 * is recognized; any other name returns null.
 */
using Sentinel.Database.Common.Interfaces;

#nullable enable

namespace dk.dalvilix.sentinel.abonnement
{
    public class AbonnementServiceAdaptorRegistry
    {
        public const string SentinelSubscribeServiceAdaptor = "SentinelSubscribeServiceAdaptor";

        public static IAbonnementServiceAdaptor? GetAdaptor(string AbonnementAdator)
        {
            if (AbonnementAdator == SentinelSubscribeServiceAdaptor)
                return new SentinelSubscribeServiceAdaptor();

            return null;
        }
    }
}

/*
 * Declares an adaptor contract that takes or releases an IS__Abonnement for a Ydernummer against a
 * SentinelCentralDatabase, with a bool result for each call.
 */
using Sentinel.Database.Common.Interfaces;				// IS__Abonnement
using Sentinel.Database.SentinelCentral;				// SentinelCentralDatabase

namespace dk.dalvilix.sentinel.abonnement
{
	public interface IAbonnementServiceAdaptor
	{
		bool TakeSubscription(IS__Abonnement abonnement,string Ydernummer, SentinelCentralDatabase db);
		bool ReleaseSubscription(IS__Abonnement abonnement,string Ydernummer, SentinelCentralDatabase db);
	}
}

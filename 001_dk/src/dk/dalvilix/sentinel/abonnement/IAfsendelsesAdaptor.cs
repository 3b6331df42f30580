/*
 * Declares an adaptor contract that updates a Patient under an IS__Abonnement for a start-to-end
 * period, using ForloebsDef entries and a SentinelCommonDatabase, and returns an int array.
 */
using System;
using System.Collections.Generic;
using Sentinel.Database.Common.Interfaces;													// IS__Abonnement
using Sentinel.Database;																	// SentinelCommonDatabase

namespace dk.dalvilix.sentinel.abonnement
{
	public interface IAfsendelsesAdaptor
	{
		/// <summary>
		/// The caller supplies the three Func&lt;string,string&gt; parameters as string lookups.
		/// </summary>
		int[] UpdatePatient(IS__Abonnement abonnement, DateTime start, DateTime end, string Ydernummer, Patient validPatient, List<ForloebsDef> forloebsDefs, SentinelCommonDatabase db, Func<string,string> ydernr2ydernavn, Func<string,string> ydernr2spec, Func<string,string> spec2specnavn);
	}
}

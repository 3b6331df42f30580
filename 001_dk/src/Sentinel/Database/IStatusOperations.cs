/*
 * Declares status writes keyed by statustype and two subtypes, each carrying int, double, date and
 * text values. Only the first SetStatus overload takes a ydernr; the other two take forcemulti
 * instead. Two SetStatus overloads choose a StatusFieldUpdateType for the int and double values
 * only. IncStatus takes just those two values.
 */
using System;


namespace Sentinel.Database
{
	/// <summary>
	/// Description of Status.
	/// </summary>
	public interface IStatusOperations
	{
		// Used by client only
		bool SetStatus(String ydernr, String statustype, String undertype1, String undertype2, Int32 statusInt, Double statusFloat, DateTime statusDato, String statusTekst, StatusFieldUpdateType sfutInt, StatusFieldUpdateType sfutFloat);
		
		bool SetStatus(String statustype, String undertype1, String undertype2, Int32 statusInt, Double statusFloat, DateTime statusDato, String statusTekst, StatusFieldUpdateType sfutInt, StatusFieldUpdateType sfutFloat, bool forcemulti);

		bool SetStatus(String statustype, String undertype1, String undertype2, Int32 statusInt, Double statusFloat, DateTime statusDato, String statusTekst, bool forcemulti);

		bool IncStatus(String statustype, String undertype1, String undertype2, Int32 statusInt, Double statusFloat, bool forcemulti);
	}

}

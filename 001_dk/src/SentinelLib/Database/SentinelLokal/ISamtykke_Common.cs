/*
 * Declares a settable property set for implementers; every value-typed member except S_Id is
 * nullable, including the bool? Samtykke_, which can hold true, false or null.
 */
using System;

namespace SentinelLib.Database.SentinelLokal 
{
  public interface ISamtykke_Common
  {
    string DB_Id { get; set; }
    int S_Id { get; set; }
    DateTime? Opdateret { get; set; }
    int? SynkGodkendtRegel { get; set; }
    DateTime? SynkGodkendtTidspunkt { get; set; }
    string Ydernr { get; set; }
    string Initialer { get; set; }
    string Cpr { get; set; }
    string SamtykkeNavn { get; set; }
    bool? Samtykke_ { get; set; }
  }
}

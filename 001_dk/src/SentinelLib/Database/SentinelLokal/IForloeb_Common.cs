/*
 * Declares a settable property set for implementers: a string DB_Id and an int S_Id, then
 * timestamps, codes and flags. Every value-typed member except S_Id is nullable, so null can mark
 * a value that is not set.
 */
using System;

namespace SentinelLib.Database.SentinelLokal 
{
  public interface IForloeb_Common
  {
    string DB_Id { get; set; }
    int S_Id { get; set; }
    DateTime? Opdateret { get; set; }
    int? SynkGodkendtRegel { get; set; }
    DateTime? SynkGodkendtTidspunkt { get; set; }
    string Fra { get; set; }
    int? Brev_Id { get; set; }
    string LokalId { get; set; }
    bool? Slettet { get; set; }
    DateTime? HaendelsesTidspunkt { get; set; }
    string Ydernr { get; set; }
    string Initialer { get; set; }
    string EgenLaegeYdernr { get; set; }
    string EgenLaegeInitialer { get; set; }
    string Cpr { get; set; }
    string ForloebsId { get; set; }
    bool? Privat { get; set; }
    DateTime? SlutTidspunkt { get; set; }
  }
}

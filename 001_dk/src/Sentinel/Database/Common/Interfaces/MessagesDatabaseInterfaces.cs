/*
 * Declares property-only contracts for rows. IS__Abonnement lists the columns of one subscription
 * row. Each smaller interface exposes one or two columns, such as Slettet, LokalId, Opdateret,
 * Modtaget or a pair of table names, so a caller can read or set those fields on any row that
 * implements it.
 */
using Sentinel.Database.Common.Interfaces;
using System;

namespace Sentinel.Database.Common.Interfaces
{
    public interface IS__Abonnement
    {
        string AbonnementAdapter { get; set; }
        string AbonnementForbindelse { get; set; }
        string AfsendelsesAdaptor { get; set; }
        string AfsendelsesForbindelse { get; set; }
        /// <summary>
        /// These settings are nullable ints rather than bools, so null stays distinct from 0.
        /// </summary>
        int? Aktivt { get; set; }
        int? AutoTilmeldPatient { get; set; }
        int? AutoTilmeldYder { get; set; }
        string Id { get; set; }
        int? KanAfsendeData { get; set; }
        int? KanModtageData { get; set; }
        int? KraeverAbonnement { get; set; }
        string Navn { get; set; }
        DateTime? Opdateret { get; set; }
        string SystemKodeord { get; set; }
        string SystemNavn { get; set; }
        string TilmeldYderViaProjekt { get; set; }
    }

    /// <summary>
    /// Because it inherits ISoftDeletable, every implementer also carries Slettet.
    /// </summary>
    public interface ISentineInterfaceUpdatable : ISoftDeletable
    {
        string LokalId { get; set; }
    }

    public interface ISoftDeletable
    {
        bool? Slettet { get; set; }
    }

    public interface ISupportDBHistory
    {
        DateTime? Opdateret { get; set; }
    }

    public interface ISupportImportHistory
    {
        DateTime? Modtaget { get; set; }
    }

    public interface ISupportRealTimeHistory
    {
        DateTime? HaendelsesTidspunkt { get; set; }
    }

    /// <summary>
    /// Adds a nullable S_Id for each end to the two table names from ITableRelation.
    /// </summary>
    public interface ITableRecordRelation : ITableRelation, IDBRelated
    {
        int? FraS_Id { get; set; }
        int? TilS_Id { get; set; }
    }

    public interface ITableRelated
    {
        string TabelNavn { get; set; }
    }

    public interface ITableRelation
    {
        string TilTabel { get; set; }
        string FraTabel { get; set; }
    }

    public interface IUserRelated : IClinicRelated
    {
        string Initialer { get; set; }
    }
}

/*
 * Declares contracts for catalogue rows and for per-project field rows, plus a generic interface
 * for filtering any entity that carries the same four-part key. IKatalog_Common and
 * IProjekt_Katalog_Common both declare Tabel, Kode, KodeType and KodeAnsvarlig as strings, which
 * is exactly what IsTabelKodeRelateret asks for. Their implementations can therefore take on that
 * interface with no new members. The generic form adds query builders that take an IQueryable and
 * return one, so callers can chain them before the query runs.
 */
namespace SentinelLib.Database.SentinelKatalog
{
	public interface IKatalog_Common
	{
		System.String Tabel { get; set; }
		System.String Kode { get; set; }
		System.String KodeType { get; set; }
		System.String KodeAnsvarlig { get; set; }
		System.String KodeBetydning { get; set; }
		System.String VaerdiType { get; set; }
		/// <summary>
		/// VaerdiLaengde and the two BetydendeCifre counts are int?, so an entry may leave length
		/// and digit counts unset.
		/// </summary>
		System.Nullable<int> VaerdiLaengde { get; set; }
		System.Nullable<int> BetydendeCifreFoerKomma { get; set; }
		System.Nullable<int> BetydendeCifreEfterKomma { get; set; }
		System.String Udfaldsrum { get; set; }
		System.String Enhed { get; set; }
		/// <summary>
		/// Enhed, RefFra, RefTil, RefTekst and KodeBetydning match ILaboratorieVaerdi_Common in
		/// name and string type. Any numeric comparison against RefFra or RefTil must parse them
		/// first.
		/// </summary>
		System.String RefFra { get; set; }
		System.String RefTil { get; set; }
		System.String RefTekst { get; set; }
	}

	public interface IProjekt_Katalog_Common
	{
		System.String ProjektNavn { get; set; }
		System.String Felt { get; set; }
		System.Nullable<System.DateTime> Indfoert { get; set; }
		System.Nullable<System.DateTime> Afskaffet { get; set; }
		/// <summary>
		/// The three bool? flags each have three states, so null must be handled apart from false.
		/// </summary>
		System.Nullable<bool> TekniskFelt { get; set; }
		System.Nullable<bool> OverfoerFraJournal { get; set; }
		System.Nullable<bool> OverfoerTilJournal { get; set; }
		System.String Tabel { get; set; }
		System.String Kode { get; set; }
		System.String KodeType { get; set; }
		System.String KodeAnsvarlig { get; set; }
		System.String UdfaldsrumMapning { get; set; }
		System.String RegEx { get; set; }
		System.String RecordId { get; set; }
		System.String Kollonne { get; set; }
	}

	public interface IsTabelKodeRelateret
	{
		System.String Tabel { get; set; }
		System.String Kode { get; set; }
		System.String KodeType { get; set; }
		System.String KodeAnsvarlig { get; set; }
	}

	/// <summary>
	/// Entity is unconstrained. Every one of the twelve methods takes the query as its first
	/// argument and returns a query of the same element type. Each method name lists the key
	/// columns it covers in the fixed order Tabel, Kode, KodeType, KodeAnsvarlig, and each deeper
	/// variant takes one more leading key.
	/// </summary>
	public interface IsTabelKodeRelateret<Entity> : IsTabelKodeRelateret
	{
		System.Linq.IQueryable<Entity> Q_Tabel(System.Linq.IQueryable<Entity> q, System.String tabel);
		/// <summary>
		/// The _B variants take a from_/to_ pair for their last key and single values for the keys
		/// before it. The plain and _SW variants take one value per key; for example,
		/// Q_Tabel_Kode_SW takes tabel and kode.
		/// </summary>
		System.Linq.IQueryable<Entity> Q_Tabel_B(System.Linq.IQueryable<Entity> q, System.String from_tabel, System.String to_tabel);
		System.Linq.IQueryable<Entity> Q_Tabel_SW(System.Linq.IQueryable<Entity> q, System.String tabel);
		System.Linq.IQueryable<Entity> Q_Tabel_Kode(System.Linq.IQueryable<Entity> q, System.String tabel, System.String kode);
		System.Linq.IQueryable<Entity> Q_Tabel_Kode_B(System.Linq.IQueryable<Entity> q, System.String tabel, System.String from_kode, System.String to_kode);
		System.Linq.IQueryable<Entity> Q_Tabel_Kode_SW(System.Linq.IQueryable<Entity> q, System.String tabel, System.String kode);
		System.Linq.IQueryable<Entity> Q_Tabel_Kode_KodeType(System.Linq.IQueryable<Entity> q, System.String tabel, System.String kode, System.String kodetype);
		System.Linq.IQueryable<Entity> Q_Tabel_Kode_KodeType_B(System.Linq.IQueryable<Entity> q, System.String tabel, System.String kode, System.String from_kodetype, System.String to_kodetype);
		System.Linq.IQueryable<Entity> Q_Tabel_Kode_KodeType_SW(System.Linq.IQueryable<Entity> q, System.String tabel, System.String kode, System.String kodetype);
		System.Linq.IQueryable<Entity> Q_Tabel_Kode_KodeType_KodeAnsvarlig(System.Linq.IQueryable<Entity> q, System.String tabel, System.String kode, System.String kodetype, System.String kodeansvarlig);
		System.Linq.IQueryable<Entity> Q_Tabel_Kode_KodeType_KodeAnsvarlig_B(System.Linq.IQueryable<Entity> q, System.String tabel, System.String kode, System.String kodetype, System.String from_kodeansvarlig, System.String to_kodeansvarlig);
		System.Linq.IQueryable<Entity> Q_Tabel_Kode_KodeType_KodeAnsvarlig_SW(System.Linq.IQueryable<Entity> q, System.String tabel, System.String kode, System.String kodetype, System.String kodeansvarlig);
	}
}

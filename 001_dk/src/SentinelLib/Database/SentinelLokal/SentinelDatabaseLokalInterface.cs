/*
 * Declares property-only contracts for the rows in the SentinelLokal namespace, and implementing
 * classes must supply a getter and setter for every listed member. Many of these interfaces
 * declare DB_Id, S_Id, Opdateret and the SynkGodkendtRegel/SynkGodkendtTidspunkt pair. Every one
 * that carries Cpr types it as a string, unlike the int-typed Cpr of several SentinelCentral
 * _Local interfaces. They repeat shared members instead of inheriting them, so no common base type
 * exists for handling them together. IPatientRelated is the one interface here that extends a type
 * from outside this namespace.
 */
namespace SentinelLib.Database.SentinelLokal
{
	/// <summary>
	/// The first fifteen members, DB_Id through Cpr, are the same block that IHaendelse_Common,
	/// ILaboratorieVaerdi_Common and IMedicin_Common declare. IPatientInfo_Common repeats that
	/// block without Fra and with TabelNavn added.
	/// </summary>
	public interface IDiagnose_Common
	{
		System.String DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		System.String Fra { get; set; }
		System.Nullable<int> Brev_Id { get; set; }
		System.String LokalId { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.Nullable<System.DateTime> HaendelsesTidspunkt { get; set; }
		System.String Ydernr { get; set; }
		System.String Initialer { get; set; }
		System.String EgenLaegeYdernr { get; set; }
		System.String EgenLaegeInitialer { get; set; }
		System.String Cpr { get; set; }
		/// <summary>
		/// IcpcKode, KodeBetydning and IcpcKilde mirror Icd10Kode, Icd10KodeBetydning and
		/// Icd10Kilde. The ICPC meaning uses the unprefixed name KodeBetydning.
		/// </summary>
		System.String IcpcKode { get; set; }
		System.String KodeBetydning { get; set; }
		System.String IcpcKilde { get; set; }
		System.String Icd10Kode { get; set; }
		System.String Icd10KodeBetydning { get; set; }
		System.String Icd10Kilde { get; set; }
        }

	/// <summary>
	/// There is no Brev_Id and no EgenLaege field here. The int? Post_Id sits where the other
	/// record interfaces carry Brev_Id.
	/// </summary>
	public interface IElektroniskBrev_Common
	{
		System.String DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		System.String Fra { get; set; }
		System.String LokalId { get; set; }
		System.String Ydernr { get; set; }
		System.String Initialer { get; set; }
		System.String Cpr { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.Nullable<System.DateTime> HaendelsesTidspunkt { get; set; }
		System.Nullable<int> Post_Id { get; set; }
		System.Nullable<bool> Udgaaende { get; set; }
		System.String FormatNavn { get; set; }
		System.String FormatNavneklasse { get; set; }
		System.String Type { get; set; }
		System.String SubType { get; set; }
		System.String SubSubType { get; set; }
		/// <summary>
		/// ErKopiModtager and Udgaaende are bool?, so callers must handle null as a third state.
		/// </summary>
		System.Nullable<bool> ErKopiModtager { get; set; }
		System.String AfsenderEAN { get; set; }
		System.String AfsenderKodeType { get; set; }
		System.String AfsenderKode { get; set; }
		System.String AfsenderSpecialeKode { get; set; }
		System.String ModtagerKodeType { get; set; }
		System.String ModtagerKode { get; set; }
	}

	/// <summary>
	/// Holds its content in one string, Post, and declares no Cpr.
	/// </summary>
	public interface IElektroniskPost_Common
	{
		System.String DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		System.String Fra { get; set; }
		System.String LokalId { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.String Ydernr { get; set; }
		System.String Initialer { get; set; }
		System.Nullable<bool> Udgaaende { get; set; }
		System.String Post { get; set; }
	}

	public interface IHaendelse_Common
	{
		System.String DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		System.String Fra { get; set; }
		System.Nullable<int> Brev_Id { get; set; }
		System.String LokalId { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.Nullable<System.DateTime> HaendelsesTidspunkt { get; set; }
		System.String Ydernr { get; set; }
		System.String Initialer { get; set; }
		System.String EgenLaegeYdernr { get; set; }
		System.String EgenLaegeInitialer { get; set; }
		System.String Cpr { get; set; }
		System.String HaendelsesKode { get; set; }
		System.String HaendelsesSubKode { get; set; }
		System.String HaendelsesData { get; set; }
	}

	public interface ILaboratorieVaerdi_Common
	{
		System.String DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		System.String Fra { get; set; }
		System.Nullable<int> Brev_Id { get; set; }
		System.String LokalId { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.Nullable<System.DateTime> HaendelsesTidspunkt { get; set; }
		System.String Ydernr { get; set; }
		System.String Initialer { get; set; }
		System.String EgenLaegeYdernr { get; set; }
		System.String EgenLaegeInitialer { get; set; }
		System.String Cpr { get; set; }
		System.String Kode { get; set; }
		System.String KodeAnsvarlig { get; set; }
		System.String KodeBetydning { get; set; }
		System.String ProducentKode { get; set; }
		System.String Producent { get; set; }
		/// <summary>
		/// _Operator starts with an underscore and is an int?. Vaerdi, RefFra and RefTil are
		/// strings, so comparing a value against its bounds requires parsing.
		/// </summary>
		System.Nullable<int> _Operator { get; set; }
		System.String Vaerdi { get; set; }
		System.String Enhed { get; set; }
		System.String RefFra { get; set; }
		System.String RefTil { get; set; }
		System.String RefTekst { get; set; }
		System.String Abnorm { get; set; }
		/// <summary>
		/// ProevetagningsTidspunkt is a separate optional time from HaendelsesTidspunkt, and either
		/// can be null independently.
		/// </summary>
		System.Nullable<System.DateTime> ProevetagningsTidspunkt { get; set; }
		System.String Kommentarer { get; set; }
	}

	public interface IMedicin_Common
	{
		System.String DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		System.String Fra { get; set; }
		System.Nullable<int> Brev_Id { get; set; }
		System.String LokalId { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.Nullable<System.DateTime> HaendelsesTidspunkt { get; set; }
		System.String Ydernr { get; set; }
		System.String Initialer { get; set; }
		System.String EgenLaegeYdernr { get; set; }
		System.String EgenLaegeInitialer { get; set; }
		System.String Cpr { get; set; }
		System.String Varenummer { get; set; }
		System.String AtcKode { get; set; }
		System.String Form { get; set; }
		System.String Navn { get; set; }
		/// <summary>
		/// Styrke is the only double here. The counts AntalPakn and AntalIte and the day values
		/// DosPeriodeIDage and IteIntervalIDage are int?, so any arithmetic on them must handle
		/// null.
		/// </summary>
		System.Nullable<double> Styrke { get; set; }
		System.String StyrkeEnhed { get; set; }
		System.String StyrkeTekst { get; set; }
		System.String Pakning { get; set; }
		System.String DosKode { get; set; }
		System.String DosKort { get; set; }
		System.String DosLang { get; set; }
		System.Nullable<int> DosPeriodeIDage { get; set; }
		System.String IndKode { get; set; }
		System.String Indikation { get; set; }
		System.Nullable<int> AntalPakn { get; set; }
		System.Nullable<int> AntalIte { get; set; }
		System.Nullable<int> IteIntervalIDage { get; set; }
	}

	/// <summary>
	/// Has no SynkGodkendt pair and no Slettet flag. Maade is an int? code with an optional
	/// StartDato and SlutDato.
	/// </summary>
	public interface IOverfoerselsMaade_Common
	{
		System.String DB_Id { get; set; }
		int S_Id { get; set; }
		System.String Ydernr { get; set; }
		System.String Initialer { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<System.DateTime> StartDato { get; set; }
		System.Nullable<System.DateTime> SlutDato { get; set; }
		System.Nullable<int> Maade { get; set; }
	}

	public interface IOversaettelse_Common
	{
		System.String DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		System.String LokalId { get; set; }
		System.String Ydernr { get; set; }
		System.String Initialer { get; set; }
		System.Nullable<int> Post_Id { get; set; }
		System.Nullable<int> Status { get; set; }
		/// <summary>
		/// ForsoegtMedVersion and OversatMedVersion are separate int? values, alongside the
		/// optional Oversat time and the int? Status.
		/// </summary>
		System.Nullable<int> ForsoegtMedVersion { get; set; }
		System.Nullable<int> OversatMedVersion { get; set; }
		System.Nullable<System.DateTime> Oversat { get; set; }
		System.String Format { get; set; }
		System.String SubFormat { get; set; }
		System.String FormatNavn { get; set; }
		System.String FormatNavneklasse { get; set; }
		System.String Type { get; set; }
		System.String SubType { get; set; }
		System.String SubSubType { get; set; }
	}

	/// <summary>
	/// FraTabel/FraS_Id and TilTabel/TilS_Id each pair a table name string with an int? S_Id, so
	/// the target table is held as data rather than expressed in the type. RelationIdx may be null.
	/// </summary>
	public interface IPatientInfoRelation_Common
	{
		System.String DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		System.String Fra { get; set; }
		System.Nullable<int> Brev_Id { get; set; }
		System.String Ydernr { get; set; }
		System.String Initialer { get; set; }
		System.String Cpr { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.String FraTabel { get; set; }
		System.Nullable<int> FraS_Id { get; set; }
		System.String TilTabel { get; set; }
		System.Nullable<int> TilS_Id { get; set; }
		System.String RelationType { get; set; }
		System.String RelationSubType { get; set; }
		System.Nullable<int> RelationIdx { get; set; }
	}

	/// <summary>
	/// None of the record interfaces derive from this one, so a class has to implement it
	/// explicitly to be handled through it.
	/// </summary>
	public interface IPatientInfo_Common
	{
		System.String TabelNavn { get; set; }
		System.String DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		System.Nullable<int> Brev_Id { get; set; }
		System.String LokalId { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.Nullable<System.DateTime> HaendelsesTidspunkt { get; set; }
		System.String Ydernr { get; set; }
		System.String Initialer { get; set; }
		System.String EgenLaegeYdernr { get; set; }
		System.String EgenLaegeInitialer { get; set; }
		System.String Cpr { get; set; }
	}

	/// <summary>
	/// Compared with ISamletPatientPopulation_Common, this shape spells the field EgenLaegeYdernr
	/// where that one has EgenLaegesYdernr. It has no Cpr_Id and adds the int? Check.
	/// </summary>
	public interface IPatientPopulation_Common
	{
		System.String DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.String Fra { get; set; }
		System.Nullable<int> Check { get; set; }
		System.Nullable<System.DateTime> StartDato { get; set; }
		System.Nullable<System.DateTime> SlutDato { get; set; }
		System.String Version { get; set; }
		System.String Cpr { get; set; }
		System.Nullable<int> Koen { get; set; }
		System.Nullable<System.DateTime> Foedselsdag { get; set; }
		System.String Fornavn { get; set; }
		System.String Efternavn { get; set; }
		System.String EgenLaegeYdernr { get; set; }
		System.String AmtsKode { get; set; }
		System.String EmailAdresse { get; set; }
	}

	public interface IPatientRelated : Sentinel.Database.Common.Interfaces.IPatientRel
	{
		/// <summary>
		/// Adds a string Cpr on top of what IPatientRel requires.
		/// </summary>
		System.String Cpr { get; set; }
	}

	public interface IPostboks_Common
	{
		System.String DB_Id { get; set; }
		/// <summary>
		/// Identifies rows by a string Id rather than the int S_Id used by the record interfaces.
		/// </summary>
		System.String Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.String Ydernr { get; set; }
		System.String Fra { get; set; }
		System.String Til { get; set; }
		System.String Post { get; set; }
	}

	public interface IPostboks_Local : IPostboks_Common
	{
		/// <summary>
		/// Adds Modtaget as a DateTime?, the same name and type used by several SentinelCentral
		/// _Local interfaces.
		/// </summary>
		System.Nullable<System.DateTime> Modtaget { get; set; }
	}

	public interface IProjektBrugerTilmeldt_Common
	{
		System.String DB_Id { get; set; }
		System.String ProjektNavn { get; set; }
		System.String Ydernr { get; set; }
		System.String Initialer { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<System.DateTime> StartDato { get; set; }
		System.Nullable<System.DateTime> SlutDato { get; set; }
		/// <summary>
		/// Tilmeldt is an int? rather than a bool, and Version is a free string.
		/// </summary>
		System.Nullable<int> Tilmeldt { get; set; }
		System.String Version { get; set; }
	}

	/// <summary>
	/// Shares SidstModtaget, SidstUdtrukket, ForloebsIds, Status and StatusTekst, with the same
	/// types, with IS__PJournalIndberetning_Common. Here, though, Cpr is a string, and the
	/// interface adds Abonnement and Tilmeldt.
	/// </summary>
	public interface IS__AbonnementPatient_Common
	{
		System.String Abonnement { get; set; }
		System.String Ydernr { get; set; }
		System.String Cpr { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> Tilmeldt { get; set; }
		System.Nullable<System.DateTime> SidstModtaget { get; set; }
		System.Nullable<System.DateTime> SidstUdtrukket { get; set; }
		System.String ForloebsIds { get; set; }
		System.Nullable<int> Status { get; set; }
		System.String StatusTekst { get; set; }
	}

	public interface IS__AbonnementYdernr_Common
	{
		System.String Abonnement { get; set; }
		System.String Ydernr { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> Tilmeldt { get; set; }
		/// <summary>
		/// HarTagetAbonnement and Tilmeldt are int? rather than bool, so readers must handle null
		/// as well as whatever integer codes the writer stores.
		/// </summary>
		System.Nullable<int> HarTagetAbonnement { get; set; }
	}
}

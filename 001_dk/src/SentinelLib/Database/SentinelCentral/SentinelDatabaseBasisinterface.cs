/*
 * Declares property-only contracts for the rows in the SentinelCentral namespace; they carry no
 * behaviour, and any class implementing one must give every listed property a public getter and
 * setter. Most row shapes come as a _Common interface, with a _Local interface and, in two cases,
 * a _Sync interface deriving from it and adding fields. Where the derived interfaces declare Cpr,
 * the _Local ones type it as int or int? and the _Sync ones as string. Code written against a
 * _Common interface therefore cannot read Cpr at all. The two Synch...RequiresApproval interfaces
 * stand outside this hierarchy, but several _Local interfaces already declare every member they
 * ask for.
 */
namespace SentinelLib.Database.SentinelCentral
{
	/// <summary>
	/// Test is a plain int, so unlike every other value member here it can never be null. Status
	/// pairs a nullable int code with free text in StatusTekst.
	/// </summary>
	public interface IS__PJournalIndberetning_Common
	{
		int Test { get; set; }
		System.String Ydernr { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<System.DateTime> SidstModtaget { get; set; }
		System.Nullable<System.DateTime> SidstUdtrukket { get; set; }
		/// <summary>
		/// ForloebsIds and FileNames are each a single string. Any packing of several values into
		/// one is up to the code that writes them.
		/// </summary>
		System.String ForloebsIds { get; set; }
		System.Nullable<int> Status { get; set; }
		System.String StatusTekst { get; set; }
		System.String FileNames { get; set; }
	}

	/// <summary>
	/// Adds Cpr as a non-nullable int, so a row of this shape must always hold a number there.
	/// UdtraekForaeldet is an int? rather than a bool.
	/// </summary>
	public interface IS__PJournalIndberetning_Local : IS__PJournalIndberetning_Common
	{
    		int Cpr { get; set; }
    		System.Nullable<int> UdtraekForaeldet { get; set; }
    }

	public interface IS__PatientSidstModtaget_Common
	{
		System.String Ydernr { get; set; }
		System.Nullable<System.DateTime> SidstModtaget { get; set; }
	}

	/// <summary>
	/// Cpr is a non-nullable int here, as in IS__PJournalIndberetning_Local.
	/// </summary>
	public interface IS__PatientSidstModtaget_Local : IS__PatientSidstModtaget_Common
	{
    		int Cpr { get; set; }
    }

	/// <summary>
	/// Shared by IS__ProjektBaseTabel_Local and IS__ProjektBaseTabel_Sync. Cpr is absent here
	/// because each derived interface declares its own Cpr, with a different type.
	/// </summary>
	public interface IS__ProjektBaseTabel_Common
	{
		System.String DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		/// <summary>
		/// SynkGodkendtRegel (int?) and SynkGodkendtTidspunkt (DateTime?) appear with the same
		/// names and types here, in IYdelse_Common and in both Synch...RequiresApproval interfaces.
		/// That lets one implementation satisfy several of these contracts.
		/// </summary>
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		System.String Ydernr { get; set; }
		System.String Initialer { get; set; }
		System.String EgenLaegeYdernr { get; set; }
		System.String EgenLaegeInitialer { get; set; }
		System.Nullable<System.DateTime> Trigget { get; set; }
		System.Nullable<int> Besvaret { get; set; }
	}

	/// <summary>
	/// Together with its inherited members, this covers every member of
	/// ISynchPatientRequiresApproval with matching types: Opdateret, SynkGodkendtRegel,
	/// SynkGodkendtTidspunkt, Ydernr and Cpr as int?. An implementing class can therefore also
	/// implement that interface without adding members.
	/// </summary>
	public interface IS__ProjektBaseTabel_Local : IS__ProjektBaseTabel_Common
	{
    		System.Nullable<System.DateTime> Modtaget { get; set; }
    		System.String Speciale { get; set; }
    		System.Nullable<int> Cpr { get; set; }
    }

	/// <summary>
	/// Cpr is a string here but an int? in IS__ProjektBaseTabel_Local. A single class implementing
	/// both would need an explicit interface implementation for at least one of the two Cpr
	/// properties.
	/// </summary>
	public interface IS__ProjektBaseTabel_Sync : IS__ProjektBaseTabel_Common
	{
    		System.String Cpr { get; set; }
    }

	public interface IS__ProjektBrugerRettighed_Common
	{
		System.String ProjektNavn { get; set; }
		System.String Ydernr { get; set; }
		System.String Initialer { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
	}

	public interface IS__ProjektDefinition_Common
	{
		System.String ProjektNavn { get; set; }
		System.String Projekt { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<System.DateTime> ProjektOpdateret { get; set; }
		System.Nullable<System.DateTime> ProjektStart { get; set; }
		System.Nullable<System.DateTime> ProjektSlut { get; set; }
	}

	/// <summary>
	/// A value is keyed by three string ids and offered in five typed slots (int, double, date,
	/// short string, text). Which slot a given row fills is not fixed here, so a reader has to
	/// follow the writer's convention.
	/// </summary>
	public interface IS__Properties_Common
	{
		System.String PropertyId { get; set; }
		System.String SubPropertyId { get; set; }
		System.String SubSubPropertyId { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> IntVaerdi { get; set; }
		System.Nullable<double> FloatVaerdi { get; set; }
		System.Nullable<System.DateTime> DatoVaerdi { get; set; }
		System.String StrVaerdi { get; set; }
		System.String TextVaerdi { get; set; }
	}

	public interface IS__SidstOpdateret_Common
	{
		System.String DB_Id { get; set; }
		System.String Ydernr { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
	}

	public interface IS__SidstOpdateret_Local : IS__SidstOpdateret_Common
	{
    		System.Nullable<System.DateTime> Modtaget { get; set; }
    }

	public interface IS__TabelDefinition_Common
	{
		System.String TabelNavn { get; set; }
		System.String Tabel { get; set; }
	}

	public interface IS__VersionBrugerRettighed_Common
	{
		System.String Version { get; set; }
		System.String Type { get; set; }
		System.String Ydernr { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
	}

	/// <summary>
	/// Cpr is held both as a string and as the int? Cpr_Id, and nothing here keeps the two in step.
	/// Postnr is int? here but a string in IYdernr_Common.
	/// </summary>
	public interface ISamletPatientPopulation_Common
	{
		int S_Id { get; set; }
		System.Nullable<int> Cpr_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<System.DateTime> StartDato { get; set; }
		System.Nullable<System.DateTime> SlutDato { get; set; }
		System.String Cpr { get; set; }
		System.Nullable<int> Koen { get; set; }
		System.Nullable<System.DateTime> Foedselsdag { get; set; }
		System.String Fornavn { get; set; }
		System.String Efternavn { get; set; }
		System.String EgenLaegesYdernr { get; set; }
		System.String Adresse { get; set; }
		System.Nullable<int> Postnr { get; set; }
		System.String ByNavn { get; set; }
		System.String Kommune { get; set; }
		System.String SikrGruppe { get; set; }
	}

	public interface ISpeciale_Common
	{
		System.String Specialenavn { get; set; }
		System.String Ydertype { get; set; }
	}

	public interface ISpeciale_Local : ISpeciale_Common
	{
    		/// <summary>
    		/// Speciale_ has a trailing underscore, so it is a different member from the Speciale
    		/// property of the other _Local interfaces.
    		/// </summary>
    		System.String Speciale_ { get; set; }
    }

	/// <summary>
	/// A status is keyed by Statustype, Undertype1 and Undertype2. Its value can sit in any of four
	/// typed fields: int, double, date or text.
	/// </summary>
	public interface IStatus_Common
	{
		System.String DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.String Ydernr { get; set; }
		System.String Statustype { get; set; }
		System.String Undertype1 { get; set; }
		System.String Undertype2 { get; set; }
		System.Nullable<int> StatusInt { get; set; }
		System.Nullable<double> StatusFloat { get; set; }
		System.Nullable<System.DateTime> StatusDato { get; set; }
		System.String StatusTekst { get; set; }
	}

	public interface IStatus_Local : IStatus_Common
	{
    		System.Nullable<System.DateTime> Modtaget { get; set; }
    		System.String Speciale { get; set; }
    }

	/// <summary>
	/// This does not derive from ISynchYderRequiresApproval, even though it declares the same four
	/// members plus Cpr. An object typed as this interface is therefore not assignable to that one
	/// without a cast.
	/// </summary>
	public interface ISynchPatientRequiresApproval
	{
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		System.String Ydernr { get; set; }
		System.Nullable<int> Cpr { get; set; }
	}

	public interface ISynchYderRequiresApproval
	{
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		System.String Ydernr { get; set; }
	}

	/// <summary>
	/// ISynkFilter_Common, ISynkProjekt_Common and ISynkYdernr_Common each carry a non-nullable int
	/// Regel_Id, while ISynkRegel_Common identifies its rows by S_Id. No constraint between the two
	/// is declared here.
	/// </summary>
	public interface ISynkFilter_Common
	{
		int Regel_Id { get; set; }
		int Filter_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		/// <summary>
		/// Slettet is a bool? here and in the other Synk interfaces, so checks must treat null
		/// separately from true and false.
		/// </summary>
		System.Nullable<bool> Slettet { get; set; }
		System.String TabelFilter { get; set; }
		System.String RecordFilter { get; set; }
	}

	public interface ISynkProjekt_Common
	{
		int Regel_Id { get; set; }
		System.String ProjektNavn { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
	}

	public interface ISynkRegel_Common
	{
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.Nullable<int> Prioritet { get; set; }
		System.String Navn { get; set; }
		System.String Beskrivelse { get; set; }
		System.String PatientFilter { get; set; }
	}

	public interface ISynkYdernr_Common
	{
		int Regel_Id { get; set; }
		System.String Ydernr { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<bool> Slettet { get; set; }
	}

	public interface IVersionTilbagemeldinger_Common
	{
		System.String Version { get; set; }
		System.String Ydernr { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.String Event { get; set; }
		System.String Message { get; set; }
	}

	public interface IVersionTilbagemeldinger_Local : IVersionTilbagemeldinger_Common
	{
    		System.String Speciale { get; set; }
    }

	public interface IYdelse_Common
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
		System.String EgenLaegeYdernr { get; set; }
		System.String EgenLaegeInitialer { get; set; }
		System.String Initialer { get; set; }
		System.String YdelsesKode { get; set; }
		System.String YdelsesTekst { get; set; }
	}

	/// <summary>
	/// Like IS__ProjektBaseTabel_Local, this covers every member of ISynchPatientRequiresApproval
	/// with matching types, including Cpr as int?.
	/// </summary>
	public interface IYdelse_Local : IYdelse_Common
	{
    		System.Nullable<System.DateTime> Modtaget { get; set; }
    		System.String Speciale { get; set; }
    		System.Nullable<int> Cpr { get; set; }
    }

	public interface IYdelse_Sync : IYdelse_Common
	{
    		/// <summary>
    		/// A string Cpr that conflicts with the int? Cpr of IYdelse_Local, in the same way as
    		/// the IS__ProjektBaseTabel pair.
    		/// </summary>
    		System.String Cpr { get; set; }
    }

	public interface IYdernr_Common
	{
		/// <summary>
		/// Ydernr_ has a trailing underscore, so code written against the Ydernr property of the
		/// other interfaces does not find it here. Postnr is a string and Udgaaet an int? rather
		/// than a bool.
		/// </summary>
		System.String Ydernr_ { get; set; }
		/// <summary>
		/// In expression context inside an implementing class, a name starting with System. binds
		/// to this property before the System namespace. Such code needs global::System to reach
		/// the namespace.
		/// </summary>
		System.String System { get; set; }
		System.String Praksisnavn { get; set; }
		System.String Adresse { get; set; }
		System.String Postnr { get; set; }
		System.String Bynavn { get; set; }
		System.String Region { get; set; }
		System.String Telefon { get; set; }
		System.String Kommunekode { get; set; }
		System.String Amt { get; set; }
		System.String Lokationsnr { get; set; }
		System.Nullable<int> Udgaaet { get; set; }
	}

	/// <summary>
	/// Adds Speciale with the same name and type that IStatus_Local, IYdelse_Local and
	/// IVersionTilbagemeldinger_Local use.
	/// </summary>
	public interface IYdernr_Local : IYdernr_Common
	{
    		System.String Speciale { get; set; }
    }
}

#pragma warning disable 1591

namespace SentinelLib.Database.SentinelLokal
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	
	
	public partial class FasteTabellerContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Because it is static, one MappingSource is shared by every FasteTabellerContext
		/// instance. LINQ to SQL uses a MappingSource to map entity classes and their members onto
		/// tables and columns. This declaration has no initializer, so the field reads as null
		/// until something assigns it.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource;
		
		/// <summary>
		/// A single const declaration lists several comma-separated string constants, closed by the
		/// lone semicolon. This is the first group, so it declares XField_TabelNavn and
		/// XField_Tabel. PatientInfo's TabelNavn column later reuses XField_TabelNavn, because a
		/// second constant with that name would be a duplicate member and fail to compile (CS0102).
		/// </summary>
		public const string
		TableName_S__TabelDefinition = "S__TabelDefinition",
		Field_S__TabelDefinition_TabelNavn = "TabelNavn",
			XField_TabelNavn = "TabelNavn",
		Field_S__TabelDefinition_Tabel = "Tabel",
			XField_Tabel = "Tabel"
		
		;
		
		/// <summary>
		/// Shows how the names are built: "Field_" + table + "_" + column. For example,
		/// S__ProjektDefinition and ProjektStart give Field_S__ProjektDefinition_ProjektStart,
		/// whose value is "ProjektStart". XField_Opdateret is declared here, and every later group
		/// with an Opdateret column reuses it.
		/// </summary>
		public const string
		TableName_S__ProjektDefinition = "S__ProjektDefinition",
		Field_S__ProjektDefinition_ProjektNavn = "ProjektNavn",
			XField_ProjektNavn = "ProjektNavn",
		Field_S__ProjektDefinition_Projekt = "Projekt",
			XField_Projekt = "Projekt",
		Field_S__ProjektDefinition_Opdateret = "Opdateret",
			XField_Opdateret = "Opdateret",
		Field_S__ProjektDefinition_ProjektOpdateret = "ProjektOpdateret",
			XField_ProjektOpdateret = "ProjektOpdateret",
		Field_S__ProjektDefinition_ProjektStart = "ProjektStart",
			XField_ProjektStart = "ProjektStart",
		Field_S__ProjektDefinition_ProjektSlut = "ProjektSlut",
			XField_ProjektSlut = "ProjektSlut"
		
		;
		
		/// <summary>
		/// ProjektNavn and Opdateret already have XField constants from the group above, so only
		/// Field_ names appear for them here. Ydernr and Initialer appear for the first time, so
		/// their XField constants live in this group.
		/// </summary>
		public const string
		TableName_S__ProjektBrugerRettighed = "S__ProjektBrugerRettighed",
		Field_S__ProjektBrugerRettighed_ProjektNavn = "ProjektNavn",
		Field_S__ProjektBrugerRettighed_Ydernr = "Ydernr",
			XField_Ydernr = "Ydernr",
		Field_S__ProjektBrugerRettighed_Initialer = "Initialer",
			XField_Initialer = "Initialer",
		Field_S__ProjektBrugerRettighed_Opdateret = "Opdateret"
		
		;
		
		/// <summary>
		/// DB_Id, S_Id, Cpr, Trigget and Besvaret first appear here. Their XField constants are
		/// declared in this group and reused by every later table with those columns. If this group
		/// is deleted or renamed, those XField_ names disappear with it.
		/// </summary>
		public const string
		TableName_S__ProjektPatientTrigget = "S__ProjektPatientTrigget",
		Field_S__ProjektPatientTrigget_ProjektNavn = "ProjektNavn",
		Field_S__ProjektPatientTrigget_DB_Id = "DB_Id",
			XField_DB_Id = "DB_Id",
		Field_S__ProjektPatientTrigget_S_Id = "S_Id",
			XField_S_Id = "S_Id",
		Field_S__ProjektPatientTrigget_Ydernr = "Ydernr",
		Field_S__ProjektPatientTrigget_Initialer = "Initialer",
		Field_S__ProjektPatientTrigget_Opdateret = "Opdateret",
		Field_S__ProjektPatientTrigget_Cpr = "Cpr",
			XField_Cpr = "Cpr",
		Field_S__ProjektPatientTrigget_Trigget = "Trigget",
			XField_Trigget = "Trigget",
		Field_S__ProjektPatientTrigget_Besvaret = "Besvaret",
			XField_Besvaret = "Besvaret"
		
		;
		
		/// <summary>
		/// Lists twelve columns. Only SynkGodkendtRegel, SynkGodkendtTidspunkt, EgenLaegeYdernr and
		/// EgenLaegeInitialer are new, so only they get XField constants. DB_Id, S_Id, Opdateret,
		/// Ydernr, Initialer, Cpr, Trigget and Besvaret reuse earlier ones.
		/// </summary>
		public const string
		TableName_S__ProjektBaseTabel = "S__ProjektBaseTabel",
		Field_S__ProjektBaseTabel_DB_Id = "DB_Id",
		Field_S__ProjektBaseTabel_S_Id = "S_Id",
		Field_S__ProjektBaseTabel_Opdateret = "Opdateret",
		Field_S__ProjektBaseTabel_SynkGodkendtRegel = "SynkGodkendtRegel",
			XField_SynkGodkendtRegel = "SynkGodkendtRegel",
		Field_S__ProjektBaseTabel_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt",
			XField_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt",
		Field_S__ProjektBaseTabel_Ydernr = "Ydernr",
		Field_S__ProjektBaseTabel_Initialer = "Initialer",
		Field_S__ProjektBaseTabel_EgenLaegeYdernr = "EgenLaegeYdernr",
			XField_EgenLaegeYdernr = "EgenLaegeYdernr",
		Field_S__ProjektBaseTabel_EgenLaegeInitialer = "EgenLaegeInitialer",
			XField_EgenLaegeInitialer = "EgenLaegeInitialer",
		Field_S__ProjektBaseTabel_Cpr = "Cpr",
		Field_S__ProjektBaseTabel_Trigget = "Trigget",
		Field_S__ProjektBaseTabel_Besvaret = "Besvaret"
		
		;
		
		/// <summary>
		/// Has DB_Id but no S_Id column. StartDato, SlutDato, Tilmeldt and Version get their XField
		/// constants here, and OverfoerselsMaade, PatientPopulation, S__AbonnementYdernr and others
		/// reuse them.
		/// </summary>
		public const string
		TableName_ProjektBrugerTilmeldt = "ProjektBrugerTilmeldt",
		Field_ProjektBrugerTilmeldt_DB_Id = "DB_Id",
		Field_ProjektBrugerTilmeldt_ProjektNavn = "ProjektNavn",
		Field_ProjektBrugerTilmeldt_Ydernr = "Ydernr",
		Field_ProjektBrugerTilmeldt_Initialer = "Initialer",
		Field_ProjektBrugerTilmeldt_Opdateret = "Opdateret",
		Field_ProjektBrugerTilmeldt_StartDato = "StartDato",
			XField_StartDato = "StartDato",
		Field_ProjektBrugerTilmeldt_SlutDato = "SlutDato",
			XField_SlutDato = "SlutDato",
		Field_ProjektBrugerTilmeldt_Tilmeldt = "Tilmeldt",
			XField_Tilmeldt = "Tilmeldt",
		Field_ProjektBrugerTilmeldt_Version = "Version",
			XField_Version = "Version"
		
		;
		
		/// <summary>
		/// Only Maade is a new column name. The other eight columns, including the StartDato and
		/// SlutDato pair, use XField constants declared in earlier groups.
		/// </summary>
		public const string
		TableName_OverfoerselsMaade = "OverfoerselsMaade",
		Field_OverfoerselsMaade_DB_Id = "DB_Id",
		Field_OverfoerselsMaade_S_Id = "S_Id",
		Field_OverfoerselsMaade_Ydernr = "Ydernr",
		Field_OverfoerselsMaade_Initialer = "Initialer",
		Field_OverfoerselsMaade_Opdateret = "Opdateret",
		Field_OverfoerselsMaade_StartDato = "StartDato",
		Field_OverfoerselsMaade_SlutDato = "SlutDato",
		Field_OverfoerselsMaade_Maade = "Maade",
			XField_Maade = "Maade"
		
		;
		
		/// <summary>
		/// Declares XField constants for Fra, Check, Koen, Foedselsdag, Fornavn, Efternavn,
		/// AmtsKode and EmailAdresse. Version, Cpr and EgenLaegeYdernr reuse earlier ones. Fra
		/// declared here is reused by the five record tables below and by Postboks.
		/// </summary>
		public const string
		TableName_PatientPopulation = "PatientPopulation",
		Field_PatientPopulation_DB_Id = "DB_Id",
		Field_PatientPopulation_S_Id = "S_Id",
		Field_PatientPopulation_Opdateret = "Opdateret",
		Field_PatientPopulation_Fra = "Fra",
			XField_Fra = "Fra",
		Field_PatientPopulation_Check = "Check",
			XField_Check = "Check",
		Field_PatientPopulation_StartDato = "StartDato",
		Field_PatientPopulation_SlutDato = "SlutDato",
		Field_PatientPopulation_Version = "Version",
		Field_PatientPopulation_Cpr = "Cpr",
		Field_PatientPopulation_Koen = "Koen",
			XField_Koen = "Koen",
		Field_PatientPopulation_Foedselsdag = "Foedselsdag",
			XField_Foedselsdag = "Foedselsdag",
		Field_PatientPopulation_Fornavn = "Fornavn",
			XField_Fornavn = "Fornavn",
		Field_PatientPopulation_Efternavn = "Efternavn",
			XField_Efternavn = "Efternavn",
		Field_PatientPopulation_EgenLaegeYdernr = "EgenLaegeYdernr",
		Field_PatientPopulation_AmtsKode = "AmtsKode",
			XField_AmtsKode = "AmtsKode",
		Field_PatientPopulation_EmailAdresse = "EmailAdresse",
			XField_EmailAdresse = "EmailAdresse"
		
		;
		
		/// <summary>
		/// The first of five groups, with Medicin, Diagnose, Ydelse and Haendelse, that open with
		/// the same fifteen columns in the same order: DB_Id through Cpr. Brev_Id, LokalId, Slettet
		/// and HaendelsesTidspunkt get their XField constants here. The column "_Operator" already
		/// starts with an underscore, so the naming rule produces the double underscore in
		/// Field_LaboratorieVaerdi__Operator and XField__Operator.
		/// </summary>
		public const string
		TableName_LaboratorieVaerdi = "LaboratorieVaerdi",
		Field_LaboratorieVaerdi_DB_Id = "DB_Id",
		Field_LaboratorieVaerdi_S_Id = "S_Id",
		Field_LaboratorieVaerdi_Opdateret = "Opdateret",
		Field_LaboratorieVaerdi_SynkGodkendtRegel = "SynkGodkendtRegel",
		Field_LaboratorieVaerdi_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt",
		Field_LaboratorieVaerdi_Fra = "Fra",
		Field_LaboratorieVaerdi_Brev_Id = "Brev_Id",
			XField_Brev_Id = "Brev_Id",
		Field_LaboratorieVaerdi_LokalId = "LokalId",
			XField_LokalId = "LokalId",
		Field_LaboratorieVaerdi_Slettet = "Slettet",
			XField_Slettet = "Slettet",
		Field_LaboratorieVaerdi_HaendelsesTidspunkt = "HaendelsesTidspunkt",
			XField_HaendelsesTidspunkt = "HaendelsesTidspunkt",
		Field_LaboratorieVaerdi_Ydernr = "Ydernr",
		Field_LaboratorieVaerdi_Initialer = "Initialer",
		Field_LaboratorieVaerdi_EgenLaegeYdernr = "EgenLaegeYdernr",
		Field_LaboratorieVaerdi_EgenLaegeInitialer = "EgenLaegeInitialer",
		Field_LaboratorieVaerdi_Cpr = "Cpr",
		Field_LaboratorieVaerdi_Kode = "Kode",
			XField_Kode = "Kode",
		Field_LaboratorieVaerdi_KodeAnsvarlig = "KodeAnsvarlig",
			XField_KodeAnsvarlig = "KodeAnsvarlig",
		Field_LaboratorieVaerdi_KodeBetydning = "KodeBetydning",
			XField_KodeBetydning = "KodeBetydning",
		Field_LaboratorieVaerdi_ProducentKode = "ProducentKode",
			XField_ProducentKode = "ProducentKode",
		Field_LaboratorieVaerdi_Producent = "Producent",
			XField_Producent = "Producent",
		Field_LaboratorieVaerdi__Operator = "_Operator",
			XField__Operator = "_Operator",
		Field_LaboratorieVaerdi_Vaerdi = "Vaerdi",
			XField_Vaerdi = "Vaerdi",
		Field_LaboratorieVaerdi_Enhed = "Enhed",
			XField_Enhed = "Enhed",
		Field_LaboratorieVaerdi_RefFra = "RefFra",
			XField_RefFra = "RefFra",
		Field_LaboratorieVaerdi_RefTil = "RefTil",
			XField_RefTil = "RefTil",
		Field_LaboratorieVaerdi_RefTekst = "RefTekst",
			XField_RefTekst = "RefTekst",
		Field_LaboratorieVaerdi_Abnorm = "Abnorm",
			XField_Abnorm = "Abnorm",
		Field_LaboratorieVaerdi_ProevetagningsTidspunkt = "ProevetagningsTidspunkt",
			XField_ProevetagningsTidspunkt = "ProevetagningsTidspunkt",
		Field_LaboratorieVaerdi_Kommentarer = "Kommentarer",
			XField_Kommentarer = "Kommentarer"
		
		;
		
		/// <summary>
		/// The fifteen shared leading columns reuse existing XField constants, so only the
		/// seventeen medicine-specific columns from Varenummer to IteIntervalIDage add new ones.
		/// XField_Navn is declared here, and S__Abonnement and SynkRegel reuse it for their own
		/// Navn columns.
		/// </summary>
		public const string
		TableName_Medicin = "Medicin",
		Field_Medicin_DB_Id = "DB_Id",
		Field_Medicin_S_Id = "S_Id",
		Field_Medicin_Opdateret = "Opdateret",
		Field_Medicin_SynkGodkendtRegel = "SynkGodkendtRegel",
		Field_Medicin_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt",
		Field_Medicin_Fra = "Fra",
		Field_Medicin_Brev_Id = "Brev_Id",
		Field_Medicin_LokalId = "LokalId",
		Field_Medicin_Slettet = "Slettet",
		Field_Medicin_HaendelsesTidspunkt = "HaendelsesTidspunkt",
		Field_Medicin_Ydernr = "Ydernr",
		Field_Medicin_Initialer = "Initialer",
		Field_Medicin_EgenLaegeYdernr = "EgenLaegeYdernr",
		Field_Medicin_EgenLaegeInitialer = "EgenLaegeInitialer",
		Field_Medicin_Cpr = "Cpr",
		Field_Medicin_Varenummer = "Varenummer",
			XField_Varenummer = "Varenummer",
		Field_Medicin_AtcKode = "AtcKode",
			XField_AtcKode = "AtcKode",
		Field_Medicin_Form = "Form",
			XField_Form = "Form",
		Field_Medicin_Navn = "Navn",
			XField_Navn = "Navn",
		Field_Medicin_Styrke = "Styrke",
			XField_Styrke = "Styrke",
		Field_Medicin_StyrkeEnhed = "StyrkeEnhed",
			XField_StyrkeEnhed = "StyrkeEnhed",
		Field_Medicin_StyrkeTekst = "StyrkeTekst",
			XField_StyrkeTekst = "StyrkeTekst",
		Field_Medicin_Pakning = "Pakning",
			XField_Pakning = "Pakning",
		Field_Medicin_DosKode = "DosKode",
			XField_DosKode = "DosKode",
		Field_Medicin_DosKort = "DosKort",
			XField_DosKort = "DosKort",
		Field_Medicin_DosLang = "DosLang",
			XField_DosLang = "DosLang",
		Field_Medicin_DosPeriodeIDage = "DosPeriodeIDage",
			XField_DosPeriodeIDage = "DosPeriodeIDage",
		Field_Medicin_IndKode = "IndKode",
			XField_IndKode = "IndKode",
		Field_Medicin_Indikation = "Indikation",
			XField_Indikation = "Indikation",
		Field_Medicin_AntalPakn = "AntalPakn",
			XField_AntalPakn = "AntalPakn",
		Field_Medicin_AntalIte = "AntalIte",
			XField_AntalIte = "AntalIte",
		Field_Medicin_IteIntervalIDage = "IteIntervalIDage",
			XField_IteIntervalIDage = "IteIntervalIDage"
		
		;
		
		/// <summary>
		/// KodeBetydning was first declared under LaboratorieVaerdi, so here it has only
		/// Field_Diagnose_KodeBetydning. Its ICD-10 counterpart, Icd10KodeBetydning, is a different
		/// name and gets its own XField.
		/// </summary>
		public const string
		TableName_Diagnose = "Diagnose",
		Field_Diagnose_DB_Id = "DB_Id",
		Field_Diagnose_S_Id = "S_Id",
		Field_Diagnose_Opdateret = "Opdateret",
		Field_Diagnose_SynkGodkendtRegel = "SynkGodkendtRegel",
		Field_Diagnose_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt",
		Field_Diagnose_Fra = "Fra",
		Field_Diagnose_Brev_Id = "Brev_Id",
		Field_Diagnose_LokalId = "LokalId",
		Field_Diagnose_Slettet = "Slettet",
		Field_Diagnose_HaendelsesTidspunkt = "HaendelsesTidspunkt",
		Field_Diagnose_Ydernr = "Ydernr",
		Field_Diagnose_Initialer = "Initialer",
		Field_Diagnose_EgenLaegeYdernr = "EgenLaegeYdernr",
		Field_Diagnose_EgenLaegeInitialer = "EgenLaegeInitialer",
		Field_Diagnose_Cpr = "Cpr",
		Field_Diagnose_IcpcKode = "IcpcKode",
			XField_IcpcKode = "IcpcKode",
		Field_Diagnose_KodeBetydning = "KodeBetydning",
		Field_Diagnose_IcpcKilde = "IcpcKilde",
			XField_IcpcKilde = "IcpcKilde",
		Field_Diagnose_Icd10Kode = "Icd10Kode",
			XField_Icd10Kode = "Icd10Kode",
		Field_Diagnose_Icd10KodeBetydning = "Icd10KodeBetydning",
			XField_Icd10KodeBetydning = "Icd10KodeBetydning",
		Field_Diagnose_Icd10Kilde = "Icd10Kilde",
			XField_Icd10Kilde = "Icd10Kilde"
		
		;
		
		/// <summary>
		/// Shares the fifteen leading columns with the other record tables. It adds only
		/// YdelsesKode and YdelsesTekst, so those are the only XField constants in this group.
		/// </summary>
		public const string
		TableName_Ydelse = "Ydelse",
		Field_Ydelse_DB_Id = "DB_Id",
		Field_Ydelse_S_Id = "S_Id",
		Field_Ydelse_Opdateret = "Opdateret",
		Field_Ydelse_SynkGodkendtRegel = "SynkGodkendtRegel",
		Field_Ydelse_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt",
		Field_Ydelse_Fra = "Fra",
		Field_Ydelse_Brev_Id = "Brev_Id",
		Field_Ydelse_LokalId = "LokalId",
		Field_Ydelse_Slettet = "Slettet",
		Field_Ydelse_HaendelsesTidspunkt = "HaendelsesTidspunkt",
		Field_Ydelse_Ydernr = "Ydernr",
		Field_Ydelse_Initialer = "Initialer",
		Field_Ydelse_EgenLaegeYdernr = "EgenLaegeYdernr",
		Field_Ydelse_EgenLaegeInitialer = "EgenLaegeInitialer",
		Field_Ydelse_Cpr = "Cpr",
		Field_Ydelse_YdelsesKode = "YdelsesKode",
			XField_YdelsesKode = "YdelsesKode",
		Field_Ydelse_YdelsesTekst = "YdelsesTekst",
			XField_YdelsesTekst = "YdelsesTekst"
		
		;
		
		/// <summary>
		/// Does not follow the fifteen-column layout. It has a three-part key (Statustype,
		/// Undertype1, Undertype2) and one value column per type: int, float, date and text, the
		/// same shape S__Properties uses. XField_StatusTekst is declared here and reused by
		/// S__AbonnementPatient.
		/// </summary>
		public const string
		TableName_Status = "Status",
		Field_Status_DB_Id = "DB_Id",
		Field_Status_S_Id = "S_Id",
		Field_Status_Opdateret = "Opdateret",
		Field_Status_Ydernr = "Ydernr",
		Field_Status_Statustype = "Statustype",
			XField_Statustype = "Statustype",
		Field_Status_Undertype1 = "Undertype1",
			XField_Undertype1 = "Undertype1",
		Field_Status_Undertype2 = "Undertype2",
			XField_Undertype2 = "Undertype2",
		Field_Status_StatusInt = "StatusInt",
			XField_StatusInt = "StatusInt",
		Field_Status_StatusFloat = "StatusFloat",
			XField_StatusFloat = "StatusFloat",
		Field_Status_StatusDato = "StatusDato",
			XField_StatusDato = "StatusDato",
		Field_Status_StatusTekst = "StatusTekst",
			XField_StatusTekst = "StatusTekst"
		
		;
		
		/// <summary>
		/// The table name "Haendelse" and the column name "HaendelsesTidspunkt" are different
		/// strings. Field_Haendelse_HaendelsesTidspunkt therefore holds only the column name. The
		/// three HaendelsesKode, HaendelsesSubKode and HaendelsesData columns are new.
		/// </summary>
		public const string
		TableName_Haendelse = "Haendelse",
		Field_Haendelse_DB_Id = "DB_Id",
		Field_Haendelse_S_Id = "S_Id",
		Field_Haendelse_Opdateret = "Opdateret",
		Field_Haendelse_SynkGodkendtRegel = "SynkGodkendtRegel",
		Field_Haendelse_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt",
		Field_Haendelse_Fra = "Fra",
		Field_Haendelse_Brev_Id = "Brev_Id",
		Field_Haendelse_LokalId = "LokalId",
		Field_Haendelse_Slettet = "Slettet",
		Field_Haendelse_HaendelsesTidspunkt = "HaendelsesTidspunkt",
		Field_Haendelse_Ydernr = "Ydernr",
		Field_Haendelse_Initialer = "Initialer",
		Field_Haendelse_EgenLaegeYdernr = "EgenLaegeYdernr",
		Field_Haendelse_EgenLaegeInitialer = "EgenLaegeInitialer",
		Field_Haendelse_Cpr = "Cpr",
		Field_Haendelse_HaendelsesKode = "HaendelsesKode",
			XField_HaendelsesKode = "HaendelsesKode",
		Field_Haendelse_HaendelsesSubKode = "HaendelsesSubKode",
			XField_HaendelsesSubKode = "HaendelsesSubKode",
		Field_Haendelse_HaendelsesData = "HaendelsesData",
			XField_HaendelsesData = "HaendelsesData"
		
		;
		
		/// <summary>
		/// Has fewer columns than the record tables: no Brev_Id, HaendelsesTidspunkt, Cpr or
		/// EgenLaege pair. Udgaaende and Post are declared here, and ElektroniskBrev and Postboks
		/// reuse them.
		/// </summary>
		public const string
		TableName_ElektroniskPost = "ElektroniskPost",
		Field_ElektroniskPost_DB_Id = "DB_Id",
		Field_ElektroniskPost_S_Id = "S_Id",
		Field_ElektroniskPost_Opdateret = "Opdateret",
		Field_ElektroniskPost_SynkGodkendtRegel = "SynkGodkendtRegel",
		Field_ElektroniskPost_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt",
		Field_ElektroniskPost_Fra = "Fra",
		Field_ElektroniskPost_LokalId = "LokalId",
		Field_ElektroniskPost_Slettet = "Slettet",
		Field_ElektroniskPost_Ydernr = "Ydernr",
		Field_ElektroniskPost_Initialer = "Initialer",
		Field_ElektroniskPost_Udgaaende = "Udgaaende",
			XField_Udgaaende = "Udgaaende",
		Field_ElektroniskPost_Post = "Post",
			XField_Post = "Post"
		
		;
		
		/// <summary>
		/// XField_Status has the value "Status", the same text as TableName_Status. One names a
		/// column and the other a table, so code that matches on the string alone cannot tell them
		/// apart. Format and name columns, plus Type, SubType and SubSubType, first appear here.
		/// </summary>
		public const string
		TableName_Oversaettelse = "Oversaettelse",
		Field_Oversaettelse_DB_Id = "DB_Id",
		Field_Oversaettelse_S_Id = "S_Id",
		Field_Oversaettelse_Opdateret = "Opdateret",
		Field_Oversaettelse_SynkGodkendtRegel = "SynkGodkendtRegel",
		Field_Oversaettelse_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt",
		Field_Oversaettelse_LokalId = "LokalId",
		Field_Oversaettelse_Ydernr = "Ydernr",
		Field_Oversaettelse_Initialer = "Initialer",
		Field_Oversaettelse_Post_Id = "Post_Id",
			XField_Post_Id = "Post_Id",
		Field_Oversaettelse_Status = "Status",
			XField_Status = "Status",
		Field_Oversaettelse_ForsoegtMedVersion = "ForsoegtMedVersion",
			XField_ForsoegtMedVersion = "ForsoegtMedVersion",
		Field_Oversaettelse_OversatMedVersion = "OversatMedVersion",
			XField_OversatMedVersion = "OversatMedVersion",
		Field_Oversaettelse_Oversat = "Oversat",
			XField_Oversat = "Oversat",
		Field_Oversaettelse_Format = "Format",
			XField_Format = "Format",
		Field_Oversaettelse_SubFormat = "SubFormat",
			XField_SubFormat = "SubFormat",
		Field_Oversaettelse_FormatNavn = "FormatNavn",
			XField_FormatNavn = "FormatNavn",
		Field_Oversaettelse_FormatNavneklasse = "FormatNavneklasse",
			XField_FormatNavneklasse = "FormatNavneklasse",
		Field_Oversaettelse_Type = "Type",
			XField_Type = "Type",
		Field_Oversaettelse_SubType = "SubType",
			XField_SubType = "SubType",
		Field_Oversaettelse_SubSubType = "SubSubType",
			XField_SubSubType = "SubSubType"
		
		;
		
		/// <summary>
		/// Post_Id, Udgaaende, FormatNavn, FormatNavneklasse, Type, SubType and SubSubType reuse
		/// XField constants from ElektroniskPost and Oversaettelse. Only the copy-recipient flag
		/// and the Afsender and Modtager columns are new.
		/// </summary>
		public const string
		TableName_ElektroniskBrev = "ElektroniskBrev",
		Field_ElektroniskBrev_DB_Id = "DB_Id",
		Field_ElektroniskBrev_S_Id = "S_Id",
		Field_ElektroniskBrev_Opdateret = "Opdateret",
		Field_ElektroniskBrev_SynkGodkendtRegel = "SynkGodkendtRegel",
		Field_ElektroniskBrev_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt",
		Field_ElektroniskBrev_Fra = "Fra",
		Field_ElektroniskBrev_LokalId = "LokalId",
		Field_ElektroniskBrev_Ydernr = "Ydernr",
		Field_ElektroniskBrev_Initialer = "Initialer",
		Field_ElektroniskBrev_Cpr = "Cpr",
		Field_ElektroniskBrev_Slettet = "Slettet",
		Field_ElektroniskBrev_HaendelsesTidspunkt = "HaendelsesTidspunkt",
		Field_ElektroniskBrev_Post_Id = "Post_Id",
		Field_ElektroniskBrev_Udgaaende = "Udgaaende",
		Field_ElektroniskBrev_FormatNavn = "FormatNavn",
		Field_ElektroniskBrev_FormatNavneklasse = "FormatNavneklasse",
		Field_ElektroniskBrev_Type = "Type",
		Field_ElektroniskBrev_SubType = "SubType",
		Field_ElektroniskBrev_SubSubType = "SubSubType",
		Field_ElektroniskBrev_ErKopiModtager = "ErKopiModtager",
			XField_ErKopiModtager = "ErKopiModtager",
		Field_ElektroniskBrev_AfsenderEAN = "AfsenderEAN",
			XField_AfsenderEAN = "AfsenderEAN",
		Field_ElektroniskBrev_AfsenderKodeType = "AfsenderKodeType",
			XField_AfsenderKodeType = "AfsenderKodeType",
		Field_ElektroniskBrev_AfsenderKode = "AfsenderKode",
			XField_AfsenderKode = "AfsenderKode",
		Field_ElektroniskBrev_AfsenderSpecialeKode = "AfsenderSpecialeKode",
			XField_AfsenderSpecialeKode = "AfsenderSpecialeKode",
		Field_ElektroniskBrev_ModtagerKodeType = "ModtagerKodeType",
			XField_ModtagerKodeType = "ModtagerKodeType",
		Field_ElektroniskBrev_ModtagerKode = "ModtagerKode",
			XField_ModtagerKode = "ModtagerKode"
		
		;
		
		/// <summary>
		/// Each row links two records, each given as a table and an S_Id (FraTabel with FraS_Id,
		/// TilTabel with TilS_Id), plus a RelationType, a RelationSubType and a RelationIdx. All
		/// seven of these are new column names.
		/// </summary>
		public const string
		TableName_PatientInfoRelation = "PatientInfoRelation",
		Field_PatientInfoRelation_DB_Id = "DB_Id",
		Field_PatientInfoRelation_S_Id = "S_Id",
		Field_PatientInfoRelation_Opdateret = "Opdateret",
		Field_PatientInfoRelation_SynkGodkendtRegel = "SynkGodkendtRegel",
		Field_PatientInfoRelation_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt",
		Field_PatientInfoRelation_Fra = "Fra",
		Field_PatientInfoRelation_Brev_Id = "Brev_Id",
		Field_PatientInfoRelation_Ydernr = "Ydernr",
		Field_PatientInfoRelation_Initialer = "Initialer",
		Field_PatientInfoRelation_Cpr = "Cpr",
		Field_PatientInfoRelation_Slettet = "Slettet",
		Field_PatientInfoRelation_FraTabel = "FraTabel",
			XField_FraTabel = "FraTabel",
		Field_PatientInfoRelation_FraS_Id = "FraS_Id",
			XField_FraS_Id = "FraS_Id",
		Field_PatientInfoRelation_TilTabel = "TilTabel",
			XField_TilTabel = "TilTabel",
		Field_PatientInfoRelation_TilS_Id = "TilS_Id",
			XField_TilS_Id = "TilS_Id",
		Field_PatientInfoRelation_RelationType = "RelationType",
			XField_RelationType = "RelationType",
		Field_PatientInfoRelation_RelationSubType = "RelationSubType",
			XField_RelationSubType = "RelationSubType",
		Field_PatientInfoRelation_RelationIdx = "RelationIdx",
			XField_RelationIdx = "RelationIdx"
		
		;
		
		/// <summary>
		/// Uses a column named Id rather than DB_Id or S_Id. XField_Id is declared here, and
		/// S__ForloebsKriterie and Postboks reuse it. Most other columns are flags or adapter and
		/// connection settings seen nowhere else, so nearly every column gets an XField.
		/// </summary>
		public const string
		TableName_S__Abonnement = "S__Abonnement",
		Field_S__Abonnement_Id = "Id",
			XField_Id = "Id",
		Field_S__Abonnement_Navn = "Navn",
		Field_S__Abonnement_Opdateret = "Opdateret",
		Field_S__Abonnement_Aktivt = "Aktivt",
			XField_Aktivt = "Aktivt",
		Field_S__Abonnement_KanAfsendeData = "KanAfsendeData",
			XField_KanAfsendeData = "KanAfsendeData",
		Field_S__Abonnement_AfsendelsesAdaptor = "AfsendelsesAdaptor",
			XField_AfsendelsesAdaptor = "AfsendelsesAdaptor",
		Field_S__Abonnement_AfsendelsesForbindelse = "AfsendelsesForbindelse",
			XField_AfsendelsesForbindelse = "AfsendelsesForbindelse",
		Field_S__Abonnement_KanModtageData = "KanModtageData",
			XField_KanModtageData = "KanModtageData",
		Field_S__Abonnement_KraeverAbonnement = "KraeverAbonnement",
			XField_KraeverAbonnement = "KraeverAbonnement",
		Field_S__Abonnement_AbonnementAdapter = "AbonnementAdapter",
			XField_AbonnementAdapter = "AbonnementAdapter",
		Field_S__Abonnement_AbonnementForbindelse = "AbonnementForbindelse",
			XField_AbonnementForbindelse = "AbonnementForbindelse",
		Field_S__Abonnement_SystemNavn = "SystemNavn",
			XField_SystemNavn = "SystemNavn",
		Field_S__Abonnement_SystemKodeord = "SystemKodeord",
			XField_SystemKodeord = "SystemKodeord",
		Field_S__Abonnement_AutoTilmeldYder = "AutoTilmeldYder",
			XField_AutoTilmeldYder = "AutoTilmeldYder",
		Field_S__Abonnement_TilmeldYderViaProjekt = "TilmeldYderViaProjekt",
			XField_TilmeldYderViaProjekt = "TilmeldYderViaProjekt",
		Field_S__Abonnement_AutoTilmeldPatient = "AutoTilmeldPatient",
			XField_AutoTilmeldPatient = "AutoTilmeldPatient"
		
		;
		
		/// <summary>
		/// Abonnement and HarTagetAbonnement are new here. XField_Abonnement is reused by
		/// S__AbonnementPatient and S__ForloebsKriterie.
		/// </summary>
		public const string
		TableName_S__AbonnementYdernr = "S__AbonnementYdernr",
		Field_S__AbonnementYdernr_Abonnement = "Abonnement",
			XField_Abonnement = "Abonnement",
		Field_S__AbonnementYdernr_Ydernr = "Ydernr",
		Field_S__AbonnementYdernr_Opdateret = "Opdateret",
		Field_S__AbonnementYdernr_Tilmeldt = "Tilmeldt",
		Field_S__AbonnementYdernr_HarTagetAbonnement = "HarTagetAbonnement",
			XField_HarTagetAbonnement = "HarTagetAbonnement"
		
		;
		
		/// <summary>
		/// Status and StatusTekst reuse the XField constants from Oversaettelse and Status, so only
		/// SidstModtaget, SidstUdtrukket and ForloebsIds add new ones. The entity type named after
		/// this table is what AbPatNeedsUpdate filters.
		/// </summary>
		public const string
		TableName_S__AbonnementPatient = "S__AbonnementPatient",
		Field_S__AbonnementPatient_Abonnement = "Abonnement",
		Field_S__AbonnementPatient_Ydernr = "Ydernr",
		Field_S__AbonnementPatient_Cpr = "Cpr",
		Field_S__AbonnementPatient_Opdateret = "Opdateret",
		Field_S__AbonnementPatient_Tilmeldt = "Tilmeldt",
		Field_S__AbonnementPatient_SidstModtaget = "SidstModtaget",
			XField_SidstModtaget = "SidstModtaget",
		Field_S__AbonnementPatient_SidstUdtrukket = "SidstUdtrukket",
			XField_SidstUdtrukket = "SidstUdtrukket",
		Field_S__AbonnementPatient_ForloebsIds = "ForloebsIds",
			XField_ForloebsIds = "ForloebsIds",
		Field_S__AbonnementPatient_Status = "Status",
		Field_S__AbonnementPatient_StatusTekst = "StatusTekst"
		
		;
		
		/// <summary>
		/// Abonnement and Id reuse earlier XField constants. ForloebNavn, SkalForloebMed and the
		/// five *Udvalg columns, one per data kind, are new here.
		/// </summary>
		public const string
		TableName_S__ForloebsKriterie = "S__ForloebsKriterie",
		Field_S__ForloebsKriterie_Abonnement = "Abonnement",
		Field_S__ForloebsKriterie_Id = "Id",
		Field_S__ForloebsKriterie_ForloebNavn = "ForloebNavn",
			XField_ForloebNavn = "ForloebNavn",
		Field_S__ForloebsKriterie_Opdateret = "Opdateret",
		Field_S__ForloebsKriterie_Slettet = "Slettet",
		Field_S__ForloebsKriterie_SkalForloebMed = "SkalForloebMed",
			XField_SkalForloebMed = "SkalForloebMed",
		Field_S__ForloebsKriterie_StartDato = "StartDato",
		Field_S__ForloebsKriterie_SlutDato = "SlutDato",
		Field_S__ForloebsKriterie_MedicinUdvalg = "MedicinUdvalg",
			XField_MedicinUdvalg = "MedicinUdvalg",
		Field_S__ForloebsKriterie_DiagnoseUdvalg = "DiagnoseUdvalg",
			XField_DiagnoseUdvalg = "DiagnoseUdvalg",
		Field_S__ForloebsKriterie_LaboratorieVaerdiUdvalg = "LaboratorieVaerdiUdvalg",
			XField_LaboratorieVaerdiUdvalg = "LaboratorieVaerdiUdvalg",
		Field_S__ForloebsKriterie_YdelseUdvalg = "YdelseUdvalg",
			XField_YdelseUdvalg = "YdelseUdvalg",
		Field_S__ForloebsKriterie_ProjektUdvalg = "ProjektUdvalg",
			XField_ProjektUdvalg = "ProjektUdvalg"
		
		;
		
		/// <summary>
		/// Only three columns. SidstOpdateret is a new name and gets an XField, while Ydernr and
		/// Cpr reuse theirs.
		/// </summary>
		public const string
		TableName_S__PatientSidstOpdateret = "S__PatientSidstOpdateret",
		Field_S__PatientSidstOpdateret_Ydernr = "Ydernr",
		Field_S__PatientSidstOpdateret_Cpr = "Cpr",
		Field_S__PatientSidstOpdateret_SidstOpdateret = "SidstOpdateret",
			XField_SidstOpdateret = "SidstOpdateret"
		
		;
		
		/// <summary>
		/// Has both DB_Id and Id columns. Only Modtaget and Til are new names. Id, Fra and Post
		/// reuse constants declared under S__Abonnement, PatientPopulation and ElektroniskPost.
		/// </summary>
		public const string
		TableName_Postboks = "Postboks",
		Field_Postboks_DB_Id = "DB_Id",
		Field_Postboks_Id = "Id",
		Field_Postboks_Modtaget = "Modtaget",
			XField_Modtaget = "Modtaget",
		Field_Postboks_Opdateret = "Opdateret",
		Field_Postboks_Ydernr = "Ydernr",
		Field_Postboks_Fra = "Fra",
		Field_Postboks_Til = "Til",
			XField_Til = "Til",
		Field_Postboks_Post = "Post"
		
		;
		
		/// <summary>
		/// A three-part key (PropertyId, SubPropertyId, SubSubPropertyId) plus one value column per
		/// type: int, float, date, short string and text. Every column except Opdateret is new
		/// here.
		/// </summary>
		public const string
		TableName_S__Properties = "S__Properties",
		Field_S__Properties_PropertyId = "PropertyId",
			XField_PropertyId = "PropertyId",
		Field_S__Properties_SubPropertyId = "SubPropertyId",
			XField_SubPropertyId = "SubPropertyId",
		Field_S__Properties_SubSubPropertyId = "SubSubPropertyId",
			XField_SubSubPropertyId = "SubSubPropertyId",
		Field_S__Properties_Opdateret = "Opdateret",
		Field_S__Properties_IntVaerdi = "IntVaerdi",
			XField_IntVaerdi = "IntVaerdi",
		Field_S__Properties_FloatVaerdi = "FloatVaerdi",
			XField_FloatVaerdi = "FloatVaerdi",
		Field_S__Properties_DatoVaerdi = "DatoVaerdi",
			XField_DatoVaerdi = "DatoVaerdi",
		Field_S__Properties_StrVaerdi = "StrVaerdi",
			XField_StrVaerdi = "StrVaerdi",
		Field_S__Properties_TextVaerdi = "TextVaerdi",
			XField_TextVaerdi = "TextVaerdi"
		
		;
		
		/// <summary>
		/// Every column name already exists above, so this group declares no XField constants. Its
		/// columns are the fifteen shared record columns minus Fra, with TabelNavn added.
		/// </summary>
		public const string
		TableName_PatientInfo = "PatientInfo",
		Field_PatientInfo_TabelNavn = "TabelNavn",
		Field_PatientInfo_DB_Id = "DB_Id",
		Field_PatientInfo_S_Id = "S_Id",
		Field_PatientInfo_Opdateret = "Opdateret",
		Field_PatientInfo_SynkGodkendtRegel = "SynkGodkendtRegel",
		Field_PatientInfo_SynkGodkendtTidspunkt = "SynkGodkendtTidspunkt",
		Field_PatientInfo_Brev_Id = "Brev_Id",
		Field_PatientInfo_LokalId = "LokalId",
		Field_PatientInfo_Slettet = "Slettet",
		Field_PatientInfo_HaendelsesTidspunkt = "HaendelsesTidspunkt",
		Field_PatientInfo_Ydernr = "Ydernr",
		Field_PatientInfo_Initialer = "Initialer",
		Field_PatientInfo_EgenLaegeYdernr = "EgenLaegeYdernr",
		Field_PatientInfo_EgenLaegeInitialer = "EgenLaegeInitialer",
		Field_PatientInfo_Cpr = "Cpr"
		
		;
		
		/// <summary>
		/// Has S_Id but no DB_Id. Prioritet, Beskrivelse, PatientFilter and Initialiseret get
		/// XField constants here, and SynkYdernr reuses Initialiseret.
		/// </summary>
		public const string
		TableName_SynkRegel = "SynkRegel",
		Field_SynkRegel_S_Id = "S_Id",
		Field_SynkRegel_Opdateret = "Opdateret",
		Field_SynkRegel_Slettet = "Slettet",
		Field_SynkRegel_Prioritet = "Prioritet",
			XField_Prioritet = "Prioritet",
		Field_SynkRegel_Navn = "Navn",
		Field_SynkRegel_Beskrivelse = "Beskrivelse",
			XField_Beskrivelse = "Beskrivelse",
		Field_SynkRegel_PatientFilter = "PatientFilter",
			XField_PatientFilter = "PatientFilter",
		Field_SynkRegel_Initialiseret = "Initialiseret",
			XField_Initialiseret = "Initialiseret"
		
		;
		
		/// <summary>
		/// Regel_Id, Filter_Id, TabelFilter and RecordFilter are new. XField_Regel_Id is reused by
		/// the three Synk groups below.
		/// </summary>
		public const string
		TableName_SynkFilter = "SynkFilter",
		Field_SynkFilter_Regel_Id = "Regel_Id",
			XField_Regel_Id = "Regel_Id",
		Field_SynkFilter_Filter_Id = "Filter_Id",
			XField_Filter_Id = "Filter_Id",
		Field_SynkFilter_Opdateret = "Opdateret",
		Field_SynkFilter_Slettet = "Slettet",
		Field_SynkFilter_TabelFilter = "TabelFilter",
			XField_TabelFilter = "TabelFilter",
		Field_SynkFilter_RecordFilter = "RecordFilter",
			XField_RecordFilter = "RecordFilter"
		
		;
		
		/// <summary>
		/// Only TilmeldingAendretTidspunkt and TilmeldingAendretAf are new. Regel_Id,
		/// Initialiseret, Tilmeldt and the others reuse constants from earlier groups.
		/// </summary>
		public const string
		TableName_SynkYdernr = "SynkYdernr",
		Field_SynkYdernr_Regel_Id = "Regel_Id",
		Field_SynkYdernr_Ydernr = "Ydernr",
		Field_SynkYdernr_Slettet = "Slettet",
		Field_SynkYdernr_Opdateret = "Opdateret",
		Field_SynkYdernr_Initialiseret = "Initialiseret",
		Field_SynkYdernr_Tilmeldt = "Tilmeldt",
		Field_SynkYdernr_TilmeldingAendretTidspunkt = "TilmeldingAendretTidspunkt",
			XField_TilmeldingAendretTidspunkt = "TilmeldingAendretTidspunkt",
		Field_SynkYdernr_TilmeldingAendretAf = "TilmeldingAendretAf",
			XField_TilmeldingAendretAf = "TilmeldingAendretAf"
		
		;
		
		/// <summary>
		/// All four columns already exist, so there are only Field_ constants here. Adding an
		/// XField_ for any of them would duplicate an existing member and fail to compile.
		/// </summary>
		public const string
		TableName_SynkProjekt = "SynkProjekt",
		Field_SynkProjekt_Regel_Id = "Regel_Id",
		Field_SynkProjekt_ProjektNavn = "ProjektNavn",
		Field_SynkProjekt_Slettet = "Slettet",
		Field_SynkProjekt_Opdateret = "Opdateret"
		
		;
		
		/// <summary>
		/// Like SynkProjekt, every column is reused and no XField constant is declared.
		/// </summary>
		public const string
		TableName_SynkPatient = "SynkPatient",
		Field_SynkPatient_Regel_Id = "Regel_Id",
		Field_SynkPatient_Ydernr = "Ydernr",
		Field_SynkPatient_Cpr = "Cpr",
		Field_SynkPatient_Opdateret = "Opdateret"
		
		;
		
		/// <summary>
		/// Static, so one value is shared by all context instances. The global:: qualifier starts
		/// name lookup at the root namespace, so the dk.welvelio namespace resolves even from
		/// inside SentinelLib.Database.SentinelLokal.
		/// </summary>
		private static global::dk.welvelio.Property.CashedProperty<bool> logSqlStmts;
		
		/// <summary>
		/// Typed as an expression tree rather than a compiled delegate, so LINQ to SQL can turn it
		/// into SQL when it is passed to Where on a query over S__AbonnementPatient. It is public,
		/// static and not readonly, so any caller can replace it, and it holds null until assigned.
		/// </summary>
		public static System.Linq.Expressions.Expression<System.Func<S__AbonnementPatient, bool>> AbPatNeedsUpdate;
	}
}
#pragma warning restore 1591

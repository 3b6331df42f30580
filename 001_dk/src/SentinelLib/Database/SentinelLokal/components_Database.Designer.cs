namespace SentinelLib.Database.SentinelLokal
{
    public interface IS__Abonnement_Common
    {
		string Id { get; set; }
		string Navn { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> Aktivt { get; set; }
		System.Nullable<int> KanAfsendeData { get; set; }
		string AfsendelsesAdaptor { get; set; }
		string AfsendelsesForbindelse { get; set; }
		System.Nullable<int> KanModtageData { get; set; }
		System.Nullable<int> KraeverAbonnement { get; set; }
		string AbonnementAdapter { get; set; }
		string AbonnementForbindelse { get; set; }
		string SystemNavn { get; set; }
		string SystemKodeord { get; set; }
		System.Nullable<int> AutoTilmeldYder { get; set; }
		string TilmeldYderViaProjekt { get; set; }
		System.Nullable<int> AutoTilmeldPatient { get; set; }
    }

    public interface IS__ForloebsKriterie_Common
    {
		string Abonnement { get; set; }
		int Id { get; set; }
		string ForloebNavn { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		string SkalForloebMed { get; set; }
		string StartDato { get; set; }
		string SlutDato { get; set; }
		string MedicinUdvalg { get; set; }
		string DiagnoseUdvalg { get; set; }
		string LaboratorieVaerdiUdvalg { get; set; }
		string YdelseUdvalg { get; set; }
		string ProjektUdvalg { get; set; }
    }

    public interface IS__PatientSidstOpdateret_Common
    {
		string Ydernr { get; set; }
		string Cpr { get; set; }
		System.Nullable<System.DateTime> SidstOpdateret { get; set; }
    }

    public interface IS__ProjektBaseTabel_Common
    {
		string DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		string Ydernr { get; set; }
		string Initialer { get; set; }
		string EgenLaegeYdernr { get; set; }
		string EgenLaegeInitialer { get; set; }
		string Cpr { get; set; }
		System.Nullable<System.DateTime> Trigget { get; set; }
		System.Nullable<int> Besvaret { get; set; }
    }

    public interface IS__ProjektBrugerRettighed_Common
    {
		string ProjektNavn { get; set; }
		string Ydernr { get; set; }
		string Initialer { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
    }

    public interface IS__ProjektDefinition_Common
    {
		string ProjektNavn { get; set; }
		string Projekt { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<System.DateTime> ProjektOpdateret { get; set; }
		System.Nullable<System.DateTime> ProjektStart { get; set; }
		System.Nullable<System.DateTime> ProjektSlut { get; set; }
    }

    public interface IS__ProjektPatientTrigget_Common
    {
		string ProjektNavn { get; set; }
		string DB_Id { get; set; }
		int S_Id { get; set; }
		string Ydernr { get; set; }
		string Initialer { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		string Cpr { get; set; }
		System.Nullable<System.DateTime> Trigget { get; set; }
		System.Nullable<int> Besvaret { get; set; }
    }

    public interface IS__Properties_Common
    {
		string PropertyId { get; set; }
		string SubPropertyId { get; set; }
		string SubSubPropertyId { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> IntVaerdi { get; set; }
		System.Nullable<double> FloatVaerdi { get; set; }
		System.Nullable<System.DateTime> DatoVaerdi { get; set; }
		string StrVaerdi { get; set; }
		string TextVaerdi { get; set; }
    }

    public interface IS__TabelDefinition_Common
    {
		string TabelNavn { get; set; }
		string Tabel { get; set; }
    }

    public interface IStatus_Common
    {
		string DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		string Ydernr { get; set; }
		string Statustype { get; set; }
		string Undertype1 { get; set; }
		string Undertype2 { get; set; }
		System.Nullable<int> StatusInt { get; set; }
		System.Nullable<double> StatusFloat { get; set; }
		System.Nullable<System.DateTime> StatusDato { get; set; }
		string StatusTekst { get; set; }
    }

    public interface ISynchPatientRequiresApproval
    {
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		string Ydernr { get; set; }
		string Cpr { get; set; }
    }

    public interface ISynchPatientRequiresApproval<Entity> : ISynchPatientRequiresApproval
    {
		System.Linq.IQueryable<Entity> Q_Opdateret(System.Linq.IQueryable<Entity> q, System.DateTime opdateret);
		System.Linq.IQueryable<Entity> Q_Opdateret_B(System.Linq.IQueryable<Entity> q, System.DateTime from_opdateret, System.DateTime to_opdateret);
		System.Linq.IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel(System.Linq.IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel);
		System.Linq.IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_B(System.Linq.IQueryable<Entity> q, System.DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel);
		System.Linq.IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr(System.Linq.IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr);
		System.Linq.IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_B(System.Linq.IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr);
		System.Linq.IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_SW(System.Linq.IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr);
		System.Linq.IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr(System.Linq.IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr);
		System.Linq.IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_B(System.Linq.IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr);
		System.Linq.IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_Cpr_SW(System.Linq.IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr, string cpr);
		System.Linq.IQueryable<Entity> Q_SynkGodkendtTidspunkt(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt);
		System.Linq.IQueryable<Entity> Q_SynkGodkendtTidspunkt_B(System.Linq.IQueryable<Entity> q, System.DateTime from_synkgodkendttidspunkt, System.DateTime to_synkgodkendttidspunkt);
		System.Linq.IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel);
		System.Linq.IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_B(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int from_synkgodkendtregel, int to_synkgodkendtregel);
		System.Linq.IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr);
		System.Linq.IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_B(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string from_ydernr, string to_ydernr);
		System.Linq.IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_SW(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr);
		System.Linq.IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr);
		System.Linq.IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_B(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string from_cpr, string to_cpr);
		System.Linq.IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_SW(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr);
		System.Linq.IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime opdateret);
		System.Linq.IQueryable<Entity> Q_SynkGodkendtTidspunkt_SynkGodkendtRegel_Ydernr_Cpr_Opdateret_B(System.Linq.IQueryable<Entity> q, System.DateTime synkgodkendttidspunkt, int synkgodkendtregel, string ydernr, string cpr, System.DateTime from_opdateret, System.DateTime to_opdateret);
    }

    public interface ISynchYderRequiresApproval
    {
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		string Ydernr { get; set; }
    }

    public interface ISynchYderRequiresApproval<Entity> : ISynchYderRequiresApproval
    {
		System.Linq.IQueryable<Entity> Q_Opdateret(System.Linq.IQueryable<Entity> q, System.DateTime opdateret);
		System.Linq.IQueryable<Entity> Q_Opdateret_B(System.Linq.IQueryable<Entity> q, System.DateTime from_opdateret, System.DateTime to_opdateret);
		System.Linq.IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel(System.Linq.IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel);
		System.Linq.IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_B(System.Linq.IQueryable<Entity> q, System.DateTime opdateret, int from_synkgodkendtregel, int to_synkgodkendtregel);
		System.Linq.IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr(System.Linq.IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr);
		System.Linq.IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_B(System.Linq.IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string from_ydernr, string to_ydernr);
		System.Linq.IQueryable<Entity> Q_Opdateret_SynkGodkendtRegel_Ydernr_SW(System.Linq.IQueryable<Entity> q, System.DateTime opdateret, int synkgodkendtregel, string ydernr);
    }

    public interface ISynkFilter_Common
    {
		int Regel_Id { get; set; }
		int Filter_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		string TabelFilter { get; set; }
		string RecordFilter { get; set; }
    }

    public interface ISynkPatient_Common
    {
		int Regel_Id { get; set; }
		string Ydernr { get; set; }
		string Cpr { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
    }

    public interface ISynkProjekt_Common
    {
		int Regel_Id { get; set; }
		string ProjektNavn { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
    }

    public interface ISynkRegel_Common
    {
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.Nullable<int> Prioritet { get; set; }
		string Navn { get; set; }
		string Beskrivelse { get; set; }
		string PatientFilter { get; set; }
    }

    public interface ISynkRegel_Local : ISynkRegel_Common
    {
		System.Nullable<System.DateTime> Initialiseret { get; set; }
    }

    public interface ISynkYdernr_Common
    {
		int Regel_Id { get; set; }
		string Ydernr { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
    }

    public interface ISynkYdernr_Local : ISynkYdernr_Common
    {
		System.Nullable<System.DateTime> Initialiseret { get; set; }
		System.Nullable<bool> Tilmeldt { get; set; }
		System.Nullable<System.DateTime> TilmeldingAendretTidspunkt { get; set; }
		string TilmeldingAendretAf { get; set; }
    }

    public interface IYdelse_Common
    {
		string DB_Id { get; set; }
		int S_Id { get; set; }
		System.Nullable<System.DateTime> Opdateret { get; set; }
		System.Nullable<int> SynkGodkendtRegel { get; set; }
		System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
		string Fra { get; set; }
		System.Nullable<int> Brev_Id { get; set; }
		string LokalId { get; set; }
		System.Nullable<bool> Slettet { get; set; }
		System.Nullable<System.DateTime> HaendelsesTidspunkt { get; set; }
		string Ydernr { get; set; }
		string Initialer { get; set; }
		string EgenLaegeYdernr { get; set; }
		string EgenLaegeInitialer { get; set; }
		string Cpr { get; set; }
		string YdelsesKode { get; set; }
		string YdelsesTekst { get; set; }
    }
}

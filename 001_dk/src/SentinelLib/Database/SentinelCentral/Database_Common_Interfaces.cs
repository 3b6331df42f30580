/*
 * Declares property-only contracts for the rows of the central database tables. Most tables get a
 * _Common interface with the shared columns and a _Local interface for the source side. The _Local
 * interface usually adds Modtaget, and often Speciale and an Int32? Cpr. Some tables also get a
 * _Sync interface for the target side, whose only addition is a string Cpr. None of these
 * interfaces inherit ISoftDeletable, ISupportDBHistory or the other capability interfaces, even
 * where the column names match, so a row class must list those itself to be handled through them.
 */
using Sentinel.Database.Common.Interfaces;
using System;

namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// Has a non-nullable S_Id but no DB_Id or LokalId, unlike most interfaces here.
    /// CivilRegistrationNumber is a string, and every other field is nullable or a string, so an
    /// unrecorded value can stay null.
    /// </summary>
    public interface IDiaBaseIndberetning_Common
    {
        System.Int32 S_Id { get; set; }
        DateTime? Opdateret { get; set; }
        Int32? Status { get; set; }
        string CivilRegistrationNumber { get; set; }
        string PersonSurnameName { get; set; }
        string PersonGivenName { get; set; }
        string EgenLaegeYdernr { get; set; }
        string Kommunekode { get; set; }
        string DiagnoseCode { get; set; }
        DateTime? EyeScreeningDate { get; set; }
        Int32? EyeScreeningIndicationCode { get; set; }
        Int32? IndicationNextContactCode { get; set; }
        Int32? IndicationNextContactTime { get; set; }
        /// <summary>
        /// Prior surgery is held as six nullable flags, one per procedure and eye, rather than as a
        /// coded list.
        /// </summary>
        bool? PriorSurgeryKataraktLeft { get; set; }
        bool? PriorSurgeryVitrektomiLeft { get; set; }
        bool? PriorSurgeryIntravitrealLeft { get; set; }
        bool? PriorSurgeryKataraktRight { get; set; }
        bool? PriorSurgeryVitrektomiRight { get; set; }
        bool? PriorSurgeryIntravitrealRight { get; set; }
        bool? ExaminationMethodFundusfoto { get; set; }
        bool? ExaminationMethodFunduskopi { get; set; }
        Int32? VisualAcuityLeftCode { get; set; }
        bool? MissingEyeLeft { get; set; }
        Int32? VisualAcuityRightCode { get; set; }
        bool? MissingEyeRight { get; set; }
        Int32? RetinaStatusLeftCode { get; set; }
        Int32? RetinaStatusRightCode { get; set; }
        Int32? MaculopatiStatusLeftCode { get; set; }
        Int32? MaculopatiStatusRightCode { get; set; }
        /// <summary>
        /// Yes and No are separate nullable flags for each eye. Nothing in this contract keeps them
        /// exclusive, so a reader must decide how to treat both true or both null.
        /// </summary>
        bool? BlurredMediaLeftYes { get; set; }
        bool? BlurredMediaLeftNo { get; set; }
        bool? BlurredMediaKataraktLeft { get; set; }
        bool? BlurredMediaVitreousHemorrhageLeft { get; set; }
        bool? BlurredMediaOthersLeft { get; set; }
        bool? BlurredMediaRightYes { get; set; }
        bool? BlurredMediaRightNo { get; set; }
        bool? BlurredMediaKataraktRight { get; set; }
        bool? BlurredMediaVitreousHemorrhageRight { get; set; }
        bool? BlurredMediaOthersRight { get; set; }
        Int32? StatusType { get; set; }
        Int32? Reference_S_Id { get; set; }
        bool? OCTtest { get; set; }
        string DiabetesStatus { get; set; }
    }

    public interface IDiagnose_Common
    {
        /// <summary>
        /// DB_Id is a string while S_Id is a non-nullable Int32. The same pair opens most table
        /// interfaces below, so any code that creates a row must give S_Id a value, because it has
        /// no null state.
        /// </summary>
        String DB_Id { get; set; }
        Int32 S_Id { get; set; }
        DateTime? Opdateret { get; set; }
        /// <summary>
        /// SynkGodkendtRegel and SynkGodkendtTidspunkt are both nullable, so a row can carry
        /// neither, either one, or both. The same pair recurs in most _Common interfaces.
        /// </summary>
        Int32? SynkGodkendtRegel { get; set; }
        DateTime? SynkGodkendtTidspunkt { get; set; }
        String Fra { get; set; }
        Int32? Brev_Id { get; set; }
        string LokalId { get; set; }
        bool? Slettet { get; set; }
        DateTime? HaendelsesTidspunkt { get; set; }
        String Ydernr { get; set; }
        String Initialer { get; set; }
        string EgenLaegeYdernr { get; set; }
        string EgenLaegeInitialer { get; set; }
        String IcpcKode { get; set; }
        String KodeBetydning { get; set; }
        string IcpcKilde { get; set; }
        /// <summary>
        /// The two icd10 properties start lower-case while Icd10Kilde does not, so any reflection
        /// or name-based column mapping must use these exact spellings.
        /// </summary>
        string icd10Kode { get; set; }
        string icd10KodeBetydning { get; set; }
        string Icd10Kilde { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: Diagnose on the source side
    /// </summary>
    public interface IDiagnose_Local : IDiagnose_Common
    {
        /// <summary>
        /// Cpr is an Int32? here but a string in IDiagnose_Sync. Code that copies Cpr between the
        /// two variants has to convert it, and a class implementing both needs an explicit
        /// implementation for at least one Cpr.
        /// </summary>
        DateTime? Modtaget { get; set; }
        string Speciale { get; set; }
        Int32? Cpr { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: Diagnose on the target side
    /// </summary>
    public interface IDiagnose_Sync : IDiagnose_Common
    {
        /// <summary>
        /// Redeclares only Cpr, as a string. Every other column comes from IDiagnose_Common
        /// unchanged.
        /// </summary>
        string Cpr { get; set; }
    }

    public interface IElektroniskBrev_Common
    {
        String DB_Id { get; set; }
        Int32 S_Id { get; set; }
        DateTime? Opdateret { get; set; }
        Int32? SynkGodkendtRegel { get; set; }
        DateTime? SynkGodkendtTidspunkt { get; set; }
        String Fra { get; set; }
        string LokalId { get; set; }
        String Ydernr { get; set; }
        String Initialer { get; set; }
        bool? Slettet { get; set; }
        DateTime? HaendelsesTidspunkt { get; set; }
        /// <summary>
        /// Takes a nullable Post_Id and, unlike IDiagnose_Common, has no Brev_Id.
        /// </summary>
        Int32? Post_Id { get; set; }
        /// <summary>
        /// Udgaaende, ErKopiModtager and the other bool? columns have three states, so null is
        /// distinct from false.
        /// </summary>
        bool? Udgaaende { get; set; }
        String FormatNavn { get; set; }
        String FormatNavneklasse { get; set; }
        String Type { get; set; }
        String SubType { get; set; }
        String SubSubType { get; set; }
        bool? ErKopiModtager { get; set; }
        /// <summary>
        /// The sender side has an EAN, a code type, a code and a speciality code. The receiver side
        /// has only a code type and a code.
        /// </summary>
        String AfsenderEAN { get; set; }
        String AfsenderKodeType { get; set; }
        String AfsenderKode { get; set; }
        String AfsenderSpecialeKode { get; set; }
        String ModtagerKodeType { get; set; }
        String ModtagerKode { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: Elektroniskbrev on the source side
    /// </summary>
    public interface IElektroniskBrev_Local : IElektroniskBrev_Common
    {
        DateTime? Modtaget { get; set; }
        Int32? Cpr { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: Elektroniskbrev on the target side
    /// </summary>
    public interface IElektroniskBrev_Sync : IElektroniskBrev_Common
    {
        string Cpr { get; set; }
    }

    /// <summary>
    /// Has no HaendelsesTidspunkt or Brev_Id, and carries its content in the single Post string.
    /// </summary>
    public interface IElektroniskPost_Common
    {
        String DB_Id { get; set; }
        Int32 S_Id { get; set; }
        DateTime? Opdateret { get; set; }
        Int32? SynkGodkendtRegel { get; set; }
        DateTime? SynkGodkendtTidspunkt { get; set; }
        String Fra { get; set; }
        string LokalId { get; set; }
        bool? Slettet { get; set; }
        String Ydernr { get; set; }
        String Initialer { get; set; }
        bool? Udgaaende { get; set; }
        String Post { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: Elektroniskpost on the source side
    /// </summary>
    public interface IElektroniskPost_Local : IElektroniskPost_Common
    {
        DateTime? Modtaget { get; set; }
        /// <summary>
        /// Speciale is declared as String here and as string elsewhere. Both name System.String, so
        /// the casing makes no difference.
        /// </summary>
        String Speciale { get; set; }
    }

    public interface IHaendelse_Common
    {
        String DB_Id { get; set; }
        Int32 S_Id { get; set; }
        DateTime? Opdateret { get; set; }
        Int32? SynkGodkendtRegel { get; set; }
        DateTime? SynkGodkendtTidspunkt { get; set; }
        String Fra { get; set; }
        Int32? Brev_Id { get; set; }
        string LokalId { get; set; }
        bool? Slettet { get; set; }
        DateTime? HaendelsesTidspunkt { get; set; }
        String Ydernr { get; set; }
        String Initialer { get; set; }
        string EgenLaegeYdernr { get; set; }
        string EgenLaegeInitialer { get; set; }
        /// <summary>
        /// The event is given by three strings: code, subcode and data. There is no typed payload,
        /// so any structure inside HaendelsesData is left to the reader.
        /// </summary>
        String HaendelsesKode { get; set; }
        String HaendelsesSubKode { get; set; }
        String HaendelsesData { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: Haendelse on the source side
    /// </summary>
    public interface IHaendelse_Local : IHaendelse_Common
    {
        DateTime? Modtaget { get; set; }
        string Speciale { get; set; }
        Int32? Cpr { get; set; }
    }

    public interface ILaboratorieVaerdi_Common
    {
        String DB_Id { get; set; }
        Int32 S_Id { get; set; }
        DateTime? Opdateret { get; set; }
        Int32? SynkGodkendtRegel { get; set; }
        DateTime? SynkGodkendtTidspunkt { get; set; }
        String Fra { get; set; }
        Int32? Brev_Id { get; set; }
        string LokalId { get; set; }
        bool? Slettet { get; set; }
        DateTime? HaendelsesTidspunkt { get; set; }
        String Ydernr { get; set; }
        String Initialer { get; set; }
        string EgenLaegeYdernr { get; set; }
        string EgenLaegeInitialer { get; set; }
        String Kode { get; set; }
        String KodeAnsvarlig { get; set; }
        string KodeBetydning { get; set; }
        string ProducentKode { get; set; }
        string Producent { get; set; }
        /// <summary>
        /// _Operator is a nullable int held beside the string Vaerdi. Vaerdi, RefFra and RefTil are
        /// all strings, so comparing a value with its reference range means parsing them first.
        /// </summary>
        Int32? _Operator { get; set; }
        string Vaerdi { get; set; }
        string Enhed { get; set; }
        string RefFra { get; set; }
        string RefTil { get; set; }
        string RefTekst { get; set; }
        string Abnorm { get; set; }
        /// <summary>
        /// ProevetagningsTidspunkt is a separate nullable timestamp from HaendelsesTidspunkt, so
        /// the two can differ or either can be null.
        /// </summary>
        DateTime? ProevetagningsTidspunkt { get; set; }
        string Kommentarer { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: LaboratorieVaerdi on the source side
    /// </summary>
    public interface ILaboratorieVaerdi_Local : ILaboratorieVaerdi_Common
    {
        DateTime? Modtaget { get; set; }
        String Speciale { get; set; }
        Int32? Cpr { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: LaboratorieVaerdi on the target side
    /// </summary>
    public interface ILaboratorieVaerdi_Sync : ILaboratorieVaerdi_Common
    {
        string Cpr { get; set; }
    }

    public interface IMedicin_Common
    {
        String DB_Id { get; set; }
        Int32 S_Id { get; set; }
        DateTime? Opdateret { get; set; }
        Int32? SynkGodkendtRegel { get; set; }
        DateTime? SynkGodkendtTidspunkt { get; set; }
        String Fra { get; set; }
        Int32? Brev_Id { get; set; }
        string LokalId { get; set; }
        bool? Slettet { get; set; }
        DateTime? HaendelsesTidspunkt { get; set; }
        String Ydernr { get; set; }
        String Initialer { get; set; }
        string EgenLaegeYdernr { get; set; }
        string EgenLaegeInitialer { get; set; }
        string Varenummer { get; set; }
        String AtcKode { get; set; }
        String Form { get; set; }
        String Navn { get; set; }
        /// <summary>
        /// Styrke is a nullable double beside the StyrkeEnhed and StyrkeTekst strings. The contract
        /// does not keep the three consistent with each other.
        /// </summary>
        double? Styrke { get; set; }
        string StyrkeEnhed { get; set; }
        string StyrkeTekst { get; set; }
        string Pakning { get; set; }
        string DosKode { get; set; }
        string DosKort { get; set; }
        string DosLang { get; set; }
        /// <summary>
        /// The period, count and interval fields are nullable Int32s, so zero and unset are
        /// distinct values.
        /// </summary>
        Int32? DosPeriodeIDage { get; set; }
        string IndKode { get; set; }
        string Indikation { get; set; }
        Int32? AntalPakn { get; set; }
        Int32? AntalIte { get; set; }
        Int32? IteIntervalIDage { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: Medicin on the source side
    /// </summary>
    public interface IMedicin_Local : IMedicin_Common
    {
        DateTime? Modtaget { get; set; }
        String Speciale { get; set; }
        Int32? Cpr { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: Medicin on the target side
    /// </summary>
    public interface IMedicin_Sync : IMedicin_Common
    {
        string Cpr { get; set; }
    }

    /// <summary>
    /// Like IDiaBaseIndberetning_Common, this has a non-nullable S_Id, no DB_Id and a string
    /// CivilRegistrationNumber. It also shares the Opdateret, Status, name, EgenLaegeYdernr and
    /// Kommunekode columns, but the two have no common base interface.
    /// </summary>
    public interface INIPIndberetning_Common
    {
        System.Int32 S_Id { get; set; }
        DateTime? Opdateret { get; set; }
        Int32? Status { get; set; }
        string CivilRegistrationNumber { get; set; }
        string PersonSurnameName { get; set; }
        string PersonGivenName { get; set; }
        string EgenLaegeYdernr { get; set; }
        string Kommunekode { get; set; }
        string DiagnoseType { get; set; }
        DateTime? DiagnoseDate { get; set; }
        DateTime? StatusDate { get; set; }
        string SmokingStatus { get; set; }
        double? Height { get; set; }
        double? Weight { get; set; }
        /// <summary>
        /// Most measurements have a nullable date of their own. SystolicValue and DiastolicValue
        /// share BloodPressureDate, LDLCholesterol and Triglycerid share LipidsDate, and Height and
        /// Weight have no date. A value can therefore exist without its date, or a date without its
        /// value.
        /// </summary>
        DateTime? BloodPressureDate { get; set; }
        double? SystolicValue { get; set; }
        double? DiastolicValue { get; set; }
        DateTime? HbA1cDate { get; set; }
        double? HbA1c { get; set; }
        /// <summary>
        /// Albuminuri is held three times as fixed columns, each value with its own date, rather
        /// than as a list.
        /// </summary>
        DateTime? AlbuminuriDate { get; set; }
        double? Albuminuri { get; set; }
        DateTime? Albuminuri2Date { get; set; }
        double? Albuminuri2 { get; set; }
        DateTime? Albuminuri3Date { get; set; }
        double? Albuminuri3 { get; set; }
        DateTime? PlasmaCreatinineDate { get; set; }
        double? PlasmaCreatinine { get; set; }
        DateTime? LipidsDate { get; set; }
        double? LDLCholesterol { get; set; }
        double? Triglycerid { get; set; }
        bool? EyeExamination { get; set; }
        bool? FootExamination { get; set; }
        bool? PeroralAntidiabetics { get; set; }
        bool? Insulin { get; set; }
        bool? AntiHypertensive { get; set; }
        bool? ACEInhibitor { get; set; }
        bool? Dyslipidemia { get; set; }
        bool? InsulinPumP { get; set; }
    }

    public interface IOverfoerselsMaade_Common
    {
        String DB_Id { get; set; }
        Int32 S_Id { get; set; }
        String Ydernr { get; set; }
        String Initialer { get; set; }
        DateTime? Opdateret { get; set; }
        /// <summary>
        /// StartDato and SlutDato are both nullable, so a row can leave either end of its period
        /// unset.
        /// </summary>
        DateTime? StartDato { get; set; }
        DateTime? SlutDato { get; set; }
        Int32? Maade { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: OverfoerselsMaade on the source side
    /// </summary>
    public interface IOverfoerselsMaade_Local : IOverfoerselsMaade_Common
    {
        DateTime? Modtaget { get; set; }
        string Speciale { get; set; }
    }

    public interface IOversaettelse_Common
    {
        String DB_Id { get; set; }
        Int32 S_Id { get; set; }
        DateTime? Opdateret { get; set; }
        Int32? SynkGodkendtRegel { get; set; }
        DateTime? SynkGodkendtTidspunkt { get; set; }
        string LokalId { get; set; }
        String Ydernr { get; set; }
        String Initialer { get; set; }
        Int32? Post_Id { get; set; }
        Int32? Status { get; set; }
        /// <summary>
        /// ForsoegtMedVersion and OversatMedVersion are separate nullable ints, so they can hold
        /// different versions or either can be null.
        /// </summary>
        Int32? ForsoegtMedVersion { get; set; }
        Int32? OversatMedVersion { get; set; }
        DateTime? Oversat { get; set; }
        /// <summary>
        /// Format and SubFormat sit beside FormatNavn, FormatNavneklasse, Type, SubType and
        /// SubSubType. Those five columns also appear on IElektroniskBrev_Common.
        /// </summary>
        String Format { get; set; }
        String SubFormat { get; set; }
        String FormatNavn { get; set; }
        String FormatNavneklasse { get; set; }
        String Type { get; set; }
        String SubType { get; set; }
        String SubSubType { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: Oversaettelse on the source side
    /// </summary>
    public interface IOversaettelse_Local : IOversaettelse_Common
    {
        DateTime? Modtaget { get; set; }
        string Speciale { get; set; }
    }

    public interface IPatientInfoRelation_Common
    {
        String DB_Id { get; set; }
        Int32 S_Id { get; set; }
        DateTime? Opdateret { get; set; }
        Int32? SynkGodkendtRegel { get; set; }
        DateTime? SynkGodkendtTidspunkt { get; set; }
        String Fra { get; set; }
        Int32? Brev_Id { get; set; }
        String Ydernr { get; set; }
        String Initialer { get; set; }
        bool? Slettet { get; set; }
        /// <summary>
        /// The relation is stored as two pairs of table name and nullable S_Id, the same shape as
        /// ITableRecordRelation. This interface does not inherit it, so a row is not usable as one
        /// unless its class lists both.
        /// </summary>
        String FraTabel { get; set; }
        Int32? FraS_Id { get; set; }
        String TilTabel { get; set; }
        Int32? TilS_Id { get; set; }
        String RelationType { get; set; }
        string RelationSubType { get; set; }
        Int32? RelationIdx { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: PatientInfoRelation on the source side
    /// </summary>
    public interface IPatientInfoRelation_Local : IPatientInfoRelation_Common
    {
        DateTime? Modtaget { get; set; }
        Int32? Cpr { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: PatientInfoRelation on the target side
    /// </summary>
    public interface IPatientInfoRelation_Sync : IPatientInfoRelation_Common
    {
        string Cpr { get; set; }
    }

    public interface IPatientPopulation_Common
    {
        String DB_Id { get; set; }
        Int32 S_Id { get; set; }
        DateTime? Opdateret { get; set; }
        String Fra { get; set; }
        /// <summary>
        /// Check is a nullable int and Version is a string. The common part has no Cpr; only the
        /// source variant adds it.
        /// </summary>
        Int32? Check { get; set; }
        DateTime? StartDato { get; set; }
        DateTime? SlutDato { get; set; }
        String Version { get; set; }
        Int32? Koen { get; set; }
        DateTime? Foedselsdag { get; set; }
        String Fornavn { get; set; }
        String Efternavn { get; set; }
        string EgenLaegeYdernr { get; set; }
        string AmtsKode { get; set; }
        String EmailAdresse { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: PatientPopulation on the source side
    /// </summary>
    public interface IPatientPopulation_Local : IPatientPopulation_Common
    {
        DateTime? Modtaget { get; set; }
        /// <summary>
        /// Unlike most source variants, Cpr here is a non-nullable Int32, so every row needs a
        /// value.
        /// </summary>
        Int32 Cpr { get; set; }
        String Speciale { get; set; }
    }

    /// <summary>
    /// Declares a nullable Int32 Cpr on top of whatever IPatientRel requires.
    /// </summary>
    public interface IPatientRelated : Sentinel.Database.Common.Interfaces.IPatientRel
    {
        Int32? Cpr { get; set; }
    }

    public interface IPostboks_Common
    {
        String DB_Id { get; set; }
        /// <summary>
        /// Uses a string Id where most tables have an Int32 S_Id, and has no HaendelsesTidspunkt.
        /// </summary>
        String Id { get; set; }
        DateTime? Opdateret { get; set; }
        String Ydernr { get; set; }
        String Fra { get; set; }
        String Til { get; set; }
        String Post { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: Postboks on the source side
    /// </summary>
    public interface IPostboks_Local : IPostboks_Common
    {
        DateTime? Modtaget { get; set; }
    }

    public interface IProjektBrugerTilmeldt_Common
    {
        String DB_Id { get; set; }
        String ProjektNavn { get; set; }
        String Ydernr { get; set; }
        String Initialer { get; set; }
        DateTime? Opdateret { get; set; }
        /// <summary>
        /// StartDato is a non-nullable DateTime while SlutDato is nullable, so a row always has a
        /// start but may leave its end unset.
        /// </summary>
        DateTime StartDato { get; set; }
        DateTime? SlutDato { get; set; }
        Int32? Tilmeldt { get; set; }
        String Version { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: ProjektBrugerTilmeldt on the source side
    /// </summary>
    public interface IProjektBrugerTilmeldt_Local : IProjektBrugerTilmeldt_Common
    {
        String Speciale { get; set; }
        DateTime? Modtaget { get; set; }
    }

    public interface IS__AbonnementPatient_Common
    {
        String Abonnement { get; set; }
        String Ydernr { get; set; }
        DateTime? Opdateret { get; set; }
        Int32? Tilmeldt { get; set; }
        DateTime? SidstModtaget { get; set; }
        DateTime? SidstUdtrukket { get; set; }
        String ForloebsIds { get; set; }
        Int32? Status { get; set; }
        String StatusTekst { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: S__AbonnementPatient on the source side
    /// </summary>
    public interface IS__AbonnementPatient_Local : IS__AbonnementPatient_Common
    {
        /// <summary>
        /// Unlike the other source variants, this one adds no Modtaget. Its Cpr is a non-nullable
        /// Int32, and UdtraekForaeldet is a nullable int.
        /// </summary>
        Int32 Cpr { get; set; }
        int? UdtraekForaeldet { get; set; }
    }

    public interface IS__AbonnementYdernr_Common
    {
        String Abonnement { get; set; }
        String Ydernr { get; set; }
        DateTime? Opdateret { get; set; }
        Int32? Tilmeldt { get; set; }
        /// <summary>
        /// Tilmeldt and HarTagetAbonnement are separate nullable ints, so the contract lets them be
        /// set independently.
        /// </summary>
        Int32? HarTagetAbonnement { get; set; }
    }

    /// <summary>
    /// Declares the same sixteen members as IS__Abonnement but does not inherit it. A class must
    /// list both interfaces to be usable as either one.
    /// </summary>
    public interface IS__Abonnement_Common
    {
        String Id { get; set; }
        String Navn { get; set; }
        DateTime? Opdateret { get; set; }
        Int32? Aktivt { get; set; }
        Int32? KanAfsendeData { get; set; }
        String AfsendelsesAdaptor { get; set; }
        String AfsendelsesForbindelse { get; set; }
        Int32? KanModtageData { get; set; }
        Int32? KraeverAbonnement { get; set; }
        String AbonnementAdapter { get; set; }
        String AbonnementForbindelse { get; set; }
        String SystemNavn { get; set; }
        String SystemKodeord { get; set; }
        Int32? AutoTilmeldYder { get; set; }
        String TilmeldYderViaProjekt { get; set; }
        Int32? AutoTilmeldPatient { get; set; }
    }

    public interface IS__Dekrypteret_Common
    {
        /// <summary>
        /// S_Id is nullable here, while IS__Krypteret_Common declares it as a non-nullable int. An
        /// instance of this interface can therefore lack an S_Id that the other always has.
        /// </summary>
        int? S_Id { get; set; }
        string Data { get; set; }
    }

    public interface IS__ForloebsKriterie_Common
    {
        String Abonnement { get; set; }
        Int32 Id { get; set; }
        String ForloebNavn { get; set; }
        DateTime? Opdateret { get; set; }
        bool? Slettet { get; set; }
        String SkalForloebMed { get; set; }
        /// <summary>
        /// StartDato and SlutDato are strings here, not DateTime as in the other interfaces, so any
        /// date handling needs parsing first. The Udvalg columns are plain strings too.
        /// </summary>
        String StartDato { get; set; }
        String SlutDato { get; set; }
        String MedicinUdvalg { get; set; }
        String DiagnoseUdvalg { get; set; }
        String LaboratorieVaerdiUdvalg { get; set; }
        String YdelseUdvalg { get; set; }
        String ProjektUdvalg { get; set; }
    }

    public interface IS__GendanData_Common
    {
        String Ydernr { get; set; }
        DateTime? Opdateret { get; set; }
        String Kode { get; set; }
        String Status { get; set; }
    }

    public interface IS__Grupper_Common
    {
        String GruppeNavn { get; set; }
        String GruppeQuery { get; set; }
        DateTime? Opdateret { get; set; }
    }

    public interface IS__HistorikBaseTabel_Common
    {
        String DB_Id { get; set; }
        Int32 S_Id { get; set; }
        DateTime? Opdateret { get; set; }
        Int32? SynkGodkendtRegel { get; set; }
        DateTime? SynkGodkendtTidspunkt { get; set; }
        String Ydernr { get; set; }
        string EgenLaegeYdernr { get; set; }
        string EgenLaegeInitialer { get; set; }
        String Initialer { get; set; }
        DateTime? Trigget { get; set; }
        /// <summary>
        /// Besvaret is a non-nullable Int32, so every row needs a value, while Trigget is a
        /// nullable timestamp.
        /// </summary>
        Int32 Besvaret { get; set; }
    }

    /// <summary>
    /// Interface type for the database table: HistorikBaseTabel on the source side
    /// </summary>
    public interface IS__HistorikBaseTabel_Local : IS__HistorikBaseTabel_Common
    {
        DateTime? Modtaget { get; set; }
        string Speciale { get; set; }
        Int32? Cpr { get; set; }
    }

    public interface IS__Krypteret_Common
    {
        int S_Id { get; set; }
        string KrypteretData { get; set; }
    }
}

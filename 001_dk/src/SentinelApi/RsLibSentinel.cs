/*
 * Defines the SentinelApi request surface: ISentinelAPI with Danish member names,
 * SentinelApi.En.ISentinelAPI with English names in the same parameter order, subscription and
 * advis interfaces, the status, priority and context enums, error codes, and record interfaces
 * under database namespaces. Apart from five parameterless or key and login members, every
 * ISentinelAPI member takes systemlogindtoken first. IServerAPI, in namespace Sentinel, extends
 * ISentinelAPI with status, samtykke and projekt members. The Local and Sync record interfaces
 * extend a shared Common base and differ in the type they give Cpr.
 */
using System;
using Sentinel;
using SentinelApi;

namespace SentinelApi
{
    /// <summary>
    /// Sentinel Interface
    /// </summary>
    public interface ISentinelAPI
    {
        
        /// <summary>
        /// One of two parameterless members, together with HentKlientInfo50.
        /// </summary>
        ApiVersionResultat HentVersion();

        /// <summary>
        /// Returns ApiTokenResultat, the result type shared by the four key and login members and
        /// HentKlientInfo50; SystemLogInd50 takes the same systemnavn together with an
        /// encsystemnoegle string.
        /// </summary>
        ApiTokenResultat GenererSystemNoegle50(string systemnavn, string systemkodeord);

        /// <summary>
        /// systemversion here plays the same role as systemLogin2's trailing systemversion in
        /// ISentinelInterfaceInternal2; it is the only version string a caller passes to this
        /// interface.
        /// </summary>
        ApiTokenResultat SystemLogInd50(string systemnavn, string encsystemnoegle, string systemversion);             

        /// <summary>
        /// The only key member that takes a systemlogindtoken, paired with a klientid;
        /// SystemKlientLogInd50 then takes a single systemklientnoegle and nothing else.
        /// </summary>
        ApiTokenResultat GenererSystemKlientNoegle50(string systemlogindtoken, string klientid);

        ApiTokenResultat SystemKlientLogInd50(string systemklientnoegle);

        /// <summary>
        /// LogInd50, LogUd50 and their Session variants share these four parameters; the Session
        /// pair appends sessionId, so all four are distinguished only by name and that extra
        /// string.
        /// </summary>
        ApiResultat LogInd50(            
            string systemlogindtoken,
            string klientid,
            string ydernr,
            string initialer);

        ApiResultat LogUd50(
            string systemlogindtoken,
            string klientid,
            string ydernr, 
            string initialer);

        ApiResultat LogIndSession50(            
            string systemlogindtoken,
            string klientid,
            string ydernr,
            string initialer,
            string sessionId);

        ApiResultat LogUdSession50(
            string systemlogindtoken,
            string klientid,
            string ydernr, 
            string initialer,
            string sessionId);

        /// <summary>
        /// Same order as opdaterStamdata4 in ISentinelInterfaceInternal2, with systemlogindtoken
        /// and klientid in place of interfacetoken and ClientIdentifier.
        /// </summary>
        ApiResultat OpdaterStamdata50(
            string systemlogindtoken,
            string klientid,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string fornavn,
            string efternavn,
            string regionsKode,
            string emailadresse);

        /// <summary>
        /// Matches indsaetAnalyse50 of the internal interface position by position; _operator is
        /// the only int, and the underscore avoids the C# keyword operator.
        /// </summary>
        ApiResultat IndsaetAnalyse50(
            string systemlogindtoken,
            string klientid,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string forloebsid,
            string kode,
            string kodeansvarlig,
            string kodebetydning,
            string producentKode,
            string producent,
            int _operator,
            string vaerdi,
            string enhed,
            string reffra,
            string reftil,
            string reftext,
            string abnorm,
            string proevetagningstidspunkt,
            string kommentarer);

        /// <summary>
        /// forloebsid and forloebsrolle sit after cpr and ahead of the icpc triple, then the icd10
        /// triple; all are strings, so only position keeps them apart.
        /// </summary>
        ApiResultat IndsaetDiagnose50(
            string systemlogindtoken,
            string klientid,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string forloebsid,
            string forloebsrolle,
            string icpckode,
            string kodebetydning,
            string icpckilde,
            string icd10kode,
            string icd10kodebetydning,
            string icd10kilde);

        /// <summary>
        /// styrke is a float and the four day and count parameters are ints, so a caller holding
        /// decimal counts must convert them before calling.
        /// </summary>
        ApiResultat IndsaetMedicin50(
            string systemlogindtoken,
            string klientid,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string forloebsid,
            string varenummer,
            string atckode,
            string form,
            string navn,
            float styrke,
            string styrkeenhed,
            string styrketekst,
            string pakning,
            string doskode,
            string doskort,
            string doslang,
            int dosperiodeidage,
            string indKode,
            string indikation,
            int antalpakn,
            int antalite,
            int iteintervalidage);

        ApiResultat IndsaetYdelse50(
            string systemlogindtoken,
            string klientid,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string forloebsid,
            string ydelseskode,
            string ydelsestekst);

        /// <summary>
        /// Differs from the internal indsaetPost50: the fraFil, paaServer and sletEfterImport flags
        /// and the file name are replaced by one post string, leaving udgaaende as the only bool.
        /// </summary>
        ApiResultat IndsaetPost50(
            string systemlogindtoken,
            string klientid,
            string lokalid,
            string ydernr,
            string initialer,
            bool udgaaende,
            string post,
            string forloebsid);

        /// <summary>
        /// Same code, kodeansvarlig and kodebetydning triple as IndsaetAnalyse50, followed by
        /// kommentarer.
        /// </summary>
        ApiResultat IndsaetBehandling50(
            string systemlogindtoken,
            string klientid,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string forloebsid,
            string kode,
            string kodeansvarlig,
            string kodebetydning,
            string kommentarer);

        ApiResultat IndsaetNotat50(
            string systemlogindtoken,
            string klientid,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string forloebsid,
            string forloebsrolle,
            string notattype,
            string overskrift,
            string notat);

        /// <summary>
        /// Has no lokalid, so haendelsestidspunkt comes straight after klientid; haendelseskode and
        /// haendelsesdata are both free-form strings.
        /// </summary>
        ApiResultat RegistrerHaendelse50(
            string systemlogindtoken,
            string klientid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer, 
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string haendelseskode,
            string haendelsesdata);

        /// <summary>
        /// LukkerJournal50, AabnerJournal50 and SkifterJournal50 share one parameter list, so
        /// calling the wrong one still compiles.
        /// </summary>
        ApiResultat LukkerJournal50(
            string systemlogindtoken,
            string klientid,
            string ydernr,
            string initialer, 
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr);

        ApiResultat AabnerJournal50(
            string systemlogindtoken,
            string klientid,
            string ydernr,
            string initialer, 
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr);

        ApiResultat SkifterJournal50(
            string systemlogindtoken,
            string klientid,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr);

        /// <summary>
        /// Each Slet member takes only the token, klientid and lokalid; lokalid is the only
        /// record-level argument.
        /// </summary>
        ApiResultat SletAnalyse50(
            string systemlogindtoken,
            string klientid,
            string lokalid);

        ApiResultat SletMedicin50(
            string systemlogindtoken,
            string klientid,
            string lokalid);

        ApiResultat SletDiagnose50(
            string systemlogindtoken,
            string klientid,
            string lokalid);

        ApiResultat SletYdelse50(
            string systemlogindtoken,
            string klientid,
            string lokalid);

        ApiResultat SletPost50(
            string systemlogindtoken,
            string klientid,
            string lokalid);

        ApiResultat SletBehandling50(
            string systemlogindtoken,
            string klientid,
            string lokalid);

        ApiResultat SletNotat50(
            string systemlogindtoken,
            string klientid,
            string lokalid);

        /// <summary>
        /// Takes only the token and klientid, with no user or patient fields.
        /// </summary>
        ApiResultat LukSentinel50(
            string systemlogindtoken,
            string klientid);

        /// <summary>
        /// Returns ApiMenuResultat; HentMenuPaaServer50 takes the same arguments plus a
        /// klientinfotoken in second place.
        /// </summary>
        ApiMenuResultat HentMenu50(            
            string systemlogindtoken,
            string klientid,
            string ydernr,
            string initialer, 
            string cpr);

        /// <summary>
        /// aktion is one opaque string; the signature puts no structure on it.
        /// </summary>
        ApiResultat UdfoerAktion50(
            string systemlogindtoken,
            string klientid,
            string aktion);

        /// <summary>
        /// bool? gives three states, so null is a distinct argument from false and a caller who
        /// means false must pass false explicitly.
        /// </summary>
        ApiAktionerResultat HentAktioner50(
            string systemlogindtoken,
            string klientid,
            bool? autohaandtermeddelelser);

        /// <summary>
        /// autohaandteraktioner is also bool?, so null, false and true are three separate inputs.
        /// </summary>
        ApiWebKlientResultat HentWebKlientUrl50(
            string systemlogindtoken,
            string klientid,
            bool? autohaandteraktioner);


        /// <summary>
        /// Parameterless, and it returns the same ApiTokenResultat type as the key and login
        /// members.
        /// </summary>
        ApiTokenResultat HentKlientInfo50();

        /// <summary>
        /// klientinfotoken sits between systemlogindtoken and klientid, so three leading strings
        /// are positional and easy to swap; the same order is used in HentAktionerPaaServer50.
        /// </summary>
        ApiMenuResultat HentMenuPaaServer50(
            string systemlogindtoken, 
            string klientinfotoken, 
            string klientid, 
            string ydernr, 
            string initialer, 
            string cpr);

        /// <summary>
        /// HentAktioner50 with klientinfotoken inserted second; autohaandtermeddelelser keeps its
        /// bool? three-state form.
        /// </summary>
        ApiAktionerResultat HentAktionerPaaServer50(
            string systemlogindtoken,
            string klientinfotoken, 
            string klientid,
            bool? autohaandtermeddelelser);

        /// <summary>
        /// IndsaetDiagnose50 with a non-nullable bool privat after forloebsrolle.
        /// </summary>
        ApiResultat IndsaetDiagnose51(
            string systemlogindtoken,
            string klientid,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string forloebsid,
            string forloebsrolle,
            bool privat,
            string icpckode,
            string kodebetydning,
            string icpckilde,
            string icd10kode,
            string icd10kodebetydning,
            string icd10kilde);

        /// <summary>
        /// Its parameters after the token and klientid line up by name with IForloeb_Common plus
        /// Cpr, but haendelsestidspunkt and sluttidspunkt arrive as strings while the record holds
        /// DateTime? values, and privat is a bool against a bool? Privat.
        /// </summary>
        ApiResultat IndsaetForloeb51(
            string systemlogindtoken,
            string klientid,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string forloebsid,
            bool privat,
            string sluttidspunkt);

        /// <summary>
        /// Takes only lokalid, so nothing beyond it picks out the record to remove.
        /// </summary>
        ApiResultat SletForloeb51(
            string systemlogindtoken,
            string klientid,
            string lokalid);
    }
}

namespace SentinelApi
{
    /// <summary>
    /// Sentinel Interface
    /// </summary>
    public interface ISentinelAbonnementAPI
    {
        /// <summary>
        /// Tag abonnement på aktioner og meddelelser. Anvendes til udleder servicen
        /// </summary> 
        ApiResultat TagAbonnement50(
            string systemlogintoken,
            string klientid,
            string advisserviceurl,
            ApiAdvisProtokol protokol,
            string advisservicelogintoken);

        /// <summary>
        /// Its token parameter is spelled systemlogintoken, as in TagAbonnement50, rather than the
        /// systemlogindtoken used across ISentinelAPI; named-argument callers must use this
        /// spelling.
        /// </summary>
        ApiResultat FjernAbonnement50(
            string systemlogintoken,
            string klientid);

    }
}

namespace SentinelApi
{
    /// <summary>
    /// Both members take systemlogindtoken and klientid first and differ only in their third
    /// argument, an ApiAktionType or an ApiMeddelelse.
    /// </summary>
    public interface ISentinelAdvisAPI
    {
        ApiResultat AdvisStraksAktion50(
            string systemlogindtoken,
            string klientid,
            ApiAktionType straksaktion);

        ApiResultat AdvisMeddelelse50(
            string systemlogindtoken,
            string klientid,
            ApiMeddelelse meddelelse);
    }
}

namespace SentinelApi
{
    /// <summary>
    /// The named codes are all negative and run from -1 to -10 without gaps, so zero and positive
    /// ints have no name here. Casting an int such as -11 to this enum compiles and yields an
    /// unnamed value, so Enum.IsDefined is what separates known codes from unknown ones.
    /// </summary>
    public enum DefApiErrorCode : int
    {
        ukendtfejl = -1, //Ukendt fejl (internt i SentinelAPI eller websystemet)
        systemikkegodkendt = -2, //Login-system (login-token) er ikke godkendt
        ikkelovligsystemtoken = -3, //Systemnøglen er ikke læselig/kan ikke dekrypteres
        ydernrikkelovlig = -4, //Yder-nummeret er ikke korrekt (indeholder fejl)
        cprikkelovlig = -5,//CPR-nummeret er beskadiget (formen er forkert)
        certifikatikkeregistreret = -6,//Kunden er ikke registreret som en af SentinelCentrals kunder
        ukendtdatoformat = -7, //Dato er angivet forkert
        udloebet = -8,//Sessionswebklientens (forløbswebklientens) levetid/gyldighed er udløbet
        ikkelovligbrug = -9, //Der opstod en undtagelse som indikerer at systemet udnytter SentinelAPIet ulovligt
        klientidikkelovligt = -10,
    }
}

namespace Sentinel.Database.Common.Interfaces
{
    /// <summary>
    /// Exposes one settable ForloebsId string; IHasForloebsRole extends it, so implementing the
    /// role interface also requires ForloebsId.
    /// </summary>
    public interface IForloebsRelated
    {
        string ForloebsId { get; set; }
    }

    public interface IHasForloebsRole : IForloebsRelated
    {
        string ForloebsRolle { get; set; }   
    }
}

namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// Base of IForloeb_Local and IForloeb_Sync, which each add Cpr with a different type. All
    /// timestamps, Slettet and Privat are nullable. It declares ForloebsId but does not extend
    /// IForloebsRelated, so a class implementing only this interface is not accepted where
    /// IForloebsRelated is required.
    /// </summary>
    public interface IForloeb_Common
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
        string ForloebsId { get; set; }
        System.Nullable<bool> Privat { get; set; }
        System.Nullable<System.DateTime> SlutTidspunkt { get; set; }
    }
}

namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// Shares the DB_Id, S_Id, Opdateret and SynkGodkendt fields of IForloeb_Common; Samtykke_ is a
    /// bool?, so null stands apart from false.
    /// </summary>
    public interface ISamtykke_Common
    {
        string DB_Id { get; set; }
        int S_Id { get; set; }
        System.Nullable<System.DateTime> Opdateret { get; set; }
        System.Nullable<int> SynkGodkendtRegel { get; set; }
        System.Nullable<System.DateTime> SynkGodkendtTidspunkt { get; set; }
        string Ydernr { get; set; }
        string Initialer { get; set; }
        string SamtykkeNavn { get; set; }
        System.Nullable<bool> Samtykke_ { get; set; }
    }

    /// <summary>
    /// Cpr is int? here but string in ISamtykke_Sync, so moving a row between the two needs a
    /// conversion: a digit string with leading zeros loses them as an int, and a value above
    /// 2,147,483,647 does not fit.
    /// </summary>
    public interface ISamtykke_Local : ISamtykke_Common
    {
        System.Nullable<System.DateTime> Modtaget { get; set; }
        System.Nullable<int> Cpr { get; set; }
    }

    /// <summary>
    /// String Cpr, the same split as IForloeb_Sync against IForloeb_Local.
    /// </summary>
    public interface ISamtykke_Sync : ISamtykke_Common
    {
        string Cpr { get; set; }
    }
}

namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// Has no DB_Id or S_Id, unlike the other record interfaces; Test is a non-nullable int, while
    /// the timestamps and Status are nullable.
    /// </summary>
    public interface IS__SpecialistPracticeSEI2Ind_Common
    {
        int Test { get; set; }
        string Ydernr { get; set; }
        System.Nullable<System.DateTime> Opdateret { get; set; }
        System.Nullable<System.DateTime> SidstModtaget { get; set; }
        System.Nullable<System.DateTime> SidstUdtrukket { get; set; }
        string ForloebsIds { get; set; }
        System.Nullable<int> Status { get; set; }
        string StatusTekst { get; set; }
        string FileNames { get; set; }
    }

    /// <summary>
    /// Cpr is a non-nullable int here, unlike the int? Cpr of the other Local interfaces, so an
    /// absent value cannot be represented; UdtraekForaeldet is an int?.
    /// </summary>
    public interface IS__SpecialistPracticeSEI2Ind_Local : IS__SpecialistPracticeSEI2Ind_Common
    {
        int Cpr { get; set; }
        System.Nullable<int> UdtraekForaeldet { get; set; }
    }
}

namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// Adds Modtaget, Speciale and an int? Cpr; IForloeb_Sync carries Cpr as a string instead, the
    /// same split as in the Samtykke pair.
    /// </summary>
    public interface IForloeb_Local : IForloeb_Common
    {
        System.Nullable<System.DateTime> Modtaget { get; set; }
        string Speciale { get; set; }
        System.Nullable<int> Cpr{ get; set; }
    }

    public interface IForloeb_Sync : IForloeb_Common
    {
        string Cpr { get; set; }
    }
}

namespace SentinelLib.Database.SentinelCentral
{
    /// <summary>
    /// Holds a Kode and Navn string pair and no identifier or timestamp fields.
    /// </summary>
    public interface IUnderSpeciale_Common
    {
        string Kode { get; set; }
        string Navn { get; set; }
    }
}

namespace Sentinel
{ 
    /// <summary>
    /// Extends SentinelApi.ISentinelAPI, found through the using directive and not the En version,
    /// so an implementer must provide every ISentinelAPI member as well as these.
    /// </summary>
    public interface IServerAPI : ISentinelAPI
    {
        ApiKlientStatusResultat HentKlientStatus(string systemlogindtoken, string klientid);

        ApiPraksisStatusResultat HentPraksisStatus(string systemlogindtoken, string klientid, string ydernr);

        /// <summary>
        /// vaerdi is a non-nullable bool, so every call sets a definite true or false.
        /// </summary>
        ApiResultat SaetPraksisSamtykke(string systemlogindtoken, string klientid, string ydernr, string initialer, bool vaerdi);
    
        ApiBrugerStatusResultat HentBrugerStatus(string systemlogindtoken, string klientid, string ydernr, string initialer);
    
        ApiResultat TilmeldProjekt(string systemlogindtoken, string klientid, string ydernr, string initialer, string projektnavn);

        ApiResultat FrameldProjekt(string systemlogindtoken, string klientid, string ydernr, string initialer, string projektnavn);
    
        ApiPatientStatusResultat HentPatientStatus(string systemlogindtoken, string klientid, string ydernr, string initialer, string cpr);
    
        /// <summary>
        /// The six bools after cpr are positional and appear in the same order in
        /// HentTriggetProjekter; four begin with ekskl and two with inkl, so a swapped pair
        /// compiles silently, and named arguments are the guard against that.
        /// </summary>
        ApiPatientDataResultat HentPatientData(string systemlogindtoken, string klientid, string ydernr, string initialer, string cpr, bool eksklbesvarede, bool eksklubesvarede, bool eksklslettede, bool eksklfaerdige, bool inklikketilmeldte, bool inkllukkede );

        ApiTriggetProjekterResultat HentTriggetProjekter(string systemlogindtoken, string klientid, string ydernr, string initialer, string cpr, bool eksklbesvarede, bool eksklubesvarede, bool eksklslettede, bool eksklfaerdige, bool inklikketilmeldte, bool inkllukkede );

        /// <summary>
        /// RedigerProjekt, VisProjekt and HentTriggetProjekt share these seven parameters; db_id
        /// and s_id have the same types as DB_Id and S_Id on the record interfaces.
        /// </summary>
        ApiResultat RedigerProjekt(string systemlogindtoken, string klientid, string ydernr, string initialer, string projektnavn, string db_id, int s_id);

        ApiResultat VisProjekt(string systemlogindtoken, string klientid, string ydernr, string initialer, string projektnavn, string db_id, int s_id);

        ApiTriggetProjektXmlResultat HentTriggetProjekt(string systemlogindtoken, string klientid, string ydernr, string initialer, string projektnavn, string db_id, int s_id);
    
    }
}

namespace SentinelApi
{
    /// <summary>
    /// Values run from 0 to 5, so default(AdminKontekst) is ingen; an int outside that range still
    /// casts without error.
    /// </summary>
    public enum AdminKontekst: int
    {
        ingen = 0,
        ventende = 1,
        udfyldte = 2,
        editering = 3,
        tilmelding = 4,
        praksissamtykke = 5
    }

    /// <summary>
    /// Same values as SentinelApi.En.ApiPriority (0 to 2), so an int cast maps mulig, anbefalet and
    /// paakraevet onto optional, recommended and mandatory in that order.
    /// </summary>
    public enum ApiPrioritet : int
    {
        mulig = 0,
        anbefalet = 1,
        paakraevet = 2
    }

    /// <summary>
    /// Meddelelsens type
    /// </summary>
    public enum ApiMeddelelsesType : int
    {
        /// <summary>
        /// Values 0 to 3 match ApiMessageType in SentinelApi.En member for member, so an int cast
        /// between the two keeps the meaning of each position.
        /// </summary>
        information = 0,
        vigtiginformation = 1,
        advarsel = 2,
        fejl = 3
    }

    /// <summary>
    /// default(ApiAdvisProtokol) is soap because soap is 0, so an unset value passed to
    /// TagAbonnement50 selects soap.
    /// </summary>
    public enum ApiAdvisProtokol : int
    {
        soap = 0,
        json = 1
    }

    /// <summary>
    /// Shares its name and values (-1, 0, 1) with SentinelApi.En.ApiStatus, so code importing both
    /// namespaces must qualify ApiStatus or the reference is ambiguous; default is ok, since ok is
    /// 0.
    /// </summary>
    public enum ApiStatus : int
    {
        fejl = -1,
        ok = 0,
        behandlerdata = 1
    }
}

namespace SentinelApi.En
{
    /// <summary>
    /// English counterpart of ApiPrioritet with the same numbers, so the default is optional.
    /// </summary>
    public enum ApiPriority : int
    {
        optional = 0,
        recommended = 1,
        mandatory = 2
    }

    /// <summary>
    /// Specifies the type of a message.
    /// </summary>
    public enum ApiMessageType : int
    {
        information = 0,
        importantinformation = 1,
        warning = 2,
        error = 3
    }

    /// <summary>
    /// Api status.
    /// </summary>
    public enum ApiStatus : int
    {
        /// <summary>
        /// Same -1, 0, 1 layout as the Danish ApiStatus; error, ok and busy line up with fejl, ok
        /// and behandlerdata.
        /// </summary>
        error = -1,        
        ok = 0,
        busy = 1
    }

    /// <summary>
    /// Mirrors SentinelApi.ISentinelAPI member by member, with English names and Result types in
    /// place of Resultat and the same parameter order. It has no counterpart to HentKlientInfo50,
    /// HentMenuPaaServer50 or HentAktionerPaaServer50, and IServerAPI does not extend it.
    /// </summary>
    public interface ISentinelAPI
    {
        /// <summary>
        /// Returnerer versionen.
        /// </summary>
        ApiVersionResult GetVersion();

        ApiTokenResult GenerateSystemKey50(
            string systemname, 
            string systempassword);

        ApiTokenResult SystemLogIn50(
            string systemname, 
            string encsystemkey, 
            string systemversion);

        ApiTokenResult GenerateSystemClientKey50(
            string systemlogintoken, 
            string clientid);

        ApiTokenResult SystemClientLogIn50(
            string systemclientkey);

        /// <summary>
        /// Matches LogInd50 position for position: orgcode sits where ydernr does and initials
        /// where initialer does.
        /// </summary>
        ApiResult LogIn50(
            string systemlogintoken,
            string clientid,
            string orgcode,
            string initials);

        ApiResult LogOut50(
            string systemlogintoken,
            string clientid,
            string orgcode,
            string initials);

        ApiResult LogInSession50(
            string systemlogintoken,
            string clientid, 
            string orgcode,
            string initials,
            string sessionid);

        ApiResult LogOutSession50(
            string systemlogintoken, 
            string clientid,
            string orgcode, 
            string initials, 
            string sessionid);

        /// <summary>
        /// gporgcode and gpinitials occupy the egenlaegeydernr and egenlaegeinitialer positions,
        /// and regioncode and email close the list as in OpdaterStamdata50.
        /// </summary>
        ApiResult UpdatePatient50(
            string systemlogintoken,
            string clientid,
            string orgcode,
            string initials,
            string gporgcode,
            string gpinitials, 
            string cpr,
            string firstname, 
            string lastname,
            string regioncode,
            string email);

        /// <summary>
        /// processid takes the forloebsid position after cpr, and _operator keeps its underscore
        /// form in both languages.
        /// </summary>
        ApiResult InsertAnalysis50(
            string systemlogintoken,
            string clientid,
            string localid,
            string eventdatetime,
            string orgcode,
            string initials,
            string gporgcode,
            string gpinitials,
            string cpr,
            string processid,
            string code,
            string coderesponsible,
            string codetext,
            string producercode,
            string producer,
            int _operator,
            string value,
            string unit,
            string reffrom,
            string refto,
            string reftext,
            string abnorm,
            string samplingsdatetime,
            string comments);

        ApiResult InsertDiagnosis50(
            string systemlogintoken,
            string clientid,
            string localid,
            string eventdatetime,
            string orgcode,
            string initials,
            string gporgcode,
            string gpinitials,
            string cpr,
            string processid,
            string processrole,
            string icpccode,
            string icpccodetext,
            string icpcsource,
            string icd10code,
            string icd10codetext,
            string icd10source);

        ApiResult InsertMedicine50(
            string systemlogintoken,
            string clientid,
            string localid,
            string eventdatetime,
            string orgcode,
            string initials,
            string gporgcode,
            string gpinitials,
            string cpr,
            string processid,
            string itemnumber,
            string atccode,
            string form,
            string name,
            float strength,
            string strengthunit,
            string strengthtext,
            string package,
            string dosecode,
            string doseshort,
            string doselong,
            int doseperioddays,
            string indcode,
            string indication,
            int numberofpackages,
            int numberofiterations,
            int iteintervaldays);

        ApiResult InsertService50(
            string systemlogintoken,
            string clientid,
            string localid,
            string eventdatetime,
            string orgcode,
            string initials,
            string gporgcode,
            string gpinitials,
            string cpr,
            string processid,
            string servicecode,
            string servicecodetext);

        /// <summary>
        /// Like IndsaetPost50, outgoing is the only bool and correspondence is a single string
        /// placed before processid.
        /// </summary>
        ApiResult InsertCorrespondence50(
            string systemlogintoken,
            string clientid,
            string localid,
            string orgcode,
            string initials,
            bool outgoing,
            string correspondence,
            string processid);

        ApiResult InsertTreatment50(
            string systemlogintoken,
            string clientid,
            string localid,
            string eventdatetime,
            string orgcode,
            string initials,
            string gporgcode,
            string gpinitials,
            string cpr,
            string processid,
            string code,
            string coderesponsible,
            string codetext,
            string comments);

        ApiResult InsertNote50(
            string systemlogintoken,
            string clientid,
            string localid,
            string eventdatetime,
            string orgcode,
            string initials,
            string gporgcode,
            string gpinitials,
            string cpr,
            string processid,
            string processrole,
            string notetype,
            string header,
            string note);

        ApiResult RegisterEvent50(
            string systemlogintoken,
            string clientid,
            string eventdatetime,
            string orgcode,
            string initials, 
            string gporgcode,
            string gpinitials,             
            string cpr,
            string eventcode,
            string eventdata);

        /// <summary>
        /// ClosedJournal50, OpenedJournal50 and ChangedJournal50 share one signature and
        /// correspond, in that order, to LukkerJournal50, AabnerJournal50 and SkifterJournal50.
        /// </summary>
        ApiResult ClosedJournal50(
            string systemlogintoken,
            string clientid,
            string orgcode,
            string initials, 
            string gporgcode,
            string gpinitials,            
            string cpr);

        ApiResult OpenedJournal50(
            string systemlogintoken,
            string clientid,
            string orgcode,
            string initials,
            string gporgcode,
            string gpinitials,          
            string cpr);

        ApiResult ChangedJournal50(
            string systemlogintoken,
            string clientid,
            string orgcode,
            string initials,
            string gporgcode,
            string gpinitials, 
            string cpr);

        /// <summary>
        /// Each Delete member takes only the token, clientid and localid, matching the Slet
        /// members.
        /// </summary>
        ApiResult DeleteAnalysis50(
            string systemlogintoken,
            string clientid,
            string localid);

        ApiResult DeleteMedicine50(
            string systemlogintoken,
            string clientid,
            string localid);

        ApiResult DeleteDiagnosis50(
            string systemlogintoken,
            string clientid,
            string localid);

        ApiResult DeleteService50(
            string systemlogintoken,
            string clientid,
            string localid);

        ApiResult DeleteCorrespondence50(
            string systemlogintoken,
            string clientid,
            string localid);

        ApiResult DeleteTreatment50(
            string systemlogintoken,
            string clientid,
            string localid);

        ApiResult DeleteNote50(
            string systemlogintoken,
            string clientid,
            string localid);

        ApiResult CloseSentinel50(
            string systemlogintoken,
            string clientid);

        ApiMenuResult GetMenu50(
            string systemlogintoken, 
            string clientid,
            string orgcode,
            string initials,            
            string cpr);

        ApiResult ExecuteAction50(
            string systemlogintoken, 
            string clientid, 
            string action);

        /// <summary>
        /// autohandlemessages is bool?, so null is a separate input from false, as in
        /// HentAktioner50.
        /// </summary>
        ApiActionsResult GetActions50(
            string systemlogintoken,
            string clientid,
            bool? autohandlemessages);

        ApiWebClientResult GetWebClientUrl50(
            string systemlogintoken,
            string clientid,
            bool? autohandleactions);

        ApiResult InsertDiagnosis51(
            string systemlogintoken,
            string clientid,
            string localid,
            string eventdatetime,
            string orgcode,
            string initials,
            string gporgcode,
            string gpinitials,
            string cpr,
            string processid,
            string processrole,
            bool @private,
            string icpccode,
            string icpccodetext,
            string icpcsource,
            string icd10code,
            string icd10codetext,
            string icd10source);

        /// <summary>
        /// enddatetime is a string in the position of sluttidspunkt, so no date format is fixed by
        /// the signature.
        /// </summary>
        ApiResult InsertProcess51(
            string systemlogintoken,
            string clientid,
            string localid,
            string eventdatetime,
            string orgcode,
            string initials,
            string gporgcode,
            string gpinitials,
            string cpr,
            string processid,
            bool @private,
            string enddatetime);

        /// <summary>
        /// Takes only localid, the counterpart of SletForloeb51.
        /// </summary>
        ApiResult DeleteProcess51(
            string systemlogintoken,
            string clientid,
            string localid);
    }
}

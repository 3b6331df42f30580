/*
 * Declares the integer-returning operations a Sentinel-side implementation exposes, plus three
 * string-returning data members, and every member takes an interfacetoken string as its first
 * parameter. Most members then take ClientIdentifier, followed by user fields (ydernr, initialer),
 * often the egenlaege pair and cpr, and a payload. Numbered suffixes (2, 3, 4, 5, 6, 50, 51) mark
 * wider variants of earlier members that insert extra parameters at fixed positions, so a caller
 * must match the exact overload it targets. The slet members take only the token, ClientIdentifier
 * and a lokalid, and the three Stamdata members share a version string.
 */
namespace Sentinel
{
    /// <summary>
    /// Nearly every parameter is a positional string; the few int, float and bool parameters are
    /// the only ones the compiler can check by type, so a misordered pair of strings compiles
    /// without complaint.
    /// </summary>
    public interface ISentinelInterfaceInternal2
    {
        /// <summary>
        /// An Internal Login used by Util.exe
        /// </summary>
        int systemLogin(string interfacetoken, string systemname, string systemkey);

        /// <summary>
        /// Login used by EPJ Existing
        /// </summary>
        int logInd(
            string interfacetoken,
            string ClientIdentifier,
            string ydernr, string initialer);

        /// <summary>
        /// Login used by EPJ Existing
        /// </summary>
        int logUd(
            string interfacetoken,
            string ClientIdentifier,
            string ydernr, string initialer);

        /// <summary>
        /// Gives the system the possibility to administorate patient enrolls. Insertes into Client when it's clickede.
        /// </summary>
        int administrer(
            string interfacetoken,
            string ClientIdentifier,
            string ydernr, string initialer);

        /// <summary>
        /// Begins a update of the basic information of a specific patient.
        /// </summary>
        int startStamdata(
            string interfacetoken,
            string ClientIdentifier,
            string version);

        /// <summary>
        /// Takes the same version string as startStamdata and slutStamdata, which is the only value
        /// tying the three calls together; amtsKode here has no counterpart in opdaterStamdata,
        /// which takes regionsKode in that slot instead.
        /// </summary>
        int indsaetStamdata(
            string interfacetoken,
            string ClientIdentifier,
            string version,
            string cpr, 
            string fornavn, 
            string efternavn,
            string egenLaegeYdernr, 
            string amtsKode);

        /// <summary>
        /// Has exactly the same parameter list as startStamdata, so the two differ only by method
        /// name and calling the wrong one still compiles.
        /// </summary>
        int slutStamdata(
            string interfacetoken,
            string ClientIdentifier,
            string version);
              
        /// <summary>
        /// _operator is the only int among the analysis fields; the underscore is needed because
        /// operator is a C# keyword. Later variants keep this order and widen it: indsaetAnalyse2
        /// inserts egenlaegeydernr and egenlaegeinitialer after initialer, and indsaetAnalyse4 adds
        /// haendelsestidspunkt after lokalid and producentKode after kodebetydning.
        /// </summary>
        int indsaetAnalyse(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string ydernr, 
            string initialer, 
            string cpr, 
            string kode, 
            string kodeansvarlig, 
            string kodebetydning, 
            int _operator, 
            string vaerdi,
            string enhed, 
            string refFra,
            string refTil,
            string refText,
            string abnorm);

        /// <summary>
        /// antalPakn and antalIte are the only non-string parameters. indsaetMedicin2 widens this
        /// list with varenummer before atckode, a float styrke with styrkeEnhed and styrkeTekst
        /// after navn, dosPeriodeIDage after dosLang and IteIntervalIDage at the end.
        /// </summary>
        int indsaetMedicin(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string ydernr, 
            string initialer, 
            string cpr,
            string atckode, 
            string form, 
            string navn, 
            string pakning, 
            string dosKode, 
            string dosKort, 
            string dosLang, 
            string indKode, 
            string indikation,
            int antalPakn,
            int antalIte);

        /// <summary>
        /// Carries one icpckode with its kodebetydning; indsaetDiagnose3 appends an icd10 code and
        /// text pair, and indsaetDiagnose4 adds a kilde string after each pair.
        /// </summary>
        int indsaetDiagnose(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string ydernr, 
            string initialer, 
            string cpr, 
            string icpckode, 
            string kodebetydning);

        /// <summary>
        /// Shares its first six parameters with indsaetDiagnose and ends in a code and text pair;
        /// the 2, 4 and 50 variants grow at the same positions as the diagnosis variants.
        /// </summary>
        int indsaetYdelse(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string ydernr, 
            string initialer, 
            string cpr, 
            string ydelseskode, 
            string ydelsestekst);

        /// <summary>
        /// sletAnalyse, sletMedicin, sletDiagnose and sletYdelse share one signature with no user
        /// or patient fields, so lokalid is the only record-level argument and calling the wrong
        /// one of them compiles unchanged.
        /// </summary>
        int sletAnalyse(string interfacetoken, string ClientIdentifier, string lokalid);
        int sletMedicin(string interfacetoken, string ClientIdentifier, string lokalid);
        int sletDiagnose(string interfacetoken, string ClientIdentifier, string lokalid);
        int sletYdelse(string interfacetoken, string ClientIdentifier, string lokalid);
        /// <summary>
        /// Takes only the token and ClientIdentifier, with no user or patient fields.
        /// </summary>
        int lukSentinel(string interfacetoken, string ClientIdentifier);

        /// <summary>
        /// The four adjacent bool flags are positional, so swapping udgaaende, fraFil, paaServer or
        /// sletEfterImport still compiles; named arguments guard against that.
        /// </summary>
        int indsaetPost(string interfacetoken, string ClientIdentifier, string lokalid,
                        string ydernr, string initialer,bool udgaaende, bool fraFil, bool paaServer,
                        bool sletEfterImport, string postEllerFilNavn);

        int sletPost(string interfacetoken, string ClientIdentifier, string lokalid);

        /// <summary>
        /// Has no lokalid or medicine fields, only ydernr, initialer, the egenlaege pair and cpr,
        /// which is the same parameter shape as lukkerJournal, aabnerJournal and skifterJournal50.
        /// </summary>
        int medicinOpdateret(
                        string interfacetoken,
                        string ClientIdentifier,
                        string ydernr,
                        string initialer,
                        string egenlaegeydernr,
                        string egenlaegeinitialer,
                        string cpr);

        /// <summary>
        /// Sentinel bliver besked om og har mulighed for at luk journaler. Benyttes ved hjemmebesog.
        /// </summary>
        int lukkerJournal(string interfacetoken,
                              string ClientIdentifier,
                              string ydernr,
                              string initialer, 
                              string egenlaegeydernr,
                              string egenlaegeinitialer,                              
                              string cpr);

        /// <summary>
        /// Sentinel bliver besked om og har muligheder for åbne journaler.
        /// </summary>
        int aabnerJournal(string interfacetoken,
            string ClientIdentifier,
                              string ydernr,
                              string initialer, 
                              string egenlaegeydernr,
                              string egenlaegeinitialer,
                              string cpr);

        /// <summary>
        /// Inform about an event has happened in the Journal. This can be eg. ChangePatient. The Sentinel decide which Events that will generate AdvisAktions.
        /// The EpjClient is free to implement other Events than the system recognize to optimized the use of sentinel. 
        /// Eg. When Patient has asked for Advis Events. 
        /// </summary>
        int registrerHaendelse(string interfacetoken,
                                string ClientIdentifier,
                               string ydernr,
                               string initialer,
                               string egenlaegeydernr,
                               string egenlaegeinitialer,                               
                               string cpr,
                               string haendelsesKode,
                               string haendelsesData);

        /// <summary>
        /// Keeps systemLogin's three parameters unchanged and appends systemversion, so a caller
        /// moves up by adding one trailing argument.
        /// </summary>
        int systemLogin2(string interfacetoken, string systemname, string systemkey, string systemversion);

        /// <summary>
        /// Adds cpr after initialer; administrer5 appends a further kontekst string after cpr.
        /// </summary>
        int administrer2(
            string interfacetoken,
            string ClientIdentifier,
            string ydernr,
            string initialer, string cpr);

        /// <summary>
        /// From this variant on, the patient-level calls take egenlaegeydernr and
        /// egenlaegeinitialer directly after ydernr and initialer and before cpr.
        /// </summary>
        int indsaetAnalyse2(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string kode,
            string kodeansvarlig,
            string kodebetydning,
            int _operator,
            string vaerdi,
            string enhed,
            string refFra,
            string refTil,
            string refText,
            string abnorm);

        /// <summary>
        /// styrke is a float, a parameter type that appears only in indsaetMedicin2, 4 and 50;
        /// dosPeriodeIDage and IteIntervalIDage are ints, so fractional day counts cannot be
        /// passed.
        /// </summary>
        int indsaetMedicin2(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string varenummer,
            string atckode,
            string form,
            string navn,
            float styrke,
            string styrkeEnhed,
            string styrkeTekst,
            string pakning,
            string dosKode,
            string dosKort,
            string dosLang,
            int dosPeriodeIDage,
            string indKode,
            string indikation,
            int antalPakn,
            int antalIte,
            int IteIntervalIDage);

        int indsaetDiagnose2(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string icpckode,
            string kodebetydning);

        int indsaetYdelse2(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string ydelseskode,
            string ydelsestekst);

        /// <summary>
        /// Single call with no version string, unlike the start, indsaet and slut trio; it adds the
        /// ydernr, initialer and egenlaege fields and takes regionsKode where indsaetStamdata takes
        /// amtsKode.
        /// </summary>
        int opdaterStamdata(
            string interfacetoken,
            string ClientIdentifier,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string fornavn,
            string efternavn,
            string regionsKode);

        /// <summary>
        /// Same as indsaetDiagnose2 with icd10kode and icd10kodebetydning appended, so the icpc
        /// pair still comes first.
        /// </summary>
        int indsaetDiagnose3(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string icpckode,
            string kodebetydning,
            string icd10kode,
            string icd10kodebetydning);

        /// <summary>
        /// Appends logindId to logInd's parameters; logUd2 takes the identical list, so a login and
        /// its logout can carry the same logindId.
        /// </summary>
        int logInd2(
            string interfacetoken,
            string ClientIdentifier,
            string ydernr, 
            string initialer, 
            string logindId);

        int logUd2(
            string interfacetoken,
            string ClientIdentifier,
            string ydernr, 
            string initialer, 
            string logindId);

        /// <summary>
        /// opdaterStamdata with a trailing emailadresse; every other parameter keeps its position.
        /// </summary>
        int opdaterStamdata4(
            string interfacetoken,
            string ClientIdentifier,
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
        /// haendelsestidspunkt is passed as a string, not a DateTime, so the signature fixes no
        /// date format; the same holds for every later variant that takes it.
        /// </summary>
        int indsaetAnalyse4(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string kode,
            string kodeansvarlig,
            string kodebetydning,
            string producentKode,
            int _operator,
            string vaerdi,
            string enhed,
            string refFra,
            string refTil,
            string refText,
            string abnorm);

        /// <summary>
        /// indsaetMedicin2 with haendelsestidspunkt inserted after lokalid; nothing else moves.
        /// </summary>
        int indsaetMedicin4(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string varenummer,
            string atckode,
            string form,
            string navn,
            float styrke,
            string styrkeEnhed,
            string styrkeTekst,
            string pakning,
            string dosKode,
            string dosKort,
            string dosLang,
            int dosPeriodeIDage,
            string indKode,
            string indikation,
            int antalPakn,
            int antalIte,
            int IteIntervalIDage);

        /// <summary>
        /// Each code pair now ends with its own kilde string, icpckilde after kodebetydning and
        /// icd10kilde last, giving three icpc strings followed by three icd10 strings.
        /// </summary>
        int indsaetDiagnose4(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string icpckode,
            string kodebetydning,
            string icpckilde,
            string icd10kode,
            string icd10kodebetydning,
            string icd10kilde);

        /// <summary>
        /// indsaetYdelse2 with haendelsestidspunkt inserted after lokalid.
        /// </summary>
        int indsaetYdelse4(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string ydelseskode,
            string ydelsestekst);

        /// <summary>
        /// Unlike registrerHaendelse it carries a timestamp, and having no lokalid it places
        /// haendelsestidspunkt directly after ClientIdentifier.
        /// </summary>
        int registrerHaendelse4(
            string interfacetoken,
            string ClientIdentifier,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string haendelsesKode,
            string haendelsesData);

        /// <summary>
        /// Adds producent after producentKode and proevetagningsTidspunkt at the end; both
        /// timestamps are strings, so their order in the list is the only thing telling them apart.
        /// </summary>
        int indsaetAnalyse5(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string kode,
            string kodeansvarlig,
            string kodebetydning,
            string producentKode,
            string producent,
            int _operator,
            string vaerdi,
            string enhed,
            string refFra,
            string refTil,
            string refText,
            string abnorm,
            string proevetagningsTidspunkt);

        /// <summary>
        /// administrer2 with a trailing kontekst string.
        /// </summary>
        int administrer5(
            string interfacetoken,
            string ClientIdentifier,
            string ydernr, 
            string initialer, 
            string cpr,
            string kontekst);

        /// <summary>
        /// The first two parameters, interfacetoken and interfaceToken, differ only in letter case;
        /// C# treats them as distinct, so positional callers must keep their order and
        /// named-argument callers must match the case exactly. kommentarer is appended after
        /// proevetagningsTidspunkt.
        /// </summary>
        int indsaetAnalyse6(
            string interfacetoken,
            string interfaceToken,
            string ClientIdentifier,
            string lokalid,
            string haendelsestidspunkt,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr,
            string kode,
            string kodeansvarlig,
            string kodebetydning,
            string producentKode,
            string producent,
            int _operator,
            string vaerdi,
            string enhed,
            string refFra,
            string refTil,
            string refText,
            string abnorm,
            string proevetagningsTidspunkt,
            string kommentarer);

        /// <summary>
        /// Hent patientdata som er online på sentinelDB
        /// </summary>
        string hentData(string interfacetoken,
                        string interfaceToken,
                        string ClientIdentifier,
                        string ydernr,
                        string initialer,
                        string egenlaegeydernr,
                        string egenlaegeinitialer,
                        string cpr,
                        string forespoergselsKode,
                        int timeout);

        /// <summary>
        /// Asynkront hent aktuelle patientdata.
        /// </summary>
        string hentDataAsynk(string interfacetoken,
                        string interfaceToken,
                        string ClientIdentifier,
                        string asynkId,
                        string ydernr,
                        string initialer,
                        string egenlaegeydernr,
                        string egenlaegeinitialer,
                        string cpr,
                        string forespoergselsKode);


        /// <summary>
        /// One of three string-returning members, alongside hentData and hentDataAsynk; its second
        /// parameter, InterfaceToken, again differs from the first only by case. asynkId is the
        /// value shared with hentDataAsynk and annullerAsynkData, and the signature does not fix
        /// the unit of timeout.
        /// </summary>
        string hentAsynkResultat(string interfacetoken,
                                 string InterfaceToken,
                                 string ClientIdentifier,
                                 string asynkId,
                                 int timeout);

        /// <summary>
        /// Returns int rather than string and takes no timeout: only the two tokens,
        /// ClientIdentifier and asynkId.
        /// </summary>
        int annullerAsynkData(string interfacetoken,
                              string interfaceToken,
                              string ClientIdentifier,
                              string asynkId);

        /// <summary>
        /// Uses the same leading pair of case-differing tokens as indsaetAnalyse6, then the user,
        /// egenlaege and cpr fields, and ends with kommandoKode.
        /// </summary>
        int udfoerKommando(string interfacetoken,
                           string interfaceToken,
                           string ClientIdentifier,
                           string ydernr,
                           string initialer, 
                           string egenlaegeydernr,
                           string egenlaegeinitialer,                           
                           string cpr,
                           string kommandoKode);

        /// <summary>
        /// Drops indsaetAnalyse6's second token and inserts forloebsid after cpr. The ref names are
        /// lowercased (reffra, reftil, reftext), which matters only to named-argument callers. From
        /// lokalid on, the order matches IndsaetAnalyse50 in ISentinelAPI.
        /// </summary>
        int indsaetAnalyse50(
            string interfacetoken,
            string ClientIdentifier,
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
        /// Adds forloebsid and forloebsrolle after cpr, ahead of the icpc fields.
        /// </summary>
        int indsaetDiagnose50(
            string interfacetoken,
            string ClientIdentifier,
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
        /// indsaetMedicin4 with forloebsid inserted after cpr; the parameter names are lowercased
        /// throughout.
        /// </summary>
        int indsaetMedicin50(
            string interfacetoken,
            string ClientIdentifier,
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

        /// <summary>
        /// indsaetYdelse4 with forloebsid inserted after cpr.
        /// </summary>
        int indsaetYdelse50(
            string interfacetoken,
            string ClientIdentifier,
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
        /// indsaetPost with forloebsid appended last, since this call has no cpr to follow; the
        /// four bools keep their order.
        /// </summary>
        int indsaetPost50(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid,
            string ydernr,
            string initialer,
            bool udgaaende,
            bool frafil,
            bool paaserver,
            bool sletefterimport,
            string postellerfilnavn,
            string forloebsid);

        /// <summary>
        /// kode, kodeansvarlig and kodebetydning form the same triple, in the same order, as in the
        /// analysis calls, followed by kommentarer.
        /// </summary>
        int indsaetBehandling50(
            string interfacetoken,
            string ClientIdentifier,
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

        /// <summary>
        /// notattype, overskrift and notat make up the payload after forloebsid and forloebsrolle;
        /// all three are strings, so swapping them compiles.
        /// </summary>
        int indsaetNotat50(
            string interfacetoken,
            string ClientIdentifier,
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
        /// sletBehandling50 and sletNotat50 keep the three-parameter slet shape, with lokalid as
        /// the only record-level argument.
        /// </summary>
        int sletBehandling50(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid);

        int sletNotat50(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid);

        /// <summary>
        /// Has the same parameter list as lukkerJournal and aabnerJournal, so the method name alone
        /// decides which of the three is invoked.
        /// </summary>
        int skifterJournal50(
            string interfacetoken,
            string ClientIdentifier,
            string ydernr,
            string initialer,
            string egenlaegeydernr,
            string egenlaegeinitialer,
            string cpr);

        /// <summary>
        /// indsaetDiagnose50 with a non-nullable bool privat between forloebsrolle and icpckode;
        /// IForloeb_Common, by contrast, stores Privat as bool?.
        /// </summary>
        int indsaetDiagnose51(
            string interfacetoken,
            string ClientIdentifier,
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
        /// sluttidspunkt is a string like haendelsestidspunkt; beyond forloebsid, the payload is
        /// only privat and that end time.
        /// </summary>
        int indsaetForloeb51(
            string interfacetoken,
            string ClientIdentifier,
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
        /// Takes only lokalid, like the other slet members.
        /// </summary>
        int sletForloeb51(
            string interfacetoken,
            string ClientIdentifier,
            string lokalid);
    }
}

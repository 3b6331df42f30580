/*
 * Declares the contract for a Sentinel web-service client: deleting, inserting and updating
 * records, opening and closing journals, logging in and out, and fetching patient data or tasks.
 * Two families of calls sit side by side. The older methods begin with a ClientIdentifier, while
 * the 50 series puts a SystemLoginId string in front of it, and systemLogin50 is the login call
 * that returns a string. Data can be fetched in one blocking call with a timeout (hentData), or in
 * separate start, collect and cancel steps tied together by an asynkId.
 */
using dk.dalvilix.Popup;
using SentinelLib.dk.welvelio.sentinel.webservice.client.medcom.dsdn.VirtuelLaboratoriebankService;
using System.Windows.Forms;

namespace SentinelLib.Interfaces
{
    public interface ISentinelWebInterface
    {
        //
        // Sletters og Opdaters
        //

        int sletAnalyse(string ClientIdentifier, string lokalid);

        /// <summary>
        /// Keyed only by ClientIdentifier and lokalid, which is the same pair that indsaetMedicin4
        /// and indsaetMedicin50 also take.
        /// </summary>
        int sletMedicin(string ClientIdentifier, string lokalid);

        /// <summary>
        /// Has the same key shape and pairs with the lokalid passed to indsaetDiagnose4 or
        /// indsaetDiagnose50.
        /// </summary>
        int sletDiagnose(string ClientIdentifier, string lokalid);

        /// <summary>
        /// Has the same key shape and pairs with the lokalid passed to indsaetYdelse4 or
        /// indsaetYdelse50.
        /// </summary>
        int sletYdelse(string ClientIdentifier, string lokalid);

        /// <summary>
        /// Takes only the ClientIdentifier, with no ydernr, cpr or login id.
        /// </summary>
        int lukSentinel(string ClientIdentifier);

        /// <summary>
        /// Unlike the other insert calls it has no cpr, no egenlaege pair and no
        /// haendelsestidspunkt; four bool flags go with the single postEllerFilNavn string.
        /// </summary>
        int indsaetPost(string ClientIdentifier, string lokalid, string ydernr, string initialer, bool udgaaende, bool fraFil, bool paaServer, bool sletEfterImport, string postEllerFilNavn);

        /// <summary>
        /// Keyed by ClientIdentifier and lokalid, like the other slet calls.
        /// </summary>
        int sletPost(string ClientIdentifier, string lokalid);

        /// <summary>
        /// Uses the six-string identity block that many calls share: ClientIdentifier, ydernr,
        /// initialer, egenlaegeydernr, egenlaegeinitialer and cpr.
        /// </summary>
        int medicinOpdateret(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr);


        /// <summary>
        /// Takes the same identity block as medicinOpdateret and no further data.
        /// </summary>
        int lukkerJournal(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr);

        /// <summary>
        /// Counterpart of lukkerJournal, with identical arguments.
        /// </summary>
        int aabnerJournal(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr);


        //
        // Login og administration af backend databaser (journaler)
        //
        int systemLogin2(string systemname, string systemkey, string systemversion);

        /// <summary>
        /// Takes cpr but no egenlaege pair; administrer5 takes the same arguments plus a kontekst
        /// string.
        /// </summary>
        int administrer2(string ClientIdentifier, string ydernr, string initialer, string cpr);

        /// <summary>
        /// logInd2 and logUd2 share one signature, which includes the caller's logindId string.
        /// </summary>
        int logInd2(string ClientIdentifier, string ydernr, string initialer, string logindId);

        int logUd2(string ClientIdentifier, string ydernr, string initialer, string logindId);

        /// <summary>
        /// opdaterStamdata50 takes these same ten strings after a SystemLoginId.
        /// </summary>
        int opdaterStamdata4(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string fornavn, string efternavn, string regionsKode, string emailadresse);



        //
        // Indsaetteren af data i sentinel
        //
        int indsaetMedicin4(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string varenummer, string atckode, string form, string navn, float styrke, string styrkeEnhed, string styrkeTekst, string pakning, string dosKode, string dosKort, string dosLang, int dosPeriodeIDage, string indKode, string indikation, int antalPakn, int antalIte, int IteIntervalIDage);

        /// <summary>
        /// Carries two code triples: an ICPC one (icpckode, kodebetydning, icpckilde) and an ICD-10
        /// one (icd10kode, icd10kodebetydning, icd10kilde).
        /// </summary>
        int indsaetDiagnose4(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string icpckode, string kodebetydning, string icpckilde, string icd10kode, string icd10kodebetydning, string icd10kilde);

        /// <summary>
        /// The smallest insert: beyond the common block it adds only ydelseskode and ydelsestekst.
        /// </summary>
        int indsaetYdelse4(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string ydelseskode, string ydelsestekst);

        /// <summary>
        /// Takes no lokalid, so none of the slet calls, which all take one, can refer to what it
        /// registers; its payload is the haendelsesKode and haendelsesData strings.
        /// </summary>
        int registrerHaendelse4(string ClientIdentifier, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr,
                                        string haendelsesKode, string haendelsesData);


        //
        // Login og administration af backend databaser (journaler)
        //
        int administrer5(string ClientIdentifier, string ydernr, string initialer, string cpr, string kontekst);

        /// <summary>
        /// vaerdi, refFra and refTil are strings rather than numbers, so their formatting is left
        /// to the caller; _operator carries an underscore because operator is a reserved C#
        /// keyword.
        /// </summary>
        int indsaetAnalyse6(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kode,
                     string kodeansvarlig, string kodebetydning, string producentKode, string producent, int _operator, string vaerdi, string enhed, string refFra, string refTil, string refText,
                     string abnorm, string proevetagningsTidspunkt, string kommentarer);


        //
        // Danske patienters journal
        //
        string hentData(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string forespoergselsKode, int timeout);

        /// <summary>
        /// asynkId is an input here, and hentAsynkResultat and annullerAsynkData refer back using
        /// only that id and the ClientIdentifier.
        /// </summary>
        string hentDataAsynk(string ClientIdentifier, string asynkId, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string forespoergselsKode);

        /// <summary>
        /// The timeout is given here, not on hentDataAsynk.
        /// </summary>
        string hentAsynkResultat(string ClientIdentifier, string asynkId, int timeout);

        /// <summary>
        /// Returns an int, unlike the two fetch calls, which return strings.
        /// </summary>
        int annullerAsynkData(string ClientIdentifier, string asynkId);



        /// <summary>
        /// Takes the same identity block as hentData, with kommandoKode in place of
        /// forespoergselsKode and no timeout.
        /// </summary>
        int udfoerKommando(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kommandoKode);

        /// <summary>
        /// Takes the same three arguments as systemLogin2, but returns a string instead of an int.
        /// </summary>
        string systemLogin50(string systemname, string systemkey, string systemversion);

        /// <summary>
        /// Takes no logindId, unlike logInd2, and returns a string.
        /// </summary>
        string LogInd50(string SystemLoginId, string ClientIdentifier, string ydernr, string initialer);

        string LogUd50(string SystemLoginId, string ClientIdentifier, string ydernr, string initialer);

        /// <summary>
        /// From here on, each 50 method repeats an older signature with SystemLoginId added in
        /// front.
        /// </summary>
        int opdaterStamdata50(string SystemLoginId, string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string fornavn, string efternavn, string regionsKode, string emailadresse);

        /// <summary>
        /// Mirrors indsaetAnalyse6 rather than a version 4 call.
        /// </summary>
        int indsaetAnalyse50(string SystemLoginId, string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kode,
                             string kodeansvarlig, string kodebetydning, string producentKode, string producent, int _operator, string vaerdi, string enhed, string refFra, string refTil, string refText,
                             string abnorm, string proevetagningsTidspunkt, string kommentarer);

        int indsaetDiagnose50(string SystemLoginId, string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string icpckode, string kodebetydning, string icpckilde, string icd10kode, string icd10kodebetydning, string icd10kilde);

        int indsaetMedicin50(string SystemLoginId, string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string varenummer, string atckode, string form, string navn, float styrke, string styrkeEnhed, string styrkeTekst, string pakning, string dosKode, string dosKort, string dosLang, int dosPeriodeIDage, string indKode, string indikation, int antalPakn, int antalIte, int IteIntervalIDage);

        int indsaetYdelse50(string SystemLoginId, string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string ydelseskode, string ydelsestekst);

        /// <summary>
        /// Mirrors indsaetPost, which has no numeric suffix.
        /// </summary>
        int indsaetPost50(string SystemLoginId, string ClientIdentifier, string lokalid, string ydernr, string initialer, bool udgaaende, bool fraFil, bool paaServer, bool sletEfterImport, string postEllerFilNavn);

        int registrerHaendelse50(string SystemLoginId, string ClientIdentifier, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr,
                                        string haendelsesKode, string haendelsesData);

        /// <summary>
        /// The parameter is named SystemLogin, not SystemLoginId, and the method returns an Opgaver
        /// object instead of an int or string.
        /// </summary>
        Opgaver HentOpgaver(string SystemLogin, string ClientIdentifier);
    }
}

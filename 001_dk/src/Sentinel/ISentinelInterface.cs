using dk.dalvilix.Job;
using System;
namespace Sentinel
{
    // typedef of asynchrone methods delegates
    public delegate IAsyncRes<Int32> AabnerJournalDelegate(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr);
    /// <summary>
    /// Asynchronous counterpart of administrer2. The leading ClientIdentifier is the same kind of
    /// value that paaVegneAf takes. The remaining parameters (ydernr, initialer, cpr) follow
    /// administrer2 in the same order. If administrer2 gains or reorders a parameter, change this
    /// delegate to match, because the strings are positional and the compiler cannot detect two
    /// swapped string arguments. The result is wrapped in IAsyncRes&lt;Int32&gt; rather than
    /// returned as a plain Int32, so callers get the interface's integer status code only through
    /// that wrapper.
    /// </summary>
    public delegate IAsyncRes<Int32> Administrer2Delegate(string ClientIdentifier, string ydernr, string initialer, string cpr);
    /// <summary>
    /// Asynchronous counterpart of administrer. It has the same leading ClientIdentifier, followed
    /// by ydernr and initialer in the order administrer declares them. It has no cpr, unlike
    /// Administrer2Delegate just above, so the two delegates cannot stand in for each other. Keep
    /// them as separate types even though they differ by only one string. The Int32 inside
    /// IAsyncRes is the same status value that administrer returns.
    /// </summary>
    public delegate IAsyncRes<Int32> AdministrerDelegate(string ClientIdentifier, string ydernr, string initialer);

    // Defintion af ISentinelInterface
    public interface ISentinelInterface
    {
        /// <summary>
        /// Login paa vegne af System. Returnerer en sessions identifier. Returnerer 0 hvis der opstaar nogen fejl
        /// </summary>
        Int32 systemLogin(string systemname, string systemkey);

        /// <summary>
        /// pavegne af
        /// </summary>
        Int32 paaVegneAf(string ClientIdentifier);

        /// <summary>
        /// Login paa vegne af en Yder eller Initialsæt
        /// </summary>
        Int32 logInd(string ydernr, string initialer);

        /// <summary>
        /// Logud af Yder eller Initialsæt
        /// </summary>
        Int32 logUd(string ydernr, string initialer);

        /// <summary>
        /// Administrerer Yderens netværksadgang og account pt er der ikke en progress ang det,
        /// </summary>
        Int32 administrer(string ydernr, string initialer);

        /// <summary>
        /// Start stamdata indsaettelse. Denne prosedure sletter alle inddata i Sentinel
        /// </summary>
        Int32 startStamdata(string version);

        /// <summary>
        /// indsaet stamdata
        /// </summary>
        Int32 indsaetStamdata(string version, string cpr, string fornavn, string efternavn, string egenLaegeYdernr, string amtsKode);

        /// <summary>
        /// Slut Stamdata indsaettelse operation
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        Int32 slutStamdata(string version);

        /// <summary>
        /// indset biokemiske analyse svar
        /// </summary>
        Int32 indsaetAnalyse(string lokalid, string ydernr, string initialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, Int32 _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm);

        /// <summary>
        /// Indsaet medicin oplysning (h.h.v. svar på recepter, opdatering af medicinasen via mim)
        /// </summary>
        Int32 indsaetMedicin(string lokalid, string ydernr, string initialer, string cpr, string atckode, string form, string navn, string pakning, string dosKode, string dosKort, string dosLang, string indKode, string indikation, Int32 antalPakn, Int32 antalIte);

        /// <summary>
        /// indsaet Diagnose oplysning h.h.v svar på IGNAS informations foresoergsel
        /// </summary>
        Int32 indsaetDiagnose(string lokalid, string ydernr, string initialer, string cpr, string icpckode, string kodebetydning);

        /// <summary>
        /// Indsaet oplysninger om ydelser registreret i CSC siden 1/2-2005
        /// </summary>
        Int32 indsaetYdelse(string lokalid, string ydernr, string initialer, string cpr, string ydelseskode, string ydelsestekst);

        /// <summary>
        /// Slet svar i svardatabasen for analyse oplysnigner
        /// </summary>
        Int32 sletAnalyse(string lokalid);

        /// <summary>
        /// Slet svar i svardatabasen for medicin
        /// </summary>
        Int32 sletMedicin(string lokalid);

        /// <summary>
        /// Slet en diagnose
        /// </summary>
        Int32 sletDiagnose(string lokalid);

        /// <summary>
        /// Slet en ydelse
        /// </summary>
        Int32 sletYdelse(string lokalid);

        /// <summary>
        /// Lukker alle åbne forbindelser til database serveren
        /// </summary>
        Int32 lukSentinel();

        /// <summary>
        /// Returnerer versionnummer for sentinel
        /// </summary>
        Int32 SentinelVersion();

        /// <summary>
        /// Returnerer versionnummer for delstamdata
        /// </summary>
        Int32 SentinelDelVersion();

        /// <summary>
        /// Returnerer versionnummer forsentinel
        /// </summary>
        Int32 SentinelVersionsByg();

        /// <summary>
        /// Indsaetter post og dokumenter
        /// </summary>
        Int32 indsaetPost(string lokalid, string ydernr, string initialer, bool udgaaende, bool fraFil, bool paaServer, bool sletEfterImport, string postEllerFilNavn);

        /// <summary>
        /// Sletter post/dokument i egen læge
        /// </summary>
        Int32 sletPost(string lokalid);

        /// <summary>
        /// indsaetter hændelser
        /// </summary>
        Int32 registrerHaendelse(string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string haendelsesKode, string haendelsesData);

        /// <summary>
        /// aabner journal for videretilknyttet laege
        /// generere hendelseskode 11
        /// </summary>
        /// <param name="ydernr"></param>
        /// <param name="initialer"></param>
        /// <param name="egenlaegeydernr">videretilknyttet ydernr</param>
        /// <param name="egenlaegeinitialer">videretilknyttet initialer</param>
        /// <param name="cpr"></param>
        Int32 aabnerJournal(string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr);

        /// <summary>
        /// lukker journal for videretiknyttet laege
        /// generere hendelseskode 12
        /// </summary>
        /// <param name="ydernr"></param>
        /// <param name="initialer"></param>
        /// <param name="egenlaegeydernr">videretilknyttet ydernr</param>
        /// <param name="egenlaegeinitialer">videretilknyttet initialer</param>
        /// <param name="cpr"></param>
        Int32 lukkerJournal(string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr);

        /// <summary>
        /// tager patienten ind til medicinasen
        /// generere hendelseskode 20
        /// </summary>
        /// <param name="ydernr"></param>
        /// <param name="initialer"></param>
        /// <param name="egenlaegeydernr">videretilknyttet ydernr</param>
        /// <param name="egenlaegeinitialer">videretilknyttet initialer</param>
        /// <param name="cpr"></param>
        Int32 medicinOpdateret(string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr);
        /* version 2 */

        /// <summary>
        /// Login paa vegne af System. Returnerer en sessions identifier. Returnerer 0 hvis der opstaar nogen fejl
        /// </summary>
        Int32 systemLogin2(string systemname, string systemkey, string systemversion);

        /// <summary>
        /// Administrerer Yderens netværksadgang og account pt er der ikke en progress ang det,
        /// </summary>
        Int32 administrer2(string ydernr, string initialer, string cpr);

        /// <summary>
        /// indset biokemiske analyse svar
        /// </summary>
        Int32 indsaetAnalyse2(string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, Int32 _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm);

        /// <summary>
        /// Indsaet medicin oplysning (h.h.v. svar på recepter, opdatering af medicinasen via mim)
        /// </summary>
        Int32 indsaetMedicin2(string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string varenummer, string atckode, string form, string navn, float styrke, string styrkeEnhed, string styrkeTekst, string pakning, string dosKode, string dosKort, string dosLang, Int32 dosPeriodeIDage, string indKode, string indikation, Int32 antalPakn, Int32 antalIte, Int32 IteIntervalIDage);

        /// <summary>
        /// indsaet Diagnose oplysning h.h.v svar på IGNAS informations foresoergsel
        /// </summary>
        Int32 indsaetDiagnose2(string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string icpckode, string kodebetydning);

        /// <summary>
        /// Indsaet oplysninger om ydelser registreret i CSC siden 1/2-2005
        /// </summary>
        Int32 indsaetYdelse2(string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string ydelseskode, string ydelsestekst);

        /// <summary>
        /// opdatere stamdata
        /// </summary>
        Int32 opdaterStamdata(string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string fornavn, string efternavn, string amtsKode);

        /// <summary>
        /// indsaet Diagnose oplysning h.h.v svar på IGNAS informations foresoergsel
        /// </summary>
        Int32 indsaetDiagnose3(string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string icpckode, string kodebetydning, string icd10kode, string icd10kodebetydning);

        /// <summary>
        /// logind på vegne af en yder med netversk opsætning og med brug af loginId
        /// </summary>
        Int32 logInd2(string ydernr, string initialer, string logindId);

        /// <summary>
        /// logud på vegne af en yder med netversk opsætning og med brug af loginId. 
        /// Hvis login eller dataudveksling med visse datasystemer har varet for længe i forhold til sentinel server 
        /// opsætningen, kan metoden returnere fejlkoden -5 og vil da kræve et nyt forsoeg og eventuelt justering af 
        /// serveropsætningen
        /// </summary>
        Int32 logUd2(string ydernr, string initialer, string logindId);

        /// <summary>
        /// opdatere stamdata
        /// </summary>
        Int32 opdaterStamdata4(string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string fornavn, string efternavn, string regionsKode, string emailadresse);

        /// <summary>
        /// indset biokemiske analyse svar og medtag referencens haendelsestidspunkt
        /// 
        /// VIGTIGT Ved kald af denne metode er det outputdel der leveres til lægens journalsystem der skal saettes og ikke inputdelen.
        /// Detbetyder
        /// 1. Hvis analysen er bestilt af en anden yder en skal outputdatrelen med yderidentificationen for denne yder angives
        /// og ikke som hidtil outputdatrelen med egen yderidentifikation
        /// 2. Outputdatraelen skal angives med initialer for den der har undersoegt patienten (afsluttet resulteret). Hvis undersoegelsen 
        /// er udført af ydernr og ikke på vegne af en initialer skal der som hidtil angives *.
        /// </summary>
        Int32 indsaetAnalyse4(string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, string producentKode, Int32 _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm);

        /// <summary>
        /// Indsaet medicin oplysning (h.h.v. svar på recepter, opdatering af medicinasen via mim)
        /// og medtag referencens haendelsestidspunkt
        /// </summary>
        Int32 indsaetMedicin4(string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string varenummer, string atckode, string form, string navn, float styrke, string styrkeEnhed, string styrkeTekst, string pakning, string dosKode, string dosKort, string dosLang, Int32 dosPeriodeIDage, string indKode, string indikation, Int32 antalPakn, Int32 antalIte, Int32 IteIntervalIDage);

        /// <summary>
        /// indsaet Diagnose oplysning h.h.v svar på IGNAS informations foresoergsel
        /// og medtag referencens haendelsestidspunkt
        /// </summary>
        Int32 indsaetDiagnose4(string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string icpckode, string kodebetydning, string icpckilde, string icd10kode, string icd10kodebetydning, string icd10kilde);

        /// <summary>
        /// Indsaet oplysninger om ydelser på Sentinel's svardatebase registreret i CSC siden 1/2-2005
        /// og medtag referencens haendelsestidspunkt
        /// </summary>
        Int32 indsaetYdelse4(string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string ydelseskode, string ydelsestekst);

        /// <summary>
        /// indsaetter hændelser og medtag referencens haendelsestidspunkt
        /// </summary>
        Int32 registrerHaendelse4(string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string haendelsesKode, string haendelsesData);

        /// <summary>
        /// indsaet svar i svardatabasen for bekokemiske analyser med 
        /// * tilfoejet reference for proevetagningstidspunkt i sidste sete funktionen til indsatetAnalyse
        /// </summary>
        Int32 indsaetAnalyse5(string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, string producentKode, string producent, Int32 _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm, string proevetagningsTidspunkt);

        /// <summary>
        /// Administrerer Yderens netværksadgang og account pt er der ikke en progress ang det,
        /// yderligere kontekst for anvendelsen medtages
        /// </summary>
        Int32 administrer5(string ydernr, string initialer, string cpr, string kontekst);
        
        /// <summary>
        /// indset svar i svardatabasen for analyse 
        /// hvor * tilfoejet reference for proevetagningstidspunkt i sidste sete funktionen til indsatetAnalyse
        /// og her tilfojet en kommentarstreng
        /// </summary>
        Int32 indsaetAnalyse6(string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, string producentKode, string producent, Int32 _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm, string proevetagningsTidspunkt, string kommentarer);

        /// <summary>
        /// Udveksler Data med egen læge, typisk hente mail eller hentning af mail statistik.
        /// forespoergselskoder === Kode 1 = hent ubehandlede pc-suite mails
        /// forespoergselskoder === Kode 2 = hent ulæste mails siden sidste kald
        /// forespoergselskoder === Kode 3 = opdatere til behandlet status på den anførte mail
        /// forespoergselskoder === Kode 4 = hent mails i forkortet element format (alle typer mail) med det foerste tidspunkt hvor mailen er registreret.
        /// Kode 5 = hent mails i lister (alle typer mail) med det foerste tidspunkt hvor mailen er registreret.
        /// Kode 6 = Returner medicin en er uregistreret som opstaar når egenlaegen foretager uregistreret medicineringen
        /// eller griber aktivt ind med behandling yder ikke er informeret om.
        /// Kode 7 = Returner patientens stamdata
        /// Kode 8 = Returner overslig over biokemiske svardata paa  p******t
        /// Kode 9 = Hent statistik (antal mails yder har modtaget paa det sidste kald)
        /// Kode 10 = Hvis der er brug for at re-hente mails, kan forespoergsel med kode 10 bruges
        /// Kode 11 = Returner medicin en patient ikke er tilmeldt medicinaser (selvoplysende patienter)
        /// </summary>
        string hentData(string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string forespoergselsKode, Int32 timeout);

        /// <summary>
        /// Udveksler Data med egen læge during background processing
        /// </summary>
        string hentDataAsynk(string asynkId, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string forespoergselsKode);

        /// <summary>
        /// Udveksler Data. Skal kaldes regelmaessigt til hjaelp for afsendte kald med hentDataAsynk
        /// Pa denne maade kan der læses mere data end ved brug af den synkrone metode. Det bliver nemlig gjort
        /// med det samme i baggrunden ved hjaelp af det asynkrone kald til indkommende data
        /// </summary>
        string hentAsynkResultat(string asynkId, Int32 timeout);

        /// <summary>
        /// anmoder om annullering af asynk mails
        /// </summary>
        Int32 annullerAsynkData(string asynkId);

        /// <summary>
        /// udførKommando registrere yder i sentinel serveren som interessent for at få kommandoen
        /// kommandoKoden er udtrykkeligt defineret og må ikke ændres, andet det ikrke virker som tiltenkt
        /// 
        /// registrere yderen i sentinel's egenlaegetabel, vedkommende yder skal eventuelt tilknyttes den 
        /// egenlaege der er tiltenkt at udføre kommandoen og som patienten er tilknyttet
        /// </summary>
        Int32 udfoerKommando(string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kommandoKode);
    }
}

/*
 * Defines the WCF contract ISentinelInterfaceInternal together with a matching set of delegates.
 * Every operation returns an int, except hentData, hentDataAsynk and hentAsynkResultat, which
 * return strings. Every operation except systemLogin and systemLogin2 takes a ClientIdentifier.
 * Six operations put an interface token before that identifier: indsaetAnalyse6, hentData,
 * hentDataAsynk, hentAsynkResultat, annullerAsynkData and udfoerKommando. Operations with a number
 * suffix keep the parameter order of the lower-numbered form and insert extra fields into it.
 * RecordsToSendDelegate is the callback shape that ISyncOperations.ExportData takes.
 */
using System.ServiceModel;
using System.Xml;



namespace Sentinel
{
/// <summary>
/// Each delegate copies the parameter list of the same-named operation but returns
/// IAsyncRes&lt;int&gt; where that operation returns int. Nothing links the two at compile time, so
/// a parameter added to an operation must be added to its delegate by hand to keep the pair
/// matching.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> SystemLoginDelegate(string systemname, string systemkey);
/// <summary>
/// LogIndDelegate and LogUdDelegate have identical signatures, so a method bound to the wrong one
/// still compiles; only the delegate name tells the two apart.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> LogIndDelegate(string ClientIdentifier, string ydernr, string initialer);
public delegate dk.dalvilix.Job.IAsyncRes<int> LogUdDelegate(string ClientIdentifier, string ydernr, string initialer);
/// <summary>
/// The three stamdata delegates all carry ClientIdentifier and version; only
/// IndsaetStamdataDelegate adds the per-record fields cpr, fornavn, efternavn, egenLaegeYdernr and
/// amtsKode.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> StartStamdataDelegate(string ClientIdentifier, string version);
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetStamdataDelegate(string ClientIdentifier, string version, string cpr, string fornavn, string efternavn, string egenLaegeYdernr, string amtsKode);
public delegate dk.dalvilix.Job.IAsyncRes<int> SlutStamdataDelegate(string ClientIdentifier, string version);
/// <summary>
/// _operator is the only non-string parameter; the word operator is a C# keyword and cannot be a
/// parameter name without an @ prefix.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetAnalyseDelegate(string ClientIdentifier, string lokalid, string ydernr, string initialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, int _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm);
/// <summary>
/// antalPakn and antalIte are the only int parameters; every other field, including the dosage
/// fields, is passed as a string.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetMedicinDelegate(string ClientIdentifier, string lokalid, string ydernr, string initialer, string cpr, string atckode, string form, string navn, string pakning, string dosKode, string dosKort, string dosLang, string indKode, string indikation, int antalPakn, int antalIte);
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetDiagnoseDelegate(string ClientIdentifier, string lokalid, string ydernr, string initialer, string cpr, string icpckode, string kodebetydning);
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetYdelseDelegate(string ClientIdentifier, string lokalid, string ydernr, string initialer, string cpr, string ydelseskode, string ydelsestekst);
/// <summary>
/// The four slet delegates identify a record by lokalid alone, the same key the indsaet delegates
/// carry, with no ydernr or cpr.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> SletAnalyseDelegate(string ClientIdentifier, string lokalid);
public delegate dk.dalvilix.Job.IAsyncRes<int> SletMedicinDelegate(string ClientIdentifier, string lokalid);
public delegate dk.dalvilix.Job.IAsyncRes<int> SletDiagnoseDelegate(string ClientIdentifier, string lokalid);
public delegate dk.dalvilix.Job.IAsyncRes<int> SletYdelseDelegate(string ClientIdentifier, string lokalid);
/// <summary>
/// Takes only the ClientIdentifier and no user or patient fields.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> LukSentinelDelegate(string ClientIdentifier);
/// <summary>
/// The four bool flags come in a fixed order (udgaaende, fraFil, paaServer, sletEfterImport), so
/// swapping two arguments still compiles.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetPostDelegate(string ClientIdentifier, string lokalid, string ydernr, string initialer, bool udgaaende, bool fraFil, bool paaServer, bool sletEfterImport, string postEllerFilNavn);
public delegate dk.dalvilix.Job.IAsyncRes<int> SletPostDelegate(string ClientIdentifier, string lokalid);
/// <summary>
/// MedicinOpdateretDelegate and LukkerJournalDelegate share one parameter list keyed by user, own
/// doctor and cpr, with no lokalid.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> MedicinOpdateretDelegate(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr);
public delegate dk.dalvilix.Job.IAsyncRes<int> LukkerJournalDelegate(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr);
/// <summary>
/// haendelsesKode and haendelsesData are both free strings; the signature puts no type on the event
/// data.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> RegistrerHaendelseDelegate(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string haendelsesKode, string haendelsesData);
/// <summary>
/// Like SystemLoginDelegate, it has no ClientIdentifier; it adds a systemversion string after
/// systemkey.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> SystemLogin2Delegate(string systemname, string systemkey, string systemversion);
/// <summary>
/// Inserts egenlaegeydernr and egenlaegeinitialer after initialer; every parameter of
/// IndsaetAnalyseDelegate keeps its relative order.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetAnalyse2Delegate(string ClientIdentifier, string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, int _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm);
/// <summary>
/// Adds varenummer, the float styrke with styrkeEnhed and styrkeTekst, plus the int day counts
/// dosPeriodeIDage and IteIntervalIDage to the medicine fields.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetMedicin2Delegate(string ClientIdentifier, string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string varenummer, string atckode, string form, string navn, float styrke, string styrkeEnhed, string styrkeTekst, string pakning, string dosKode, string dosKort, string dosLang, int dosPeriodeIDage, string indKode, string indikation, int antalPakn, int antalIte, int IteIntervalIDage);
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetDiagnose2Delegate(string ClientIdentifier, string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string icpckode, string kodebetydning);
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetYdelse2Delegate(string ClientIdentifier, string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string ydelseskode, string ydelsestekst);
/// <summary>
/// Unlike the stamdata batch delegates, it carries no version string and takes regionsKode where
/// IndsaetStamdataDelegate takes amtsKode.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> OpdaterStamdataDelegate(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string fornavn, string efternavn, string regionsKode);
/// <summary>
/// Appends icd10kode and icd10kodebetydning after the icpc fields of IndsaetDiagnose2Delegate.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetDiagnose3Delegate(string ClientIdentifier, string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string icpckode, string kodebetydning, string icd10kode, string icd10kodebetydning);
public delegate dk.dalvilix.Job.IAsyncRes<int> LogInd2Delegate(string ClientIdentifier, string ydernr, string initialer, string logindId);
public delegate dk.dalvilix.Job.IAsyncRes<int> LogUd2Delegate(string ClientIdentifier, string ydernr, string initialer, string logindId);
/// <summary>
/// Appends emailadresse after regionsKode; every earlier parameter matches OpdaterStamdataDelegate.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> OpdaterStamdata4Delegate(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string fornavn, string efternavn, string regionsKode, string emailadresse);
/// <summary>
/// Inserts the haendelsestidspunkt string right after lokalid and producentKode after
/// kodebetydning; all other fields follow the 2 form.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetAnalyse4Delegate(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, string producentKode, int _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm);
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetMedicin4Delegate(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string varenummer, string atckode, string form, string navn, float styrke, string styrkeEnhed, string styrkeTekst, string pakning, string dosKode, string dosKort, string dosLang, int dosPeriodeIDage, string indKode, string indikation, int antalPakn, int antalIte, int IteIntervalIDage);
/// <summary>
/// Adds icpckilde after kodebetydning and icd10kilde as the last parameter, so each code has its
/// own source field.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetDiagnose4Delegate(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string icpckode, string kodebetydning, string icpckilde, string icd10kode, string icd10kodebetydning, string icd10kilde);
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetYdelse4Delegate(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string ydelseskode, string ydelsestekst);
public delegate dk.dalvilix.Job.IAsyncRes<int> RegistrerHaendelse4Delegate(string ClientIdentifier, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string haendelsesKode, string haendelsesData);
/// <summary>
/// Adds producent after producentKode and proevetagningsTidspunkt, passed as a string, as the last
/// parameter.
/// </summary>
public delegate dk.dalvilix.Job.IAsyncRes<int> IndsaetAnalyse5Delegate(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, string producentKode, string producent, int _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm, string proevetagningsTidspunkt);


/// <summary>
/// Receives records return true to continue
/// </summary>
/// <param name="records">xml record elements</param>
/// <param name="terminated">Set to true to terminate the export process</param>
/// <returns>True to continue sending more records</returns>
public delegate bool RecordsToSendDelegate(XmlElement records, ref bool terminated);






/// <summary>
/// ServiceContract exposes the interface through WCF, and ServiceKnownType registers XmlElement
/// with the contract's serializer.
/// </summary>
[ServiceContract]
[ServiceKnownType(typeof(XmlElement))]
public interface ISentinelInterfaceInternal
{

	/// <summary>
	/// One of only two operations without a ClientIdentifier; systemLogin2 adds systemversion.
	/// </summary>
	[OperationContract]
	int systemLogin(string systemname, string systemkey);

	[OperationContract()]
	int logInd(string ClientIdentifier, string ydernr, string initialer);

	[OperationContract()]
	int logUd(string ClientIdentifier, string ydernr, string initialer);

    /// <summary>
    /// Takes the same three parameters as logInd and logUd; administrer2 appends cpr, and
    /// administrer5 appends kontekst after that.
    /// </summary>
    [OperationContract()]
    int administrer(string ClientIdentifier, string ydernr, string initialer);


    /// <summary>
    /// startStamdata, indsaetStamdata and slutStamdata share ClientIdentifier and version;
    /// indsaetStamdata carries one record's fields per call.
    /// </summary>
    [OperationContract()]
	int startStamdata(string ClientIdentifier, string version);

	[OperationContract()]
	int indsaetStamdata(string ClientIdentifier, string version, string cpr, string fornavn, string efternavn, string egenLaegeYdernr, string amtsKode);

	[OperationContract()]
	int slutStamdata(string ClientIdentifier, string version);


	/// <summary>
	/// Every value field, including vaerdi and the reference bounds, is a string; only _operator is
	/// an int.
	/// </summary>
	[OperationContract()]
	int indsaetAnalyse(string ClientIdentifier, string lokalid, string ydernr, string initialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, int _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm);

	/// <summary>
	/// The unnumbered medicine insert has no varenummer, styrke or day intervals; those arrive with
	/// indsaetMedicin2.
	/// </summary>
	[OperationContract()]
	int indsaetMedicin(string ClientIdentifier, string lokalid, string ydernr, string initialer, string cpr, string atckode, string form, string navn, string pakning, string dosKode, string dosKort, string dosLang, string indKode, string indikation, int antalPakn, int antalIte);

	/// <summary>
	/// Carries only the icpckode and kodebetydning; the ICD-10 fields appear in indsaetDiagnose3.
	/// </summary>
	[OperationContract()]
	int indsaetDiagnose(string ClientIdentifier, string lokalid, string ydernr, string initialer, string cpr, string icpckode, string kodebetydning);

	[OperationContract()]
	int indsaetYdelse(string ClientIdentifier, string lokalid, string ydernr, string initialer, string cpr, string ydelseskode, string ydelsestekst);


	/// <summary>
	/// The slet operations take only ClientIdentifier and lokalid, mirroring the keys of the
	/// indsaet operations.
	/// </summary>
	[OperationContract()]
	int sletAnalyse(string ClientIdentifier, string lokalid);

	[OperationContract()]
	int sletMedicin(string ClientIdentifier, string lokalid);

	[OperationContract()]
	int sletDiagnose(string ClientIdentifier, string lokalid);

	[OperationContract()]
	int sletYdelse(string ClientIdentifier, string lokalid);


	/// <summary>
	/// Takes only the ClientIdentifier.
	/// </summary>
	[OperationContract()]
	int lukSentinel(string ClientIdentifier);


	/// <summary>
	/// Four bools before postEllerFilNavn decide how that last string is read; their order is fixed
	/// by position only.
	/// </summary>
	[OperationContract()]
	int indsaetPost(string ClientIdentifier, string lokalid, string ydernr, string initialer, bool udgaaende, bool fraFil, bool paaServer, bool sletEfterImport, string postEllerFilNavn);

	[OperationContract()]
	int sletPost(string ClientIdentifier, string lokalid);


	/// <summary>
	/// Keyed by ydernr, initialer, the own doctor's ydernr and initialer, and cpr, with no lokalid.
	/// </summary>
	[OperationContract()]
	int medicinOpdateret(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr);

	[OperationContract()]
	int lukkerJournal(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr);

	/// <summary>
	/// Has exactly the same parameters as lukkerJournal.
	/// </summary>
	[OperationContract()]
	int aabnerJournal(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr);


	/// <summary>
	/// The unnumbered event call has no haendelsestidspunkt; registrerHaendelse4 adds one.
	/// </summary>
	[OperationContract()]
	int registrerHaendelse(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string haendelsesKode, string haendelsesData);


	/// <summary>
	/// Adds systemversion to systemLogin; still no ClientIdentifier.
	/// </summary>
	[OperationContract()]
	int systemLogin2(string systemname, string systemkey, string systemversion);

	/// <summary>
	/// Adds cpr to administrer's parameters.
	/// </summary>
	[OperationContract()]
    int administrer2(string ClientIdentifier, string ydernr, string initialer, string cpr);


	/// <summary>
	/// Inserts egenlaegeydernr and egenlaegeinitialer after initialer in indsaetAnalyse's list.
	/// </summary>
	[OperationContract()]
	int indsaetAnalyse2(string ClientIdentifier, string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, int _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm);
	/// <summary>
	/// Extends indsaetMedicin with varenummer, strength fields and two int day counts, keeping the
	/// original fields in order.
	/// </summary>
	[OperationContract()]
	int indsaetMedicin2(string ClientIdentifier, string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string varenummer, string atckode, string form, string navn, float styrke, string styrkeEnhed, string styrkeTekst, string pakning, string dosKode, string dosKort, string dosLang, int dosPeriodeIDage, string indKode, string indikation, int antalPakn, int antalIte, int IteIntervalIDage);
	/// <summary>
	/// Adds the own doctor's ydernr and initialer to indsaetDiagnose.
	/// </summary>
	[OperationContract()]
	int indsaetDiagnose2(string ClientIdentifier, string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string icpckode, string kodebetydning);
	/// <summary>
	/// Adds the own doctor's ydernr and initialer to indsaetYdelse.
	/// </summary>
	[OperationContract()]
	int indsaetYdelse2(string ClientIdentifier, string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string ydelseskode, string ydelsestekst);

	/// <summary>
	/// Carries no version, unlike the stamdata batch, and takes regionsKode.
	/// </summary>
	[OperationContract()]
	int opdaterStamdata(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string fornavn, string efternavn, string regionsKode);

	/// <summary>
	/// Appends icd10kode and icd10kodebetydning to indsaetDiagnose2's list.
	/// </summary>
	[OperationContract()]
	int indsaetDiagnose3(string ClientIdentifier, string lokalid, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string icpckode, string kodebetydning, string icd10kode, string icd10kodebetydning);


	/// <summary>
	/// logInd2 and logUd2 add a logindId string after initialer.
	/// </summary>
	[OperationContract()]
	int logInd2(string ClientIdentifier, string ydernr, string initialer, string logindId);

	/// <summary>
	/// Same parameters as logInd2.
	/// </summary>
	[OperationContract()]
	int logUd2(string ClientIdentifier, string ydernr, string initialer, string logindId);


	/// <summary>
	/// Appends emailadresse to opdaterStamdata's list.
	/// </summary>
	[OperationContract()]
	int opdaterStamdata4(string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string fornavn, string efternavn, string regionsKode, string emailadresse);

	/// <summary>
	/// Inserts haendelsestidspunkt after lokalid and producentKode after kodebetydning into
	/// indsaetAnalyse2's list.
	/// </summary>
	[OperationContract()]
	int indsaetAnalyse4(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, string producentKode, int _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm);
	/// <summary>
	/// Inserts haendelsestidspunkt after lokalid into indsaetMedicin2's list.
	/// </summary>
	[OperationContract()]
	int indsaetMedicin4(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string varenummer, string atckode, string form, string navn, float styrke, string styrkeEnhed, string styrkeTekst, string pakning, string dosKode, string dosKort, string dosLang, int dosPeriodeIDage, string indKode, string indikation, int antalPakn, int antalIte, int IteIntervalIDage);
	/// <summary>
	/// Inserts haendelsestidspunkt, then adds icpckilde after kodebetydning and icd10kilde at the
	/// end of indsaetDiagnose3's list.
	/// </summary>
	[OperationContract()]
	int indsaetDiagnose4(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string icpckode, string kodebetydning, string icpckilde, string icd10kode, string icd10kodebetydning, string icd10kilde);
	/// <summary>
	/// Inserts haendelsestidspunkt after lokalid into indsaetYdelse2's list.
	/// </summary>
	[OperationContract()]
	int indsaetYdelse4(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string ydelseskode, string ydelsestekst);

	/// <summary>
	/// Places haendelsestidspunkt right after ClientIdentifier, since event calls have no lokalid.
	/// </summary>
	[OperationContract()]
	int registrerHaendelse4(string ClientIdentifier, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string haendelsesKode, string haendelsesData);

	/// <summary>
	/// Adds producent after producentKode and proevetagningsTidspunkt at the end of
	/// indsaetAnalyse4's list.
	/// </summary>
	[OperationContract()]
	int indsaetAnalyse5(string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, string producentKode, string producent, int _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm, string proevetagningsTidspunkt);

    /// <summary>
    /// Appends kontekst to administrer2's parameters.
    /// </summary>
    [OperationContract()]
    int administrer5(string ClientIdentifier, string ydernr, string initialer, string cpr, string kontekst);

    /// <summary>
    /// Puts interfaceToken first and kommentarer last around indsaetAnalyse5's list.
    /// </summary>
    [OperationContract()]
    int indsaetAnalyse6(string interfaceToken, string ClientIdentifier, string lokalid, string haendelsestidspunkt, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kode, string kodeansvarlig, string kodebetydning, string producentKode, string producent, int _operator, string vaerdi, string enhed, string refFra, string refTil, string refText, string abnorm, string proevetagningsTidspunkt, string kommentarer);




    // Hent data fra Sentinel Central til pågældende klient
    // ForespoergselsKode: f.eks. Sbs.Analyse (se i dstandard/ws.defs.xml)


    [OperationContract()]
    string hentData(string interfaceToken, string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string forespoergselsKode, int timeout);

    /// <summary>
    /// Takes a caller-supplied asynkId after ClientIdentifier and has no timeout, unlike hentData.
    /// </summary>
    [OperationContract()]
    string hentDataAsynk(string interfaceToken, string ClientIdentifier, string asynkId, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string forespoergselsKode);

    /// <summary>
    /// Takes the asynkId given to hentDataAsynk together with a timeout, and returns a string.
    /// </summary>
    [OperationContract()]
    string hentAsynkResultat(string InterfaceToken, string ClientIdentifier, string asynkId, int timeout);

    /// <summary>
    /// Takes the same asynkId and returns an int rather than a string.
    /// </summary>
    [OperationContract()]
    int annullerAsynkData(string interfaceToken, string ClientIdentifier, string asynkId);


    /// <summary>
    /// Takes the same user, own-doctor and cpr keys as hentData, but a kommandoKode instead of a
    /// request code and timeout.
    /// </summary>
    [OperationContract()]
    int udfoerKommando(string interfaceToken, string ClientIdentifier, string ydernr, string initialer, string egenlaegeydernr, string egenlaegeinitialer, string cpr, string kommandoKode);

}
}

/*
 * Gathers the fixed strings that server and client code share: command names, reply command names,
 * table names, field names, and the keys of command and result arguments, grouped by region and by
 * prefix. The class has no state and no methods; callers read the constants directly, so there is
 * no call order to keep. Each member is a const, so its value is copied into every assembly that
 * uses it at compile time, and a changed value only takes effect in callers that are rebuilt.
 * Several values repeat across regions, so a string alone does not tell which constant produced
 * it.
 */
namespace dk.welvelio.Communication
{
  /// <summary>
  /// Konstanter til brug for server/klient kommunikation
  /// </summary>
  public static class IServerInterfaceConstants
  {
    #region Kommando konstanter
    /// <summary>
    /// Code outside this class sees only the string value, so renaming a constant changes nothing
    /// at run time, while editing a value changes the text both sides must agree on; values in this
    /// region are lowercase, with CMD_GETPROJECTSDISABLED the one exception.
    /// </summary>
    public const string CMD_INSERTORUPDATE                                  = "insertorupdate";
    public const string CMD_INSERT                                          = "insert";
    public const string CMD_DELETE                                          = "delete";
    public const string CMD_UNDELETE                                        = "undelete";
    public const string CMD_LOGUD                                           = "logud";
    public const string CMD_GEMPRAKSISSAMTYKKE                              = "gempraksissamtykke";
    /// <summary>
    /// CMD_AENDREYDERNRBENYTTERSENTINEL, CMD_HENTYDERNRBENYTTERSENTINEL and
    /// RCMD_YDERNRBENYTTERSENTINEL differ only in a leading word before "ydernrbenyttersentinel",
    /// so they must be matched on the whole string; an EndsWith test would accept all three.
    /// </summary>
    public const string CMD_AENDREYDERNRBENYTTERSENTINEL                    = "aendreydernrbenyttersentinel";
    /// <summary>
    /// Its tail "ydernrbenytterreduceretdata" is the whole text of
    /// RCMD_YDERNRBENYTTERREDUCERETDATA, the same pattern as the sentinel trio above.
    /// </summary>
    public const string CMD_AENDREYDERNRBENYTTERREDUCERETDATA               = "aendreydernrbenytterreduceretdata";
    public const string CMD_PRAKSISOPSAETNINGUDFOERT                        = "praksisopsaetningudfoert";
    public const string CMD_SLETLOKALDATABASEFORYDERNUMMER                  = "sletlokaldatabaseforydernummer";
    public const string CMD_AENDREREGELTILMELDING                           = "aendreregeltilmelding";
    public const string CMD_SYSTEMNAME                                      = "systemname";
    /// <summary>
    /// Same text as RCMD_ADMINISTRER, so a receiver handed "administrer" cannot tell from the
    /// string alone which of the two constants the sender used.
    /// </summary>
    public const string CMD_ADMINISTRER                                     = "administrer";
    public const string CMD_INDSAETSTAMDATA                                 = "indsaetstamdata";
    public const string CMD_LOGIND                                          = "logind";
    public const string CMD_INDSAETPOST                                     = "indsaetpost";
    public const string CMD_REGISTER                                        = "register";
    public const string CMD_UNREGISTER                                      = "unregister";
    public const string CMD_RESULT                                          = "result";
    /// <summary>
    /// Shares "keepalive" with RCMD_KEEPALIVE; a check written against either constant matches
    /// both.
    /// </summary>
    public const string CMD_KEEPALIVE                                       = "keepalive";
    /// <summary>
    /// Spelled "syncronize"; RCMD_SYNCRONIZEWITHCENTRALSERVERSTATUS is this text plus "status", so
    /// a change here needs the same change there to keep the pair aligned.
    /// </summary>
    public const string CMD_SYNCRONIZEWITHCENTRALSERVER                     = "syncronizewithcentralserver";
    public const string CMD_GETPROJECTS                                     = "getprojects";
    /// <summary>
    /// Its text is "get" plus the value of RCMD_ACTUALTRANSFERMODE, "actueltransfermode"; that
    /// constant's name reads ACTUAL while both values read actuel, so search by value, not by name,
    /// to find the pair.
    /// </summary>
    public const string CMD_GETACTUELTRANSFERMODE                           = "getactueltransfermode";
    public const string CMD_UPDATE                                          = "update";
    public const string CMD_HENTYDERNROPTIONER                              = "hentydernroptioner";
    public const string CMD_HENTYDERNRBENYTTERSENTINEL                      = "hentydernrbenyttersentinel";
    public const string CMD_STARTSTAMDATA                                   = "startstamdata";
    public const string CMD_SLUTSTAMDATA                                    = "slutstamdata";
    public const string CMD_REFRESHSCHEDULE                                 = "refreshschedule";
    public const string CMD_REFRESHAUTOBACKUP = "refreshautobackup";
    public const string CMD_GIVESTATUS                                      = "givestatus";
    public const string CMD_ECHO                                            = "echo";
    public const string CMD_UDFOERKOMMANDO                                  = "udfoerkommando";
    public const string CMD_QUERY                                           = "query";
    public const string CMD_GETRECORDS                                      = "getrecords";
    public const string CMD_GETWAITINGPROJECTS                              = "getwaitingprojects";
    public const string CMD_EDITTRIGGEDPROJECT                              = "edittriggedproject";
    /// <summary>
    /// Identical to RCMD_PREVIEWTRIGGEDPROJECT, so the CMD_ and RCMD_ forms of
    /// "previewtriggedproject" cannot be told apart by text; CMD_EDITTRIGGEDPROJECT has no RCMD_
    /// twin.
    /// </summary>
    public const string CMD_PREVIEWTRIGGEDPROJECT                           = "previewtriggedproject";
    public const string CMD_SETTRANSFERMODE                                 = "settransfermode";
    public const string CMD_UPDATETRANSFERMODE                              = "updatetransfermode";
    public const string CMD_SETPROJECT                                      = "setproject";
    public const string CMD_SUBPROJECT = "subproject";
    /// <summary>
    /// Spelled with a double l, "lastsuccessfullupdatechanged", in both name and value;
    /// RCMD_LASTSUCCESSFULBACKUPCHANGED uses the same spelling in its value only.
    /// </summary>
    public const string CMD_LASTSUCCESSFULLUPDATECHANGED                    = "lastsuccessfullupdatechanged";
    public const string CMD_PROJECTSCHANGED                                 = "projectschanged";
    public const string CMD_GETPROJECTSFORUPDATE                            = "getprojectsforupdate";
    /// <summary>
    /// The only mixed-case command text, "GetProjectsDisabled", while RCMD_PROJECTSDISABLED is
    /// lowercase; whether a peer matches it depends on that peer's case handling, which this class
    /// does not set.
    /// </summary>
    public const string CMD_GETPROJECTSDISABLED                             = "GetProjectsDisabled";
    public const string CMD_HENTSAMTYKKER = "hentsamtykker";
    /// <summary>
    /// An RCMD_ constant placed among the CMD_ ones; its text "samtykker" equals RARG_SAMTYKKER in
    /// the argument region, so the same string acts both as a name and as a key.
    /// </summary>
    public const string RCMD_SAMTYKKER = "samtykker";
    public const string CMD_GEMSAMTYKKE = "gemsamtykke";
 
    /// <summary>
    /// Most RCMD_ constants start here; the prefix is part of the name only, and exactly three
    /// RCMD_ values repeat a CMD_ value: administrer, keepalive and previewtriggedproject.
    /// </summary>
    public const string RCMD_SAMTYKKEAENDRET = "samtykkeaendret";
    public const string RCMD_JOURNALAABENCHANGED                            = "journalaabenchanged";
    public const string RCMD_LOGGEDINCHANGED                                = "loggedinchanged";
    public const string RCMD_YDERNRBENYTTERSENTINEL                         = "ydernrbenyttersentinel";
    public const string RCMD_LOKALDATABASESIDSTSLETTET                      = "lokaldatabasesidstslettet";
    public const string RCMD_YDERNRBENYTTERREDUCERETDATA                    = "ydernrbenytterreduceretdata";
    public const string RCMD_ADVISEROMPRAKSISOPTIONER                       = "adviserompraksisoptioner";
    public const string RCMD_REGELTILMELDINGAENDRET                         = "regeltilmeldingaendret";
    public const string RCMD_ADMINISTRER = "administrer";
    public const string RCMD_KEEPALIVE                                      = "keepalive";
    public const string RCMD_HELLOCLIENT                                    = "helloclient";
    /// <summary>
    /// RCMD_WAITINGPROJECTSCHANGED and RCMD_FINISHPROJECTSCHANGED both end in "projectschanged",
    /// the full text of CMD_PROJECTSCHANGED, so a suffix test would confuse the three.
    /// </summary>
    public const string RCMD_WAITINGPROJECTSCHANGED                         = "waitingprojectschanged";
    public const string RCMD_FINISHPROJECTSCHANGED = "finishprojectschanged";
    public const string RCMD_TRIGGEDPROJECT                                 = "triggedproject";
    public const string RCMD_PREVIEWTRIGGEDPROJECT                          = "previewtriggedproject";
    public const string RCMD_PROJECTS                                       = "projects";
    /// <summary>
    /// Differs from RARG_WAITINGPROJECTS, "WaitingProjects", only in case, so a case-insensitive
    /// lookup treats this command name and that result key as the same string.
    /// </summary>
    public const string RCMD_WAITINGPROJECTS                                = "waitingprojects";
    public const string RCMD_ACTUALTRANSFERMODE                             = "actueltransfermode";
    public const string RCMD_REPLYSETTRANSFERMODE                           = "replysettransfermode";
    /// <summary>
    /// Among RCMD_ texts only this one, RCMD_ADVIS_VENTENDE_PROJEKTER_FOR_CPR and RCMD_QUERY_RESULT
    /// use underscores; this text is a prefix of the _FOR_CPR one, so a StartsWith test on it
    /// accepts both.
    /// </summary>
    public const string RCMD_ADVIS_VENTENDE_PROJEKTER                       = "advis_ventende_projekter";
    public const string RCMD_ADVIS_VENTENDE_PROJEKTER_FOR_CPR               = "advis_ventende_projekter_for_cpr";
    public const string RCMD_NOTIFICATION                                   = "notification";
    public const string RCMD_PROJECTSFORUPDATE                              = "projectsforupdate";
    public const string RCMD_PROJECTSDISABLED                               = "projectsdisabled";
    public const string RCMD_RUNONCLIENT                                    = "runonclient";
    /// <summary>
    /// Its text "praksissamtykke" is the tail of both RCMD_ADVISEROMPRAKSISSAMTYKKE and
    /// CMD_GEMPRAKSISSAMTYKKE.
    /// </summary>
    public const string RCMD_PRAKSISSAMTYKKE                                = "praksissamtykke";
    public const string RCMD_ADVISEROMPRAKSISSAMTYKKE                       = "adviserompraksissamtykke";
    public const string RCMD_ADVISEROMTJEKDATABEHANDLERAFTALE               = "adviseromtjekdatabehandleraftale";
    public const string RCMD_QUERY_RESULT                                   = "query_result";

    public const string RCMD_SYNCRONIZEWITHCENTRALSERVERSTATUS              = "syncronizewithcentralserverstatus";
    public const string RCMD_REFRESHRESTOREDATASTATUS                       = "refreshrestoredatastatus";
    /// <summary>
    /// The name has one l in SUCCESSFUL while the text "lastsuccessfullbackupchanged" has two; code
    /// or peers sending this must use the text as written, since the name cannot be used to rebuild
    /// it.
    /// </summary>
    public const string           RCMD_LASTSUCCESSFULBACKUPCHANGED          = "lastsuccessfullbackupchanged";
    #endregion

    #region TableNames

    /// <summary>
    /// The eight table names are PascalCase words, unlike the lowercase command texts;
    /// ARG_TABLENAME and ARG_TABLEALIAS are separate argument keys, not entries of this list.
    /// </summary>
    public const string TN_LABORATORIEVAERDI                        = "LaboratorieVaerdi";
    public const string TN_YDELSE                             = "Ydelse";
    public const string TN_MEDICIN                            = "Medicin";
    public const string TN_PATIENTPOPULATION      = "PatientPopulation";
    public const string TN_DIAGNOSE                           = "Diagnose";
    public const string TN_HAENDELSE                          = "Haendelse";
    public const string TN_ELEKTRONISKPOST                    = "ElektroniskPost";
    public const string TN_FORLOEB                            = "Forloeb";


    #endregion

    #region Feltnavne
    /// <summary>
    /// Field texts are lowercase apart from two camelCase entries below, and nine of them equal
    /// ARG_ keys (ydernr, initialer, cpr, lokalid, forloebsid, egenlaegeydernr, egenlaegeinitialer,
    /// udgaaende, version), so one string can name both a field and an argument.
    /// </summary>
    public const string FN_YDERNR                             = "ydernr";
    public const string FN_INITIALER                          = "initialer";
    public const string FN_OPDATERET                          = "opdateret";
    /// <summary>
    /// Many texts here, such as lokalid, cpr and haendelsestidspunkt, are the lowercased names of
    /// IForloeb_Common properties; if a mapping relies on that, renaming a property there needs the
    /// matching change here.
    /// </summary>
    public const string FN_LOKALID                            = "lokalid" ;
    public const string FN_CPR                                = "cpr";
    public const string FN_EGENLAEGEYDERNR                    = "egenlaegeydernr";
    public const string FN_EGENLAEGEINITIALER                 = "egenlaegeinitialer";
    public const string FN_HAENDELSESTIDSPUNKT                = "haendelsestidspunkt";
    public const string FN_FORLOEBSID                         = "forloebsid";
    public const string FN_FORLOEBSROLLE                      = "forloebsrolle";
    public const string FN_YDELSESKODE                        = "ydelseskode";
    public const string FN_YDELSESTEKST                       = "ydelsestekst";
    public const string FN_ATCKODE                            = "atckode";
    public const string FN_FORM                               = "form";
    public const string FN_STYRKE                             = "styrke";
    public const string FN_STYRKEENHED                        = "styrkeenhed";
    public const string FN_STYRKETEKST                        = "styrketekst";
    public const string FN_DOSPERIODEIDAGE                    = "dosperiodeidage";
    public const string FN_ITEINTERVALIDAGE                   = "iteintervalidage";
    public const string FN_NAVN                               = "navn";
    public const string FN_PAKNING                            = "pakning";
    public const string FN_DOSKODE                            = "doskode";
    public const string FN_DOSKORT                            = "doskort";
    public const string FN_DOSLANG                            = "doslang";
    public const string FN_INDKODE                            = "indkode";
    public const string FN_INDIKATION                         = "indikation";
    public const string FN_ANTALPAKN                          = "antalpakn";
    public const string FN_ANTALITE                           = "antalite";
    /// <summary>
    /// FN_KODE, FN_KODEANSVARLIG and FN_KODEBETYDNING share the prefix kode, as FN_ICD10KODE and
    /// FN_ICD10KODEBETYDNING share icd10kode, so field matching must use whole names.
    /// </summary>
    public const string FN_KODE                               = "kode";
    public const string FN_KODEANSVARLIG                      = "kodeansvarlig";
    public const string FN_KODEBETYDNING                      = "kodebetydning";
    /// <summary>
    /// The only field text with a leading underscore; the value is "_operator", so a lookup by
    /// "operator" will not find it.
    /// </summary>
    public const string FN_OPERATOR                           = "_operator";
    public const string FN_VAERDI                             = "vaerdi";
    public const string FN_ENHED                              = "enhed";
    public const string FN_REFFRA                             = "reffra";
    public const string FN_REFTIL                             = "reftil";
    public const string FN_REFTEKST                           = "reftekst";
    public const string FN_ABNORM                             = "abnorm";
    public const string FN_KOEN                               = "koen";
    public const string FN_FOEDSELSDAG                        = "foedselsdag";
    public const string FN_FORNAVN                            = "fornavn";
    public const string FN_EFTERNAVN                          = "efternavn";
    public const string FN_AMTSKODE                           = "amtskode";
    public const string FN_ICPCKODE                           = "icpckode";
    public const string FN_UDGAAENDE                          = "udgaaende";
    public const string FN_VARENUMMER                         = "varenummer";
    public const string FN_ICD10KODE                          = "icd10kode";
    public const string FN_ICD10KODEBETYDNING                 = "icd10kodebetydning";
    public const string FN_ICPCKILDE                          = "icpckilde";
    public const string FN_ICD10KILDE                         = "icd10kilde";
    public const string FN_KOMMENTARER                        = "kommentarer";
    /// <summary>
    /// Written in camelCase as "proevetagningsTidspunkt", unlike FN_HAENDELSESTIDSPUNKT and
    /// FN_SLUTTIDSPUNKT, which are all lowercase; whether a lookup finds it depends on the caller's
    /// case handling.
    /// </summary>
    public const string FN_PROEVETAGNINGSTIDSPUNKT            = "proevetagningsTidspunkt";
    /// <summary>
    /// Also camelCase, "producentKode", while FN_PRODUCENT and the other kode fields are lowercase.
    /// </summary>
    public const string FN_PRODUCENTKODE                      = "producentKode";
    public const string FN_PRODUCENT                          = "producent";
    public const string FN_HAENDELSESKODE                     = "haendelseskode";
    public const string FN_HAENDELSESDATA                     = "haendelsesdata";
    /// <summary>
    /// FN_PRIVAT and FN_SLUTTIDSPUNKT are the lowercased forms of Privat and SlutTidspunkt, the
    /// last two members of IForloeb_Common.
    /// </summary>
    public const string FN_PRIVAT                             = "privat";
    public const string FN_SLUTTIDSPUNKT                      = "sluttidspunkt";
    public const string FN_VERSION                            = "version";
    public const string FN_CHECK                              = "check";
    public const string FN_STARTDATO                          = "startdato";
    public const string FN_SLUTDATO                           = "slutdato";
    public const string FN_EMAILADRESSE                       = "emailadresse";

    #endregion

    #region Kommando argumenter
    /// <summary>
    /// ARG_PROJEKTNAVN ("projektnavn") and ARG_PROJECTNAME ("projectname") are separate keys, so a
    /// value stored under one is not found under the other.
    /// </summary>
    public const string ARG_PROJEKTNAVN                       = "projektnavn";
    /// <summary>
    /// The keys "db_id" and "s_id" differ only in case from the DB_Id and S_Id properties of
    /// IForloeb_Common and ISamtykke_Common.
    /// </summary>
    public const string ARG_DB_ID                             = "db_id";
    public const string ARG_S_ID                              = "s_id";
    public const string ARG_YDERNR                            = "ydernr";
    public const string ARG_INITIALER                         = "initialer";
    public const string ARG_CPR                               = "cpr";
    /// <summary>
    /// Distinct from ARG_CPR: "cprnr" and "cpr" are separate keys, so reading one does not pick up
    /// a value sent under the other.
    /// </summary>
    public const string ARG_CPRNR = "cprnr";

    public const string ARG_UDGAAENDE                         = "udgaaende";
    public const string ARG_FORLOEBSID                        = "forloebsid";
    public const string ARG_LOKALID                           = "lokalid";
    public const string ARG_EGENLAEGEYDERNR                   = "egenlaegeydernr";
    public const string ARG_EGENLAEGEINITIALER                = "egenlaegeinitialer";
    public const string RARG_SAMTYKKER                        = "samtykker";
    /// <summary>
    /// Only ClientIdentifier and AcceptsZippedBase64 are PascalCase in this region; the other keys
    /// are lowercase apart from medicinOpdateret and previewId.
    /// </summary>
    public const string ARG_CLIENTIDENTIFIER                  = "ClientIdentifier";
    public const string ARG_VERSION                           = "version";
    public const string ARG_ACCEPTSZIPPEDBASE64               = "AcceptsZippedBase64";
    /// <summary>
    /// Same text as RARG_SAMTYKKE, just as ARG_UDFOERT equals RARG_UDFOERT, so these argument and
    /// result constants are interchangeable wherever only the text is compared.
    /// </summary>
    public const string ARG_SAMTYKKE                          = "samtykke";
    public const string ARG_SAMTYKKENAVN                      = "samtykkenavn";
    public const string ARG_BENYTSENTINEL                     = "benytsentinel";
    public const string ARG_BENYTREDUCERETDATA                = "benytreduceretdata";
    public const string ARG_UDFOERT                           = "udfoert";
    public const string ARG_REGEL_IDS                         = "regel_ids";
    public const string ARG_TILMELD                           = "tilmeld";
    public const string ARG_NAME                              = "name";
    public const string ARG_KONTEKST                          = "kontekst";
    public const string ARG_LOGINDID                          = "logindid";
    public const string ARG_FRAFIL                            = "frafil";
    public const string ARG_PAASERVER                         = "paaserver";
    public const string ARG_SLETEFTERIMPORT                   = "sletefterimport";
    public const string ARG_POSTELLERFILNAVN                  = "postellerfilnavn";
    public const string ARG_MEDICINOPDATERET                  = "medicinOpdateret";
    public const string ARG_VALUE                             = "value";
    public const string ARG_TILLADYDERNRRELATERET             = "tilladydernrrelateret";
    public const string ARG_TABLENAME                         = "tablename";
    public const string ARG_TABLEALIAS                        = "tablealias";
    public const string ARG_MAXCOUNT                          = "maxcount";
    public const string ARG_WHERE                             = "where";
    public const string ARG_ORDERBY                           = "orderby";
    public const string ARG_SLETTET                           = "slettet";
    public const string ARG_MAADE                             = "maade";
    public const string ARG_GENSEND                           = "gensend";
    public const string ARG_GENSENDFRA                        = "gensendfra";
    public const string ARG_PROJECTNAME                       = "projectname";  
    /// <summary>
    /// Differs from RARG_PREVIEWID ("previewid") only by the capital I; a case-sensitive comparison
    /// treats them as different keys, a case-insensitive one as the same key.
    /// </summary>
    public const string ARG_PREVIEWID                         = "previewId";
    public const string ARG_INKLIKKETILMELDTE                 = "inklikketilmeldte";
    public const string ARG_INKLLUKKEDE                       = "inkllukkede";
    public const string ARG_REDUCEDINFO                       = "reducedinfo";
    public const string ARG_ONLYDATA                          = "onlydata";
    #endregion

    #region Resultat argumenter
    /// <summary>
    /// Result keys mix casing: Status, ServerToken, Besvaret, WaitingProjects and Context are
    /// PascalCase, countYdernr and countInitialer are camelCase, and the rest are lowercase.
    /// </summary>
    public const string RARG_AABEN                          = "aaben";
    public const string RARG_LOGGEDIN                         = "loggedin";
    /// <summary>
    /// Differs from the argument key ARG_BENYTSENTINEL, "benytsentinel", by the letters ter, as
    /// RARG_BENYTTERREDUCERETDATA differs from ARG_BENYTREDUCERETDATA, so the argument and result
    /// forms are separate keys.
    /// </summary>
    public const string RARG_BENYTTERSENTINEL                 = "benyttersentinel";
    public const string RARG_SIDSTSLETTET                     = "sidstslettet";
    public const string RARG_UDFOERT                          = "udfoert";
    public const string RARG_IGANG                            = "igang";
    public const string RARG_FEJL                             = "fejl";
    public const string RARG_PROGRESS                         = "progress";
    public const string RARG_SIDSTAENDRET                     = "sidstaendret";
    public const string RARG_BENYTTERREDUCERETDATA            = "benytterreduceretdata";
    public const string RARG_INTERFACETOKEN                   = "interfacetoken";
    public const string RARG_STATUS                           = "Status";
    public const string RARG_SERVERTOKEN                      = "ServerToken";
    /// <summary>
    /// The lone RFN_ prefix, set among the result keys; its text is "Besvaret" with a capital B.
    /// </summary>
    public const string RFN_BESVARET                          = "Besvaret";
    public const string RARG_COUNTYDERNR                      = "countYdernr";
    public const string RARG_WAITINGPROJECTS                  = "WaitingProjects";
    public const string RARG_KOMMANDOKODE                     = "kommandokode";
    public const string RARG_COUNTINITIALER                   = "countInitialer";
    public const string RARG_HEADER                           = "header";
    public const string RARG_PREVIEWID                        = "previewid";
    public const string RARG_SAMTYKKE = "samtykke";
    public const string RARG_CONTEXT = "Context";
    public const string RARG_TEXT = "text";
    /// <summary>
    /// Lowercase "statustext", while RARG_STATUS is "Status", so the two share the prefix status
    /// only under a case-insensitive comparison.
    /// </summary>
    public const string RARG_STATUSTEXT = "statustext";
    #endregion
  }
}

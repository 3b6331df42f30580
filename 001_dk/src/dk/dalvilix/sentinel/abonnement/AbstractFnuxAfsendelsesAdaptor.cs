/*
 * Builds one FNUX XML message per patient update from the diagnosis, laboratory and medication
 * rows of that patient's course definitions, and hands the bytes to a subclass for delivery.
 * UpdatePatient pools the eligible rows of every course definition into three lists. Eligible rows
 * are the non-deleted ones, or all rows when AllowSlettet is true. Only when at least one row
 * remains does it call CreateFnuxMessage and then SendMessage. CreateFnuxMessage sets up an
 * in-memory XML writer and the package header values, and WriteFnuxMessage emits the nested
 * structure: package start, patient start, the practitioner list, the diagnosis, lab and
 * medication collections, then the closing elements in reverse order. Subclasses supply the
 * transport through SendMessage and the writer options through GetFnuxXmlOptions, and may override
 * UseBom, AllowSlettet or CreateFnuxMessage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;


namespace dk.dalvilix.sentinel.abonnement
{
    /// <summary>
    /// Base for adaptors that deliver patient data as FNUX XML; it implements UpdatePatient for the
    /// base adaptor and leaves only the sending to subclasses.
    /// </summary>
    public abstract class AbstractFnuxAfsendelsesAdaptor : AbstractAfsendelsesAdaptor
    {
        /// <summary>
        /// Encoding.UTF8 makes a StreamWriter emit a byte order mark; the second encoding is the
        /// same UTF-8 without one, and CreateFnuxMessage picks between them by UseBom.
        /// </summary>
        protected static Encoding FnuxEncoding = Encoding.UTF8;
        protected static Encoding FnuxEncodingWithoutBom = new UTF8Encoding(false);
        /// <summary>
        /// Marks a row with no practitioner initials. Because it is null, GetBehandlerIdentifikator
        /// yields the bare provider number plus an underscore, e.g. "12345_", since concatenating
        /// null adds nothing.
        /// </summary>
        private static string NO_INITIALER = null;

        /// <summary>
        /// Called by UpdatePatient once per patient update, and only when the message holds at
        /// least one row; PakkeIdentifier and DatoTid are the package id and timestamp already
        /// written into the message header.
        /// </summary>
        protected abstract void SendMessage(global::Sentinel.Database.Common.Interfaces.IS__Abonnement abonnement, string Ydernummer, Patient validPatient, Func<string, string> ydernr2ydernavn, Func<string, string> ydernr2spec,
                                                                 byte[] FnuxMessage, string PakkeIdentifier, DateTime DatoTid);

        /// <summary>
        /// Called once per message; the options go to the package header and to every lab result.
        /// </summary>
        protected abstract dk.dalvilix.Fnux.FnuxXml.Options GetFnuxXmlOptions();

        /// <summary>
        /// Returns the ids of the course definitions that contributed at least one eligible row,
        /// and sends one combined message for all of them. Example: definitions A, B and C with 2,
        /// 0 and 1 eligible rows give [A, C] and a message with 3 rows. If every count is 0 the
        /// list is empty and nothing is sent.
        /// </summary>
        protected override List<int> UpdatePatient(global::Sentinel.Database.Common.Interfaces.IS__Abonnement abonnement, DateTime start, DateTime end, string Ydernummer, Patient validPatient, Dictionary<ForloebsDef, ForloebsData> data, global::Sentinel.Database.SentinelCommonDatabase db, Func<string, string> ydernr2ydernavn, Func<string, string> ydernr2spec, Func<string, string> spec2specnavn)
        {
            List<int> fornyedeForloebsDefs = new List<int>();

            // Rows are pooled across all definitions, so the message groups them by kind, not by
            // course definition.
            List<DataRow> lstDiagnosticUdvalg = new List<DataRow>();
            List<DataRow> lstLaboratorieVaerdiUdvalg = new List<DataRow>();
            List<DataRow> lstMedicinUdvalg = new List<DataRow>();

            bool anyaENforyeDforloebsdef = false;
            foreach (var kvp in data)
            {
                var forloebsdef = kvp.Key;
                var forloeb = kvp.Value;

                // Deleted rows are dropped unless AllowSlettet is true; then they reach the
                // writers, which pass IsSlettet on as the deleted flag.
                var diagnosticNyligeTilfojet = forloeb.diagnoseUdvalg.Rows.OfType<DataRow>().Where(r => AllowSlettet || !IsSlettet(r));
                var laboratorieVaerdiNyligeTilfojet = forloeb.laboratorieVaerdiUdvalg.Rows.OfType<DataRow>().Where(r => AllowSlettet || !IsSlettet(r));
                var medicinNyligeTilfojet = forloeb.medicinUdvalg.Rows.OfType<DataRow>().Where(r => AllowSlettet || !IsSlettet(r));

                // These filtered sequences are lazy, so each Count here and each AddRange below
                // runs the filter over the rows again.
                var dsignosticCount = diagnosticNyligeTilfojet.Count();
                var laboratorieVaerdiCount = laboratorieVaerdiNyligeTilfojet.Count();
                var medicinCount = medicinNyligeTilfojet.Count();

                lstDiagnosticUdvalg.AddRange(diagnosticNyligeTilfojet);
                lstLaboratorieVaerdiUdvalg.AddRange(laboratorieVaerdiNyligeTilfojet);
                lstMedicinUdvalg.AddRange(medicinNyligeTilfojet);

                // A definition counts as renewed only if it contributed at least one row after
                // filtering.
                if ((dsignosticCount + laboratorieVaerdiCount + medicinCount) > 0)
                {
                    fornyedeForloebsDefs.Add(forloebsdef.Id);
                }

                anyaENforyeDforloebsdef = anyaENforyeDforloebsdef || (dsignosticCount + laboratorieVaerdiCount + medicinCount) > 0;
            }

            if (anyaENforyeDforloebsdef)
            {
                // Wraps the name lookup so that an unknown provider number gives "?" instead of
                // null or empty. The wrapped lookup is used for the clinic name, for every lab
                // row's sender name and by SendMessage.
                Func<string, string> ydernr2ydernavnM = ydernr =>
                {
                    string ydernavn = ydernr2ydernavn(ydernr);
                    if (string.IsNullOrEmpty(ydernavn))
                        ydernavn = "?";
                    return ydernavn;
                };

                string PakkeIdentifikator;
                DateTime DatoTid;
                // PakkeIdentifikator and DatoTid come back from the builder, so SendMessage
                // reports the same values that were written into the header.
                byte[] FnuxMessage = CreateFnuxMessage(
                                                        Ydernummer,
                                                        validPatient,
                                                        ydernr2ydernavnM,
                                                        lstDiagnosticUdvalg,
                                                        lstLaboratorieVaerdiUdvalg,
                                                        lstMedicinUdvalg,
                                                        out PakkeIdentifikator, out DatoTid);

                SendMessage(abonnement, Ydernummer, validPatient, ydernr2ydernavnM, ydernr2spec, FnuxMessage, PakkeIdentifikator, DatoTid);
            }

            return fornyedeForloebsDefs;
        }

        /// <summary>
        /// When true, the message bytes start with a UTF-8 byte order mark.
        /// </summary>
        protected virtual bool UseBom => true;
        /// <summary>
        /// When true, rows flagged as deleted are kept and sent with their deleted flag set instead
        /// of being left out.
        /// </summary>
        protected virtual bool AllowSlettet => false;

        /// <summary>
        /// Serialises the rows into a byte array. An indenting XmlWriter writes through a
        /// StreamWriter over a MemoryStream, and a new random GUID becomes the package id. The
        /// sender and system names are fixed, the CVR number is left null and the clinic name is
        /// looked up from the provider number.
        /// </summary>
        protected virtual byte[] CreateFnuxMessage(string Ydernummer, Patient validPatient, Func<string, string> ydernr2ydernavn,
                                                   List<DataRow> diagnoseRows, List<DataRow> laboratorieVaerdiRows, List<DataRow> medicinRows,
                                                   out string PakkeIdentifikator, out DateTime DatoTid)
        {
            // This choice decides whether a byte order mark is written; the StreamWriter emits it
            // when its first bytes reach the empty stream.
            Encoding fnuxEncoding = UseBom ? FnuxEncoding : FnuxEncodingWithoutBom;
            var s = new MemoryStream();
            var sw = new StreamWriter(s, fnuxEncoding);

            var xws = new XmlWriterSettings();
            xws.Indent = true;
            // The XmlWriter writes to a TextWriter, so the output bytes follow the StreamWriter's
            // encoding chosen above, not this setting.
            xws.Encoding = FnuxEncoding;
            XmlWriter w = XmlWriter.Create(sw, xws);

            // Every message is sent with transaction type delvist.
            var f_transaktionsType = dk.dalvilix.Fnux.FnuxXml.F_TransaktionsType.delvist;
            string SystemIdentifikator = "Sentinel_datafangst";
            PakkeIdentifikator = Guid.NewGuid().ToString();
            string AfsenderNavn = "Sentinel_datafangst";
            string KlinikStruktur_CVRnummerIdentifikator = null;
            string KlinikStruktur_KlinikNavn = ydernr2ydernavn(Ydernummer);
            string KlinikStruktur_YderIdentifikator = Ydernummer;
            // Local time, taken once so that the header and SendMessage see the same value.
            DatoTid = DateTime.Now;

            WriteFnuxMessage(GetFnuxXmlOptions(), Ydernummer, validPatient, ydernr2ydernavn,
                             diagnoseRows, laboratorieVaerdiRows, medicinRows,
                             w, f_transaktionsType, SystemIdentifikator, PakkeIdentifikator, AfsenderNavn, KlinikStruktur_CVRnummerIdentifikator, KlinikStruktur_KlinikNavn, KlinikStruktur_YderIdentifikator, DatoTid);

            // Pushes the XmlWriter and StreamWriter buffers into the MemoryStream; without it
            // ToArray could return a partial or empty message.
            w.Flush();

            return s.ToArray();
        }

        /// <summary>
        /// Static, so it writes to whatever XmlWriter and header values it is given. The start and
        /// end calls must stay paired and nested in this order, or the element tree breaks.
        /// </summary>
        protected static void WriteFnuxMessage(dk.dalvilix.Fnux.FnuxXml.Options options, string Ydernummer, Patient validPatient, Func<string, string> ydernr2ydernavn,
                                               List<DataRow> diagnoseRows, List<DataRow> laboratorieVaerdiRows, List<DataRow> medicinRows,
                                               System.Xml.XmlWriter w, dk.dalvilix.Fnux.FnuxXml.F_TransaktionsType f_transaktionsType,
                                               string SystemIdentifikator, string PakkeIdentifikator, string AfsenderNavn, string KlinikStruktur_CVRnummerIdentifikator, string KlinikStruktur_KlinikNavn, string KlinikStruktur_YderIdentifikator, DateTime DatoTid)
        {
            dk.dalvilix.Fnux.FnuxXml.Write_Start_PLOFormatStruktur(options,
                                                        w,
                                                        f_transaktionsType,
                                                        SystemIdentifikator,
                                                        PakkeIdentifikator,
                                                        AfsenderNavn,
                                                        KlinikStruktur_CVRnummerIdentifikator,
                                                        KlinikStruktur_KlinikNavn,
                                                        KlinikStruktur_YderIdentifikator,
                                                        DatoTid);

            // Initialer
            {
                {
                    // Collects each distinct initials value found on any lab, diagnosis or
                    // medication row, so that each of them gets a practitioner entry.
                    var initialer = new HashSet<string>();
                    // Seeding with the no-initials value means the practitioner entry with the
                    // bare provider identifier is always written; the patient structure below
                    // refers to that entry.
                    initialer.Add(NO_INITIALER);

                    laboratorieVaerdiRows.ForEach(delegate (DataRow r)
                    {
                        // A DBNull or empty Initialer collapses to the no-initials entry.
                        var initialers = GetBehandlerInitialer(r["Initialer"] as string);
                        // The as-cast turns DBNull into null, which GetBehandlerInitialer keeps as
                        // the no-initials value already in the set.
                        if (!initialer.Contains(initialers)) initialer.Add(initialers);
                    });

                    diagnoseRows.ForEach(delegate (DataRow r)
                    {
                        var initialers = GetBehandlerInitialer(r["Initialer"] as string);
                        if (!initialer.Contains(initialers)) initialer.Add(initialers);
                    });

                    medicinRows.ForEach(delegate (DataRow r)
                    {
                        var initialers = GetBehandlerInitialer(r["Initialer"] as string);
                        if (!initialer.Contains(initialers)) initialer.Add(initialers);
                    });

                    // Foedselsdag must have a value, because .Value throws otherwise. Every sex
                    // other than Koen.M is written as Kvinde, and the patient's practitioner
                    // reference is the provider-level identifier with no initials.
                    dk.dalvilix.Fnux.FnuxXml.Write_Start_PatientUdtraekStruktur(w,
                                                                            validPatient.CPR,
                                                                            null,
                                                                            validPatient.Foedselsdag.Value,
                                                                            null,
                                                                            validPatient.Koen == Koen.M ? dk.dalvilix.Fnux.FnuxXml.F_Koen.Mand : dk.dalvilix.Fnux.FnuxXml.F_Koen.Kvinde,
                                                                            validPatient.Fornavn,
                                                                            null,
                                                                            validPatient.Efternavn,
                                                                            null, null, null, null, null, null,
                                                                            (int)dk.dalvilix.Fnux.FnuxXml.F_PatientAdresseType.Folkeregistreringsadresse,
                                                                            GetBehandlerIdentifikator(Ydernummer, NO_INITIALER),
                                                                            null
                                                                            );

                    // Written inside the patient structure, before the clinical collections, so
                    // the rows' practitioner ids can point to these entries.
                    Write_BehandlerSamling(Ydernummer, initialer.ToList(), w);
                }

                // Diagnoser
                Write_DiagnoseSamling(Ydernummer, diagnoseRows, w);

                // Laboratorieværdi
                Write_LabSkemaSamling(options, ydernr2ydernavn, laboratorieVaerdiRows, w);

                // Medicin
                Write_MedicinOrdinationer(Ydernummer, medicinRows, w);

                // Closes the patient structure after the three collections; the package end must
                // follow it.
                dk.dalvilix.Fnux.FnuxXml.Write_End_PatientUdtraekStruktur(w);
            }

            dk.dalvilix.Fnux.FnuxXml.Write_End_PLOFormatStruktur(w);
        }

        /// <summary>
        /// Writes one medication ordination per row, or nothing at all, not even the collection
        /// element, when there are no rows. Fields the rows do not carry, such as price texts and
        /// authority code, are sent as null, and the status is always normal.
        /// </summary>
        private static void Write_MedicinOrdinationer(string Ydernummer, List<DataRow> medicinRows, XmlWriter w)
        {
            if (medicinRows.Count > 0)
            {
                dk.dalvilix.Fnux.FnuxXml.Write_Start_MedicinOrdinationSamling(w);

                foreach (DataRow r in medicinRows)
                {
                    // The row's own Ydernr and Initialer, not the message's provider number, form
                    // the prescriber's id. DBNull turns into an empty string, which
                    // GetBehandlerIdentifikator treats as no initials.
                    string behandlerKode = r["Ydernr"]?.ToString() ?? "";
                    string behandlerInitial = r["Initialer"]?.ToString() ?? "";

                    var navn = r["Navn"]?.ToString() ?? "";

                    // Eventuelt åbenlys listepris kan angives, fraktionerede kan angives med decimaler.
                    string PrisTekst = null;

                    // Er medicinen på listen på stamciteret, prispermanent, prisforhøjet, reduceret, udgået, undtaget, til velfærdspatienter, til klinisk afprøvning?
                    dk.dalvilix.Fnux.FnuxXml.MedicinOrdinationStatusKodeType OrdinationStatusKode = dk.dalvilix.Fnux.FnuxXml.MedicinOrdinationStatusKodeType.normal;

                    // Pris udover listepris
                    string PrisForTekst = null;

                    // Eventuelt nummer som indgår på stregkoden der følger med lægemidlet.
                    string styregkodenr = GetOptionaString(r, "Varenummer");

                    // Kan holde koder for endnu ikke kendte lægehemler.
                    // Beskriver om det aktuelle lægemiddel opfylder givne regler for at være lægehjemmel (anordninger og lignende)
                    string KodeTilHjemmel = null;

                    // The ATC code column is sent as the price table id. Like the other optional
                    // texts it gives null for DBNull and must otherwise hold a string.
                    string PrisTabelID = GetOptionaString(r, "AtcKode");
                    string StyrkeTekst = GetOptionaString(r, "StyrkeTekst");
                    string Pakning = GetOptionaString(r, "Pakning");

                    // Morfikum fortegnes tit med enhed
                    string MorfikumTekst = null;

                    string Form = GetOptionaString(r, "Form");

                    Guid uid = CreateGuid(r, RowType.Medicin);

                    // The row's own event time is preferred; Opdateret is the fallback and must
                    // then be non-null, or the cast throws.
                    DateTime HaendelsesTidspunkt = GetOptional<DateTime>(r, "HaendelsesTidspunkt") ?? ((DateTime)r["Opdateret"]);
                    string Behandler_ProfessionelPersonIdentifikator = GetBehandlerIdentifikator(behandlerKode, behandlerInitial);
                    string Indikation = GetOptionaString(r, "Indikation");
                    string Dosering = GetOptionaString(r, "DosLang");
                    int? AntalPakn = GetOptional<int>(r, "AntalPakn");
                    int? AntIte = GetOptional<int>(r, "AntalIte");
                    int? GenuddleveringsIntervalIDage = GetOptional<int>(r, "IteIntervalIDage");

                    // The interval kind is set only when an interval in days exists, so the two
                    // are sent together or not at all.
                    dk.dalvilix.Fnux.FnuxXml.FNUXGenudleveringsIntervalKode? GenudleveringsIntervalKode = null;
                    if (GenuddleveringsIntervalIDage.HasValue)
                        GenudleveringsIntervalKode = dk.dalvilix.Fnux.FnuxXml.FNUXGenudleveringsIntervalKode.DageMellemGenudlevering;

                    // The ordination starts at the event time. An end date exists only for a
                    // positive dosing period: 14 days gives an end 14 days after the start, while
                    // 0, a negative value or a missing one gives no end date.
                    DateTime? Start_Dato = HaendelsesTidspunkt;
                    int? DosPeriodeIDage = GetOptional<int>(r, "DosPeriodeIDage");
                    DateTime? Slut_Dato = null;
                    if (DosPeriodeIDage.HasValue && DosPeriodeIDage.Value > 0 && Start_Dato.HasValue)
                    {
                        Slut_Dato = Start_Dato.Value.AddDays(DosPeriodeIDage.Value);
                    }

                    dk.dalvilix.Fnux.FnuxXml.Write_MedicinOrdinationStruktur(w,
                                                                        navn,
                                                                        styregkodenr,
                                                                        PrisTabelID,
                                                                        PrisTekst,
                                                                        OrdinationStatusKode,
                                                                        KodeTilHjemmel,
                                                                        PrisForTekst,
                                                                        StyrkeTekst,
                                                                        Pakning,
                                                                        MorfikumTekst,
                                                                        Form,
                                                                        uid,
                                                                        HaendelsesTidspunkt,
                                                                        Behandler_ProfessionelPersonIdentifikator,
                                                                        Indikation,
                                                                        Dosering,
                                                                        AntalPakn,
                                                                        AntIte,
                                                                        GenuddleveringsIntervalIDage,
                                                                        GenudleveringsIntervalKode,
                                                                        Start_Dato,
                                                                        Slut_Dato);
                }

                dk.dalvilix.Fnux.FnuxXml.Write_End_MedicinOrdinationSamling(w);
            }
        }

        /// <summary>
        /// DBNull gives null. Anything else is unboxed to T?, so the stored object must be exactly
        /// of type T: an int column read as long, for instance, throws InvalidCastException.
        /// </summary>
        private static T? GetOptional<T>(DataRow r, string fieldname) where T : struct
        {
            return r.IsNull(fieldname) ? (null) : ((T?)r[fieldname]);
        }

        /// <summary>
        /// Returns null for DBNull; a non-string value in the column makes the cast throw.
        /// </summary>
        private static string GetOptionaString(DataRow r, string fieldname)
        {
            return r.IsNull(fieldname) ? (null) : ((string)r[fieldname]);
        }

        /// <summary>
        /// Builds a practitioner id as provider number, underscore, initials, e.g. "12345" and "AB"
        /// give "12345_AB". Null and empty initials both map to NO_INITIALER and so share the id
        /// "12345_".
        /// </summary>
        private static string GetBehandlerIdentifikator(string Ydernummer, string Initialer)
        {
            Initialer = GetBehandlerInitialer(Initialer);

            return Ydernummer + "_" + Initialer;
        }

        /// <summary>
        /// Normalises empty initials to NO_INITIALER so that null and empty collapse into one set
        /// entry and one identifier.
        /// </summary>
        private static string GetBehandlerInitialer(string Initialer)
        {
            return string.IsNullOrEmpty(Initialer) ? NO_INITIALER : Initialer;
        }

        /// <summary>
        /// Writes one practitioner entry per initials value, all under the message's provider
        /// number, with ids built by the same GetBehandlerIdentifikator. An empty list writes
        /// nothing; through WriteFnuxMessage the list always holds at least the seeded no-initials
        /// entry.
        /// </summary>
        private static void Write_BehandlerSamling(string Ydernummer, List<string> initialer, XmlWriter w)
        {
            if (initialer.Count > 0)
            {
                dk.dalvilix.Fnux.FnuxXml.Write_Start_BehandlerSamling(w);

                foreach (string initials in initialer)
                {
                    dk.dalvilix.Fnux.FnuxXml.Write_BehandlerStruktur(w,
                                                                 GetBehandlerIdentifikator(Ydernummer, initials),
                                                                 Ydernummer,
                                                                 null, // CVR-nummer.
                                                                 null, // Navn
                                                                 null, // Privat kontaktinfo
                                                                 null, // Status start
                                                                 null, // Status slut
                                                                 initials, // Initialer
                                                                 null, // Funktion
                                                                 null); // Ændret

                }

                dk.dalvilix.Fnux.FnuxXml.Write_End_BehandlerSamling(w);
            }
        }

        /// <summary>
        /// Writes one lab result per row, or nothing when the list is empty. Every result is
        /// written with the chemistry category, and deleted rows carry their deleted flag.
        /// </summary>
        private static void Write_LabSkemaSamling(dk.dalvilix.Fnux.FnuxXml.Options options, Func<string, string> ydernr2ydernavn, List<DataRow> laboratorieVaerdiRows, XmlWriter w)
        {
            if (laboratorieVaerdiRows.Count > 0)
            {
                dk.dalvilix.Fnux.FnuxXml.Write_Start_LabSkemaSamling(w);

                foreach (DataRow r in laboratorieVaerdiRows)
                {
                    string behandlerKode = r["Ydernr"]?.ToString() ?? "";
                    // Goes through the wrapped lookup, so an unknown provider number yields "?" as
                    // the sender name.
                    string behandlerNavn = ydernr2ydernavn(behandlerKode);
                    string behandlerInitial = r["Initialer"]?.ToString() ?? "";

                    // PO Id + beskrivelse
                    bool harProducentkode = !r.IsNull("ProducentKode") && !"".Equals(r["ProducentKode"]?.ToString() ?? "");
                    // Producer fields count as present only when non-null and non-empty; otherwise
                    // the sending provider's name and number stand in for the performing clinic
                    // below.
                    bool harProducent = !r.IsNull("Producent") && !"".Equals(r["Producent"]?.ToString() ?? "");
                    // A DBNull _Operator (no operator) counts as 0.
                    int _Operator = r.IsNull("_Operator") ? 0 : (int)r["_Operator"];
                    // A non-empty Abnorm is sent as the deviation; otherwise the deviation is
                    // null.
                    bool harAfvigelse = !r.IsNull("Abnorm") && !"".Equals(r["Abnorm"]?.ToString() ?? "");

                    Guid uid = CreateGuid(r, RowType.LaboratorieVaerdi);
                    // Lab rows always use Opdateret as the event time; unlike diagnoses and
                    // medications, no HaendelsesTidspunkt column is read.
                    DateTime HaendelsesTidspunkt = (DateTime)r["Opdateret"];

                    // Procedurestruktur
                    dk.dalvilix.Fnux.FnuxXml.LabKategoriKodeType LabProcedureKategoriKode = dk.dalvilix.Fnux.FnuxXml.LabKategoriKodeType.kemi;
                    string AnalyseTabelIndikator = null;
                    string AnalyseKodeStruktur_AnalyseKodeIdentifikator = r["Kode"]?.ToString() ?? "";
                    // The as-cast turns DBNull into null, which GetAnalyseTabelIndikator maps to
                    // its default.
                    string KodeAnsvarlig = r["KodeAnsvarlig"] as string;

                    AnalyseTabelIndikator = GetAnalyseTabelIndikator(AnalyseKodeStruktur_AnalyseKodeIdentifikator, KodeAnsvarlig);

                    string AnalyseKodeStruktur_AnalyseKodeBetydning = r["KodeBetydning"]?.ToString() ?? "";
                    // The meaning and the specific meaning are both filled from the same
                    // KodeBetydning column.
                    string AnalyseKodeStruktur_SpecAnalyseKodeBetydning = r["KodeBetydning"]?.ToString() ?? "";
                    string LabKlinikStruktur_AfsenderNavn = behandlerNavn;
                    string LabKlinikStruktur_AfsenderInterntProcedureIdentifikator = null;
                    string LabKlinikStruktur_PO_KlinikNavn = harProducent ? (r["Producent"]?.ToString() ?? "") : (behandlerNavn);

                    string LabKlinikStruktur_PO_KlinikYderIdentifikator = harProducentkode ? (r["ProducentKode"]?.ToString() ?? "") : (behandlerKode);

                    string LabOrdinationStruktur_Kilde_PO_KlinikNavn = harProducent ? (r["Producent"]?.ToString() ?? "") : (behandlerNavn);

                    {
                        // The operator becomes a prefix on the value: positive gives ">", negative
                        // "<" and zero none, e.g. operator 1 and value 5.2 give ">5.2".
                        string Vaerdi = (_Operator > 0 ? ">" : (_Operator < 0 ? "<" : "")) + r["Vaerdi"]?.ToString();
                        string Enhed = r["Enhed"]?.ToString() ?? "";
                        string RefTekst = r["RefTekst"]?.ToString() ?? "";
                        string RefFra = r["RefFra"]?.ToString() ?? "";
                        string RefTil = r["RefTil"]?.ToString() ?? "";
                        string Afvigelse = !harAfvigelse ? null : (r["Abnorm"]?.ToString() ?? "");

                        string behandlerIdentifikator = GetBehandlerIdentifikator(behandlerKode, behandlerInitial);

                        // Only an analysis code of exactly five asterisks turns the result copy
                        // off; every other code, an empty one included, sends it.
                        bool SendResultatKopi = !"*****".Equals(AnalyseKodeStruktur_AnalyseKodeIdentifikator);
                        bool deleted = IsSlettet(r);

                        // Laboratorieresultat.
                        dk.dalvilix.Fnux.FnuxXml.Write_LabSkemaResultat(options,
                                                                                    w,
                                                                                    uid,
                                                        HaendelsesTidspunkt,
                                                        LabProcedureKategoriKode,
                                                        AnalyseTabelIndikator,
                                                        AnalyseKodeStruktur_AnalyseKodeIdentifikator,
                                                        AnalyseKodeStruktur_AnalyseKodeBetydning,
                                                        AnalyseKodeStruktur_SpecAnalyseKodeBetydning,
                                                        LabKlinikStruktur_AfsenderNavn,
                                                        LabKlinikStruktur_AfsenderInterntProcedureIdentifikator,
                                                        LabKlinikStruktur_PO_KlinikNavn,
                                                        LabKlinikStruktur_PO_KlinikYderIdentifikator,
                                                                                    LabOrdinationStruktur_Kilde_PO_KlinikNavn,
                                                                                    Vaerdi,
                                                                                    Enhed,
                                                                                    RefTekst,
                                                                                    RefFra,
                                                                                    RefTil,
                                                                                    Afvigelse,
                                                                                    behandlerIdentifikator,
                                                                                    SendResultatKopi,

                                                                                    deleted);
                    }
                }

                dk.dalvilix.Fnux.FnuxXml.Write_End_LabSkemaSamling(w);
            }
        }

        /// <summary>
        /// Compares the code prefix case-insensitively: NPU and DNK give "CQU", and KPL gives
        /// "KPL". Otherwise the indicator is the first three characters at most of the responsible
        /// party, e.g. "ABCDE" gives "ABC" and "AB" stays "AB". With no responsible party it is
        /// "DAK", and an empty one gives an empty string.
        /// </summary>
        private static string GetAnalyseTabelIndikator(string AnalyseKodeStruktur_AnalyseKodeIdentifikator, string KodeAnsvarlig)
        {

            if (AnalyseKodeStruktur_AnalyseKodeIdentifikator.StartsWith("NPU", StringComparison.InvariantCultureIgnoreCase))
            {
                return "CQU";
            }
            else if (AnalyseKodeStruktur_AnalyseKodeIdentifikator.StartsWith("DNK", StringComparison.InvariantCultureIgnoreCase))
            {
                return "CQU";
            }
            else if (AnalyseKodeStruktur_AnalyseKodeIdentifikator.StartsWith("KPL", StringComparison.InvariantCultureIgnoreCase))
            {
                return "KPL";
            }
            else
            {
                if (KodeAnsvarlig == null)
                    return "DAK";
                else
                    return KodeAnsvarlig.Substring(0, Math.Min(3, KodeAnsvarlig.Length));
            }
        }

        /// <summary>
        /// Writes one diagnosis per row that has an ICPC or ICD-10 code; rows with neither are
        /// logged as warnings and skipped. An empty list writes nothing, but a list whose rows are
        /// all skipped still writes an empty collection.
        /// </summary>
        private static void Write_DiagnoseSamling(string Ydernummer, List<DataRow> diagnoseRows, XmlWriter w)
        {
            if (diagnoseRows.Count > 0)
            {
                dk.dalvilix.Fnux.FnuxXml.Write_Start_DiagnoseSamling(w);

                foreach (DataRow r in diagnoseRows)
                {
                    string behandlerKode = r["Ydernr"]?.ToString() ?? "";
                    string behandlerInitial = r["Initialer"]?.ToString() ?? "";

                    // Opdateret is read first and must be non-null even when HaendelsesTidspunkt
                    // later overrides it.
                    DateTime HaendelsesTidspunkt = (DateTime)r["Opdateret"];
                    if (!r.IsNull("HaendelsesTidspunkt"))
                        HaendelsesTidspunkt = (DateTime)r["HaendelsesTidspunkt"];

                    Guid uid = CreateGuid(r, RowType.Diagnose);

                    // Ikke fra Sentinel - kan antages som indikation på opstart af forløb. Kommer muligt fra andre systemer.
                    dk.dalvilix.Fnux.FnuxXml.F_DiagnoseArtKode? DiagnoseArtKode = null;

                    // Diagnosedefinitionskode - tænkt på ændring i litteratur over tid. Ikke umiddelbart tilgængelig i Sentinel.
                    bool? Tidsbundet = null; // Ikke fra Sentinel - kan antages som indikation på opstart af forløb 

                    // Ikke fra Sentinel - kan antages som indikation på start på forløb.
                    DateTime? Start_Dato = null;

                    // Ikke fra Sentinel - kan evt antages som indikation på afslutning på forløb.
                    DateTime? Slut_Dato = null;

                    // Ikke fra Sentinel - indhold stammer formentlig fra andre systemer med en alm text beskrivelse af situationen/diagnosen.
                    string DiagnoseKommentar = null;

                    // Kode angivet som ICPC eller ICD10?
                    dk.dalvilix.Fnux.FnuxXml.F_DiagnoseKlassifikation DiagnoseKode_KlassifikationsKode = dk.dalvilix.Fnux.FnuxXml.F_DiagnoseKlassifikation.ICPC;

                    // Eventuelt den konkrete diagnosekode der ønskes afsendt.
                    string DiagnoseKode_DiagnoseKodeIdentifikator = null;

                    // Skal modsvare details i udvalgte kataloger over diagnosekoder - har undladt at hente info om
                    string DiagnoseKode_DiagnoseKodeBetydning = null;

                    // Utilgængelig
                    string DiagnoseKode_SpecDiagnoseKodeBetydning = null;

                    // Mulighed for kun at angive ny kode.
                    dk.dalvilix.Fnux.FnuxXml.F_DiagnoseKlassifikation? NyDiagnoseKode_KlassifikationsKode = null;

                    // ICD10 kode i kommentar - fri tekst - utilgængelig
                    string Kommentar = null;

                    // Ikke mulig i Sentinel
                    string InteraktionID = null;


                    string icpcKode = r["IcpcKode"]?.ToString() ?? "";
                    // The code is read from column icd10Kode when the table has it, otherwise from
                    // Icd10Kode; the meaning below is looked up the same way.
                    string icd10Kode = r.Table.Columns.Contains("icd10Kode") ? (r["icd10Kode"]?.ToString() ?? "") : (r["Icd10Kode"]?.ToString() ?? "");
                    string icpcKodeBetydning = r["KodeBetydning"]?.ToString() ?? "";
                    string icd10KodeBetydning = r.Table.Columns.Contains("icd10KodeBetydning") ? (r["icd10KodeBetydning"]?.ToString() ?? "") : (r["Icd10KodeBetydning"]?.ToString() ?? "");

                    bool hasIcpc = icpcKode.Length > 0;
                    bool hasIcd = icd10Kode.Length > 0;

                    if (!hasIcpc && !hasIcd)
                    {
                        welvelio.Log.Logs.doTryLog("Ignoring diagnose on patient - has no IcpcKode or Icd10Kode ", welvelio.Log.LogSeverity.Warning);
                        continue;
                    }
                    // Only a letter followed by two digits counts as ICPC, e.g. "t90" is sent as
                    // ICPC "T90". Any other ICPC shape falls back to ICD-10 when one exists, sent
                    // lower-cased ("DE11" becomes "de11"). With no ICD-10 code it is sent
                    // unchanged under FNUX_DK.
                    bool isIcpc = hasIcpc && (icpcKode.Length==3 && (Char.IsLetter(icpcKode,0) && Char.IsDigit(icpcKode, 1) && Char.IsDigit(icpcKode, 2)));
                    if (isIcpc)
                    {
                        DiagnoseKode_DiagnoseKodeIdentifikator = icpcKode.ToUpper();
                        DiagnoseKode_DiagnoseKodeBetydning = icpcKodeBetydning;
                        DiagnoseKode_KlassifikationsKode = dk.dalvilix.Fnux.FnuxXml.F_DiagnoseKlassifikation.ICPC;
                    }
                    else if (hasIcd)
                    {
                        DiagnoseKode_DiagnoseKodeIdentifikator = icd10Kode.ToLower();
                        DiagnoseKode_DiagnoseKodeBetydning = icd10KodeBetydning;
                        DiagnoseKode_KlassifikationsKode = dk.dalvilix.Fnux.FnuxXml.F_DiagnoseKlassifikation.ICD10;
                    }
                    else
                    {
                        DiagnoseKode_DiagnoseKodeIdentifikator = icpcKode;
                        DiagnoseKode_DiagnoseKodeBetydning = icpcKodeBetydning;
                        DiagnoseKode_KlassifikationsKode = dk.dalvilix.Fnux.FnuxXml.F_DiagnoseKlassifikation.FNUX_DK;
                    }

                    // When the rows come through UpdatePatient, deleted rows get here only if
                    // AllowSlettet is true; they are written with the flag, not left out.
                    bool deleted = IsSlettet(r);

                    // Kode API - ingen version i Sentinel DB - interaktion bliver at foregå i dialog over kode API - 
                    // så derfor ikke tilgængelig som data i databasen.
                    string Interaktionsregler_Regelversion = null;
                    // Uses the row's own provider number and initials, the same id scheme as the
                    // practitioner list.
                    string behandlerIdentifikator = GetBehandlerIdentifikator(behandlerKode, behandlerInitial);

                    dk.dalvilix.Fnux.FnuxXml.Write_DiagnoseStruktur(w,
                                                                HaendelsesTidspunkt,
                                                                uid,
                                                                DiagnoseArtKode,
                                                                Tidsbundet,
                                                                Start_Dato,
                                                                Slut_Dato,
                                                                DiagnoseKommentar,
                                                                DiagnoseKode_KlassifikationsKode,
                                                                DiagnoseKode_DiagnoseKodeIdentifikator,
                                                                DiagnoseKode_DiagnoseKodeBetydning,
                                                                DiagnoseKode_SpecDiagnoseKodeBetydning,
                                                                NyDiagnoseKode_KlassifikationsKode,

                                                                Kommentar,
                                                                InteraktionID,
                                                                Interaktionsregler_Regelversion,
                                                                behandlerIdentifikator,



                                                                deleted);
                }

                dk.dalvilix.Fnux.FnuxXml.Write_End_DiagnoseSamling(w);
            }
        }
    }
}

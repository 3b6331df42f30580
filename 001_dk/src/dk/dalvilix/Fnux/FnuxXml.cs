using System;
using System.Xml;

namespace dk.dalvilix.Fnux
{
    /// <summary>
    /// Writes the FNUX/PLO exchange package (namespace urn:oio:medcom:plo:2009.12.31): a PLOFormatStruktur with
    /// the sending clinic and one PatientUdtraekStruktur holding the patient's practitioners, diagnoses, lab results
    /// and medicine orders. Optional values that are null are left out; dates are written as xs:dateTime.
    /// </summary>
    public class FnuxXml
    {
        public const string Namespace = "urn:oio:medcom:plo:2009.12.31";

        /// <summary>
        /// The choices a send-out channel makes for its package.
        /// </summary>
        public class Options
        {
        }

        public enum F_TransaktionsType { fuldt, delvist }
        public enum F_Koen { Mand, Kvinde }
        public enum F_PatientAdresseType { Folkeregistreringsadresse = 1 }
        public enum MedicinOrdinationStatusKodeType { normal }
        public enum FNUXGenudleveringsIntervalKode { DageMellemGenudlevering }
        public enum LabKategoriKodeType { kemi }
        public enum F_DiagnoseArtKode { }
        public enum F_DiagnoseKlassifikation { ICPC, ICD10, FNUX_DK }

        public static void Write_Start_PLOFormatStruktur(Options options, XmlWriter w, F_TransaktionsType TransaktionsType,
                                                         string SystemIdentifikator, string PakkeIdentifikator, string AfsenderNavn,
                                                         string KlinikStruktur_CVRnummerIdentifikator, string KlinikStruktur_KlinikNavn, string KlinikStruktur_YderIdentifikator,
                                                         DateTime DatoTid)
        {
            w.WriteStartDocument();
            w.WriteStartElement("PLOFormatStruktur", Namespace);
            Value(w, "TransaktionsType", TransaktionsType.ToString());
            Value(w, "SystemIdentifikator", SystemIdentifikator);
            Value(w, "PakkeIdentifikator", PakkeIdentifikator);
            Value(w, "AfsenderNavn", AfsenderNavn);
            w.WriteStartElement("KlinikStruktur", Namespace);
            Value(w, "CVRnummerIdentifikator", KlinikStruktur_CVRnummerIdentifikator);
            Value(w, "KlinikNavn", KlinikStruktur_KlinikNavn);
            Value(w, "YderIdentifikator", KlinikStruktur_YderIdentifikator);
            w.WriteEndElement();
            Value(w, "DatoTid", DatoTid);
        }

        public static void Write_End_PLOFormatStruktur(XmlWriter w)
        {
            w.WriteEndElement();
            w.WriteEndDocument();
        }

        public static void Write_Start_PatientUdtraekStruktur(XmlWriter w, string CPRnummerIdentifikator, string AlternativIdentifikator, DateTime FoedselsDato, DateTime? DoedsDato,
                                                              F_Koen Koen, string Fornavn, string Mellemnavn, string Efternavn,
                                                              string VejNavn, string HusNummer, string Etage, string PostNummer, string ByNavn, string LandeKode,
                                                              int AdresseType, string EgenLaege_BehandlerIdentifikator, string TelefonNummer)
        {
            w.WriteStartElement("PatientUdtraekStruktur", Namespace);
            Value(w, "CPRnummerIdentifikator", CPRnummerIdentifikator);
            Value(w, "AlternativIdentifikator", AlternativIdentifikator);
            Value(w, "FoedselsDato", FoedselsDato.ToString("yyyy-MM-dd"));
            Value(w, "DoedsDato", DoedsDato?.ToString("yyyy-MM-dd"));
            Value(w, "Koen", Koen.ToString());
            Value(w, "Fornavn", Fornavn);
            Value(w, "Mellemnavn", Mellemnavn);
            Value(w, "Efternavn", Efternavn);
            w.WriteStartElement("AdresseStruktur", Namespace);
            Value(w, "AdresseType", AdresseType.ToString());
            Value(w, "VejNavn", VejNavn);
            Value(w, "HusNummer", HusNummer);
            Value(w, "Etage", Etage);
            Value(w, "PostNummer", PostNummer);
            Value(w, "ByNavn", ByNavn);
            Value(w, "LandeKode", LandeKode);
            w.WriteEndElement();
            Value(w, "TelefonNummer", TelefonNummer);
            Value(w, "EgenLaege_BehandlerIdentifikator", EgenLaege_BehandlerIdentifikator);
        }

        public static void Write_End_PatientUdtraekStruktur(XmlWriter w)
        {
            w.WriteEndElement();
        }

        public static void Write_Start_BehandlerSamling(XmlWriter w) { w.WriteStartElement("BehandlerSamling", Namespace); }
        public static void Write_End_BehandlerSamling(XmlWriter w) { w.WriteEndElement(); }

        public static void Write_BehandlerStruktur(XmlWriter w, string BehandlerIdentifikator, string YderIdentifikator, string CVRnummerIdentifikator, string Navn, string PrivatKontaktInfo,
                                                   DateTime? StatusStart, DateTime? StatusSlut, string Initialer, string Funktion, DateTime? Aendret)
        {
            w.WriteStartElement("BehandlerStruktur", Namespace);
            Value(w, "BehandlerIdentifikator", BehandlerIdentifikator);
            Value(w, "YderIdentifikator", YderIdentifikator);
            Value(w, "CVRnummerIdentifikator", CVRnummerIdentifikator);
            Value(w, "Navn", Navn);
            Value(w, "PrivatKontaktInfo", PrivatKontaktInfo);
            Value(w, "StatusStart", StatusStart);
            Value(w, "StatusSlut", StatusSlut);
            Value(w, "Initialer", Initialer);
            Value(w, "Funktion", Funktion);
            Value(w, "Aendret", Aendret);
            w.WriteEndElement();
        }

        public static void Write_Start_DiagnoseSamling(XmlWriter w) { w.WriteStartElement("DiagnoseSamling", Namespace); }
        public static void Write_End_DiagnoseSamling(XmlWriter w) { w.WriteEndElement(); }

        public static void Write_DiagnoseStruktur(XmlWriter w, DateTime HaendelsesTidspunkt, Guid Identifikator, F_DiagnoseArtKode? DiagnoseArtKode, bool? Tidsbundet,
                                                  DateTime? StartDato, DateTime? SlutDato, string DiagnoseKommentar,
                                                  F_DiagnoseKlassifikation KlassifikationsKode, string DiagnoseKodeIdentifikator, string DiagnoseKodeBetydning, string SpecDiagnoseKodeBetydning,
                                                  F_DiagnoseKlassifikation? NyDiagnoseKode_KlassifikationsKode, string Kommentar, string InteraktionID, string Interaktionsregler_Regelversion,
                                                  string BehandlerIdentifikator, bool Slettet)
        {
            w.WriteStartElement("DiagnoseStruktur", Namespace);
            Value(w, "Identifikator", Identifikator.ToString());
            Value(w, "HaendelsesTidspunkt", HaendelsesTidspunkt);
            Value(w, "DiagnoseArtKode", DiagnoseArtKode?.ToString());
            Value(w, "Tidsbundet", Tidsbundet.HasValue ? XmlConvert.ToString(Tidsbundet.Value) : null);
            Value(w, "StartDato", StartDato);
            Value(w, "SlutDato", SlutDato);
            Value(w, "DiagnoseKommentar", DiagnoseKommentar);
            w.WriteStartElement("DiagnoseKode", Namespace);
            Value(w, "KlassifikationsKode", KlassifikationsKode.ToString());
            Value(w, "DiagnoseKodeIdentifikator", DiagnoseKodeIdentifikator);
            Value(w, "DiagnoseKodeBetydning", DiagnoseKodeBetydning);
            Value(w, "SpecDiagnoseKodeBetydning", SpecDiagnoseKodeBetydning);
            w.WriteEndElement();
            Value(w, "NyDiagnoseKode_KlassifikationsKode", NyDiagnoseKode_KlassifikationsKode?.ToString());
            Value(w, "Kommentar", Kommentar);
            Value(w, "InteraktionID", InteraktionID);
            Value(w, "Interaktionsregler_Regelversion", Interaktionsregler_Regelversion);
            Value(w, "BehandlerIdentifikator", BehandlerIdentifikator);
            Value(w, "Slettet", XmlConvert.ToString(Slettet));
            w.WriteEndElement();
        }

        public static void Write_Start_LabSkemaSamling(XmlWriter w) { w.WriteStartElement("LabSkemaSamling", Namespace); }
        public static void Write_End_LabSkemaSamling(XmlWriter w) { w.WriteEndElement(); }

        public static void Write_LabSkemaResultat(Options options, XmlWriter w, Guid Identifikator, DateTime HaendelsesTidspunkt, LabKategoriKodeType LabProcedureKategoriKode,
                                                  string AnalyseTabelIndikator, string AnalyseKodeIdentifikator, string AnalyseKodeBetydning, string SpecAnalyseKodeBetydning,
                                                  string LabKlinik_AfsenderNavn, string LabKlinik_AfsenderInterntProcedureIdentifikator, string LabKlinik_PO_KlinikNavn, string LabKlinik_PO_KlinikYderIdentifikator,
                                                  string LabOrdination_Kilde_PO_KlinikNavn, string Vaerdi, string Enhed, string RefTekst, string RefFra, string RefTil, string Afvigelse,
                                                  string BehandlerIdentifikator, bool SendResultatKopi, bool Slettet)
        {
            w.WriteStartElement("LabSkemaResultat", Namespace);
            Value(w, "Identifikator", Identifikator.ToString());
            Value(w, "HaendelsesTidspunkt", HaendelsesTidspunkt);
            Value(w, "LabProcedureKategoriKode", LabProcedureKategoriKode.ToString());
            w.WriteStartElement("AnalyseKodeStruktur", Namespace);
            Value(w, "AnalyseTabelIndikator", AnalyseTabelIndikator);
            Value(w, "AnalyseKodeIdentifikator", AnalyseKodeIdentifikator);
            Value(w, "AnalyseKodeBetydning", AnalyseKodeBetydning);
            Value(w, "SpecAnalyseKodeBetydning", SpecAnalyseKodeBetydning);
            w.WriteEndElement();
            w.WriteStartElement("LabKlinikStruktur", Namespace);
            Value(w, "AfsenderNavn", LabKlinik_AfsenderNavn);
            Value(w, "AfsenderInterntProcedureIdentifikator", LabKlinik_AfsenderInterntProcedureIdentifikator);
            Value(w, "PO_KlinikNavn", LabKlinik_PO_KlinikNavn);
            Value(w, "PO_KlinikYderIdentifikator", LabKlinik_PO_KlinikYderIdentifikator);
            w.WriteEndElement();
            Value(w, "LabOrdination_Kilde_PO_KlinikNavn", LabOrdination_Kilde_PO_KlinikNavn);
            if (SendResultatKopi)
            {
                w.WriteStartElement("ResultatStruktur", Namespace);
                Value(w, "Vaerdi", Vaerdi);
                Value(w, "Enhed", Enhed);
                Value(w, "RefTekst", RefTekst);
                Value(w, "RefFra", RefFra);
                Value(w, "RefTil", RefTil);
                Value(w, "Afvigelse", Afvigelse);
                w.WriteEndElement();
            }
            Value(w, "BehandlerIdentifikator", BehandlerIdentifikator);
            Value(w, "Slettet", XmlConvert.ToString(Slettet));
            w.WriteEndElement();
        }

        public static void Write_Start_MedicinOrdinationSamling(XmlWriter w) { w.WriteStartElement("MedicinOrdinationSamling", Namespace); }
        public static void Write_End_MedicinOrdinationSamling(XmlWriter w) { w.WriteEndElement(); }

        public static void Write_MedicinOrdinationStruktur(XmlWriter w, string LaegemiddelNavn, string Varenummer, string PrisTabelIdentifikator, string PrisTekst,
                                                           MedicinOrdinationStatusKodeType OrdinationStatusKode, string KodeTilHjemmel, string PrisForTekst,
                                                           string StyrkeTekst, string Pakning, string MorfikumTekst, string Form,
                                                           Guid Identifikator, DateTime HaendelsesTidspunkt, string BehandlerIdentifikator, string Indikation, string Dosering,
                                                           int? AntalPakninger, int? AntalIterationer, int? GenudleveringsInterval, FNUXGenudleveringsIntervalKode? GenudleveringsIntervalKode,
                                                           DateTime? StartDato, DateTime? SlutDato)
        {
            w.WriteStartElement("MedicinOrdinationStruktur", Namespace);
            Value(w, "Identifikator", Identifikator.ToString());
            Value(w, "HaendelsesTidspunkt", HaendelsesTidspunkt);
            w.WriteStartElement("LaegemiddelStruktur", Namespace);
            Value(w, "LaegemiddelNavn", LaegemiddelNavn);
            Value(w, "Varenummer", Varenummer);
            Value(w, "PrisTabelIdentifikator", PrisTabelIdentifikator);
            Value(w, "PrisTekst", PrisTekst);
            Value(w, "OrdinationStatusKode", OrdinationStatusKode.ToString());
            Value(w, "KodeTilHjemmel", KodeTilHjemmel);
            Value(w, "PrisForTekst", PrisForTekst);
            Value(w, "StyrkeTekst", StyrkeTekst);
            Value(w, "Pakning", Pakning);
            Value(w, "MorfikumTekst", MorfikumTekst);
            Value(w, "Form", Form);
            w.WriteEndElement();
            Value(w, "BehandlerIdentifikator", BehandlerIdentifikator);
            Value(w, "Indikation", Indikation);
            Value(w, "Dosering", Dosering);
            Value(w, "AntalPakninger", AntalPakninger?.ToString());
            Value(w, "AntalIterationer", AntalIterationer?.ToString());
            Value(w, "GenudleveringsInterval", GenudleveringsInterval?.ToString());
            Value(w, "GenudleveringsIntervalKode", GenudleveringsIntervalKode?.ToString());
            Value(w, "StartDato", StartDato);
            Value(w, "SlutDato", SlutDato);
            w.WriteEndElement();
        }

        private static void Value(XmlWriter w, string name, string value)
        {
            if (value != null)
                w.WriteElementString(name, Namespace, value);
        }

        private static void Value(XmlWriter w, string name, DateTime? value)
        {
            if (value.HasValue)
                w.WriteElementString(name, Namespace, XmlConvert.ToString(value.Value, XmlDateTimeSerializationMode.Local));
        }
    }
}

/*
 * Builds lab-report XML messages from a patient's new laboratory values and posts each one,
 * wrapped in an envelope, to the VirtuelLaboratoriebankService web service. UpdatePatient gathers
 * the non-deleted diagnosis and lab rows of every course and records which courses had any. Then,
 * for each new lab value, it calls CreateSendResult, which builds the report, wraps it with
 * CreateEmessage and posts it with SendEmessage. The report, envelope and requisition identifiers
 * are fixed-width strings made from a timestamp and a zero-padded number. A failed send throws out
 * of the whole run.
 */
using dk.dalvilix.LabPortal;
using Sentinel.Database;
using Sentinel.Database.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;

namespace dk.dalvilix.sentinel.abonnement
{
    /// <summary>
    /// Overrides UpdatePatient from AbstractAfsendelsesAdaptor. The private and internal helpers
    /// below do the message building and sending for it.
    /// </summary>
    public class EVLETRO2LabPortalServiceAfsendelsesAdaptor : AbstractAfsendelsesAdaptor
    {
        private static Encoding encoding = Encoding.UTF8;

        [Obsolete("TEST - remove")]
        public string TEST_UpdatePatient(IS__Abonnement abonnement, DateTime start, DateTime end, String Ydernummer, Patient validPatient, List<LaboratorieVaerdi> LaboratorieVaerdier,
            Func<string, string> ydernr2ydernavn, Func<string, string> ydernr2spec, Func<string, string> spec2specnavn)
        {
            return CreateSendResult(abonnement, Ydernummer, validPatient, ydernr2ydernavn, ydernr2spec, LaboratorieVaerdier);
        }

        protected override List<Int32> UpdatePatient(IS__Abonnement abonnement, DateTime start, DateTime end, String Ydernummer, Patient validPatient, Dictionary<ForloebsDef, ForloebsData> data,
            SentinelCommonDatabase db,
            Func<string, string> ydernr2ydernavn, Func<string, string> ydernr2spec, Func<string, string> spec2specnavn)
        {
            // Ids of the courses that had at least one non-deleted diagnosis or lab row. This list
            // is returned only if every send succeeds, because a send failure throws out of this
            // method first.
            var succeededForloebIdOList = new List<Int32>();
            var newDiagnoseDataRows = new List<DataRow>();
            var newLaboratorieVaerdiDataRows = new List<DataRow>();
            bool aHasNewData = false;

            foreach (KeyValuePair<ForloebsDef, ForloebsData> d in data)
            {
                ForloebsDef forloebsDef = d.Key;
                ForloebsData forlobsData = d.Value;

                // IsSlettet filters out deleted rows. The same filter applies to lab rows below,
                // so only live rows count as new data or get sent.
                var newDiagnoseRows = forlobsData.diagnoseUdvalg.Rows.OfType<DataRow>()
                    .Where(r => !IsSlettet(r)); // ikke slettede

                var newLaboratorieVaerdiRows = forlobsData.laboratorieVaerdiUdvalg.Rows.OfType<DataRow>()
                    .Where(r => !IsSlettet(r)); // ikke slettede

                bool aHasNewDiagnosisData = newDiagnoseRows.Count() > 0;
                bool aHasNewLabData = newLaboratorieVaerdiRows.Count() > 0;

                newDiagnoseDataRows.AddRange(newDiagnoseRows);
                newLaboratorieVaerdiDataRows.AddRange(newLaboratorieVaerdiRows);

                bool aNewData = (aHasNewDiagnosisData || aHasNewLabData);
                if (aNewData)
                {
                    // A course is listed once when it has either kind of new row. A course with
                    // only diagnosis rows is listed too, but it produces no message, because
                    // messages are built from lab values only.
                    succeededForloebIdOList.Add(forloebsDef.Id);
                }

                // Hvis vi finder mindst 1 nyt forløb for (patient, udleveringssted, tidslag) --> vi skal sende beskeden
                aHasNewData |= aNewData;
            }

            string ydernavn = ydernr2spec(Ydernummer);

            if (aHasNewData)
            {
                // Det skal sendes med et enkelt laboratorieprøvesvar på hvert brev: 10 timer efter første prøvetagning 
                // sendes brevet med første og eneste laboratorieprøvesvar.Et efterfølgende nyt laboratorieprøvesvar
                // genererer et nyt laboratoriebrev som ligeledes sendes med MedCom II som specificeret
                // i medsendte stilbøfiler
                // https://www.medcom.dk/dokumentation/standards/eDIGNaturligSproglig.html

                //2016-06-01 Hvert forløb sendes nu i sin egen besked
                foreach (LaboratorieVaerdi r in LaboratorieVaerdi.ConvertLaboratorieVaerdiRows(newLaboratorieVaerdiDataRows))
                {
                    // Each lab value gets its own one-element list, so every report and envelope
                    // carries exactly one result. Three new values mean three separate web-service
                    // calls. If one call throws, the later values in the loop are not sent.
                    var l = new List<LaboratorieVaerdi>();
                    l.Add(r);
                    CreateSendResult(abonnement, Ydernummer, validPatient, ydernr2ydernavn, ydernr2spec, l);
                }
            }

            return succeededForloebIdOList;
        }

        private String CreateSendResult(IS__Abonnement abonnement, String Ydernummer, Patient validPatient,
            Func<string, string> ydernr2ydernavn, Func<string, string> ydernr2spec,
            List<LaboratorieVaerdi> subListLaboratorieVaerdier)
        {
            // The report is built first because the envelope embeds the finished report string.
            string aLabReport = CreateLaboratoryReportMessage(Ydernummer, validPatient, ydernr2ydernavn, ydernr2spec, subListLaboratorieVaerdier);
            string emessage = CreateEmessage(Ydernummer, validPatient, aLabReport);

            SendEmessage(abonnement, emessage);

            return emessage;
        }

        private String CreateLaboratoryReportMessage(String Ydernummer, Patient validPatient,
            Func<string, string> ydernr2ydernavn, Func<string, string> ydernr2spec,
            List<LaboratorieVaerdi> laboratorieVaerdiRows)
        {
            // Fragment conformance lets the report be written without an XML document wrapper, so
            // it can be placed inside the envelope. The using block disposes the writer after
            // EndXml has returned the text.
            using (var laboratoryReportXml = new LaboratoryReportXml(ConformanceLevel.Fragment))
            {
                laboratoryReportXml.StartXml();
                laboratoryReportXml.Write_Start_LaboratoryReportStruktur();

                DateTime aCreationDateTime = DateTime.Now;

                // The letter identifier is the creation date plus the first six digits of the
                // zero-padded provider number. See CreateIdentifier_string_14.
                string aIdentifier = CreateIdentifier_string_14(Ydernummer, aCreationDateTime);

                laboratoryReportXml.Write_LetterStruktur(
                    aIdentifier: aIdentifier,
                    aMessageType: "XR0130K", aTypeDefinition: "XRPT01", aVersionOfTypeDefinition: "XRPT01",
                    aCreationDateTime: aCreationDateTime);

                string aIdentifier_Sender = "00000000000000";
                string aIdentifierCodeType_Sender = Ydernummer;
                // The sender name and professional role come from the caller's lookups on the
                // provider number. The same number is also used as the identifier code type.
                string aName_Sender = ydernr2ydernavn(Ydernummer);
                string aUnit_Sender = String.Empty;
                string aHealthcareProfessionalRole_Sender = ydernr2spec(Ydernummer);

                laboratoryReportXml.Write_SenderStruktur(
                    aIdentifier_Sender: aIdentifier_Sender,
                    aIdentifierCodeType_Sender: aIdentifierCodeType_Sender,
                    aName_Sender: aName_Sender,
                    aUnit_Sender: aUnit_Sender,
                    aHealthcareProfessionalRole_Sender: aHealthcareProfessionalRole_Sender);

                string aIdentifier_Receiver = "00000000000000";
                string aIdentifierCodeType_Receiver = Ydernummer;
                string aName_Receiver = String.Empty;
                string aUnit_Receiver = String.Empty;
                string aHealthcareProfessionalRole_Receiver = String.Empty;

                string aAgentRole1_Receiver = String.Empty;
                string aAgentRole2_Receiver = String.Empty;
                string aAgentRole3_Receiver = String.Empty;
                string aAgentRole4_Receiver = String.Empty;
                string aAgentRole5_Receiver = String.Empty;

                aIdentifier_Receiver = "00000000000000";
                aIdentifierCodeType_Receiver = Ydernummer;
                aName_Receiver = "";
                aUnit_Receiver = String.Empty;

                laboratoryReportXml.Write_ReceiverStruktur(
                    aIdentifier_Receiver: aIdentifier_Receiver,
                    aIdentifierCodeType_Receiver: aIdentifierCodeType_Receiver,
                    aName_Receiver: aName_Receiver,
                    aUnit_Receiver: aUnit_Receiver,

                    aHealthcareProfessionalRole_Receiver: aHealthcareProfessionalRole_Receiver,

                    aAgentRole1_Receiver: aAgentRole1_Receiver,
                    aAgentRole2_Receiver: aAgentRole2_Receiver,
                    aAgentRole3_Receiver: aAgentRole3_Receiver,
                    aAgentRole4_Receiver: aAgentRole4_Receiver,
                    aAgentRole5_Receiver: aAgentRole5_Receiver);

                // Called with no arguments, so no copy recipients are supplied.
                laboratoryReportXml.Write_CCReceiverStruktur();

                laboratoryReportXml.Write_PatientStruktur(
                    aIdentifier_Patient: validPatient.CPR,
                    aLastName_Patient: validPatient.Efternavn,
                    aFirstName_Patient: validPatient.Fornavn);

                // First throws InvalidOperationException when the list holds no value whose
                // Slettet is not true, including when the list is empty. Only this first value
                // sets the requisition time and identifier for the whole report.
                LaboratorieVaerdi firstLaboratorieVaerdiRow = laboratorieVaerdiRows.First(r => true != r.Slettet);
                DateTime aEventDateTime = GetSampleResultDatetime(
                    firstLaboratorieVaerdiRow.ProevetagningsTidspunkt,
                    firstLaboratorieVaerdiRow.HaendelsesTidspunkt,
                    firstLaboratorieVaerdiRow.Opdateret,
                    firstLaboratorieVaerdiRow.Modtaget);

                // The requisition identifier is the event time to the minute plus the zero-padded
                // CPR, so two reports for the same patient in the same minute get the same
                // identifier.
                String aIdentifier_RequisitionInformationStruktur = CreateIdentifier_string_20(validPatient.CPR, aEventDateTime);

                // The chosen event time goes in as the requisition time, while the
                // specimen-collection and event times are passed as null.
                laboratoryReportXml.Write_RequisitionInformationStruktur(
                    aRequisitionDateTime: aEventDateTime,
                    aSpecimenCollectionDateTime: null,
                    aEventDateTime: null,
                    aIdentifier_RequisitionInformationStruktur: aIdentifier_RequisitionInformationStruktur);

                String aIdentifier_RequisitionInformationStruktur_Source =
                    CreateIdentifier_string_35(aIdentifier_RequisitionInformationStruktur, "01");

                // The results are written under the requisition identifier, so the identifier must
                // be built before this call.
                laboratoryReportXml.Write_LaboratoryResultsStruktur(aIdentifier_RequisitionInformationStruktur, laboratorieVaerdiRows);

                laboratoryReportXml.Write_End_LaboratoryReportStruktur();

                return laboratoryReportXml.EndXml();
            }
        }

        private String CreateEmessage(String Ydernummer, Patient validPatient, String aLabReport)
        {
            using (var emessageXml = new EmessageXml())
            {
                emessageXml.StartXml();
                emessageXml.Write_Start_EmessageStruktur();

                // This timestamp is taken separately from the report's own DateTime.Now, so the
                // envelope and report creation times can differ slightly.
                DateTime aCreationDateTime = DateTime.Now;

                string aIdentifier = CreateIdentifier_string_14(Ydernummer, aCreationDateTime);

                emessageXml.Write_EnvelopeStruktur(
                    aIdentifier: aIdentifier,
                    aAcknowledgementCode: EmessageXml.EM_AcknowledgementCodeType.minuspositivkvitt,
                    aCreationDateTime: aCreationDateTime);

                // Places the finished report string inside the envelope, between the envelope
                // header and the closing element.
                emessageXml.Write_LaboratoryReport(aLabReport);

                emessageXml.Write_End_EmessageStruktur();

                return emessageXml.EndXml();
            }
        }

        /// <summary>
        /// Returns the first timestamp that has a value, in this order: sampling, event, updated,
        /// received. If all four are null, it falls back to the current local time. For example, no
        /// sampling time but an event time gives the event time.
        /// </summary>
        internal static DateTime GetSampleResultDatetime(DateTime? aProevetagningsTidspunkt, DateTime? aHaendelsesTidspunkt, DateTime? aOpdateret, DateTime? aModtaget)
        {
            if (aProevetagningsTidspunkt.HasValue)
                return aProevetagningsTidspunkt.Value;
            if (aHaendelsesTidspunkt.HasValue)
                return aHaendelsesTidspunkt.Value;
            if (aOpdateret.HasValue)
                return aOpdateret.Value;
            if (aModtaget.HasValue)
                return aModtaget.Value;

            return DateTime.Now;
        }

        /// <summary>
        /// Returns 14 characters: an 8-character yyyyMMdd date followed by 6 digits. "12345" is
        /// padded to "012345", and "1234567" is cut to "123456". A null provider number throws
        /// NullReferenceException at PadLeft.
        /// </summary>
        internal static string CreateIdentifier_string_14(string aIdentifier_Ydernummer, DateTime aDatoTid)
        {
            var aIdentifier_Ydernummer_Left6 = aIdentifier_Ydernummer.PadLeft(6, '0').Substring(0, 6);
            return String.Format("{0:yyyyMMdd}{1}", aDatoTid, aIdentifier_Ydernummer_Left6);
        }

        /// <summary>
        /// Padding then Substring keeps the first 10 characters, so a longer input loses its
        /// trailing characters rather than its leading ones.
        /// </summary>
        internal static string CreateIdentifier_string_20(string aIdentifier_PatientCPR, DateTime aDatoTid)
        {
            var aIdentifier_PatientCPR_Left10 = aIdentifier_PatientCPR.PadLeft(10, '0').Substring(0, 10);
            // "HH" is the 24-hour clock. For example, 2016-06-01 21:30 with CPR "0101901234" gives
            // "16060121300101901234".
            return String.Format("{0:yyMMddHHmm}{1}", aDatoTid, aIdentifier_PatientCPR_Left10);
        }

        /// <summary>
        /// Joins a 20-character part and a 15-character part into 35 characters. With "01" as the
        /// second argument, that part becomes 13 zeros followed by "01".
        /// </summary>
        internal static string CreateIdentifier_string_35(string aIdentifier_string_20, string aIdentifer)
        {
            var aIdentifier_string_20_Left10 = aIdentifier_string_20.PadLeft(20, '0').Substring(0, 20);
            var aIdentifier_aIdentifer_Left01 = aIdentifer.PadLeft(15, '0').Substring(0, 15);
            return String.Format("{0}{1}", aIdentifier_string_20_Left10, aIdentifier_aIdentifer_Left01);
        }

        /// <summary>
        /// The credentials come from the subscription's connection setting. When none are found,
        /// the service keeps its default Url and the out values are passed as the lookup left them.
        /// </summary>
        public void SendEmessage(IS__Abonnement abonnement, String emessage)
        {
            String url, username, pwd;
            var service = new SentinelLib.dk.welvelio.sentinel.webservice.client.medcom.dsdn.VirtuelLaboratoriebankService.VirtuelLaboratoriebankService();
            if (ConnectionStringHelper.GetAfsendelsesCredentials(abonnement.AfsendelsesForbindelse, out url, out username, out pwd))
            {
                service.Url = url;
            }

            try
            {
                // The password is sent as a call argument. It is left out of the log line below,
                // and so is the message, which holds the patient's CPR, names and results.
                service.GemAnalysesvar(emessage, username, pwd);
            }
            catch (Exception e)
            {
                dk.welvelio.Log.Logs.doTryLog(String.Format("Abb. {0}  Kunne ikke kalde VirtuelLaboratoriebankService Url={1}, user={2}: {3}", abonnement.Id, url, username, e), dk.welvelio.Log.LogSeverity.Warning);
                // The new exception carries only the service URL. The original exception, along
                // with the user name, reaches only the warning log written above.
                throw new Exception("Kunne ikke kalde VirtuelLaboratoriebankService på forbindelsen " + service.Url);
            }
        }
    }
}

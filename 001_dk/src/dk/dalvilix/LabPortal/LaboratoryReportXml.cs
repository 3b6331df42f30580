/*
 * Writes laboratory data as XML through an XmlWriter, in two styles. The instance methods use the
 * inherited Writer, Namespace and Write*Value helpers to build a laboratory report.
 * Write_Start_LaboratoryReportStruktur opens the root, the Letter, Sender, Receiver, Patient,
 * RequisitionInformation and LaboratoryResults writers nest inside it, and
 * Write_End_LaboratoryReportStruktur closes it; one Result is written per LaboratorieVaerdi row.
 * The static methods take the writer as an argument and build an Aflever_patientdata document,
 * whose Person, Patientforloeb and event elements reuse helpers for Haendelse, coded values and
 * the responsible person and unit. Every method writes its attributes before any child element, as
 * XmlWriter requires.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml;
using dk.dalvilix.Util;
using System.Linq;
using System.Windows.Forms;

namespace dk.dalvilix.LabPortal
{
    /// <summary>
    /// Klasse til håndtering af laboratoriesvar virsa den nye MedCOM-standard 
    /// "Laboratoriesvar 2007" RTF:2007-06-01 R:2011-01-20
    /// </summary>
    /// 
    class LaboratoryReportXml : MedcomXml
    {
        /// <summary>
        /// Namespace URI of the laboratory report schema. Both constructors copy it into the
        /// inherited Namespace, which the root, Patient and RequisitionInformation elements are
        /// written with.
        /// </summary>
        string sLaboratoryReportNS = "http://rep.oio.dk/sundcom.dk/medcom.dk/xml/schemas/2007/02/01/";


        /// <summary>
        /// Leaves the conformance level to the base class and selects the laboratory report
        /// namespace.
        /// </summary>
        public LaboratoryReportXml()
        {
            Namespace = sLaboratoryReportNS;
        }

        /// <summary>
        /// Passes the conformance level on to the base class before choosing the namespace.
        /// </summary>
        public LaboratoryReportXml(System.Xml.ConformanceLevel conformanceLevel) : base(conformanceLevel)
        {
            Namespace = sLaboratoryReportNS;
            // For ConformanceLevel.Fragment the namespace is set and then cleared, so the elements
            // written with Namespace get an empty namespace. Any other level keeps the report
            // namespace.
            if (conformanceLevel == System.Xml.ConformanceLevel.Fragment)
            {
                Namespace = string.Empty;
            }
        }

        #region Genereringskontrol - 0.0.5 RegionLab
        // -- Element LaboratoryReport
        // --    -- Element Letter
        // --    -- Element Sender
        // --    -- Element Receiver
        // --    -- Element RecieverCopy
        // --    -- Element Patient
        // --    -- Element RequisitionInformation
        // -- Element LaboratoryResults

        #endregion

        #region Genereringskontrol - 0.0.6 og 0.0.7
        // -- Element LaboratoryReport
        // --    -- Element Letter
        // --    -- Element Sender
        // --    -- Element Receiver
        // --    -- Element Patient
        // --    -- Element RequisitionInformation
        // -- Element LaboratoryResults
        #endregion

        #region Genereringskontrol - 0.0.8
        // -- Element LaboratoryReport([1..1], MER-kontrol = Error!)
        // --    -- Element Letter([1..1], MER-kontrol = Error!)
        // --    -- Element Sender([1..1], MER-kontrol = Error!)
        // --    -- Element Receiver([1..1], MER-kontrol = Error!)
        // --    -- Element Patient([1..1], MER-kontrol = Error!)
        // --    -- Element RequisitionInformation([1..1], MER-kontrol = Error!)
        // -- Element LaboratoryResults([1..1], MER-kontrol = Error!)
        #endregion

        internal void Write_Start_LaboratoryReportStruktur()
        {
            // Opens the root element in Namespace and leaves it open. The Letter, Sender,
            // Receiver, Patient, RequisitionInformation and LaboratoryResults writers are meant to
            // nest inside it until Write_End_LaboratoryReportStruktur closes it.
            Writer.WriteStartElement("LaboratoryReport", Namespace);
        }

        internal void Write_End_LaboratoryReportStruktur()
        {
            // Closes the innermost open element, whatever it is. It must therefore be called only
            // after every element opened since the start call has been closed; otherwise it ends
            // the wrong element and the root stays open.
            Writer.WriteEndElement();
        }

        // Element Letter
        // Attribut Identifier   [1..1] StringType fra MedCOM og MedCOM Udviklingsreference  Erstattes af Identifier i MedCOM Udviklingsreference
        // Attribut VersionCode    [1..1] StringType fra MedCOM og MedCOM Udviklingsreference  Erstattes af VersionCode i MedCOM Udviklingsreference

        // 10.3.6 Letter
        // Structure Letter B 0..1 Bundle of identical output letters
        // 10.3.6 Letter.Identifier M C 1..1 Text An identification giving MedCom unique identity of the sent letter. Recommended length is max 14 characters
        // 10.3.6 Letter.VersionCode M A 1..1 Text The versions number of the laboratory report.
        // 10.3.6 Letter.TypeCode C B 0..1 Boolean Identication of whether the letter has been revised or is original
        // 10.36. Letter.StatisticalCode R B 1..1 Text Code identifiying the type of message for statistical purposes. Recommended length max. 8 characters
        // 10.3.6 Letter.Authorisation M B 1..1 Autorisation Point in time where the document is authorized as an original letter
        // 10.3.6 Letter.MessageType O B 0..1 Text Text that describes the message type

        internal void Write_LetterStruktur(string aIdentifier, string aVersionCode, string aTypeCode, string aStatisticalCode, DateTime aAuthorisationDatoTid)
        {
            // Children come in a fixed order: Identifier, VersionCode, StatisticalCode, the
            // Authorisation block, and the optional TypeCode last.
            Writer.WriteStartElement("Letter");

            // Identifier is passed the length bounds 1..14 and StatisticalCode 1..8, matching the
            // recommended maxima listed above. VersionCode is passed no bounds.
            WriteMandatoryStringValue("Identifier", aIdentifier, 1, 14);
            WriteMandatoryStringValue("VersionCode", aVersionCode);
            WriteMandatoryStringValue("StatisticalCode", aStatisticalCode, 1, 8);

            Writer.WriteStartElement("Authorisation");
            // Authorisation splits one DateTime into a Date child, with a four-digit year and
            // two-digit month and day, and a Time child with hours and minutes only. Seconds are
            // dropped, so 14:05:59 is written as 14:05.
            WriteMandatoryValue("Date", aAuthorisationDatoTid.ToString("yyyy-MM-dd"));
            // The colon is quoted so it is always a literal ':' and not the current culture's time
            // separator. HH gives a 24-hour clock, so 9:05 PM becomes 21:05.
            WriteMandatoryValue("Time", aAuthorisationDatoTid.ToString("HH':'mm"));
            Writer.WriteEndElement();

            // TypeCode uses the plain WriteValue helper rather than a mandatory one, and it comes
            // after Authorisation.
            WriteValue("TypeCode", aTypeCode);

            Writer.WriteEndElement();
        }

        // Element Sender
        internal void Write_SenderStruktur(string aEANIdentifier, string aIdentifier, LR_IdentifierCodeType aIdentifierCode, string aOrganisationName, string aDepartmentName, string aUnitName, string aMedicalSpecialityCode)
        {
            Writer.WriteStartElement("Sender");

            // EANIdentifier, Identifier, IdentifierCode and OrganisationName go through the
            // mandatory helpers. Department, unit and speciality use the IfNotEmpty helper.
            WriteMandatoryStringValue("EANIdentifier", aEANIdentifier);
            WriteMandatoryStringValue("Identifier", aIdentifier);
            // The LR_IdentifierCodeType member is handed to the enum helper, not converted to text
            // here.
            WriteMandatoryEnumValue("IdentifierCode", aIdentifierCode);
            WriteMandatoryStringValue("OrganisationName", aOrganisationName);
            WriteStringValueIfNotEmpty("DepartmentName", aDepartmentName);
            WriteStringValueIfNotEmpty("UnitName", aUnitName);
            WriteStringValueIfNotEmpty("MedicalSpecialityCode", aMedicalSpecialityCode);

            Writer.WriteEndElement();
        }

        /// <summary>
        /// Builds the same identification block as Sender. Here OrganisationName is optional, and
        /// it adds address fields and an optional Physician block.
        /// </summary>
        internal void Write_ReceiverStruktur(string aEANIdentifier, string aIdentifier, LR_IdentifierCodeType aIdentifierCode, string aOrganisationName, string aDepartmentName, string aUnitName, string aStreetName, string aSuburbName, string aDistrictName, string aPostCodeIdentifier, string aPhysicianInitials)
        {
            Writer.WriteStartElement("Receiver");

            WriteMandatoryStringValue("EANIdentifier", aEANIdentifier);
            WriteMandatoryStringValue("Identifier", aIdentifier);
            WriteMandatoryEnumValue("IdentifierCode", aIdentifierCode);
            WriteStringValueIfNotEmpty("OrganisationName", aOrganisationName);
            WriteStringValueIfNotEmpty("DepartmentName", aDepartmentName);
            WriteStringValueIfNotEmpty("UnitName", aUnitName);
            WriteStringValueIfNotEmpty("StreetName", aStreetName);
            WriteStringValueIfNotEmpty("SuburbName", aSuburbName);
            WriteStringValueIfNotEmpty("DistrictName", aDistrictName);
            WriteStringValueIfNotEmpty("PostCodeIdentifier", aPostCodeIdentifier);

            // Physician is added only when initials are given, and inside it PersonInitials is
            // mandatory. A null or empty value therefore omits the whole block instead of writing
            // an empty one.
            if (!string.IsNullOrEmpty(aPhysicianInitials))
            {
                Writer.WriteStartElement("Physician");
                WriteMandatoryStringValue("PersonInitials", aPhysicianInitials);
                Writer.WriteEndElement();
            }

            Writer.WriteEndElement();
        }

        internal void Write_CCReceiverStruktur()
        {
        }

        // Element Patient
        internal void Write_PatientStruktur(string aCivilRegistrationNumber, string aPatientSurname, string aPatientGivenName)
        {
            // Patient, like the root and RequisitionInformation, is written with the explicit
            // Namespace, so it follows the fragment setting chosen in the constructor.
            Writer.WriteStartElement("Patient", Namespace);

            // The civil registration number and the surname are mandatory. The given name goes
            // through the IfNotEmpty helper.
            WriteMandatoryStringValue("CivilRegistrationNumber", aCivilRegistrationNumber);
            WriteMandatoryStringValue("PersonSurnameName", aPatientSurname);
            WriteStringValueIfNotEmpty("PersonGivenName", aPatientGivenName);

            Writer.WriteEndElement();

        }

        // Element RequisitionInformation
        // 10.13.13 RequisitionInformation
        // Structure RequisitionInformation   B  1..1   Information from the laboratory requisition

        // 10.13.13.1 Comments   M   B   1..1   Text   Comments added by the clinician that requisitions the analysis 
        // 10.13.13.2 Sample M B 1..9999 Sample Information about one physical sample and analyses requisited for this sample

        // Structure Sample B 1..1 Information about one physical sample and all the analyses that are requested on the sample
        // 10.13.13.3 Sample.LaboratoryInternalSampleIdentifier M B 1..1 Text Laboratory internal and unique identification of the sample
        // 10.13.13.4 Sample.RequesterSampleIdentifier M B 1..1 Text Clinicians identification of the sample. Often equal to the laboratories identification of the sample
        // 10.13.13.6 Sample.SamplingDateTime M B 1..1 DateTimeRange Point in time of sampling

        internal void Write_RequisitionInformationStruktur(DateTime aSamplingDatoTid, DateTime? aSamplingStartDatoTid, DateTime? aSamplingEndDatoTid, string LaboratoryInternalSampleIdentifier)
        {
            // Writes one Sample element holding the internal sample identifier, the requester
            // identifier and the sampling time taken from aSamplingDatoTid.
            Writer.WriteStartElement("RequisitionInformation", Namespace);

            string lRequisitionInformation_Comment = string.Empty;
            WriteStringValueIfNotEmpty("Comments", lRequisitionInformation_Comment);

            Writer.WriteStartElement("Sample");

            // The internal sample identifier is passed the length bounds 1..20.
            WriteMandatoryStringValue("LaboratoryInternalSampleIdentifier", LaboratoryInternalSampleIdentifier, 1, 20);
            WriteStringValueFormatted("RequesterSampleIdentifier", "", 1, 15);
            
            Writer.WriteStartElement("SamplingDateTime");
            // SamplingDateTime uses the same Date and Time split as Authorisation: minute
            // precision with a literal colon.
            WriteMandatoryValue("Date", aSamplingDatoTid.ToString("yyyy-MM-dd"));
            WriteMandatoryValue("Time", aSamplingDatoTid.ToString("HH':'mm"));
            Writer.WriteEndElement();

            Writer.WriteEndElement();

            Writer.WriteEndElement();
        }

        // Element LaboratoryResults
        internal void Write_LaboratoryResultsStruktur(string aLaboratoryInternalProductionIdentifier, List<LaboratorieVaerdi> aLaboratorieVaerdiRows)
        {
            // The clock is read once, so ResultsDateTime holds the local time at which this
            // results block is built, not a time taken from the rows.
            DateTime lDatoTidNu = DateTime.Now;

            Writer.WriteStartElement("LaboratoryResults");
            // GeneralResultInformation is written once and before all Result elements, matching
            // the structure listed above it.
            Write_GeneralResultInformationStruktur(aLaboratoryInternalProductionIdentifier, lDatoTidNu);

            // Rows are numbered from 1. The post-increment hands 1 to the first row, 2 to the
            // second, and so on.
            int i = 1;
            foreach (LaboratorieVaerdi r in aLaboratorieVaerdiRows)
            {
                Write_ResultsStruktur(r, i++);
            } // foreach

            Writer.WriteEndElement();
        }

        // Element GeneralResultInformation([1..1], MER-kontrol = Error!)
        // Structure LaboratoryResults etc
        internal void Write_GeneralResultInformationStruktur(string aLaboratoryInternalProductionIdentifier, DateTime aResultDatoTid)
        {
            // Holds what all results share: the production identifier and one reporting timestamp.
            Writer.WriteStartElement("GeneralResultInformation");

            // The production identifier is passed the length bounds 1..35.
            WriteMandatoryStringValue("LaboratoryInternalProductionIdentifier", aLaboratoryInternalProductionIdentifier, 1, 35);

            Writer.WriteStartElement("ResultsDateTime");
            // Date and Time are formatted like the other timestamps, but they go through the
            // mandatory string helper.
            WriteMandatoryStringValue("Date", aResultDatoTid.ToString("yyyy-MM-dd"));
            WriteMandatoryStringValue("Time", aResultDatoTid.ToString("HH':'mm"));
            Writer.WriteEndElement();

            Writer.WriteEndElement();
        }

        // Element Results([1..9999], MER-kontrol = Error!)
        // Element Analyse([1..1], MER-kontrol = Error!)
        // Attribut Kode  [1..1] StringType fra MedCOM og MedCOM Udviklingsreference  Erstattes af AnalysisCode i MedCOM Udviklingsreference
        // Attribut Navn
        // Attribut Enhed
        // Element ProducentAfLabsvar([1..1], MER-kontrol = Error!)
        // Attribut Producent
        // Element InternAvkutteringOgReference([0..1])
        // Attribut RefTekst MER-kontrol = Error!
        // Attribut RefTil
        // Attribut RefFra
        // Internal_reference_interval med værdierne Nedre,Øvre, Ukendt er ændret til Ukendt da standarden er for fattig
        // Attribut Svar MER-kontrol = Error!
        // Attribut SvarType MER-kontrol = Error!
        // Attribut SvarStatus MER-kontrol = Error!



        // 10.13.14 LaboratoryResults
        // Structure LaboratoryResults B 1..1 Information about the lab results and the Laboratory Report
        // 10.13.14 LaboratoryResults.GeneralResultInformation M B 1..1 Resultinformation that is common for all the results in the report
        // 10.13.14 LaboratoryResults.Result M B 1..9999 Results of one analysis done in the laboratory


        // 10.13.15 *GeneralResultInformation
        // Structure GeneralResultInformation B 1..1 Resultinformation that is common for all the results in the report

        // 10.13.15.1 *GeneralResultInformation.LaboratoryInternalProduktionIdentifier M B 1..1 Text For example the Cito-number
        // 10.13.15.2 *GeneralResultInformation.ResultsDateTime M B 1..1 DateTime Time of reporting
        // 10.13.15.14 *GeneralResultInformation.Biobank C B 0..1 Biobank Information about a biological sample
        // 10.13.15.15 *GeneralResultInformation.Analytic C B 0..1 Analytic Information about a measuring method or a method

        // 10.13.16 *Result
        // Structure Result B 1..1 Results of one analysis done in the laboratory
        // 10.13.16.1 *Result.ResultStatusCode M C 1..1 Code Code indicating the status of the result
        // 10.13.16.2 *Result.Analysis M B 1..1 Analysis The analysis done in the laboratory
        // 10.13.16.3 *Result.ProducerofResult M B 1..1 Organisation THe legal entity that is signing the result

        // 10.13.16.7 *Result.IntervalInformation M B 0..1 IntervalInformation Interval informSations about the reference interval
        // 10.13.16.8 Result.ResultInformation M C 1..9999 ResultInformation Information about the reported result

        // 10.13.17 *Result.ResultInformation.ReferenceIntervalType
        // Structure ReferenceIntervalType B 1..1 A reference Interval
        // 10.13.17.1 *Result.ResultInformation.ReferenceIntervalType.TypeOfInterval M B 1..1 Code Indication of which type of interval
        // 10.13.17.2 *Result.ResultInformation.ReferenceIntervalType.LowerLimit M B 1..1 Text The lower limit of the interval
        // 10.13.17.3 *Result.ResultInformation.ReferenceIntervalType.UpperLimit M B 1..1 Text The upper limit of the interval
        // 10.13.17.4 *Result.ResultInformation.ReferenceIntervalType.IntervalText C B 0..1 Text Comment for the interval

        // Frit tekst: ::SepU::::SepR::000D

        internal void Write_ResultsStruktur(LaboratorieVaerdi aLaboratorieVaerdiRow, int aRowno)
        {
            // Each Result is written in this order: ResultStatusCode, Analysis,
            // ProducerOfLabResult, an optional ReferenceInterval, then ResultType, Operator,
            // Value, Unit and ResultValidation.
            Writer.WriteStartElement("Result");

            string lResult_Value = aLaboratorieVaerdiRow.Vaerdi;

            // The status comes from the raw value text. lResult_Value is passed by reference but
            // only read, so the Value element below receives Vaerdi unchanged.
            LR_ResultStatusCode lResultStatusCode = Result2ResultStatusCode(ref lResult_Value);

            WriteMandatoryEnumValue("ResultStatusCode", lResultStatusCode);

            Write_AnalysisStruktur(aLaboratorieVaerdiRow, aRowno);

            string lProducer = aLaboratorieVaerdiRow.Producent;

                // A null or empty producer code becomes PNT. That fits the 1..3 length bound
                // passed for IdentifierCode below.
                string IdentifierCode = (string.IsNullOrEmpty(aLaboratorieVaerdiRow.ProducentKode) ? "PNT" : aLaboratorieVaerdiRow.ProducentKode);

                Writer.WriteStartElement("ProducerOfLabResult");

                // The producer text from the row is written as Identifier, with bounds 1..35.
                WriteMandatoryStringValue("Identifier", lProducer, 1, 35);
                WriteMandatoryStringValue("IdentifierCode", IdentifierCode, 1, 3);

                Writer.WriteEndElement();

            string lResultInfo_RefText = aLaboratorieVaerdiRow.RefTekst;

            string lResultInfo_RefTil = aLaboratorieVaerdiRow.RefTil;
            string lResultInfo_RefFra = aLaboratorieVaerdiRow.RefFra;
            LR_TypeOfInterval lResultInfo_TypeOfInterval = LR_TypeOfInterval.uspecificeret; // Nedre < - > Øvre

            // ReferenceInterval is written only when at least one of RefFra, RefTil and RefTekst
            // is non-empty. When all three are empty, the element is left out entirely.
            if ((!String.IsNullOrEmpty(lResultInfo_RefFra)) || (!String.IsNullOrEmpty(lResultInfo_RefTil)) || (!String.IsNullOrEmpty(lResultInfo_RefText)))
            {
                Writer.WriteStartElement("ReferenceInterval");

                // TypeOfInterval and both limits appear only when a limit exists, and
                // TypeOfInterval is always uspecificeret. Example: RefFra 2.5, RefTil empty and
                // RefTekst x give TypeOfInterval, LowerLimit 2.5, UpperLimit passed the empty
                // string, and IntervalText x. With only RefTekst set, the element holds just
                // IntervalText.
                if ((!String.IsNullOrEmpty(lResultInfo_RefFra)) || (!String.IsNullOrEmpty(lResultInfo_RefTil)))
                {
                    WriteMandatoryEnumValue("TypeOfInterval", lResultInfo_TypeOfInterval);
                    WriteStringValue("LowerLimit", lResultInfo_RefFra);
                    WriteStringValue("UpperLimit", lResultInfo_RefTil);
                }
                WriteStringValue("IntervalText", lResultInfo_RefText);
                Writer.WriteEndElement();
            }

            // Maps the sign of _Operator to a comparison word. Null or 0 gives null, a positive
            // value gives stoerre_end and a negative one mindre_end; for example, -1 becomes
            // mindre_end. A null result is handed to the IfNotEmpty helper for Operator.
            string lResult_Operator = (aLaboratorieVaerdiRow._Operator == null || aLaboratorieVaerdiRow._Operator == 0) ? null : (aLaboratorieVaerdiRow._Operator > 0 ? "stoerre_end" : "mindre_end");
            string lResult_Unit = aLaboratorieVaerdiRow.Enhed;

            // ResultType is numerisk for every row, whatever the Value text holds, including the
            // asterisk marker.
            WriteMandatoryEnumValue("ResultType", LR_ResultType.numerisk);
            
            WriteStringValueIfNotEmpty("Operator", lResult_Operator);
            WriteMandatoryValue("Value", lResult_Value);

            WriteValue("Unit", lResult_Unit); 

            // The ResultValidation text comes from the row's Abnorm flag. Unknown or missing flags
            // give null.
            string lResultValidation = GetResultValidationValue(aLaboratorieVaerdiRow);
            WriteValue("ResultValidation", lResultValidation);

            
            Write_ReferenceStruktur();
            
            Writer.WriteEndElement();
        }

        // 10.13.16.10 *Result.ResultInformation.ResultValidation.Text C B 0..1 Text Free text giving information about the validation of the result. Typically used for saving an email address for the person responsible for a critical result	GUI
        private static string GetResultValidationValue(LaboratorieVaerdi aLaboratorieVaerdiRow)
        {
            // Matching is exact and case-sensitive: HI becomes for_hoej, LO becomes for_lav and UN
            // becomes unormal. Any other value, including null or lowercase hi, falls to default
            // and returns null.
            switch (aLaboratorieVaerdiRow.Abnorm)
            {
                case "HI":
                        return "for_hoej";
                case "LO":
                        return "for_lav";
                case "UN":
                        return "unormal";
                default:
                        return null;
            }
        }

        private static LR_ResultStatusCode Result2ResultStatusCode(ref string aValue)
        {
            // Starts from final and downgrades. 5.2 stays svar_endeligt, while null or an empty
            // string gives svar_midlertidigt. A value containing five asterisks anywhere, such as
            // 12*****, also gives svar_midlertidigt. Only these two members are ever returned.
            LR_ResultStatusCode lResultStatusCode = LR_ResultStatusCode.svar_endeligt;
            if (string.IsNullOrEmpty(aValue)) 
            {
                lResultStatusCode = LR_ResultStatusCode.svar_midlertidigt;
            }
            else
            {
                if (aValue.IndexOf("*****") != -1)
                {
                    lResultStatusCode = LR_ResultStatusCode.svar_midlertidigt;
                }
            }
            return lResultStatusCode;
        }


        // Element Analysis([1..1], MER-kontrol = Error!)

        // Structure Analysis B 1..1 The analysis done in the laboratory

        // 10.13.16.22 *Result.Analysis.AnalysisCode M C 1..1 StringType An identification of the analysis. Can eiter follow the IUPAC standard or be a local code or follow the MDS coding system
        // 10.13.16.23 *Result.Analysis.AnalysisCodeType M B 1..1 Code Identification of the coding system
        // 10.13.16.24 *Result.Analysis.AnalysisCodeResponsible R B 1..1 Text The coding system of the analysis code
        // 10.13.16.25 *Result.Analysis.AnalysisCompleteName M B 1..1 Text The complete name of the analysis
        // 10.13.16.26 *Result.Analysis.AnalysisShortName M B 1..1 Text The short name or abbreviated name of the analysis. Recommended length is max 35 characters

        internal void Write_AnalysisStruktur(LaboratorieVaerdi aLaboratorieVaerdiRow, int aRowno)
        {
            // Writes the Analysis children in the order AnalysisCode, AnalysisCodeType,
            // AnalysisCodeResponsible, AnalysisShortName, AnalysisCompleteName.
            Writer.WriteStartElement("Analysis");

            string lAnalysisCode = aLaboratorieVaerdiRow.Kode;
            string lAnalysisCodeResponsible = aLaboratorieVaerdiRow.KodeAnsvarlig;
            string lAnalysisCompleteName = aLaboratorieVaerdiRow.KodeBetydning;
            // The complete name and the short name both come from KodeBetydning. Only the short
            // name is passed the length bounds 1..35.
            string lAnalysisShortName = aLaboratorieVaerdiRow.KodeBetydning;

            // A null or empty responsible code becomes the three-character placeholder ___. This
            // fits the 1..3 bound on AnalysisCodeResponsible and maps to the lokal code type.
            if (string.IsNullOrEmpty(lAnalysisCodeResponsible)) lAnalysisCodeResponsible = "___";
            // The code type is derived after the placeholder is applied, so AnalysisCodeType and
            // AnalysisCodeResponsible are always computed from the same text.
            LR_AnalysisCodeTypeType lAnalysisCodeType = AnalysisCodeResponsible2CodeType(lAnalysisCodeResponsible);

            WriteMandatoryStringValue("AnalysisCode", lAnalysisCode);
            WriteMandatoryEnumValue("AnalysisCodeType", lAnalysisCodeType);
            WriteMandatoryStringValue("AnalysisCodeResponsible", lAnalysisCodeResponsible, 1, 3);
            WriteStringValueFormatted("AnalysisShortName", lAnalysisShortName, 1, 35);
            WriteMandatoryStringValue("AnalysisCompleteName", lAnalysisCompleteName); 

            /*
            Med RF:2007-06-01 blev koden: AnalysisCodeResponsible = ecKodningAnsvarlig_Parametre.var_analysekodeansv_egen, opdelt i følgende:

            <Analysis>
                <AnalysisCode><SST eller IUPC eller lokalt defineret kode></AnalysisCode>
                <AnalysisCodeType>
	                iupc
	                mds
	                lokal
                </AnalysisCodeType>
                <AnalysisCodeResponsible>SST eller IUPC</AnalysisCodeResponsible>
                <AnalysisShortName>Kort tekst</AnalysisShortName>
                <AnalysisCompleteName>Lang tekst</AnalysisCompleteName>
            </Analysis>
            */

            Writer.WriteEndElement();
        }

        /// <summary>
        /// Maps a responsible code to a code type, ignoring case through ToUpper. sst or SST gives
        /// iupac, and so does IUPC. Anything else, including MDS, ___ and null, gives lokal, so the
        /// mds member is never produced here.
        /// </summary>
        private LR_AnalysisCodeTypeType AnalysisCodeResponsible2CodeType(string AnalysisCodeResponsible)
        {
            if (!string.IsNullOrEmpty(AnalysisCodeResponsible))
            {
                if (AnalysisCodeResponsible.ToUpper() == "SST") { return LR_AnalysisCodeTypeType.iupac; }
                else if (AnalysisCodeResponsible.ToUpper() == "IUPC") { return LR_AnalysisCodeTypeType.iupac; }
            }
            return LR_AnalysisCodeTypeType.lokal;
        }

        // Element Reference([1..1], MER-kontrol = Error!)
        // Attribut Produceret
        internal void Write_ReferenceStruktur()
        {
        }


        #region Medcom Service Functions
        #region AfleverPatientData

        #region Aflever_patientdata

        /// <summary>
        /// Opens the Aflever_patientdata root in its own namespace and leaves it open for Person
        /// and its content. Write_End_Aflever_patientdata must close it last.
        /// </summary>
        public static void Write_Start_Aflever_patientdata(System.Xml.XmlWriter w, string Identifikation, System.DateTime ForsendelsesTid, string AfsenderSystem, LR_TransaktionsType TransaktionsType)
        {
            w.WriteStartElement("Aflever_patientdata", "http://www.vejleamt.dk/SUP_20");
            // Declares the xsi prefix as an attribute so the next call can write
            // xsi:schemaLocation with a null namespace. That prefix is resolved from this
            // declaration, so the two calls must stay in this order.
            w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            w.WriteAttributeString("xsi", "schemaLocation", null, "http://www.vejleamt.dk/SUP_20 SUPAfleverPatientdataService.xsd");

            // Der skal sendes 3 konstante attributter med i start tag'en 
            w.WriteAttributeString("VersionsNummer", "2.3");

            // Identifikation, ForsendelsesTid, AfsenderSystem and TransaktionsType all follow the
            // constant version attribute on the same start tag.
            w.WriteAttributeString("Identifikation", Identifikation);

            // WriteValue renders the DateTime in XML Schema dateTime text form, not in the current
            // culture's format.
            w.WriteStartAttribute("ForsendelsesTid");
            w.WriteValue(ForsendelsesTid);
            w.WriteEndAttribute();

            w.WriteAttributeString("AfsenderSystem", AfsenderSystem);
            // The enum member name is written as text; for example, SletHaendelse is written as
            // SletHaendelse.
            w.WriteAttributeString("TransaktionsType", TransaktionsType.ToString());
        }

        /// <summary>
        /// Closes only the innermost open element, so every Person and Patientforloeb opened inside
        /// it must already be closed.
        /// </summary>
        public static void Write_End_Aflever_patientdata(System.Xml.XmlWriter w)
        {
            w.WriteEndElement();
        }

        #endregion

        #region Person

        public static void Write_Start_Person(System.Xml.XmlWriter w, string CPRnummer, string Navn, LR_Koen Koen, DateTime? Foedselsdato, string EgenLaegesYdernr)
        {
            // Person is left open by this method so that patient courses can nest inside it.
            // Write_End_Person closes it.
            w.WriteStartElement("Person");

            w.WriteAttributeString("CPRnummer", dk.dalvilix.Util.Cpr.CPRPresentation(CPRnummer));
            w.WriteAttributeString("Navn", Navn);

            // Koen is written as its member name: M, K or U.
            w.WriteAttributeString("Koen", Koen.ToString());

            // Foedselsdato is always present as an attribute. When the nullable has no value, the
            // start and end calls with nothing between them leave it empty.
            w.WriteStartAttribute("Foedselsdato");
            if (Foedselsdato.HasValue)
            {
                w.WriteValue(Foedselsdato);
            }
            w.WriteEndAttribute();

            w.WriteAttributeString("EgenLaegesYdernr", EgenLaegesYdernr);
        }

        public static void Write_End_Person(System.Xml.XmlWriter w)
        {
            w.WriteEndElement();
        }

        #endregion

        #region Patientforloeb

        public static void Write_Start_Patientforloeb(System.Xml.XmlWriter w, string Forloeb_Identifikation, string Forloeb_Foedesystem, System.DateTime Forloeb_Udtraekstidspunkt, System.DateTime Forloeb_Starttidspunkt, string Forloeb_Organisatorisk_Enhed_Kode, string Forloeb_Institution_tekst, string Forloeb_Afdeling_tekst, string Forloeb_Teknisk)
        {
            // All Patientforloeb attributes, including the optional Teknisk_forloeb, must be
            // written before OprindeligAnsvarligEnhed, because XmlWriter cannot add attributes
            // once a child element has started.
            w.WriteStartElement("Patientforloeb");

            w.WriteAttributeString("Identifikation", Forloeb_Identifikation);
            //Metadata handling
            w.WriteStartAttribute("Starttidspunkt");
            w.WriteValue(Forloeb_Starttidspunkt);
            w.WriteEndAttribute();

            w.WriteAttributeString("Foedesystem", Forloeb_Foedesystem);
            // Metadata handling
            w.WriteStartAttribute("Udtraekstidspunkt");
            w.WriteValue(Forloeb_Udtraekstidspunkt);
            w.WriteEndAttribute();

            // Teknisk_forloeb is omitted when it is null or empty.
            if (!string.IsNullOrEmpty(Forloeb_Teknisk))
            {
                w.WriteAttributeString("Teknisk_forloeb", Forloeb_Teknisk);
            }

            w.WriteStartElement("OprindeligAnsvarligEnhed");

            // The unit inside OprindeligAnsvarligEnhed is closed here, but Patientforloeb itself
            // stays open for events until Write_End_Patientforloeb.
            Write_Organisatorisk_Enhed(w, Forloeb_Organisatorisk_Enhed_Kode, Forloeb_Institution_tekst, Forloeb_Afdeling_tekst);

            w.WriteEndElement(); // OprindeligAnsvarligEnhed
        }

        public static void Write_End_Patientforloeb(System.Xml.XmlWriter w)
        {
            w.WriteEndElement();
        }

        #endregion

        #region Medicinordination

        public static void Write_MedicinOrdination(System.Xml.XmlWriter w, DateTime Starttidspunkt, string Styrke, string Enhed, string Haendelse_Identifikation, string Haendelse_Registrerende_behandler, string Haendelse_Organisatorisk_Enhed_Kode, string Haendelse_Institution_tekst, string Haendelse_Afdeling_tekst, string Praeparat_Kode, string Praeparat_Kodetekst, string Praeparat_Klassifikation_Forkortelse, string Indikation_Kode, string Indikation_Kodetekst, string Indikation_Klassifikation_Forkortelse, string Type_Kode, string Type_Kodetekst, string Type_Klassifikation_Forkortelse, string ATC_Kode, string Form_Kodetekst, string Form_Klassifikation_Forkortelse, string Medicinordination_AnsvarligPerson_Identifikation, string Medicinordination_Organisatorisk_Enhed_Kode, string Medicinordination_Institution_tekst, string Medicinordination_Afdeling_tekst)
        {
            // Children are written in a fixed order: Haendelse, Praeparat, Indikation, Type,
            // ATC_Kode, Administrationsmaade, Form and the prescriber block.
            w.WriteStartElement("Medicinordination");

            w.WriteStartAttribute("Starttidspunkt");
            w.WriteValue(Starttidspunkt);
            w.WriteEndAttribute();

            w.WriteAttributeString("Styrke", Styrke);
            w.WriteAttributeString("Enhed", Enhed);

            // No free text is passed, so this Haendelse gets no FriTekst attribute.
            Write_Haendelse(w, Haendelse_Identifikation, null, Haendelse_Registrerende_behandler, Haendelse_Organisatorisk_Enhed_Kode, Haendelse_Institution_tekst, Haendelse_Afdeling_tekst);

            Write_Praeparat(w, Praeparat_Kode, Praeparat_Kodetekst, Praeparat_Klassifikation_Forkortelse);

            Write_Indikation(w, Indikation_Kode, Indikation_Kodetekst, Indikation_Klassifikation_Forkortelse);

            Write_Type(w, Type_Kode, Type_Kodetekst, Type_Klassifikation_Forkortelse);

            Write_ATC_Kode(w, ATC_Kode);

            // Administrationsmaade takes no data. It always holds a KodetVaerdi with no attributes
            // and an empty Klassifikation.
            Write_Administrationsmaade(w);

            // Form has no code, only text and classification, so Write_KodetVaerdi gets a null
            // Kode and leaves that attribute out.
            Write_Form(w, Form_Kodetekst, Form_Klassifikation_Forkortelse);

            Write_Medicinordination_ordineret_af(w, Medicinordination_AnsvarligPerson_Identifikation, Medicinordination_Organisatorisk_Enhed_Kode, Medicinordination_Institution_tekst, Medicinordination_Afdeling_tekst);

            w.WriteEndElement();// Medicinordination
        }

        /// <summary>
        /// Writes the event identification, an optional FriTekst, and the registering practitioner
        /// and unit nested as HaendelseRegistreretAf, Registrerings_Enhed and Organisatorisk_Enhed.
        /// Every event writer in the static part calls it.
        /// </summary>
        private static void Write_Haendelse(System.Xml.XmlWriter w, string Identifikation, string Fritekst, string Registrerende_behandler, string Organisatorisk_Enhed_Kode, string Institution_tekst, string Afdeling_tekst)
        {
            w.WriteStartElement("Haendelse");

            w.WriteAttributeString("Identifikation", Identifikation);
            // FriTekst is skipped for null or empty text. Write_Proeveresultat is the only caller
            // that passes text, namely its reference-interval summary.
            if (!string.IsNullOrEmpty(Fritekst))
            {
                w.WriteAttributeString("FriTekst", Fritekst);
            }

            w.WriteStartElement("HaendelseRegistreretAf");
            w.WriteAttributeString("Registrerende_behandler", Registrerende_behandler);

            w.WriteStartElement("Registrerings_Enhed");
            Write_Organisatorisk_Enhed(w, Organisatorisk_Enhed_Kode, Institution_tekst, Afdeling_tekst);
            w.WriteEndElement(); // Registrerings_Enhed

            w.WriteEndElement(); // HaendelseRegistreretAf

            w.WriteEndElement(); // Haendelse
        }

        private static void Write_Praeparat(System.Xml.XmlWriter w, string Kode, string Kodetekst, string Klassifikation_Forkortelse)
        {
            w.WriteStartElement("Praeparat");

            Write_SimpelSammensatKodetVaerdi(w, Kode, Kodetekst, Klassifikation_Forkortelse);

            w.WriteEndElement();
        }

        /// <summary>
        /// Wraps one coded value as SammensatKodetVaerdi, then Primaerkode, then KodetVaerdi.
        /// Praeparat, Resultat, DiagnoseKode and Procedure_kode use this deeper nesting.
        /// Indikation, Type, ATC_Kode, Administrationsmaade, Form and Art put KodetVaerdi directly
        /// inside.
        /// </summary>
        private static void Write_SimpelSammensatKodetVaerdi(System.Xml.XmlWriter w, string Kode, string Kodetekst, string Klassifikation_Forkortelse)
        {
            w.WriteStartElement("SammensatKodetVaerdi");
            w.WriteStartElement("Primaerkode");

            Write_KodetVaerdi(w, Kode, Kodetekst, Klassifikation_Forkortelse);

            w.WriteEndElement();// PrimaerKode
            w.WriteEndElement();
        }


        /// <summary>
        /// Only null suppresses an attribute. An empty string still writes the attribute with an
        /// empty value, as Write_Art(w) does for Kode. Klassificering and Klassifikation are always
        /// written, even when the abbreviation is null.
        /// </summary>
        private static void Write_KodetVaerdi(System.Xml.XmlWriter w, string Kode, string Kodetekst, string Klassifikation_Forkortelse)
        {
            w.WriteStartElement("KodetVaerdi");
            if (Kode != null) { w.WriteAttributeString("Kode", Kode); }
            if (Kodetekst != null) { w.WriteAttributeString("Kodetekst", Kodetekst); }

            w.WriteStartElement("Klassificering");
            w.WriteStartElement("Klassifikation");
            if (Klassifikation_Forkortelse != null)
            {
                w.WriteAttributeString("Forkortelse", Klassifikation_Forkortelse);
            }

            w.WriteEndElement(); //Klassifikation
            w.WriteEndElement(); //Klassificering

            w.WriteEndElement(); //KodetVaerdi

        }

        private static void Write_Indikation(System.Xml.XmlWriter w, string Kode, string Kodetekst, string Klassifikation_Forkortelse)
        {
            w.WriteStartElement("Indikation");

            Write_KodetVaerdi(w, Kode, Kodetekst, Klassifikation_Forkortelse);

            w.WriteEndElement(); // Indikation
        }

        private static void Write_Type(System.Xml.XmlWriter w, string Kode, string Kodetekst, string Klassifikation_Forkortelse)
        {
            w.WriteStartElement("Type");

            Write_KodetVaerdi(w, Kode, Kodetekst, Klassifikation_Forkortelse);

            w.WriteEndElement();// Type

        }

        /// <summary>
        /// ATC_Kode carries only the code. Text and classification are passed as null and so are
        /// left out.
        /// </summary>
        private static void Write_ATC_Kode(System.Xml.XmlWriter w, string Kode)
        {
            w.WriteStartElement("ATC_Kode");

            Write_KodetVaerdi(w, Kode, null, null);

            w.WriteEndElement();
        }

        private static void Write_Administrationsmaade(System.Xml.XmlWriter w)
        {
            w.WriteStartElement("Administrationsmaade");

            Write_KodetVaerdi(w, null, null, null);

            w.WriteEndElement();// Administrationsmaade
        }

        private static void Write_Form(System.Xml.XmlWriter w, string Kodetekst, string Klassifikation_Forkortelse)
        {
            w.WriteStartElement("Form");

            Write_KodetVaerdi(w, null, Kodetekst, Klassifikation_Forkortelse);

            w.WriteEndElement();// Form
        }

        /// <summary>
        /// Delegates to Write_Ansvarlig with the prescriber tag names. The four *_af wrappers
        /// differ only in the three tag names they pass.
        /// </summary>
        private static void Write_Medicinordination_ordineret_af(System.Xml.XmlWriter w, string AnsvarligPerson_Identifikation, string Organisatorisk_Enhed_Kode, string Institution_tekst, string Afdeling_tekst)
        {
            Write_Ansvarlig(w, "Medicinordination_ordineret_af", "Ordinerende_Behandler", "Ordinerende_Enhed", AnsvarligPerson_Identifikation, Organisatorisk_Enhed_Kode, Institution_tekst, Afdeling_tekst);
        }

        #endregion

        #region Proeveresultat

        public static void Write_Proeveresultat(System.Xml.XmlWriter w, DateTime Proevetidspunkt, string ResultatVaerdi, string EnhedResultatVaerdi, string NedreGraense, string OevreGraense, string Graense, bool Unormalt_resultat, string Haendelse_Identifikation, string Haendelse_Registrerende_behandler, string Haendelse_Organisatorisk_Enhed_Kode, string Haendelse_Institution_tekst, string Haendelse_Afdeling_tekst, string Resultat_Kode, string Resultat_Kodetekst, string Resultat_Klassifikation_Forkortelse, string Producent_AnsvarligPerson_Identifikation, string Producent_Organisatorisk_Enhed_Kode, string Producent_Institution_tekst, string Producent_Afdeling_tekst)
        {
            // Builds the Haendelse free text from Graense and the limits. Graense abc with only
            // NedreGraense 2.5 gives "abc Ref.int >2.5". No Graense with limits 2.5 and 7.0 gives
            // "Ref.int 2.5 - 7.0", and only an upper 7.0 gives "Ref.int <7.0". With no limit, the
            // text is Graense alone, or empty when Graense is null.
            bool hasNedreGraense = !string.IsNullOrEmpty(NedreGraense);
            bool hasOevreGraense = !string.IsNullOrEmpty(OevreGraense);

            string Graense_to_write = Graense == null ? "" : Graense;

            if (hasOevreGraense || hasNedreGraense)
            {
                // A space separates existing Graense text from the Ref.int part only when Graense
                // is non-empty, so the text never starts with a space.
                if (Graense_to_write.Length != 0) { Graense_to_write = Graense_to_write + " "; }
                Graense_to_write = Graense_to_write + "Ref.int ";

                if (hasNedreGraense && !hasOevreGraense) { Graense_to_write = Graense_to_write + ">" + NedreGraense; }
                else if (hasOevreGraense && !hasNedreGraense) { Graense_to_write = Graense_to_write + "<" + OevreGraense; }
                else { Graense_to_write = Graense_to_write + NedreGraense + " - " + OevreGraense; }
            }

            w.WriteStartElement("Proeveresultat");

            w.WriteStartAttribute("Proevetidspunkt");
            w.WriteValue(Proevetidspunkt);
            w.WriteEndAttribute();

            w.WriteAttributeString("ResultatVaerdi", ResultatVaerdi);

            w.WriteAttributeString("EnhedResultatVaerdi", EnhedResultatVaerdi);

            // The limits are also written as attributes of their own, separately from the combined
            // text passed to Haendelse.
            w.WriteAttributeString("NedreGraense", NedreGraense);
            w.WriteAttributeString("OevreGraense", OevreGraense);

            // Unormalt_resultat is written as * only for abnormal results and is left out
            // otherwise.
            if (Unormalt_resultat)
            {
                w.WriteAttributeString("Unormalt_resultat", "*");
            }

            // Graense_to_write becomes FriTekst. When it ends up empty, Write_Haendelse leaves the
            // attribute out.
            Write_Haendelse(w, Haendelse_Identifikation, Graense_to_write, Haendelse_Registrerende_behandler, Haendelse_Organisatorisk_Enhed_Kode, Haendelse_Institution_tekst, Haendelse_Afdeling_tekst);

            Write_Resultat(w, Resultat_Kode, Resultat_Kodetekst, Resultat_Klassifikation_Forkortelse);

            Write_Proeveresultat_produceret_af(w, Producent_AnsvarligPerson_Identifikation, Producent_Organisatorisk_Enhed_Kode, Producent_Institution_tekst, Producent_Afdeling_tekst);

            w.WriteEndElement(); //Proeveresultat
        }

        /// <summary>
        /// Resultat holds the analysis code as a SammensatKodetVaerdi, like Praeparat.
        /// </summary>
        private static void Write_Resultat(System.Xml.XmlWriter w, string Kode, string Kodetekst, string Klassifikations_Forkortelse)
        {
            w.WriteStartElement("Resultat");

            Write_SimpelSammensatKodetVaerdi(w, Kode, Kodetekst, Klassifikations_Forkortelse);

            w.WriteEndElement(); // Resultat
        }

        private static void Write_Proeveresultat_produceret_af(System.Xml.XmlWriter w, string AnsvarligPerson_Identifikation, string Organisatorisk_Enhed_Kode, string Institution_tekst, string Afdeling_tekst)
        {
            Write_Ansvarlig(w, "Proeveresultat_produceret_af", "Producerende_Behandler", "Producerende_Enhed", AnsvarligPerson_Identifikation, Organisatorisk_Enhed_Kode, Institution_tekst, Afdeling_tekst);
        }

        /// <summary>
        /// Shared writer for responsibility blocks. It opens AnsvarligTag, adds PersonTag with an
        /// AnsvarligPerson only when an identification is given, and always adds OrganisationTag
        /// with the unit. The wrappers supply the names, for example Diagnosticering_udfoert_af,
        /// Ansvarlig_Behandler and Ansvarlig_Enhed.
        /// </summary>
        private static void Write_Ansvarlig(System.Xml.XmlWriter w, string AnsvarligTag, string PersonTag, string OrganisationTag, string AnsvarligPerson_Identifikation, string Organisatorisk_Enhed_Kode, string Institution_tekst, string Afdeling_tekst)
        {
            w.WriteStartElement(AnsvarligTag);
            // Only null skips the person. An empty identification still writes PersonTag with an
            // empty Identifikation.
            if (AnsvarligPerson_Identifikation != null)
            {
                w.WriteStartElement(PersonTag);

                Write_AnsvarligPerson(w, AnsvarligPerson_Identifikation);

                w.WriteEndElement(); //PersonTag
            }

            w.WriteStartElement(OrganisationTag);

            Write_Organisatorisk_Enhed(w, Organisatorisk_Enhed_Kode, Institution_tekst, Afdeling_tekst);

            w.WriteEndElement(); // OrganisationTag

            w.WriteEndElement();// AnsvarligTag
        }

        /// <summary>
        /// The person is identified only by the Identifikation attribute and has no child elements.
        /// </summary>
        private static void Write_AnsvarligPerson(System.Xml.XmlWriter w, string AnsvarligPerson_Identifikation)
        {
            w.WriteStartElement("AnsvarligPerson");
            w.WriteAttributeString("Identifikation", AnsvarligPerson_Identifikation);

            w.WriteEndElement();
        }

        /// <summary>
        /// Each of the three attributes is written only when it is not null, so a unit with all
        /// nulls becomes an empty Organisatorisk_Enhed element.
        /// </summary>
        private static void Write_Organisatorisk_Enhed(System.Xml.XmlWriter w, string Organisatorisk_Enhed_Kode, string Institution_tekst, string Afdeling_tekst)
        {
            w.WriteStartElement("Organisatorisk_Enhed");
            if (Organisatorisk_Enhed_Kode != null) { w.WriteAttributeString("Kode", Organisatorisk_Enhed_Kode); }
            if (Institution_tekst != null) { w.WriteAttributeString("Institution_tekst", Institution_tekst); }
            if (Afdeling_tekst != null) { w.WriteAttributeString("Afdeling_tekst", Afdeling_tekst); }

            w.WriteEndElement();
        }
        #endregion

        #region Diagnose

        public static void Write_Diagnose(System.Xml.XmlWriter w, DateTime Diagnosetidspunkt, string Haendelse_Identifikation, string Haendelse_Registrerende_behandler, string Haendelse_Organisatorisk_Enhed_Kode, string Haendelse_Institution_tekst, string Haendelse_Afdeling_tekst, string Diagnose_Kode, string Diagnose_Kodetekst, string Diagnose_Klassifikation_Forkortelse, string Diagnosticering_AnsvarligPerson_Identifikation, string Diagnosticering_Organisatorisk_Enhed_Kode, string Diagnosticering_Institution_tekst, string Diagnosticering_Afdeling_tekst)
        {
            // The short overload forwards to the full one with Art code "" and null text and
            // classification, so the Art element gets an empty Kode attribute.
            Write_Diagnose(w, Diagnosetidspunkt, Haendelse_Identifikation, Haendelse_Registrerende_behandler, Haendelse_Organisatorisk_Enhed_Kode, Haendelse_Institution_tekst, Haendelse_Afdeling_tekst, "", null, null, Diagnose_Kode, Diagnose_Kodetekst, Diagnose_Klassifikation_Forkortelse, Diagnosticering_AnsvarligPerson_Identifikation, Diagnosticering_Organisatorisk_Enhed_Kode, Diagnosticering_Institution_tekst, Diagnosticering_Afdeling_tekst);
        }

        public static void Write_Diagnose(System.Xml.XmlWriter w, DateTime Diagnosetidspunkt, string Haendelse_Identifikation, string Haendelse_Registrerende_behandler, string Haendelse_Organisatorisk_Enhed_Kode, string Haendelse_Institution_tekst, string Haendelse_Afdeling_tekst, string Art_Kode, string Art_Kodetekst, string Art_Klassifikation_Forkortelse, string Diagnose_Kode, string Diagnose_Kodetekst, string Diagnose_Klassifikation_Forkortelse, string Diagnosticering_AnsvarligPerson_Identifikation, string Diagnosticering_Organisatorisk_Enhed_Kode, string Diagnosticering_Institution_tekst, string Diagnosticering_Afdeling_tekst)
        {
            // Diagnose order: the Diagnosetidspunkt attribute, a Haendelse without free text, Art,
            // DiagnoseKode, then the Diagnosticering_udfoert_af block.
            w.WriteStartElement("Diagnose");

            // Metadata handling
            w.WriteStartAttribute("Diagnosetidspunkt");
            w.WriteValue(Diagnosetidspunkt);
            w.WriteEndAttribute();

            Write_Haendelse(w, Haendelse_Identifikation, null, Haendelse_Registrerende_behandler, Haendelse_Organisatorisk_Enhed_Kode, Haendelse_Institution_tekst, Haendelse_Afdeling_tekst);

            Write_Art(w, Art_Kode, Art_Kodetekst, Art_Klassifikation_Forkortelse);

            Write_DiagnoseKode(w, Diagnose_Kode, Diagnose_Kodetekst, Diagnose_Klassifikation_Forkortelse);

            Write_Diagnosticering_udfoert_af(w, Diagnosticering_AnsvarligPerson_Identifikation, Diagnosticering_Organisatorisk_Enhed_Kode, Diagnosticering_Institution_tekst, Diagnosticering_Afdeling_tekst);

            w.WriteEndElement();
        }

        /// <summary>
        /// Writes an Art with an empty Kode and no text or classification. Udfoert_procedure uses
        /// it.
        /// </summary>
        private static void Write_Art(System.Xml.XmlWriter w)
        {
            Write_Art(w, "", null, null);
        }

        private static void Write_Art(System.Xml.XmlWriter w, string Kode, string Kodetekst, string Klassifikation_Forkortelse)
        {
            w.WriteStartElement("Art");

            Write_KodetVaerdi(w, Kode, Kodetekst, Klassifikation_Forkortelse);

            w.WriteEndElement();
        }
        private static void Write_DiagnoseKode(System.Xml.XmlWriter w, string Kode, string Kodetekst, string Klassifikations_Forkortelse)
        {
            w.WriteStartElement("DiagnoseKode");

            Write_SimpelSammensatKodetVaerdi(w, Kode, Kodetekst, Klassifikations_Forkortelse);

            w.WriteEndElement();
        }

        private static void Write_Diagnosticering_udfoert_af(System.Xml.XmlWriter w, string AnsvarligPerson_Identifikation, string Organisatorisk_Enhed_Kode, string Institution_tekst, string Afdeling_tekst)
        {
            Write_Ansvarlig(w, "Diagnosticering_udfoert_af", "Ansvarlig_Behandler", "Ansvarlig_Enhed", AnsvarligPerson_Identifikation, Organisatorisk_Enhed_Kode, Institution_tekst, Afdeling_tekst);
        }
        #endregion

        #region Udfoert_procedure

        public static void Write_Udfoert_procedure(System.Xml.XmlWriter w, DateTime Starttidspunkt, string Haendelse_Identifikation, string Haendelse_Registrerende_behandler, string Haendelse_Organisatorisk_Enhed_Kode, string Haendelse_Institution_tekst, string Haendelse_Afdeling_tekst, string Procedure_Kode, string Procedure_Kodetekst, string Procedure_Klassifikation_Forkortelse, string Produceret_AnsvarligPerson_Identifikation, string Produceret_Organisatorisk_Enhed_Kode, string Produceret_Institution_tekst, string Produceret_Afdeling_tekst)
        {
            // Udfoert_procedure has no Art data of its own. It always writes the empty Art from
            // Write_Art(w) before its Procedure_kode.
            w.WriteStartElement("Udfoert_procedure");

            // Metadata handling
            w.WriteStartAttribute("Starttidspunkt");
            w.WriteValue(Starttidspunkt);
            w.WriteEndAttribute();

            Write_Haendelse(w, Haendelse_Identifikation, null, Haendelse_Registrerende_behandler, Haendelse_Organisatorisk_Enhed_Kode, Haendelse_Institution_tekst, Haendelse_Afdeling_tekst);

            Write_Art(w);

            Write_Procedure_kode(w, Procedure_Kode, Procedure_Kodetekst, Procedure_Klassifikation_Forkortelse);

            Write_Udfoert_procedure_produceret_af(w, Produceret_AnsvarligPerson_Identifikation, Produceret_Organisatorisk_Enhed_Kode, Produceret_Institution_tekst, Produceret_Afdeling_tekst);

            w.WriteEndElement();
        }

        private static void Write_Procedure_kode(System.Xml.XmlWriter w, string Kode, string Kodetekst, string Klassifikations_Forkortelse)
        {
            w.WriteStartElement("Procedure_kode");

            Write_SimpelSammensatKodetVaerdi(w, Kode, Kodetekst, Klassifikations_Forkortelse);

            w.WriteEndElement();
        }

        private static void Write_Udfoert_procedure_produceret_af(System.Xml.XmlWriter w, string AnsvarligPerson_Identifikation, string Organisatorisk_Enhed_Kode, string Institution_tekst, string Afdeling_tekst)
        {
            Write_Ansvarlig(w, "Udfoert_procedure_produceret_af", "Producerende_Behandler", "Producerende_Enhed", AnsvarligPerson_Identifikation, Organisatorisk_Enhed_Kode, Institution_tekst, Afdeling_tekst);
        }


        #endregion

        #region Notat

        public static void Write_Notat(System.Xml.XmlWriter w, DateTime KonstateringsTidspunkt, string Broedtekst, string Overskrift, string Haendelse_Identifikation, string Haendelse_Registrerende_behandler, string Haendelse_Organisatorisk_Enhed_Kode, string Haendelse_Institution_tekst, string Haendelse_Afdeling_tekst, string Produceret_AnsvarligPerson_Identifikation, string Produceret_Organisatorisk_Enhed_Kode, string Produceret_Institution_tekst, string Produceret_Afdeling_tekst)
        {
            // Notat carries its heading and body text as attributes rather than element content,
            // and it has no coded value. Only Haendelse and the producer block follow.
            w.WriteStartElement("Notat");

            // Metadata handling
            w.WriteStartAttribute("KonstateringsTidspunkt");
            w.WriteValue(KonstateringsTidspunkt);
            w.WriteEndAttribute();

            w.WriteAttributeString("Broedtekst", Broedtekst);
            w.WriteAttributeString("Overskrift", Overskrift);

            Write_Haendelse(w, Haendelse_Identifikation, null, Haendelse_Registrerende_behandler, Haendelse_Organisatorisk_Enhed_Kode, Haendelse_Institution_tekst, Haendelse_Afdeling_tekst);

            Write_Notat_produceret_af(w, Produceret_AnsvarligPerson_Identifikation, Produceret_Organisatorisk_Enhed_Kode, Produceret_Institution_tekst, Produceret_Afdeling_tekst);

            w.WriteEndElement();
        }

        private static void Write_Notat_produceret_af(System.Xml.XmlWriter w, string AnsvarligPerson_Identifikation, string Organisatorisk_Enhed_Kode, string Institution_tekst, string Afdeling_tekst)
        {
            Write_Ansvarlig(w, "Notat_produceret_af", "Producerende_Behandler", "Producerende_Enhed", AnsvarligPerson_Identifikation, Organisatorisk_Enhed_Kode, Institution_tekst, Afdeling_tekst);
        }
        #endregion

        #endregion

        #endregion
        #region Enums
        /// <summary>
        /// The code type of the analysis:
        /// IUPAC: According to the IUPAC standard
        /// MDS: According to the MDS coding system
        /// lokal: Locally defined code
        /// </summary>
        public enum LR_AnalysisCodeTypeType
        {
            /// <summary>
            /// AnalysisCodeResponsible2CodeType produces only iupac and lokal.
            /// </summary>
            iupac,
            mds,
            lokal
        }

        public enum LR_IdentifierCodeType
        {
            /// <summary>
            /// Sender and Receiver pass one of these members to the enum helper as IdentifierCode.
            /// </summary>
            sygehusafdelingsnummer,
            ydernummer,
            lokationsnummer,
            kommunenummer,
            sorkode
        }


        public enum LR_Koen
        {
            /// <summary>
            /// Written by name into the Koen attribute of Person.
            /// </summary>
            M,
            K,
            U
        }


        public enum LR_ResultStatusCode
        {
            /// <summary>
            /// Result2ResultStatusCode returns only svar_midlertidigt or svar_endeligt.
            /// </summary>
            proeve_modtaget,
            svar_midlertidigt,
            svar_endeligt,
            svar_rettet
        }

        public enum LR_ResultType
        {
            /// <summary>
            /// Write_ResultsStruktur writes numerisk for every result.
            /// </summary>
            numerisk,
            alfanumerisk
        }


        public enum LR_TransaktionsType
        {
            /// <summary>
            /// The member name becomes the TransaktionsType attribute of Aflever_patientdata.
            /// </summary>
            Opdater,
            Slet,
            OpdaterSpecielt,
            SletSpecielt,
            OpdaterHaendelse,
            SletHaendelse
        }

        /// <summary>
        /// Indication of which type of interval:
        ///	fysiologisk: Limit that has a physiological meaning
        ///	terapeutisk: Limit that is decided or chosen clinically
        ///	uspecificeret: The type of limit is not specified
        /// </summary>
        public enum LR_TypeOfInterval
        {
            /// <summary>
            /// Write_ResultsStruktur writes uspecificeret whenever it emits TypeOfInterval.
            /// </summary>
            fysiologisk,
            terapeutisk,
            uspecificeret
        }
        #endregion
    }
}

using System;

namespace dk.dalvilix.LabPortal
{
    /// <summary>
    /// the forms in which the lab send-out (EVLETRO2) calls the writers, mapped onto the writers' own parameters
    /// </summary>
    internal static class MedcomXmlExt
    {
        internal static void Write_LetterStruktur(this LaboratoryReportXml xml, string aIdentifier, string aMessageType, string aTypeDefinition, string aVersionOfTypeDefinition, DateTime aCreationDateTime)
        {
            xml.Write_LetterStruktur(aIdentifier, aMessageType, aVersionOfTypeDefinition, aTypeDefinition, aCreationDateTime);
        }

        internal static void Write_SenderStruktur(this LaboratoryReportXml xml, string aIdentifier_Sender, string aIdentifierCodeType_Sender, string aName_Sender, string aUnit_Sender, string aHealthcareProfessionalRole_Sender)
        {
            xml.Write_SenderStruktur(aIdentifier_Sender, aIdentifierCodeType_Sender, LaboratoryReportXml.LR_IdentifierCodeType.ydernummer, aName_Sender, null, aUnit_Sender, aHealthcareProfessionalRole_Sender);
        }

        internal static void Write_ReceiverStruktur(this LaboratoryReportXml xml, string aIdentifier_Receiver, string aIdentifierCodeType_Receiver, string aName_Receiver, string aUnit_Receiver, string aHealthcareProfessionalRole_Receiver,
            string aAgentRole1_Receiver, string aAgentRole2_Receiver, string aAgentRole3_Receiver, string aAgentRole4_Receiver, string aAgentRole5_Receiver)
        {
            xml.Write_ReceiverStruktur(aIdentifier_Receiver, aIdentifierCodeType_Receiver, LaboratoryReportXml.LR_IdentifierCodeType.ydernummer, aName_Receiver, null, aUnit_Receiver, null, null, null, null, null);
        }

        internal static void Write_PatientStruktur(this LaboratoryReportXml xml, string aIdentifier_Patient, string aLastName_Patient, string aFirstName_Patient)
        {
            xml.Write_PatientStruktur(aIdentifier_Patient, aLastName_Patient, aFirstName_Patient);
        }

        internal static void Write_RequisitionInformationStruktur(this LaboratoryReportXml xml, DateTime aRequisitionDateTime, DateTime? aSpecimenCollectionDateTime, DateTime? aEventDateTime, string aIdentifier_RequisitionInformationStruktur)
        {
            xml.Write_RequisitionInformationStruktur(aRequisitionDateTime, aSpecimenCollectionDateTime, aEventDateTime, aIdentifier_RequisitionInformationStruktur);
        }

        internal static void Write_EnvelopeStruktur(this EmessageXml xml, string aIdentifier, EmessageXml.EM_AcknowledgementCodeType aAcknowledgementCode, DateTime aCreationDateTime)
        {
            xml.Write_EnvelopeStruktur(aIdentifier, aAcknowledgementCode, aCreationDateTime);
        }
    }
}

/*
 * Writes a MedCom Emessage XML document in ISO-8859-1, with this class's schema namespace as the
 * default namespace. A caller opens the Emessage root, writes the Envelope block, copies
 * laboratory report fragments in as nodes, and then closes the root. Each start method leaves its
 * element open, so every start call must be matched by its end call in nesting order on the shared
 * Writer.
 */
using System;
using System.Text;
using System.Xml;

namespace dk.dalvilix.LabPortal {
    public class EmessageXml : MedcomXml {
        public enum EM_TransaktionsType {
            fuldt,
            delvist
        };
        public enum EM_Koen {
            mand,
            kvinde
        };
        public enum EM_AcknowledgementCodeType {
            minuspositivkvitt,
            pluspositivkvitt,
        };

        private const string sEmessageNS = @"http://rep.oio.dk/sundcom.dk/medcom.dk/xml/schemas/2007/02/01/";
        private const string sEmessageNS_plo = @"urn:oio:medcom:plo:2009.12.31";
        private const string dkccns = @"http://rep.oio.dk/ebxml/xml/schemas/dkcc/2003/02/13/";

        public EmessageXml()
            : base(Encoding.GetEncoding("ISO-8859-1")) {
            this.Namespace = sEmessageNS;
        }

        /// <summary>
        /// Opens the root element in this.Namespace, so every later element without a namespace of
        /// its own takes the same namespace.
        /// </summary>
        internal void Write_Start_EmessageStruktur() {
            this.Writer.WriteStartElement("Emessage", this.Namespace);
        }

        internal void Write_End_EmessageStruktur() {
            this.Writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the whole Envelope in one call, for callers that add nothing else inside it.
        /// </summary>
        internal void Write_EnvelopeStruktur(string aEnvelopeIdentifikator, EM_AcknowledgementCodeType aAcknowledgementCodeType, System.DateTime aSentDatoTid) {
            this.Write_Start_EnvelopeStruktur(aEnvelopeIdentifikator, aAcknowledgementCodeType, aSentDatoTid);
            this.Write_End_EnvelopeStruktur();
        }

        /// <summary>
        /// Leaves Envelope open after AcknowledgementCode, so a caller can add children before
        /// Write_End_EnvelopeStruktur closes it.
        /// </summary>
        internal void Write_Start_EnvelopeStruktur(string aEnvelopeIdentifier, EM_AcknowledgementCodeType aAcknowledgementCodeType, System.DateTime aSentDatoTid) {
            this.Writer.WriteStartElement("Envelope");
            this.Writer.WriteStartElement("Sent");
            this.WriteMandatoryValue("Date", aSentDatoTid.ToString("yyyy-MM-dd"));
            // The quoted colon is written as a literal colon, whatever the culture's time
            // separator; 9:05 becomes "09:05".
            this.WriteMandatoryValue("Time", aSentDatoTid.ToString("HH':'mm"));
            this.Writer.WriteEndElement();
            // The identifier is passed with the bounds 1 and 14.
            this.WriteMandatoryStringValue("Identifier", aEnvelopeIdentifier, 1, 14);
            this.WriteEnumValue("AcknowledgementCode", aAcknowledgementCodeType);
        }

        internal void Write_End_EnvelopeStruktur() {
            this.Writer.WriteEndElement();
        }

        /// <summary>
        /// Parses the string as an element fragment and copies its nodes into the output, so it
        /// must hold well-formed XML elements.
        /// </summary>
        internal void Write_LaboratoryReport(string aLabReportMessage) {
            XmlNamespaceManager ns = new XmlNamespaceManager(new NameTable());
            // With the empty prefix mapped to this.Namespace, unprefixed elements in the fragment
            // are read in the Emessage namespace.
            ns.AddNamespace(string.Empty, this.Namespace);
            XmlParserContext xmlparsercontext = new XmlParserContext(null, ns, null, XmlSpace.None, this.XMLEncoding);
            XmlTextReader xtr = new XmlTextReader(aLabReportMessage, XmlNodeType.Element, xmlparsercontext);
            // DTDs are refused and no external resolver is set, so the fragment cannot pull in
            // outside content.
            xtr.DtdProcessing = DtdProcessing.Prohibit;
            xtr.XmlResolver = null;
            xtr.WhitespaceHandling = WhitespaceHandling.Significant;
            this.Writer.WriteNode(xtr, true);
        }
    }
}

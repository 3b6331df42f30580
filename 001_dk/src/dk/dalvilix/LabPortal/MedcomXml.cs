using System;
using System.IO;
using System.Text;
using System.Xml;

namespace dk.dalvilix.LabPortal
{
    /// <summary>
    /// the base of the MedCom writers: an XmlWriter over a buffer (StartXml … EndXml gives the text) and the element
    /// writers the documents are built of. A mandatory value that is empty, or a string outside its length, throws.
    /// </summary>
    public class MedcomXml : IDisposable
    {
        private readonly ConformanceLevel conformanceLevel;
        private MemoryStream buffer;

        public string Namespace { get; set; }
        public XmlWriter Writer { get; private set; }
        public Encoding XMLEncoding { get; private set; }

        public MedcomXml() : this(ConformanceLevel.Document, new UTF8Encoding(false)) { }

        public MedcomXml(ConformanceLevel conformanceLevel) : this(conformanceLevel, new UTF8Encoding(false)) { }

        public MedcomXml(Encoding encoding) : this(ConformanceLevel.Document, encoding) { }

        private MedcomXml(ConformanceLevel conformanceLevel, Encoding encoding)
        {
            this.conformanceLevel = conformanceLevel;
            this.XMLEncoding = encoding;
            this.Namespace = string.Empty;
        }

        public void StartXml()
        {
            buffer = new MemoryStream();
            Writer = XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = XMLEncoding, ConformanceLevel = conformanceLevel, Indent = true });
            if (conformanceLevel == ConformanceLevel.Document)
                Writer.WriteStartDocument();
        }

        public string EndXml()
        {
            if (conformanceLevel == ConformanceLevel.Document)
                Writer.WriteEndDocument();
            Writer.Flush();
            return XMLEncoding.GetString(buffer.ToArray());
        }

        public void WriteMandatoryStringValue(string name, string value)
        {
            WriteMandatoryValue(name, value);
        }

        public void WriteMandatoryStringValue(string name, string value, int minLength, int maxLength)
        {
            if (value == null || value.Length < minLength || value.Length > maxLength)
                throw new ArgumentException(String.Format("{0} must be {1} to {2} characters: '{3}'", name, minLength, maxLength, value));
            Writer.WriteElementString(name, value);
        }

        public void WriteMandatoryValue(string name, string value)
        {
            if (String.IsNullOrEmpty(value))
                throw new ArgumentException(name + " is mandatory");
            Writer.WriteElementString(name, value);
        }

        /// <summary>
        /// writes nothing for null
        /// </summary>
        public void WriteValue(string name, string value)
        {
            if (value != null)
                Writer.WriteElementString(name, value);
        }

        public void WriteStringValue(string name, string value)
        {
            Writer.WriteElementString(name, value ?? string.Empty);
        }

        public void WriteStringValueIfNotEmpty(string name, string value)
        {
            if (!String.IsNullOrEmpty(value))
                Writer.WriteElementString(name, value);
        }

        /// <summary>
        /// cuts the value to maxLength and pads it with spaces to minLength
        /// </summary>
        public void WriteStringValueFormatted(string name, string value, int minLength, int maxLength)
        {
            value = value ?? string.Empty;
            if (value.Length > maxLength)
                value = value.Substring(0, maxLength);
            Writer.WriteElementString(name, value.PadRight(minLength));
        }

        public void WriteEnumValue(string name, Enum value)
        {
            if (value != null)
                Writer.WriteElementString(name, value.ToString());
        }

        public void WriteMandatoryEnumValue(string name, Enum value)
        {
            WriteMandatoryValue(name, value == null ? null : value.ToString());
        }

        public void Dispose()
        {
            if (Writer != null)
                Writer.Close();
            if (buffer != null)
                buffer.Dispose();
        }
    }
}

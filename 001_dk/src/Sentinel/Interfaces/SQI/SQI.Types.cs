namespace Sentinel.Interfaces.SQI
{
    using System.Collections.Generic;
        using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    // The schema's classes beside its enums in SQI.cs: the Response document that SQIHelper builds.

    [XmlType(Namespace = ResponseType.SchemaNamespace)]
    [XmlRoot("Response", Namespace = ResponseType.SchemaNamespace, IsNullable = false)]
    public class ResponseType
    {
        public const string SchemaNamespace = "http://schemas.example/sentinel/schemas/integration/1.0/";

        public string RequestId { get; set; }
        public string ResponseId { get; set; }
        public ResultType Result { get; set; }
        public ErrorType Error { get; set; }

        public string Serialize()
        {
            var serializer = new XmlSerializer(typeof(ResponseType));
            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb, new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = false }))
                serializer.Serialize(writer, this);
            return sb.ToString();
        }
    }

    [XmlType(Namespace = ResponseType.SchemaNamespace)]
    public class ResultType
    {
        public ResultContentTypeType ResultContentType { get; set; }
        public string ResultId { get; set; }
        public string ResultName { get; set; }
        [XmlArrayItem("Column", IsNullable = false)]
        public List<ColumnType> Columns { get; set; }
        [XmlArrayItem("Row", IsNullable = false)]
        public List<RowType> Rows { get; set; }
    }

    [XmlType(Namespace = ResponseType.SchemaNamespace)]
    public class ColumnType
    {
        public ColumnContentTypeType ColumnContentType { get; set; }
        public string ColumnId { get; set; }
        public string ColumnName { get; set; }
    }

    [XmlType(Namespace = ResponseType.SchemaNamespace)]
    public class RowType
    {
        [XmlArrayItem("Field", IsNullable = false)]
        public List<FieldType> Fields { get; set; }
    }

    [XmlType(Namespace = ResponseType.SchemaNamespace)]
    public class FieldType
    {
        public string ColumnId { get; set; }
        public string Text { get; set; }
        public ValueType Value { get; set; }
        public CommandType Command { get; set; }
        public SubRequestType SubRequest { get; set; }
    }

    [XmlType(Namespace = ResponseType.SchemaNamespace)]
    public class ValueType
    {
        [XmlElement("BinaryValue", typeof(byte[]), DataType = "base64Binary")]
        [XmlElement("BooleanValue", typeof(bool))]
        [XmlElement("DateTimeValue", typeof(System.DateTime))]
        [XmlElement("FloatValue", typeof(double))]
        [XmlElement("IntValue", typeof(int))]
        [XmlElement("StringValue", typeof(string))]
        [XmlElement("UrlValue", typeof(string), DataType = "anyURI")]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }

    [XmlType(Namespace = ResponseType.SchemaNamespace)]
    public class CommandType
    {
        public string CommandId { get; set; }
        public string CommandToken { get; set; }
    }

    [XmlType(Namespace = ResponseType.SchemaNamespace)]
    public class SubRequestType
    {
        public ResultContentTypeType ResultContentType { get; set; }
        public string ResultId { get; set; }
        public string RequestToken { get; set; }
    }

    [XmlType(Namespace = ResponseType.SchemaNamespace)]
    public class ErrorType
    {
        public int ErrorCode { get; set; }
        public string ErrorText { get; set; }
    }
}

namespace Sentinel.Interfaces.SQI
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/sentinel/schemas/integration/1.0/")]
    public enum ColumnContentTypeType {
        
        value,
        
        command,
        
        subrequest,
        
        menuitem,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/sentinel/schemas/integration/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("ResultContentType", Namespace="http://schemas.example/sentinel/schemas/integration/1.0/", IsNullable=false)]
    public enum ResultContentTypeType {
        
        menu,
        
        records,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/sentinel/schemas/integration/1.0/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        BinaryValue,
        
        BooleanValue,
        
        DateTimeValue,
        
        FloatValue,
        
        IntValue,
        
        StringValue,
        
        UrlValue,
    }
}

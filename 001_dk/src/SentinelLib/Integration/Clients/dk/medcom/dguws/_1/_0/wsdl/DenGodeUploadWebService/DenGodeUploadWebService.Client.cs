namespace SentinelLib.Integration.Clients.dk.medcom.dguws._1._0.wsdl.DenGodeUploadWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// the SOAP client of Den Gode Upload: a practice uploads a package (its bytes, kind and identifier) and gets a
    /// receipt back
    /// </summary>
    [WebServiceBinding(Name = "DenGodeUploadWebServiceBinding", Namespace = DenGodeUploadWebService.ServiceNamespace)]
    public partial class DenGodeUploadWebService : SoapHttpClientProtocol {
        public const string ServiceNamespace = "http://medcom.dk/dguws/1.0/wsdl";

        [SoapDocumentMethod("", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace,
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("return")]
        public string upload(string ydernr, string identifier, ObjectExtensionCodeType objectExtensionCode, [System.Xml.Serialization.XmlElement(DataType = "base64Binary")] byte[] binaryObject, string username, string password) {
            return (string)this.Invoke("upload", new object[] { ydernr, identifier, objectExtensionCode, binaryObject, username, password })[0];
        }
    }
}

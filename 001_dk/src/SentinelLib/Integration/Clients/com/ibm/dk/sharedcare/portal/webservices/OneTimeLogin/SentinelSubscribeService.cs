namespace SentinelLib.Integration.Clients.com.ibm.dk.sharedcare.portal.webservices.SentinelSubscribeService {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// the SOAP client of the subscribe service: a practice takes or releases its subscription, naming the address
    /// (and its credentials) where it takes the data sent to it
    /// </summary>
    [WebServiceBinding(Name = "SentinelSubscribeServiceBinding", Namespace = SentinelSubscribeService.ServiceNamespace)]
    public partial class SentinelSubscribeService : SoapHttpClientProtocol {
        public const string ServiceNamespace = "http://webservices.portal.sharedcare.dk.ibm.com/";

        [SoapDocumentMethod("", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace,
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("return")]
        public bool subscribe(string ydernr, string username, string password, string replyurl, string replyusername, string replypassword) {
            return (bool)this.Invoke("subscribe", new object[] { ydernr, username, password, replyurl, replyusername, replypassword })[0];
        }

        [SoapDocumentMethod("", RequestNamespace = ServiceNamespace, ResponseNamespace = ServiceNamespace,
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("return")]
        public bool unsubscribe(string ydernr, string username, string password) {
            return (bool)this.Invoke("unsubscribe", new object[] { ydernr, username, password })[0];
        }
    }
}

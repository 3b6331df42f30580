namespace SentinelLib.dk.welvelio.sentinel.webservice.client.medcom.dsdn.VirtuelLaboratoriebankService {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// the SOAP client of the lab bank's service; the lab send-out sets its Url from the subscription's connection
    /// string
    /// </summary>
    [WebServiceBinding(Name = "VirtuelLaboratoriebankServiceSoap", Namespace = "http://tempuri.org/")]
    public partial class VirtuelLaboratoriebankService : SoapHttpClientProtocol {

        [SoapDocumentMethod("http://tempuri.org/GemAnalysesvar", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void GemAnalysesvar(string emessage, string username, string password) {
            this.Invoke("GemAnalysesvar", new object[] { emessage, username, password });
        }
    }
}

namespace SentinelLib.dk.welvelio.sentinel.webservice.client.medcom.dsdn.VirtuelLaboratoriebankService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GemAnalysesvarCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}

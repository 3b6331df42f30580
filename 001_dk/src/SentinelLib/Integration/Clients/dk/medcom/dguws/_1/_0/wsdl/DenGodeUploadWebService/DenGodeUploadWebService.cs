namespace SentinelLib.Integration.Clients.dk.medcom.dguws._1._0.wsdl.DenGodeUploadWebService
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void uploadCompletedEventHandler(object sender, uploadCompletedEventArgs e);
}

namespace SentinelLib.Integration.Clients.com.ibm.dk.sharedcare.portal.webservices.OneTimeLogin {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetOneTimeLoginCompletedEventHandler(object sender, GetOneTimeLoginCompletedEventArgs e);
}
namespace SentinelLib.Integration.Clients.com.ibm.dk.sharedcare.portal.webservices.SentinelSubscribeService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void subscribeCompletedEventHandler(object sender, subscribeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void unsubscribeCompletedEventHandler(object sender, unsubscribeCompletedEventArgs e);
}

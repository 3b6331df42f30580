// The completed-event arguments that the delegates beside this file name (the proxy of which they were part is
// not in the repository).
namespace SentinelLib.Integration.Clients.com.ibm.dk.sharedcare.portal.webservices.OneTimeLogin {

    public partial class GetOneTimeLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetOneTimeLoginCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }
}
namespace SentinelLib.Integration.Clients.com.ibm.dk.sharedcare.portal.webservices.SentinelSubscribeService {

    public partial class subscribeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal subscribeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    public partial class unsubscribeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal unsubscribeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }
}

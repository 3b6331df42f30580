// The completed-event arguments that the delegates in Reference.cs name (the proxy of which they were part is
// not in the repository).
namespace SentinelLib.dk.welvelio.sentinel.webservice.client.medcom.fea.sentinelupdate {

    public partial class getNewSentinelVersionNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getNewSentinelVersionNumberCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    public partial class getSentinelPacketCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getSentinelPacketCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    public partial class getNewServiceVersionNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getNewServiceVersionNumberCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    public partial class getServicePacketCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getServicePacketCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }
}

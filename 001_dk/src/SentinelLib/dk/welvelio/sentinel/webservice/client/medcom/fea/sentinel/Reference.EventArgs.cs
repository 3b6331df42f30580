// The completed-event arguments that the delegates in Reference.cs name (the proxy of which they were part is
// not in the repository).
namespace SentinelLib.dk.welvelio.sentinel.webservice.client.medcom.fea.sentinel {

    public partial class GetChangesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetChangesCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    public partial class SubmitChangesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal SubmitChangesCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    public partial class getProjectStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getProjectStatusCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    public partial class retrieveDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal retrieveDataCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    public partial class submitData2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal submitData2CompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }
}

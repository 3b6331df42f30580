// The completed-event arguments that the delegates in Reference.cs name (the proxy of which they were part is
// not in the repository).
namespace SentinelLib.dk.welvelio.sentinel.webservice.client.medcom.fea.sentinelrestore {

    public partial class buildDataToRestoreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal buildDataToRestoreCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    public partial class getDataToRestoreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getDataToRestoreCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    public partial class setRestoreDataStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal setRestoreDataStatusCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    public partial class getRestoreDataPermissionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal getRestoreDataPermissionCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }
}

// The completed-event arguments that the delegates in Reference.cs name (the proxy of which they were part is
// not in the repository).
namespace SentinelLib.dk.dalvilix.integration.services.onetimelogin {

    public partial class GetOnetimeLoginTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetOnetimeLoginTokenCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetIPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetIPCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    public partial class GetOnetimeLoginUrlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal GetOnetimeLoginUrlCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }
}

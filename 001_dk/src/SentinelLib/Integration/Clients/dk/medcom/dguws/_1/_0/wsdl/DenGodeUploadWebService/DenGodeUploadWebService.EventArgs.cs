// The completed-event arguments that the delegates beside this file name (the proxy of which they were part is
// not in the repository).
namespace SentinelLib.Integration.Clients.dk.medcom.dguws._1._0.wsdl.DenGodeUploadWebService {

    public partial class uploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        internal uploadCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }
}

/*
 * Base type for telegrams that RemotingServer passes to client handlers.
 */
namespace dk.welvelio.Sockets.Remoting.Tlgs
{
    public class RequestTlg : Tlg
    {
        public RequestTlg() : base() { }
    }
}

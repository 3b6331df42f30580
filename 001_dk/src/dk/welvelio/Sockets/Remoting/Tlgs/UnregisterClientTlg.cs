/*
 * Ends a client's session: TlgServer closes and disposes the client on receipt.
 */
namespace dk.welvelio.Sockets.Remoting.Tlgs
{
    public class UnregisterClientTlg : RequestTlg
    {
        public static void Register()
        {
            Tlg.RegisterTlgType(typeof(UnregisterClientTlg));
        }
    }
}

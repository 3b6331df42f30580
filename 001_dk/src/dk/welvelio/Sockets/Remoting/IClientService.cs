/*
 * Callback contract the client side implements to follow a BaseTlgClient through its life:
 * created, connected, each Tlg transferred or received, disconnected and closed. Every call passes
 * the client, so one implementation can serve several clients.
 */
using System.Runtime.Remoting.Messaging;
using dk.welvelio.SystemEx;
using dk.welvelio.SystemEx.NetEx;
using dk.welvelio.SystemEx.NetEx.SocketsEx;
using dk.welvelio.Sockets.Remoting.Tlgs;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting;

namespace dk.welvelio.Sockets.Remoting
{
    /// <summary>
    /// interface implemented on client side of socket communication to server
    /// </summary>
    public interface IClientService
    {
        void Created(BaseTlgClient client);
        void Connected(BaseTlgClient client);
        /// <summary>
        /// Transfer and receipt are reported separately, and each carries the Tlg involved.
        /// </summary>
        void TlgTransfered(BaseTlgClient client, Tlg tlg);
        void TlgReceived(BaseTlgClient client, Tlg tlg);
        void Disconnected(BaseTlgClient client);
        void Closed(BaseTlgClient client);
    }
}

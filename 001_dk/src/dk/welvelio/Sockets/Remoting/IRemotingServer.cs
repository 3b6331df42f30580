/*
 * Server contract with a single lookup: GetWellKnowObject returns an object for a given well-known
 * name string.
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
    public interface IRemotingServer
    {
        object GetWellKnowObject(string wellknownName);
    }
}

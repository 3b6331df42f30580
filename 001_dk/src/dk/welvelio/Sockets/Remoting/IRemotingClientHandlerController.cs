/*
 * Settings and object lookup for a remoting client handler: the invoke timeout, whether to cancel
 * on timeout, the serialization binder, and a mapping from objects to Guid ids and from ids back
 * to objects.
 */
using System;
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
    public interface IRemotingClientHandlerController
    {
        int InvokeTimeout { get; }

        bool CancelIfTimeout { get; }

        RemotingBaseSeializationBinder Binder { get; }

        Guid GetOrCreateRemotedObjectId(object o);

        object GetRemotedObject(Guid objectId);
    }
}

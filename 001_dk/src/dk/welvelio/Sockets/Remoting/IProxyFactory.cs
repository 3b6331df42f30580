/*
 * Builds a proxy object from a remoting ObjRef.
 */
using System.Runtime.Remoting;

namespace dk.welvelio.Sockets.Remoting
{
    public interface IProxyFactory
    {
        object GetProxy(ObjRef objRef);
    }
}

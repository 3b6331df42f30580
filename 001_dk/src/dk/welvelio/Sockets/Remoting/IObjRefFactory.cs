/*
 * Produces a remoting ObjRef for a given object.
 */
using System.Runtime.Remoting;

namespace dk.welvelio.Sockets.Remoting
{
    /// <summary>
    /// Produces a remoting ObjRef for a given object.
    /// </summary>
    public interface IObjRefFactory
    {
        ObjRef GetRef(object o);
    }
}

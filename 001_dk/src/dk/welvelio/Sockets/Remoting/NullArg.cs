/*
 * Declares an empty serializable class with a public parameterless constructor and no state.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Services;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;


namespace dk.welvelio.Sockets.Remoting
{
    [Serializable()]
    public class NullArg
    {
        public NullArg() { }
    }
}

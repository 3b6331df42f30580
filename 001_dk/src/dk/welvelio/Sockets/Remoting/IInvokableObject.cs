/*
 * Handles a remoting method-call message and returns a response message.
 */
using System.Runtime.Remoting.Messaging;

namespace dk.welvelio.Sockets.Remoting
{
    public interface IInvokableObject
    {
        IMessage Invoke(IMethodCallMessage msg);
    }
}

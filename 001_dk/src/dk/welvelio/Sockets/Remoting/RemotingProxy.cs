/*
 * Transparent-proxy backend: each call on the proxy of the given type is passed as an
 * IMethodCallMessage to the IInvokableObject, whose reply message the proxy returns or throws.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace dk.welvelio.Sockets.Remoting
{
    public class RemotingProxy : RealProxy
    {
        public IInvokableObject invokeable;

        public RemotingProxy(IInvokableObject invokeable, Type type) : base(type)
        {
            this.invokeable = invokeable;
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage methodMessage = msg as IMethodCallMessage;

            return invokeable.Invoke(methodMessage);
        }
    }
}

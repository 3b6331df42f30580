/*
 * Connects .NET remoting proxies to telegram traffic for one connected client. For outgoing calls,
 * GetProxy builds a transparent proxy whose calls reach Invoke through an InvokableObject. Invoke
 * serializes the arguments, sends an InvokeTlg with SynchReqResp and turns the InvokeResultTlg
 * into a ReturnMessage. For incoming calls, RequestReceived finds the target by id through the
 * controller, calls it by reflection and answers each InvokeTlg with an InvokeResultTlg. Both
 * directions use a RemotingFormatter formatter with this handler as proxy and reference factory,
 * so MarshalByRefObject values cross as ids and come back as proxies.
 */
using dk.welvelio.Sockets.Remoting.Tlgs;
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace dk.welvelio.Sockets.Remoting
{
    public class RemotingClientHandler : IObjRefFactory, IProxyFactory
    {
        private IRemotingClientHandlerController controller;
        private BaseTlgClient client;

        /// <summary>
        /// The ids of the objects handed to this client, which the server releases when the client closes.
        /// </summary>
        internal readonly System.Collections.Generic.HashSet<Guid> HandedOut = new System.Collections.Generic.HashSet<Guid>();

        public RemotingClientHandler(IRemotingClientHandlerController controller, BaseTlgClient client)
        {
            this.controller = controller;
            this.client = client;
        }

        /// <summary>
        /// Uses the controller's binder when one is set, otherwise the shared
        /// RemotingBaseSeializationBinder instance; type names written into an ObjRef and types
        /// read from one both go through it.
        /// </summary>
        private SerializationBinder GetBinder() => controller.Binder ?? RemotingBaseSeializationBinder.Instance();

        #region IObjRefFactory Members

        /// <summary>
        /// Called by the serialization surrogate for each MarshalByRefObject being sent. The
        /// runtime type is passed through the binder, so the ObjRef carries the bound names, and
        /// the id comes from the controller's map, so sending the same object twice gives the same
        /// id; the id is then recorded in HandedOut.
        /// </summary>
        public ObjRef GetRef(object o)
        {
            ObjRef result = new ObjRef();
            Type type = o.GetType();
            type = GetBinder().BindToType(type.Assembly.GetName().Name, type.FullName);
            result.assemblyname = type.Assembly.GetName().Name;
            result.typename = type.FullName;
            result.objId = controller.GetOrCreateRemotedObjectId(o);
            lock (HandedOut) HandedOut.Add(result.objId);
            return result;
        }

        #endregion

        #region IProxyFactory Members

        /// <summary>
        /// Called when a Ref arrives: the returned proxy has the bound type, and every call on it
        /// goes back over this client as an InvokeTlg for objRef.objId.
        /// </summary>
        public object GetProxy(ObjRef objRef)
        {
            Type type = GetBinder().BindToType(objRef.assemblyname, objRef.typename);
            IInvokableObject invokable = new InvokableObject(this, objRef.objId);
            RemotingProxy remotingProxy = new RemotingProxy(invokable, type);
            return remotingProxy.GetTransparentProxy();
        }

        #endregion

        /// <summary>
        /// Binds one remote object id to this handler so RemotingProxy can forward calls without
        /// knowing ids.
        /// </summary>
        private class InvokableObject : IInvokableObject
        {
            private RemotingClientHandler client;
            private Guid objectId;

            public InvokableObject(RemotingClientHandler client, Guid objectId)
            {
                this.client = client;
                this.objectId = objectId;
            }

            #region IInvokableObject Members

            public IMessage Invoke(IMethodCallMessage msg)
            {
                return client.Invoke(objectId, msg);
            }

            #endregion
        }


        /// <summary>
        /// Every failure, including an exception reported by the remote side, comes back as a
        /// ReturnMessage holding the exception, which the transparent proxy throws at the caller.
        /// </summary>
        public IMessage Invoke(Guid objectId, IMethodCallMessage callMessage)
        {
            try
            {
                BinaryFormatter binaryFormatter = RemotingFormatter.GetFormatter(this, this, GetBinder());
                InvokeTlg invokeTlg = new InvokeTlg();
                invokeTlg.ObjectId = objectId;
                invokeTlg.MethodName = callMessage.MethodName;
                // Parameters layout is an Int32 argument count followed by one formatter graph per
                // argument, read back in the same order by RequestReceived; a null argument is
                // written as a NullArg and turned back into null there.
                ByteStream paramStream = new ByteStream();
                paramStream.WriteInt32(callMessage.ArgCount);
                for (int i = 0; i < callMessage.ArgCount; i++)
                {
                    binaryFormatter.Serialize(paramStream, callMessage.GetArg(i) ?? new NullArg());
                }
                invokeTlg.Parameters = paramStream.Read((int)paramStream.Length);
                var resultTlg = client.SynchReqResp(invokeTlg, false, controller.InvokeTimeout, controller.CancelIfTimeout) as InvokeResultTlg;

                if (resultTlg.TheException != null)
                {
                    throw new Exception("Client exception: " + resultTlg.TheException);
                }

                object returnValue = null;
                if (resultTlg.Result != null)
                {
                    ByteStream returnStream = new ByteStream(resultTlg.Result);
                    returnValue = binaryFormatter.DeserializeMethodResponse(returnStream, null, callMessage);
                }

                // No out arguments are passed back: outArgs is null and their count 0.
                return new ReturnMessage(returnValue, null, 0, callMessage.LogicalCallContext, callMessage);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, callMessage);
            }

        }

        /// <summary>
        /// Only InvokeTlg is handled; other requests such as UnregisterClientTlg get no reply. Any
        /// exception in the lookup, argument decoding, the call or result encoding is caught and
        /// sent as text in TheException.
        /// </summary>
        public void RequestReceived(RequestTlg tlg)
        {
            if (tlg is InvokeTlg)
            {
                InvokeTlg invokeTlg = tlg as InvokeTlg;
                var resultTlg = new InvokeResultTlg();
                resultTlg.OrighinalTlgId = tlg.Id;

                try
                {
                    object returnValue = null;
                    //Call object....
                    object invokeObject = controller.GetRemotedObject(invokeTlg.ObjectId);
                    if (invokeObject == null)
                        throw new Exception("Object not found");

                    ByteStream paramStream = new ByteStream(invokeTlg.Parameters);
                    BinaryFormatter binaryFormatter = RemotingFormatter.GetFormatter(this, this, GetBinder());

                    Int32 argCount = paramStream.ReadInt32();
                    object[] args = new object[argCount];
                    for (int i = 0; i < argCount; i++)
                    {
                        args[i] = binaryFormatter.Deserialize(paramStream);
                        if (args[i] is NullArg)
                            args[i] = null;
                    }

                    var methodName = invokeTlg.MethodName;
                    returnValue = InvokeMember(invokeObject, args, methodName);


                    //Serialize retun....
                    if (returnValue != null)
                    {
                        ByteStream returnBuffer = new ByteStream();
                        binaryFormatter.Serialize(returnBuffer, returnValue);
                        resultTlg.Result = returnBuffer.Read((int)returnBuffer.Length);
                    }
                }
                catch (Exception e)
                {
                    resultTlg.TheException = e.ToString();
                }

                //Send response
                client.SendTlg(resultTlg);
            }
        }


        /// <summary>
        /// Accessor names map back to properties: get_Count reads property Count (Substring(4)
        /// drops the prefix), set_Count writes args[0] to it and returns null, and any other name
        /// is found with GetMethod by name alone and invoked with all args.
        /// </summary>
        private static object InvokeMember(object invokeObject, object[] args, string methodName)
        {
            object returnValue = null;
            Type type = invokeObject.GetType();
            if (methodName.StartsWith("get_"))
            {
                string propertyName = methodName.Substring(4);
                returnValue = type.GetProperty(propertyName).GetValue(invokeObject, new object[] { });
            }
            else if (methodName.StartsWith("set_"))
            {
                string propertyName = methodName.Substring(4);
                type.GetProperty(propertyName).SetValue(invokeObject, args[0], new object[] { });
            }
            else
            {
                returnValue = type.GetMethod(methodName).Invoke(invokeObject, args);
            }
            return returnValue;
        }
    }
}

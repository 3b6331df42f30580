/*
 * Builds BinaryFormatters that send remotable objects by reference. The selector routes
 * MarshalByRefObject types and Ref to one surrogate. On write, the surrogate swaps the object for
 * a Ref holding an ObjRef from the reference factory; on read, it turns that Ref into a proxy from
 * the proxy factory. All other types use normal binary serialization.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

namespace dk.welvelio.Sockets.Remoting
{
    public class RemotingFormatter
    {
        public static BinaryFormatter GetFormatter(IProxyFactory proxyFactory, IObjRefFactory objRefFactory, SerializationBinder binder)
        {
            BinaryFormatter binaryFormatter = new BinaryFormatter();
            // Simple style writes assemblies by simple name, so the reading side need not hold the
            // exact same assembly version.
            binaryFormatter.AssemblyFormat = FormatterAssemblyStyle.Simple;
            binaryFormatter.SurrogateSelector = new RemotingSurrogateSelector(proxyFactory, objRefFactory);
            // A null binder keeps the formatter's default type resolution.
            if (binder != null) binaryFormatter.Binder = binder;
            return binaryFormatter;
        }

        private class RemotingSurrogateSelector : ISurrogateSelector
        {
            private ISerializationSurrogate surrogate;
            private ISurrogateSelector nextSelector;

            public RemotingSurrogateSelector(IProxyFactory proxyFactory, IObjRefFactory objRefFactory)
            {
                this.surrogate = new RemotingSerializationSurrogate(proxyFactory, objRefFactory);
            }

            #region ISurrogateSelector Members

            public void ChainSelector(ISurrogateSelector selector)
            {
                this.nextSelector = selector;
            }

            public ISurrogateSelector GetNextSelector()
            {
                return this.nextSelector;
            }

            public ISerializationSurrogate GetSurrogate(Type type, StreamingContext context, out ISurrogateSelector selector)
            {
                // Returning null with a null selector makes the formatter serialize the type
                // normally.
                if (typeof(MarshalByRefObject).IsAssignableFrom(type) || type.Equals(typeof(Ref)))
                {
                    selector = this;
                    return this.surrogate;
                }
                else
                {
                    selector = null;
                    return null;
                }
            }

            #endregion
        }


        private class RemotingSerializationSurrogate : ISerializationSurrogate
        {
            private IProxyFactory proxyFactory;
            private IObjRefFactory objRefFactory;
            public RemotingSerializationSurrogate(IProxyFactory proxyFactory, IObjRefFactory objRefFactory)
            {
                this.proxyFactory = proxyFactory;
                this.objRefFactory = objRefFactory;
            }


            #region ISerializationSurrogate Members

            /// <summary>
            /// Rewrites the stream type to Ref, so the reading side builds a Ref rather than the
            /// real class and only the ObjRef with the object id travels; the object itself stays
            /// on this side.
            /// </summary>
            public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
            {
                ObjRef objRef = objRefFactory.GetRef(obj);

                info.AssemblyName = typeof(Ref).Assembly.GetName().Name;
                info.FullTypeName = typeof(Ref).FullName;
                info.AddValue("ObjRef", objRef);
            }

            /// <summary>
            /// The formatter passes in the Ref it created from the stream; the proxy returned here
            /// takes its place in the deserialized graph.
            /// </summary>
            public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
            {
                if (!(obj is Ref)) throw new Exception("RemotingSerializationSurrogate can only SetObjectData for objects of type Ref");

                Ref refObj = obj as Ref;
                refObj.objRef = (ObjRef)info.GetValue("ObjRef", typeof(ObjRef));
                return proxyFactory.GetProxy(refObj.objRef);
            }

            #endregion
        }

    }

}

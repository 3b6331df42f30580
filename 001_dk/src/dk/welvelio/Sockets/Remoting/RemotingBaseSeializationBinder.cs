using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace dk.welvelio.Sockets.Remoting
{
    /// <summary>
    /// Finds types by simple assembly name (the remoting formatter writes simple names) among the loaded assemblies
    /// first. A RemotingServer is remoted as its interface IRemotingServer, since a proxy needs an interface or a
    /// MarshalByRefObject.
    /// Only the types a call's arguments and results carry are let through: primitives, string, DateTime, decimal,
    /// TimeSpan, Guid, enums and arrays of these, NullArg for null, and the Ref and ObjRef that stand in for remoted
    /// objects, whose types (interfaces and MarshalByRefObjects) are the proxies' and remoted objects' types. Anything
    /// else throws a SerializationException.
    /// </summary>
    public class RemotingBaseSeializationBinder : SerializationBinder
    {
        private static readonly RemotingBaseSeializationBinder instance = new RemotingBaseSeializationBinder();

        public static RemotingBaseSeializationBinder Instance()
        {
            return instance;
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = null;
            string simpleName = new AssemblyName(assemblyName).Name;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.GetName().Name == simpleName)
                {
                    type = assembly.GetType(typeName);
                    if (type != null) break;
                }
            }
            if (type == null)
            {
                type = Type.GetType(typeName + ", " + assemblyName);
            }
            if (type != null && typeof(RemotingServer).IsAssignableFrom(type))
            {
                type = typeof(IRemotingServer);
            }
            if (type == null || !IsAllowed(type))
            {
                throw new SerializationException("Type not allowed in remoting: " + typeName);
            }
            return type;
        }

        /// <summary>
        /// The plain values that both remoted calls and the bridge's payloads carry.
        /// </summary>
        internal static bool IsScalar(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal)
                || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(NullArg);
        }

        private static bool IsAllowed(Type type)
        {
            if (type.IsArray)
            {
                return IsAllowed(type.GetElementType());
            }
            return IsScalar(type) || type == typeof(Ref) || type == typeof(ObjRef)
                || type.IsInterface || typeof(MarshalByRefObject).IsAssignableFrom(type);
        }
    }
}

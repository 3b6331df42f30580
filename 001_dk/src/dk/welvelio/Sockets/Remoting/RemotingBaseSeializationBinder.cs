using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace dk.welvelio.Sockets.Remoting
{
    /// <summary>
    /// Finds types by simple assembly name (the remoting formatter writes simple names) among the loaded assemblies
    /// first. A RemotingServer is remoted as its interface IRemotingServer, since a proxy needs an interface or a
    /// MarshalByRefObject.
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
            return type;
        }
    }
}

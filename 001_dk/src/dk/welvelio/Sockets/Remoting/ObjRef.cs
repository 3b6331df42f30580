using System;

namespace dk.welvelio.Sockets.Remoting
{
    /// <summary>
    /// What travels in place of a remoted object: the type to make a proxy for and the object's id at its owner.
    /// </summary>
    [Serializable]
    public class ObjRef
    {
        public string assemblyname;
        public string typename;
        public Guid objId;

        public ObjRef()
        {
        }
    }
}

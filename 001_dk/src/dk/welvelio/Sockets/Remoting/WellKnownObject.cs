/*
 * Named entry for RemotingServer. The first constructor gives a factory and no ObjectId; the
 * second wraps a fixed instance with an optional ObjectId. Only entries with an ObjectId enter the
 * server's id map.
 */
using System;

namespace dk.welvelio.Sockets.Remoting
{
    public class WellKnownObject
    {
        public string Name { get; private set; }
        public Type AsType { get; private set; }
        public Func<object> GetObj { get; private set; }
        public Guid? ObjectId { get; private set; }

        public WellKnownObject(string name, Type asType, Func<object> GetObj)
        {
            this.Name = name;
            this.AsType = asType;
            this.GetObj = GetObj;
            this.ObjectId = null;
        }

        public WellKnownObject(string name, Type asType, object o, Guid? objectId)
            : this(name, asType, delegate () { return o; })
        {
            this.ObjectId = objectId;
        }
    }
}

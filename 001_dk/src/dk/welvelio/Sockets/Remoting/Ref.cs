/*
 * Carries an ObjRef across the wire instead of a remoted object.
 */
using System.Runtime.Remoting;

namespace dk.welvelio.Sockets.Remoting
{
    public class Ref
    {
        public Ref()
        {
        }

        public ObjRef objRef { get; set; }
    }
}

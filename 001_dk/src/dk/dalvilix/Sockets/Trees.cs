/*
 * Delegate that takes a uniqueId and an output byte buffer and returns an object.
 */
using System.Net.Sockets;
using dk.dalvilix.Debug;

namespace dk.dalvilix.Sockets
{
    public delegate object ReturnDataDelegate(string uniqueId, byte[] outBuffer);
}

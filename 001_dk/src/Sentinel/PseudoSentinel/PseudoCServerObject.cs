/*
 * Stands for one remote server object of a single PseudoClient. It hands out one
 * PseudoInfoReplyObject per reply id, and it frames their replies by putting this object's type
 * and id in front before passing them to PseudoClient.reply.
 */
using System.IO;
using System.Collections;
using System.Net.Sockets;
using dk.welvelio.Log;
using dk.welvelio.Communication;
using dk.dalvilix.Sockets;

namespace Sentinel.PseudoSentinel
{
    public class PseudoCServerObject
    {
        private Hashtable infoReplyObjects = new Hashtable();
        private string serverObjectId;
        private string serverObjectType;
        private PseudoClient pc;

        public PseudoCServerObject(string serverObjectType, string serverObjectId, PseudoClient pc)
        {
            this.serverObjectType = serverObjectType;
            this.serverObjectId = serverObjectId;
            this.pc = pc;
        }

        /// <summary>
        /// A reply id seen before returns the cached object, and the new uniqueId and
        /// senderIdentifier are then not used. Callers cast the object result to
        /// PseudoInfoReplyObject.
        /// </summary>
        public object SetPseudoInfoReplyObject(string uniqueId, string senderIdentifier, string infoReplyType, string infoReplyId)
        {
            object retVal = null;
            if (infoReplyObjects.ContainsKey(infoReplyId))
            {
                retVal = infoReplyObjects[infoReplyId];
            }
            else
            {
                retVal = new PseudoInfoReplyObject(uniqueId, senderIdentifier, infoReplyType, infoReplyId, this);
                infoReplyObjects[infoReplyId] = retVal;
            }
            return retVal;
        }

        /// <summary>
        /// Writes the type and id as length-prefixed BinaryWriter strings, then the reply bytes,
        /// and returns the result of PseudoClient.reply.
        /// </summary>
        public int reply(byte[] reply)
        {
            ByteStream outStream = new ByteStream();
            BinaryWriter outWriter = new BinaryWriter(outStream);
            outWriter.Write(serverObjectType);
            outWriter.Write(serverObjectId);
            outStream.Write(reply, 0, reply.Length);
            int size = (int)outStream.Length;
            byte[] toSend = new byte[size];
            outStream.Read(toSend, 0, size);
            return pc.reply(toSend);
        }
    }
}

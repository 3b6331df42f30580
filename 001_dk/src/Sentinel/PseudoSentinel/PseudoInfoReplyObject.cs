/*
 * Receives asynchronous text replies from the server for one command reply id and forwards them to
 * the client. The server gets this object wrapped in the AsyncReply held by sender. Each
 * reply(string) becomes dataFromServer, reply type, reply id, the string tag and the text.
 * PseudoCServerObject.reply then puts its own type and id in front before PseudoClient sends the
 * message.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using dk.welvelio.Log;
using dk.welvelio.Communication;
using dk.dalvilix.Util;
using dk.dalvilix.Sockets;


namespace Sentinel.PseudoSentinel
{
    public class PseudoInfoReplyObject : MarshalByRefObject, IAsyncReply
    {
        /// <summary>
        /// Public because PseudoClient passes it to the server's sendCommand and postCommand.
        /// </summary>
        public AsyncReply sender;
        private string infoReplyType;
        private string infoReplyId;
        private PseudoCServerObject pso;

        public PseudoInfoReplyObject(string uniqueId, string senderIdentifier, string infoReplyType, string infoReplyId, PseudoCServerObject pso)
        {
            this.sender = new AsyncReply(this);
            this.sender.setUniqueId(uniqueId);
            this.sender.setSenderIdentifier(senderIdentifier);
            this.infoReplyType = infoReplyType;
            this.infoReplyId = infoReplyId;
            this.pso = pso;
        }
        public override Object InitializeLifetimeService()
        {
            // In .NET Remoting, a zero initial lease time means the lease never expires, so the
            // server's reference to this object does not time out.
            ILease lease = (ILease)base.InitializeLifetimeService();
            if (lease.CurrentState == LeaseState.Initial)
            {
                lease.InitialLeaseTime = TimeSpan.Zero;
            }
            return lease;
        }
        public int reply(string reply)
        {
            ByteStream outStream = new ByteStream();
            BinaryWriter outWriter = new BinaryWriter(outStream);
            outWriter.Write(PseodoConstants.CommandType.dataFromServer);
            outWriter.Write(infoReplyType);
            outWriter.Write(infoReplyId);
            outWriter.Write(PseodoConstants.DataType.dtstring);
            outWriter.Write(reply);
            int size = (int)outStream.Length;
            byte[] toSend = new byte[size];
            outStream.Read(toSend, 0, size);
            return pso.reply(toSend);
        }
    }
}

/*
 * Request to call MethodName on remote object ObjectId, with Parameters holding an argument count
 * followed by serialized arguments.
 */
using System;

namespace dk.welvelio.Sockets.Remoting.Tlgs
{
    public class InvokeTlg : RequestTlg
    {
        public Guid ObjectId { get; set; }
        public string MethodName { get; set; }
        public byte[] Parameters { get; set; }

        protected override void Serialize(ByteStream tlgStream)
        {
            base.Serialize(tlgStream);
            // The Guid travels as its string form and Deserialize parses it back with new Guid;
            // field order must match Deserialize.
            tlgStream.BinWriter.Write(ObjectId.ToString());
            tlgStream.BinWriter.Write(MethodName);
            tlgStream.WriteByteArray(Parameters);
        }

        protected override void Deserialize(ByteStream tlgStream)
        {
            base.Deserialize(tlgStream);
            ObjectId = new Guid(tlgStream.BinReader.ReadString());
            MethodName = tlgStream.BinReader.ReadString();
            Parameters = tlgStream.ReadByteArray();
        }

        public static void Register()
        {
            Tlg.RegisterTlgType(typeof(InvokeTlg));
        }
    }
}

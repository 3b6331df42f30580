/*
 * First telegram on a new connection: TlgServer uses ClientId to attach the connection to a
 * RemoteClient.
 */
using System;

namespace dk.welvelio.Sockets.Remoting.Tlgs
{
    public class RegisterClientTlg : Tlg
    {
        public Guid ClientId { get; set; }

        public RegisterClientTlg()
            : base()
        { 
        }

        protected override void Deserialize(ByteStream tlgStream)
        {
            base.Deserialize(tlgStream);
            // The Guid is sent as a string; a malformed string makes new Guid throw.
            ClientId = new Guid(tlgStream.BinReader.ReadString());
        }

        protected override void Serialize(ByteStream tlgStream)
        {
            base.Serialize(tlgStream);
            tlgStream.BinWriter.Write(ClientId.ToString());
        }

        public static void Register()
        {
            Tlg.RegisterTlgType(typeof(RegisterClientTlg));
        }
    }
}

/*
 * Telegram that carries the Id of another telegram in TlgId.
 */
namespace dk.welvelio.Sockets.Remoting.Tlgs
{
    public class ReceiptTlg : Tlg
    {
        public long TlgId { get; set; }
        
        public ReceiptTlg()
            :base()
        { 
        }

        /// <summary>
        /// Reads TlgId as an Int64 after the base Id and Data, mirroring Serialize.
        /// </summary>
        protected override void Deserialize(ByteStream tlgStream)
        {
            base.Deserialize(tlgStream);
            TlgId = tlgStream.ReadInt64();
        }

        protected override void Serialize(ByteStream tlgStream)
        {
            base.Serialize(tlgStream);
            tlgStream.WriteInt64(TlgId);
        }

        /// <summary>
        /// Adds the type to the factory table used by Tlg.Read.
        /// </summary>
        public static void Register()
        {
            Tlg.RegisterTlgType(typeof(ReceiptTlg));
        }
    }
}

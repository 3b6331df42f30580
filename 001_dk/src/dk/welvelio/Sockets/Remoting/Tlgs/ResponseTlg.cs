/*
 * Base type for answers: OrighinalTlgId carries the Id of the request answered, written as an
 * Int64 after the base fields.
 */
namespace dk.welvelio.Sockets.Remoting.Tlgs
{
    public class ResponseTlg : Tlg
    {
        public long OrighinalTlgId { get; set; }

        public ResponseTlg() : base() { }

        protected override void Serialize(ByteStream tlgStream)
        {
            base.Serialize(tlgStream);
            tlgStream.WriteInt64(OrighinalTlgId);
        }

        protected override void Deserialize(ByteStream tlgStream)
        {
            base.Deserialize(tlgStream);
            OrighinalTlgId = tlgStream.ReadInt64();
        }
    }
}

/*
 * Built by Tlg.Read for unregistered type names: keeps that name and reads the stream's Length in
 * bytes into RestData after the base fields.
 */
namespace dk.welvelio.Sockets.Remoting.Tlgs
{
    public class UnknownTlg : Tlg
    {
        public string OriginalTlgTypeName { get; internal set; }
        public byte[] RestData { get; private set; }

        protected override void Deserialize(ByteStream tlgStream)
        {
            base.Deserialize(tlgStream);
            RestData = tlgStream.Read((int)tlgStream.Length);
        }

    }
}

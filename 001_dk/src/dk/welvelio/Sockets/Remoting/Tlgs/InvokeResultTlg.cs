/*
 * Response to an InvokeTlg: Result holds the serialized return value (null when there is none) and
 * TheException the text of a failure.
 */
namespace dk.welvelio.Sockets.Remoting.Tlgs
{
    public class InvokeResultTlg : ResponseTlg
    {
        public byte[] Result { get; set; }
        public string TheException { get; set; }

        /// <summary>
        /// Written after the base fields; Deserialize reads in the same order.
        /// </summary>
        protected override void Serialize(ByteStream tlgStream)
        {
            base.Serialize(tlgStream);
            tlgStream.WriteByteArray(Result);
            tlgStream.WriteString(TheException);
        }

        protected override void Deserialize(ByteStream tlgStream)
        {
            base.Deserialize(tlgStream);
            Result = tlgStream.ReadByteArray();
            TheException = tlgStream.ReadString();
        }

        public static void Register()
        {
            Tlg.RegisterTlgType(typeof(InvokeResultTlg));
        }
    }
}

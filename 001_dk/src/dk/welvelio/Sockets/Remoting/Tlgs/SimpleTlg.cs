/*
 * Telegram with no fields of its own; its payload is the base Data, set through SetData.
 */
namespace dk.welvelio.Sockets.Remoting.Tlgs
{
    public class SimpleTlg : Tlg
    {
        public SimpleTlg() : base() { }
        public void SetData(byte[] data) { Data = data; }

        public static void Register()
        {
            Tlg.RegisterTlgType(typeof(SimpleTlg));
        }
    }
}

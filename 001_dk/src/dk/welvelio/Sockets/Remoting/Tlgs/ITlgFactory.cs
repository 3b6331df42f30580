/*
 * Tlg factory; TlgFactory<TLG> returns a new TLG on each call, using the required parameterless
 * constructor.
 */
namespace dk.welvelio.Sockets.Remoting.Tlgs
{
    public interface ITlgFactory
    {
        Tlg Create();
    }

    public class TlgFactory<TLG> : ITlgFactory where TLG : Tlg, new()
    {

        #region ITlgFactory Members

        public Tlg Create()
        {
            return new TLG();
        }

        #endregion
    }
}

/*
 * Receives a reply as an XML string and returns an int.
 */
namespace dk.welvelio.Communication
{
    public interface IAsyncReply
    {
        int reply(string xml);
    }
}

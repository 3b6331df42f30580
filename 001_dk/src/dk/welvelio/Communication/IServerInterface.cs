/*
 * Server contract: posts or sends an XML command on behalf of an AsyncReply, and exposes the
 * server's log and properties; ServerCommandDelegate has the same shape as the command methods.
 */
using dk.welvelio.Log;
using dk.welvelio.Property;

namespace dk.welvelio.Communication
{
    public delegate object ServerCommandDelegate(AsyncReply sender, string xml);

    public interface IServerInterface
    {
        object postCommand(AsyncReply sender, string xml);
        object sendCommand(AsyncReply sender, string xml);
        ILog getLog();
        IProperties getProperties();
    }
}

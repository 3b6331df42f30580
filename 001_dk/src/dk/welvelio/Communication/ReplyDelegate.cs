/*
 * Delegate with the same shape as IAsyncReply.reply: an XML string in, an int out.
 */
namespace dk.welvelio.Communication
{
    public delegate int ReplyDelegate(string xml);
}

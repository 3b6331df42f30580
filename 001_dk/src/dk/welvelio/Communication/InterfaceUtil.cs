/*
 * Encrypts a string with CryptUtils.Encrypt, then passes the ciphertext to a reply target or
 * server interface and returns that call's result unchanged.
 */
using dk.dalvilix.Cryptography;

namespace dk.welvelio.Communication
{
	public class InterfaceUtil
	{
      public static int cryptReply(AsyncReply ar, string reply) {
         reply = CryptUtils.Encrypt(reply);
         // The reply goes to the IAsyncReply held inside ar.
         return ar.getIAsyncReply().reply(reply);
      }

      public static object cryptPostCommand(IServerInterface si, AsyncReply sender, string xml)
      {
         xml = CryptUtils.Encrypt(xml);
         return si.postCommand(sender, xml);
      }

      public static object cryptSendCommand(IServerInterface si, AsyncReply sender, string xml)
      {
         xml = CryptUtils.Encrypt(xml);
         return si.sendCommand(sender, xml);
      }
   }
}

using System;

using dk.welvelio.Communication;
using dk.welvelio.Log;
using dk.welvelio.Property;

namespace Sentinel.PseudoSentinel
{
   public class PseudoServerInterface : MarshalByRefObject, IServerInterface
   {
      //Constructors
      public PseudoServerInterface()
      {
      }

      /// <summary>
      /// Send a command without expecting a response
      /// </summary>
      /// <param name="xml">XML</param>
      /// <returns>10</returns>
      public object postCommand(AsyncReply sender, String xml)
      {
         return PseudoServer.getInstance().postCommand(sender, xml);
      }

      /// <summary>
      /// Server Log
      /// </summary>
      public ILog getLog()
      {
         return PseudoServer.getInstance().getLog();
      }

      /// <summary>
      /// Server Properties
      /// </summary>
      public IProperties getProperties()
      {
         return PseudoServer.getInstance().getProperties();
      }

      /// <summary>
      /// Send a command and expect a response
      /// </summary>
      /// <param name="xml">XML</param>
      /// <returns>XML</returns>
      public object sendCommand(AsyncReply sender, String xml)
      {
         return PseudoServer.getInstance().sendCommand(sender, xml);
      }
   }
}

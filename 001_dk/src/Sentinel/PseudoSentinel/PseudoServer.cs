using System;
using System.IO;
using System.Collections.Generic;
using dk.dalvilix.Sockets;
using dk.welvelio.Log;
using dk.welvelio.Property;
using dk.welvelio.Communication;

namespace Sentinel.PseudoSentinel
{
   public class PseudoServer: IServerInterface
   {
      internal static object synchRoot = new object();
      private static PseudoServer singleton = null;

      private string initErrorText = null;
      private SocketClient client;
      private String serverIpAddr;
      private Int32 serverPort = 80;
      public Dictionary<String, Object> serverObjects = new Dictionary<String, Object>();
      public Dictionary<IAsyncReply, Object> infoReply2Obj = new Dictionary<IAsyncReply, Object>();
      public Dictionary<String, IAsyncReply> infoId2Reply = new Dictionary<String, IAsyncReply>();
      public Dictionary<String, String> _typeId2typeId = new Dictionary<String, String>();
      public Dictionary<String, Object> _typeTypeId2Obj = new Dictionary<String, Object>();

      private PseudoServer()
      {
      }

      public static PseudoServer getInstance()
      {
         lock (synchRoot)
         {
            if (singleton == null)
            {
               singleton = new PseudoServer();
            }
            return singleton;
         }
      }

      public void Initialize(String serverIpAddr, Int32 serverPort)
      {
         this.initErrorText = null;
         this.serverIpAddr = serverIpAddr;
         this.serverPort = serverPort;
      }

      public Boolean Start()
      {
         Boolean result = true;
         try
         {
            ReturnDataDelegate clietnDelegate = new ReturnDataDelegate(ipt_returnData);

            client = new SocketClient("STSC", serverIpAddr, serverPort, clietnDelegate);
            if (client.Start() != 1)
            {
               initErrorText = "Startfejl i Lokal PseudoServer omkring socket forbindelsen: " + client.getError();
               Logs.doTryLog(initErrorText, LogSeverity.Error);
               client = null;
               result = false;
            }
            else
            {
               System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownServiceType(
                  new System.Runtime.Remoting.WellKnownServiceTypeEntry(typeof(PseudoServerInterface),
                  "ServerInterface", System.Runtime.Remoting.WellKnownObjectMode.Singleton));
               Logs.doTryLog("Lokal PseudoServer er startet", LogSeverity.Informational);
            }
         }
         catch (Exception e)
         {
            initErrorText = "Startfejl i Lokal PseudoServer: " + e.ToString();
            Logs.doTryLog(initErrorText, LogSeverity.Error);
            result = false;
         }
         return result;
      }

      public Boolean hasError()
      {
         return initErrorText != null;
      }

      public String getError()
      {
         if (initErrorText != null)
         {
            return initErrorText;
         }
         return "";
      }

      public void Stop()
      {
         if (client != null)
         {
            client.Stop();
         }
         Logs.doTryLog("Lokal PseudoServer er lukket ned", LogSeverity.Informational);
      }

      /*
       * Create a remote object that corresponds to the actual object type or reference.
       * The object has a unique id that can be used to identify the object on the remote end.
       */

      public object GetOrCreatePseudoObject(String objectType, SocketClient client, AsyncReply sender)
      {
         object obj = null;
         lock (synchRoot)
         {
         switch (objectType)
         {
            case "PseudoLogObject":
               /* Return existing log */
               if (_typeTypeId2Obj.ContainsKey(objectType))
               {
                  obj = _typeTypeId2Obj[objectType];
               }
               else
               {
                  /* Create log object if not exists */
                  obj = new PseudoLogObject(client);
                  String logObjectId = ((PseudoLogObject)obj).GetLogObjectId();
                  serverObjects.Add(logObjectId, obj);
                  _typeTypeId2Obj.Add(objectType, obj);
                  _typeId2typeId.Add(logObjectId, objectType);
               }
               break;
                
            case "PseudoPropertiesObject":
               /* Return existing properties */
               if (_typeTypeId2Obj.ContainsKey(objectType))
               {
                  obj = _typeTypeId2Obj[objectType];
               }
               else
               {
                  /* Create properties object */
                  obj = new PseudoPropertiesObject(client);
                  String propertiesObjectId = ((PseudoPropertiesObject)obj).GetPropertiesObjectId();
                  serverObjects.Add(propertiesObjectId, obj);
                  _typeTypeId2Obj.Add(objectType, obj);
                  _typeId2typeId.Add(propertiesObjectId, objectType);
               }
               break;

            default:
               if (sender != null) {
                  /* Return existing PseudoServerObject */
                  if (infoReply2Obj.ContainsKey(sender.getIAsyncReply()))
                  {
                     obj = infoReply2Obj[sender.getIAsyncReply()];
                  }
                  else
                  {
                     /* Create the default object */
                     obj = new PseudoServerObject(client);
                     String objectId = ((PseudoServerObject)obj).GetServerObjectId();
                     infoReply2Obj.Add(sender.getIAsyncReply(), obj);
                     infoId2Reply.Add(objectId, sender.getIAsyncReply());
                     serverObjects.Add(objectId, obj);
                  }
               }
               else
               {
                  /* Create the default object 
                   * This should not happen!
                   */
                  obj = new PseudoServerObject(client);
                  String objectId = ((PseudoServerObject)obj).GetServerObjectId();
                  serverObjects.Add(objectId, obj);
               }
               break;
         }
         }
         return obj;
      }

      private void DeletePseudoObject(String objectId)
      {
         if (serverObjects.ContainsKey(objectId))
         {
            /* Remove object from local list */
            Object obj = serverObjects[objectId];
            serverObjects.Remove(objectId);
            if (infoId2Reply.ContainsKey(objectId))
            {
               IAsyncReply reply = infoId2Reply[objectId];
               infoReply2Obj.Remove(reply);
               infoId2Reply.Remove(objectId);
            }
            else if (_typeId2typeId.ContainsKey(objectId))
            {
               String typeId = _typeId2typeId[objectId];
               _typeId2typeId.Remove(objectId);
               _typeTypeId2Obj.Remove(typeId);
            }
         }
      }

      /*
       * Send command to data server requesting a remote command to be executed
       * The XML is sent to the data server.
       */
      public Object postCommand(AsyncReply sender, String command)
      {
         /* Always use the default serveside object */
         PseudoServerObject pserver = (PseudoServerObject)GetOrCreatePseudoObject("PseudoServerObject", client, sender);
         pserver.postCommand(sender, command);
         return 10; //All Ok !!
      }

      /*
       * Send a command to the server and wait for a (answer) message
       * Return the response received from server
       */
      public Object sendCommand(AsyncReply sender, String dataToSend)
      {
         /* Always use the default serveside object */
         PseudoServerObject pserver = (PseudoServerObject)GetOrCreatePseudoObject("PseudoServerObject", client, sender);
         return pserver.sendCommand(sender, dataToSend);
      }

      /*
       * Return a pseudo-Log for server. Pseudo means that it is actually a server side object.
       */
      public ILog getLog()
      {
         PseudoLogObject log = (PseudoLogObject)GetOrCreatePseudoObject("PseudoLogObject", client, null);
         return log.getLog();
      }

      /*
       * Return a pseudo-properties for server. Pseudo means that it is actually a server side object.
       */
      public dk.welvelio.Property.IProperties getProperties()
      {
         PseudoPropertiesObject properties = (PseudoPropertiesObject)GetOrCreatePseudoObject("PseudoPropertiesObject", client, null);
         return properties.getProperties();
      }

      /*
       * ipt_returnData:
       * Call back from the 'SocketClient' (created above) that is setup as a thread.
       * This procedure takes the message received by the 'SocketClient', strips its headers
       * and hands the remaining data to the pseudo object identified by the message.
       * 
       * outBuffer = an array of all the 'bytes' received from the 'SocketClient'.
       */
      private object ipt_returnData(String uniqueId, Byte[] outBuffer)
      {
         object result = null;
         PseudoHeaders headers = null;
         PseudoHelper.CutHeaders(ref outBuffer, out headers);
         ByteStream byteStream = new ByteStream(outBuffer);
         BinaryReader br = new BinaryReader(byteStream);
         string typeId = br.ReadString();
         string objectId = br.ReadString();
         object target = null;
         lock (synchRoot)
         {
            if (serverObjects.ContainsKey(objectId))
            {
               target = serverObjects[objectId];
            }
         }
         if (target != null)
         {
            switch (typeId)
            {
               case "PseudoLogObject":
                  Byte[] outBuffer1 = byteStream.ReadAll();
                  ((PseudoLogObject)target).SetResult(outBuffer1, headers);
                  break;
               case "PseudoPropertiesObject":
                  Byte[] outBuffer2 = byteStream.ReadAll();
                  ((PseudoPropertiesObject)target).SetResult(outBuffer2, headers);
                  break;
               default:
                  Byte[] outBuffer3 = byteStream.ReadAll();
                  ((PseudoServerObject)target).SetResult(outBuffer3, headers);
                  break;
            }
         }
         return result;
      }
   }
}

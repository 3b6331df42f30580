using System;
using System.IO;
using System.Threading;
using dk.dalvilix.Sockets;
using dk.welvelio.Communication;
using dk.welvelio.Log;

namespace Sentinel.PseudoSentinel
{
   /// <summary>
   /// The client half of postCommand/sendCommand: one per IAsyncReply. The far side's PseudoCServerObject runs the
   /// command on the local server; replies the server sends later through the IAsyncReply come back as
   /// dataFromServer and are handed to the IAsyncReply registered for this object in PseudoServer.
   /// </summary>
   public class PseudoServerObject
   {
      private string serverObjectId;
      private string serverObjectType;
      private Exception lastException;
      private readonly object stateLock = new object();
      private object result;
      private SocketClient client;
      private Guid requestId = Guid.NewGuid();
      private AutoResetEvent requestReceived = new AutoResetEvent(false);
      private AutoResetEvent sendDoneStatus = new AutoResetEvent(false);
      private AutoResetEvent sendDone = new AutoResetEvent(false);

      public PseudoServerObject(SocketClient client)
      {
         this.serverObjectId = Guid.NewGuid().ToString();
         this.serverObjectType = PseodoConstants.ObjectType.PseudoServerObject;
         this.client = client;
      }

      public string GetServerObjectId()
      {
         return serverObjectId;
      }

      private void HandlePossibleLastException()
      {
         if (lastException != null)
         {
            Exception ex = lastException;
            lastException = null;
            throw ex;
         }
      }
      private void SetFailure(Exception e)
      {
         lastException = e;
      }

      public void postCommand(AsyncReply sender, string xml)
      {
         SendServerCommand(false, PseodoConstants.CommandType.postCommand, sender, xml);
      }

      public object sendCommand(AsyncReply sender, string xml)
      {
         return SendServerCommand(true, PseodoConstants.CommandType.sendCommand, sender, xml);
      }

      private object SendServerCommand(bool waitResult, string command, AsyncReply sender, string xml)
      {
         ByteStream byteStream = new ByteStream();
         BinaryWriter bwriter = new BinaryWriter(byteStream);

         PseudoHeaders headers = new PseudoHeaders();

         /* Write the command to the client */
         bwriter.Write(this.serverObjectType);
         bwriter.Write(this.serverObjectId);
         bwriter.Write(command);
         bwriter.Write(sender.getUniqueId());
         bwriter.Write(sender.getSenderIdentifier());
         bwriter.Write(PseodoConstants.DataType.dtIAsyncReply);
         bwriter.Write(this.serverObjectId);
         bwriter.Write(PseodoConstants.DataType.dtstring);
         bwriter.Write(xml);

         Byte[] outBuffer = byteStream.ReadAll();

         lock (client.SyncObj)
         {
            headers.Add("RequestId", requestId.ToString());
            PseudoHelper.PasteHeaders(ref outBuffer, headers);
            lock (stateLock) lastException = null;
            result = null;
            try
            {
               bool connectionAlive = false;
               client.CheckShouldBeStopped();
               try
               {
                  /* Send the command */
                  client.Send(outBuffer);
                  /* Wait to see if server receives message */
                  connectionAlive = client.WaitForResponse(requestReceived, PseodoConstants.requestTimeout, true);
               }
               catch
               {

               }

               client.CheckShouldBeStopped();
               if (!connectionAlive)
               {
                  throw new Exception("Connection to remote server lost");
               }
               if (waitResult)
               {
                  /* Wait for the answer */
                  if (!client.WaitForResponse(sendDone, PseodoConstants.answerReceivedTimeout, true))
                  {
                     throw new Exception("Waiting for socket " + command + " answer - timeout");
                  }
               }
               /* Wait for command to finish */
               if (!client.WaitForResponse(sendDoneStatus, PseodoConstants.requestDoneTimeout, true))
               {
                  throw new Exception("Waiting for socket " + command + " to finish - timeout");
               }
            }
            catch (Exception e)
            {
               lock (stateLock) SetFailure(e);
            }
            finally
            {
               lock (stateLock)
               {
                  requestId = Guid.NewGuid();
                  requestReceived.Reset();
                  sendDone.Reset();
                  sendDoneStatus.Reset();
                  HandlePossibleLastException();
               }
            }
            return result;
         }
      }

      public void SetResult(Byte[] result, PseudoHeaders headers)
      {
         lock (stateLock)
         try
         {
            ByteStream byteStream;
            BinaryReader breader;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf;

            if (headers != null && headers.ContainsKey("RequestId") && headers["RequestId"].ToString() != requestId.ToString())
            {
               return;
            }

            byteStream = new ByteStream(result);
            breader = new BinaryReader(byteStream);
            bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Binder = new PayloadBinder();

            switch (breader.ReadString())
            {
               case PseodoConstants.CommandType.requestReceived:
                  requestReceived.Set();
                  break;
               case PseodoConstants.CommandType.successFromServer:
                  sendDoneStatus.Set();
                  break;
               case PseodoConstants.CommandType.failureFromServer:
                  breader.ReadString();
                  SetFailure((Exception)bf.Deserialize(byteStream));
                  requestReceived.Set();
                  sendDone.Set();
                  sendDoneStatus.Set();
                  break;
               case PseodoConstants.CommandType.sendCommand:
                  breader.ReadString();
                  breader.ReadString();
                  breader.ReadString();
                  this.result = bf.Deserialize(byteStream);
                  sendDone.Set();
                  break;
               case PseodoConstants.CommandType.dataFromServer:
                  breader.ReadString();
                  breader.ReadString();
                  breader.ReadString();
                  string xml = breader.ReadString();
                  IAsyncReply reply;
                  bool known;
                  lock (PseudoServer.synchRoot) known = PseudoServer.getInstance().infoId2Reply.TryGetValue(GetServerObjectId(), out reply);
                  if (known)
                  {
                     try
                     {
                        reply.reply(xml);
                     }
                     catch (Exception e)
                     {
                        /* a failing receiver of a reply must not fail the command in progress */
                        Logs.doTryLog("PseudoServerObject reply: " + e.Message, LogSeverity.Error);
                     }
                  }
                  break;
            }
         }
         catch (Exception e)
         {
            SetFailure(e);
            requestReceived.Set();
            sendDone.Set();
            sendDoneStatus.Set();
         }
      }
   }
}

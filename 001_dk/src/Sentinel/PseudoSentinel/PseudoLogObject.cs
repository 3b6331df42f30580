/*
 * Stands in for a log reached over a socket: a remotable ILog whose calls are written with
 * BinaryWriter into frames, tagged with a RequestId header and sent through a shared SocketClient.
 * getLog asks the far end for its log object and keeps the type and id it returns, and log then
 * addresses every message to that object, so getLog must succeed first. The caller blocks on
 * AutoResetEvents while the socket receive thread calls SetResult, which checks the RequestId,
 * sets the events and may record a failure. Each request ends by renewing requestId and the events
 * and rethrowing any recorded failure on the caller's thread.
 */
using System;
using System.IO;
using System.Threading;
using dk.dalvilix.Sockets;
using dk.welvelio.Log;

namespace Sentinel.PseudoSentinel
{
   public class PseudoLogObject: MarshalByRefObject, ILog
   {
      private string logObjectId;
      private string logObjectType;
      /// <summary>
      /// Type and id of the far-end log, filled in by the "getLog" reply and written first in every
      /// log frame so the receiving side can route it.
      /// </summary>
      private string remoteLogType;
      private string remoteLogId;
      /// <summary>
      /// Failure from a timeout, a send error, a "failureFromServer" reply or a parse error in
      /// SetResult; cleared when a request starts and rethrown by HandlePossibleLastException when
      /// it ends.
      /// </summary>
      private Exception lastException;
      private readonly object stateLock = new object();
      private ILog remoteLog;
      private SocketClient client;
      /// <summary>
      /// Sent as the RequestId header and replaced after every request, so a reply that arrives
      /// late for an earlier request no longer matches and SetResult drops it.
      /// </summary>
      private Guid requestId = Guid.NewGuid();
      /// <summary>
      /// requestReceived means the far end got the frame, sendDone that the getLog answer arrived,
      /// sendDoneStatus that the far end reported success for log; a failure sets all three.
      /// </summary>
      private AutoResetEvent requestReceived = new AutoResetEvent(false);
      private AutoResetEvent sendDoneStatus = new AutoResetEvent(false);
      private AutoResetEvent sendDone = new AutoResetEvent(false);

      /// <summary>
      /// No socket client here; WriteToLog forwards to the local log named "Client" instead of the
      /// socket.
      /// </summary>
      public PseudoLogObject()
      {
         Initialize(null);
         remoteLog = Logs.getLog("Client");
      }

      public PseudoLogObject(SocketClient client)
      {
         Initialize(client);
      }

      /// <summary>
      /// A zero InitialLeaseTime gives the remoting lease no expiry, so remote callers keep
      /// reaching this object; the lease can only be changed while it is still Initial.
      /// </summary>
      public override object InitializeLifetimeService()
      {
         System.Runtime.Remoting.Lifetime.ILease lease = (System.Runtime.Remoting.Lifetime.ILease)base.InitializeLifetimeService();
         if (lease.CurrentState == System.Runtime.Remoting.Lifetime.LeaseState.Initial)
         {
            lease.InitialLeaseTime = TimeSpan.Zero;
         }
         return lease;
      }

      private void Initialize(SocketClient client)
      {
         this.logObjectId = Guid.NewGuid().ToString();
         this.logObjectType = "PseudoLogObject";
         this.client = client;
      }

      /// <summary>
      /// Takes the recorded failure, clears it so the next request starts clean, and throws it to
      /// the caller; called from finally blocks under stateLock.
      /// </summary>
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

      public string GetLogObjectId()
      {
         return logObjectId;
      }

      public string GetLogObjectType()
      {
         return logObjectType;
      }

      public void SetRemoteLogType(string logObjectType)
      {
         remoteLogType = logObjectType;
      }

      public void SetRemoteLogId(string logObjectId)
      {
         remoteLogId = logObjectId;
      }

      public string GetRemoteLogType()
      {
         return remoteLogType;
      }

      public string GetRemoteLogId()
      {
         return remoteLogId;
      }
      public void WriteToLog(string logMessage, LogSeverity severity)
      {
         remoteLog.log(logMessage, severity);
      }

      /// <summary>
      /// Writes our own type and id first so the far end can route the frame, then "getLog"
      /// followed by the same pair as its argument. Returns this once the reply has filled
      /// remoteLogType and remoteLogId.
      /// </summary>
      public ILog getLog()
      {
         ByteStream byteStream = new ByteStream();
         BinaryWriter bwriter = new BinaryWriter(byteStream);

         PseudoHeaders headers;

         headers = new PseudoHeaders();

         bwriter.Write(this.logObjectType);
         bwriter.Write(this.logObjectId);
         bwriter.Write("getLog");
         bwriter.Write(this.logObjectType);
         bwriter.Write(this.logObjectId);

         Byte[] outBuffer = byteStream.ReadAll();

         // Holding SyncObj keeps one request at a time on the shared socket, so the single
         // requestId and set of events belong to this request until the finally block renews them.
         lock (client.SyncObj)
         {
            headers.Add("RequestId", requestId.ToString());
            PseudoHelper.PasteHeaders(ref outBuffer, headers);

            lock (stateLock) lastException = null;
            try
            {
               bool connectionAlive = false;
               // Retries until the far end acknowledges: a send error or a missed requestReceived
               // signal counts as not alive and restarts the client before the next attempt;
               // otherwise only an exception from CheckShouldBeStopped or Restart leaves the loop.
               while (!connectionAlive)
               {
                  client.CheckShouldBeStopped();
                  try
                  {
                     /* Send the command */
                     client.Send(outBuffer);
                     /* Wait 10 seconds to see if server receives message */
                     connectionAlive = client.WaitForResponse(requestReceived, PseodoConstants.requestTimeout, true);
                  }
                  catch
                  {

                  }

                  client.CheckShouldBeStopped();
                  if (!connectionAlive)
                  {
                     client.Restart();
                  }
               }
               /* Wait 30 seconds for command to finish */
               if (!client.WaitForResponse(sendDone, PseodoConstants.answerReceivedTimeout, true))
               {
                  throw new Exception("Waiting for socket getLog response to finish - timeout");
               }
            }
            catch (Exception e)
            {
               lock (stateLock) SetFailure(e);
            }
            finally
            {
               // Renews requestId and clears all three events so a leftover signal cannot satisfy
               // the next request's waits, then rethrows any failure.
               lock (stateLock)
               {
                  requestId = Guid.NewGuid();
                  requestReceived.Reset();
                  sendDone.Reset();
                  sendDoneStatus.Reset();
                  HandlePossibleLastException();
               }
            }
         }
         return this;
      }

      /// <summary>
      /// Runs on the receive thread. The leading tag string picks the event to set, and every path
      /// that records a failure sets all three events, so a blocked caller wakes at once instead of
      /// timing out.
      /// </summary>
      public void SetResult(Byte[] result, PseudoHeaders headers)
      {
         lock (stateLock)
         try
         {
            ByteStream byteStream;
            BinaryReader breader;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf;

            // A frame without headers or without a RequestId is accepted; one carrying a different
            // RequestId answers an earlier request and is ignored.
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
               case "requestReceived":
                  requestReceived.Set();
                  break;
               case "successFromServer":
                  sendDoneStatus.Set();
                  break;
               case "failureFromServer":
                  // Skips the marker string before the serialized Exception.
                  breader.ReadString();
                  SetFailure((Exception)bf.Deserialize(byteStream));
                  requestReceived.Set();
                  sendDone.Set();
                  sendDoneStatus.Set();
                  break;
               case "getLog":
                  this.remoteLogType = breader.ReadString();
                  this.remoteLogId = breader.ReadString();
                  sendDone.Set();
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

      /// <summary>
      /// Frame: remote type, remote id, "log", then the message and the severity's enum name, each
      /// preceded by the tag "string". Unlike getLog, a missed acknowledgement is not retried: the
      /// loop throws after the first failed attempt. Otherwise the method waits for sendDoneStatus,
      /// set by a "successFromServer" reply.
      /// </summary>
      public void log(string logMessage, LogSeverity severity)
      {
         ByteStream byteStream = new ByteStream();
         BinaryWriter bwriter = new BinaryWriter(byteStream);

         PseudoHeaders headers = new PseudoHeaders();

         /* Write the command to the client */
         bwriter.Write(this.remoteLogType);
         bwriter.Write(this.remoteLogId);
         bwriter.Write("log");
         bwriter.Write("string");
         bwriter.Write(logMessage);
         bwriter.Write("string");
         /* Convert the log severity to string and transmitt the string */
         string strSeverity = severity.ToString();
         bwriter.Write(strSeverity);

         Byte[] outBuffer = byteStream.ReadAll();

         lock (client.SyncObj)
         {
            headers.Add("RequestId", requestId.ToString());
            PseudoHelper.PasteHeaders(ref outBuffer, headers);
            lock (stateLock) lastException = null;
            try
            {
               bool connectionAlive = false;
               while (!connectionAlive)
               {
                  client.CheckShouldBeStopped();
                  try
                  {
                     /* Send the command */
                     client.Send(outBuffer);
                     /* Wait 10 seconds to see if server receives message */
                     connectionAlive = client.WaitForResponse(requestReceived, PseodoConstants.requestTimeout, true);
                  }
                  catch
                  {

                  }

                  client.CheckShouldBeStopped();
                  if (!connectionAlive)
                  {
                     throw new Exception("Connection to remote log lost");
                  }
               }
               /* Wait 20 seconds for command to finish */
               if (!client.WaitForResponse(sendDoneStatus, PseodoConstants.requestDoneTimeout, true))
               {
                  throw new Exception("Waiting for socket log to finish - timeout");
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
         }
      }
   }
}

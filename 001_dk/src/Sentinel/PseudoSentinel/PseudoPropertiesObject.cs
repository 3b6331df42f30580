/*
 * Stands in for an IProperties store reached over a socket and serves both ends of that link. An
 * instance built with a SocketClient is the requesting side: each IProperties member sends a
 * command frame with a RequestId header and blocks until SetResult, on the receive thread, sets
 * the AutoResetEvents and leaves any answer in the shared result field. An instance built without
 * one is the executing side: WriteToProperties decodes a command, applies it to the local "Client"
 * properties and returns query answers through SendPropertiesResponce. getProperties must succeed
 * first, since it supplies the remote type and id every command is addressed to.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using dk.dalvilix.Sockets;
using dk.welvelio.Property;
using System.Collections;

namespace Sentinel.PseudoSentinel
{
   public class PseudoPropertiesObject : MarshalByRefObject, IProperties
   {
      private string propertiesObjectId;
      private string propertiesObjectType;
      /// <summary>
      /// Type and id of the far-end properties object, taken from the "getProperties" reply or the
      /// setters and written first in every command and answer frame for routing.
      /// </summary>
      private string remotePropertiesObjectType;
      private string remotePropertiesObjectId;
      private Exception lastException;
      private readonly object stateLock = new object();
      /// <summary>
      /// Local store on the executing side; only the parameterless constructor sets it.
      /// </summary>
      private IProperties remoteProperties;
      /// <summary>
      /// Answer to the last query, written by SetResult on the receive thread and read by the
      /// public members right after SendPropertiesCommand returns.
      /// </summary>
      private object result;
      private SocketClient client;
      /// <summary>
      /// Sent as the RequestId header and replaced after every request, so a reply to an earlier
      /// request no longer matches and SetResult drops it.
      /// </summary>
      private Guid requestId = Guid.NewGuid();
      /// <summary>
      /// requestReceived means the far end got the frame, sendDone that an answer arrived,
      /// sendDoneStatus that the far end reported success; a failure sets all three.
      /// </summary>
      private AutoResetEvent requestReceived = new AutoResetEvent(false);
      private AutoResetEvent sendDone = new AutoResetEvent(false);
      private AutoResetEvent sendDoneStatus = new AutoResetEvent(false);

      /// <summary>
      /// Command names used on the wire; WriteToProperties and the "properties" branch of SetResult
      /// both switch on these exact strings, so both sides must agree on them.
      /// </summary>
      private class Command
      {
         public const string GetObject = "GetObject";
         public const string SetObject = "SetObject";
         public const string GetKeys = "GetKeys";
         public const string GetValues = "GetValues";
         public const string Add = "Add";
         public const string Get = "Get";
         public const string Remove = "Remove";
         public const string Clear = "Clear";
         public const string Contains = "Contains";
         public const string Flush = "Flush";
         public const string Refresh = "Refresh";
         public const string GetDictionary = "GetDictionary";
      }

      /// <summary>
      /// Executing side: no socket client, and remoteProperties is bound to the local "Client"
      /// properties that WriteToProperties works on.
      /// </summary>
      public PseudoPropertiesObject()
      {
         Initialize(null);
         this.remoteProperties = Props.GetProps("Client");
      }

      public PseudoPropertiesObject(SocketClient client)
      {
         Initialize(client);
      }

      /// <summary>
      /// A zero InitialLeaseTime gives the remoting lease no expiry, keeping the object reachable
      /// for remote callers; it can only be set while the lease is Initial.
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

      /// <summary>
      /// Answer frame: remote type and id, "properties", the command name, the marker "obj", then
      /// the serialized answer. A null answer is sent as NullArg so there is always an object to
      /// deserialize, and the requester maps it back to null for GetObject and Get. The incoming
      /// headers are pasted unchanged, so the RequestId matches what the requester is waiting for.
      /// </summary>
      private void SendPropertiesResponce(Action<Byte[]> sendToClient, String command, object obj, PseudoHeaders headers)
      {
         ByteStream byteStream = new ByteStream();
         BinaryWriter bwriter = new BinaryWriter(byteStream);

         bwriter.Write(this.remotePropertiesObjectType);
         bwriter.Write(this.remotePropertiesObjectId);
         bwriter.Write("properties");

         bwriter.Write(command);
         bwriter.Write("obj");
         System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf;
         bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
         bf.Serialize(byteStream, obj ?? new dk.welvelio.Sockets.Remoting.NullArg());

         Byte[] inBuffer = byteStream.ReadAll();
         PseudoHelper.PasteHeaders(ref inBuffer, headers);
         sendToClient(inBuffer);
      }

      /// <summary>
      /// Reads the command name. For commands with an argument it skips a marker string and
      /// deserializes the argument through a formatter with PayloadBinder set. Queries answer
      /// through SendPropertiesResponce; SetObject, Add, Remove, Clear, Flush and Refresh send
      /// nothing from here, and an unknown name is ignored.
      /// </summary>
      public void WriteToProperties(Action<Byte[]> sendToClient, Byte[] inBuffer, PseudoHeaders headers)
      {
         ByteStream byteStream;
         BinaryReader breader;
         System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf;

         byteStream = new ByteStream(inBuffer);
         breader = new BinaryReader(byteStream);
         bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
         bf.Binder = new PayloadBinder();
         String command = breader.ReadString();
         switch (command)
         {
            case Command.GetObject:
               {
                  breader.ReadString();
                  object key = bf.Deserialize(byteStream);
                  object obj = this.remoteProperties[key];

                  SendPropertiesResponce(sendToClient, command, obj, headers);
               }
               break;
            case Command.SetObject:
               {
                  breader.ReadString();
                  // SetObject and Add carry a Hashtable with "key" and "value" entries, built by
                  // the indexer setter and by Add.
                  Hashtable ht = (Hashtable)bf.Deserialize(byteStream);
                  this.remoteProperties[ht["key"]] = ht["value"];
               }
               break;
            case Command.GetKeys:
               {
                  object obj = this.remoteProperties.Keys;

                  SendPropertiesResponce(sendToClient, command, obj, headers);
               }
               break;
            case Command.GetValues:
               {
                  object obj = this.remoteProperties.Values;

                  SendPropertiesResponce(sendToClient, command, obj, headers);
               }
               break;
            case Command.Add:
               {
                  breader.ReadString();
                  Hashtable ht = (Hashtable)bf.Deserialize(byteStream);
                  // "encrypt" is present only when the three-argument Add was called, e.g.
                  // Add("a", 5, true) arrives as {key:"a", value:5, encrypt:true} and becomes
                  // remoteProperties.Add("a", 5, true).
                  if (ht.ContainsKey("encrypt"))
                  {
                     this.remoteProperties.Add(ht["key"], ht["value"], (Boolean)ht["encrypt"]);
                  }
                  else
                  {
                     this.remoteProperties.Add(ht["key"], ht["value"]);
                  }
               }
               break;
            case Command.Get:
               {
                  breader.ReadString();
                  object key = bf.Deserialize(byteStream);
                  object obj = this.remoteProperties.Get(key);

                  SendPropertiesResponce(sendToClient, command, obj, headers);
               }
               break;
            case Command.Remove:
               {
                  breader.ReadString();
                  object key = bf.Deserialize(byteStream);
                  this.remoteProperties.Remove(key);
               }
               break;
            case Command.Clear:
               {
                  this.remoteProperties.Clear();
               }
               break;
            case Command.Contains:
               {
                  breader.ReadString();
                  object key = bf.Deserialize(byteStream);
                  object obj = this.remoteProperties.Contains(key);

                  SendPropertiesResponce(sendToClient, command, obj, headers);
               }
               break;
            case Command.Flush:
               {
                  this.remoteProperties.Flush();
               }
               break;
            case Command.Refresh:
               {
                  this.remoteProperties.Refresh();
               }
               break;
            case Command.GetDictionary:
               {
                  object obj = this.remoteProperties.GetDictionary();

                  SendPropertiesResponce(sendToClient, command, obj, headers);
               }
               break;
         }
      }

      /// <summary>
      /// Sends our own type and id first for routing, then "getProperties" followed by the same
      /// pair; the reply fills remotePropertiesObjectType and remotePropertiesObjectId. A send
      /// error or missed acknowledgement restarts the client and tries again, so only an exception
      /// from CheckShouldBeStopped, Restart or the answer timeout ends it without success.
      /// </summary>
      public IProperties getProperties()
      {
         ByteStream byteStream = new ByteStream();
         BinaryWriter bwriter = new BinaryWriter(byteStream);

         PseudoHeaders headers;

         headers = new PseudoHeaders();

         /* Write the command to the client */
         bwriter.Write(this.propertiesObjectType);
         bwriter.Write(this.propertiesObjectId);
         bwriter.Write("getProperties");
         bwriter.Write(this.propertiesObjectType);
         bwriter.Write(this.propertiesObjectId);

         Byte[] outBuffer = byteStream.ReadAll();
         lock (stateLock) lastException = null;
         // Keeps one request at a time on the shared socket and its single set of events.
         lock (client.SyncObj)
         {
            headers.Add("RequestId", requestId.ToString());
            PseudoHelper.PasteHeaders(ref outBuffer, headers);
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
                     client.Restart();
                  }
               }
               /* Wait 30 seconds for command to finish */
               if (!client.WaitForResponse(sendDone, PseodoConstants.answerReceivedTimeout, true))
               {
                  throw new Exception("Waiting for socket getProperties to finish - timeout");
               }
            }
            catch (Exception e)
            {
               lock (stateLock) SetFailure(e);
            }
            finally
            {
               // Renews requestId so a later reply to this request is dropped by SetResult, clears
               // sendDone, then rethrows any recorded failure.
               lock (stateLock)
               {
                  requestId = Guid.NewGuid();
                  sendDone.Reset();
                  HandlePossibleLastException();
               }
            }
         }
         return this;
      }

      /// <summary>
      /// Receive-thread handler: the leading tag picks the event to set, and a "properties" answer
      /// is stored in result before sendDone is set. A parse exception is recorded and all three
      /// events are set, so the waiting caller wakes and rethrows it.
      /// </summary>
      public void SetResult(Byte[] result, PseudoHeaders headers)
      {
         lock (stateLock)
         try
         {
            ByteStream byteStream = new ByteStream(result);
            BinaryReader breader = new BinaryReader(byteStream);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf;

            bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Binder = new PayloadBinder();
            // Frames without headers or without a RequestId pass; a different RequestId answers an
            // earlier request and is ignored.
            if (headers != null && headers.ContainsKey("RequestId") && headers["RequestId"].ToString() != requestId.ToString())
            {
               return;
            }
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
               case "getProperties":
                  this.remotePropertiesObjectType = breader.ReadString();
                  this.remotePropertiesObjectId = breader.ReadString();
                  sendDone.Set();
                  break;
               // Answer to a query from SendPropertiesCommand: the command name, a marker string,
               // then the value. The value is stored before sendDone is set, so the caller finds
               // it in result after waking.
               case "properties":
                  {
                     switch (breader.ReadString())
                     {
                        case Command.GetObject:
                           breader.ReadString();
                           this.result = bf.Deserialize(byteStream);
                           // A null answer to GetObject or Get arrives as NullArg and is turned
                           // back into null; the other queries keep what was deserialized.
                           if (this.result is dk.welvelio.Sockets.Remoting.NullArg) this.result = null;
                           sendDone.Set();
                           break;
                        case Command.GetKeys:
                           breader.ReadString();
                           this.result = bf.Deserialize(byteStream);
                           sendDone.Set();
                           break;
                        case Command.GetValues:
                           breader.ReadString();
                           this.result = bf.Deserialize(byteStream);
                           sendDone.Set();
                           break;
                        case Command.Get:
                           breader.ReadString();
                           this.result = bf.Deserialize(byteStream);
                           if (this.result is dk.welvelio.Sockets.Remoting.NullArg) this.result = null;
                           sendDone.Set();
                           break;
                        case Command.Contains:
                           breader.ReadString();
                           this.result = bf.Deserialize(byteStream);
                           sendDone.Set();
                           break;
                        case Command.GetDictionary:
                           breader.ReadString();
                           this.result = bf.Deserialize(byteStream);
                           sendDone.Set();
                           break;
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

      /// <summary>
      /// For commands without an argument, so no "obj" marker or payload is written.
      /// </summary>
      private void SendPropertiesCommand(bool waitResult, String command)
      {
         SendPropertiesCommand(waitResult, command, null);
      }

      /// <summary>
      /// Synchronized locks on this instance, so callers on several threads run commands one at a
      /// time. After the far end acknowledges, a query (waitResult true) waits for sendDone,
      /// meaning the answer is in result, and then for sendDoneStatus; other commands wait only for
      /// sendDoneStatus. A missed acknowledgement throws at once instead of restarting the client
      /// as getProperties does.
      /// </summary>
      [MethodImplAttribute(MethodImplOptions.Synchronized)]
      private void SendPropertiesCommand(bool waitResult, String command, Object obj)
      {
         ByteStream byteStream = new ByteStream();
         BinaryWriter bwriter = new BinaryWriter(byteStream);

         PseudoHeaders headers;

         headers = new PseudoHeaders();

         /* Write the command to the client */
         bwriter.Write(this.remotePropertiesObjectType);
         bwriter.Write(this.remotePropertiesObjectId);
         bwriter.Write("properties");
         bwriter.Write(command);
         // Without an argument nothing more is written, matching WriteToProperties, which reads no
         // argument for GetKeys, GetValues, Clear, Flush, Refresh and GetDictionary.
         if (obj != null)
         {
            bwriter.Write("obj");
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf;

            bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            bf.Serialize(byteStream, obj);
         }

         Byte[] outBuffer = byteStream.ReadAll();

         lock (client.SyncObj)
         {
            headers.Add("RequestId", requestId.ToString());
            PseudoHelper.PasteHeaders(ref outBuffer, headers);

            lock (stateLock) lastException = null;
            try
            {
               bool connectionAlive = false;
               // The body never repeats: the acknowledgement ends the loop, or the throw below
               // leaves it.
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
                     throw new Exception("Connection to remote properties lost");
                  }
               }
               if (waitResult)
               {
                  /* Wait 30 seconds for command to finish */
                  if (!client.WaitForResponse(sendDone, PseodoConstants.answerReceivedTimeout, true))
                  {
                     throw new Exception("Waiting for socket PropertiesCommand to finish - timeout");
                  }
                  /* Wait 20 seconds for command response to finish */
                  if (!client.WaitForResponse(sendDoneStatus, PseodoConstants.requestDoneTimeout, true))
                  {
                     throw new Exception("Waiting for socket PropertiesCommand response finish - timeout");
                  }
               }
               else
               {
                  /* Wait 20 seconds for command to finish */
                  if (!client.WaitForResponse(sendDoneStatus, PseodoConstants.requestDoneTimeout, true))
                  {
                     throw new Exception("Waiting for socket PropertiesCommand to finish - timeout");
                  }
               }
            }
            catch (Exception e)
            {
               lock (stateLock) SetFailure(e);
            }
            finally
            {
               // Renews requestId and clears all three events so leftover signals cannot satisfy
               // the next command's waits, then rethrows any failure from a wait, a send or
               // SetResult.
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

      private void Initialize(SocketClient client)
      {
         this.propertiesObjectId = Guid.NewGuid().ToString();
         this.propertiesObjectType = "PseudoPropertiesObject";
         this.client = client;
      }

      /// <summary>
      /// Takes the recorded failure, clears it and throws it on the calling thread; called only
      /// from finally blocks under stateLock.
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

      public string GetPropertiesObjectId()
      {
         return propertiesObjectId;
      }

      public string GetPropertiesObjectType()
      {
         return propertiesObjectType;
      }

      /// <summary>
      /// Set the far-end type and id directly instead of through getProperties.
      /// </summary>
      public void SetRemotePropertiesType(string propertiesObjectType)
      {
         remotePropertiesObjectType = propertiesObjectType;
      }

      public void SetRemotePropertiesId(string propertiesObjectId)
      {
         remotePropertiesObjectId = propertiesObjectId;
      }

      public string GetRemotePropertiesType()
      {
         return remotePropertiesObjectType;
      }

      public string GetRemotePropertiesId()
      {
         return remotePropertiesObjectId;
      }

      #region IProperties Members
      /// <summary>
      /// The getter sends GetObject with the key and returns the answer left in result; the setter
      /// sends SetObject with a key/value Hashtable and waits only for the far end's success.
      /// </summary>
      public object this[Object key]
      {
         get
         {
            /* Wait for response within SentinelProperties.Command.GetObject */
            SendPropertiesCommand(true, Command.GetObject, key);
            return result;
         }
         set
         {
            Hashtable ht = new Hashtable();
            ht.Add("key", key);
            ht.Add("value", value);
            /* No response needed within SentinelProperties.Command.SetObject */
            SendPropertiesCommand(false, Command.SetObject, ht);
         }
      }

      /// <summary>
      /// Keys and Values each send a query with no argument and cast the answer to ICollection.
      /// </summary>
      public System.Collections.ICollection Keys
      {
         get
         {
            /* Wait for response within SentinelProperties.Command.GetKeys */
            SendPropertiesCommand(true, Command.GetKeys);
            return (System.Collections.ICollection)result;
         }
      }

      public System.Collections.ICollection Values
      {
         get
         {
            /* Wait for response within SentinelProperties.Command.GetValues */
            SendPropertiesCommand(true, Command.GetValues);
            return (System.Collections.ICollection)result;
         }
      }

      /// <summary>
      /// The Hashtable has no "encrypt" entry, so the far end calls its two-argument Add; no answer
      /// is awaited.
      /// </summary>
      public void Add(Object key, Object value)
      {
         Hashtable ht = new Hashtable();
         ht.Add("key", key);
         ht.Add("value", value);
         /* No response needed within SentinelProperties.Command.Add */
         SendPropertiesCommand(false, Command.Add, ht);
      }

      public void Add(Object key, Object value, Boolean encrypt)
      {
         Hashtable ht = new Hashtable();
         ht.Add("key", key);
         ht.Add("value", value);
         ht.Add("encrypt", encrypt);
         /* No response needed within SentinelProperties.Command.Add */
         SendPropertiesCommand(false, Command.Add, ht);
      }

      /// <summary>
      /// Returns the answer left in result, where SetResult has already turned a NullArg back into
      /// null.
      /// </summary>
      public Object Get(Object key)
      {
         /* Wait for response within SentinelProperties.Command.Get */
         SendPropertiesCommand(true, Command.Get, key);
         return result;
      }

      public void Remove(Object key)
      {
         /* No response needed within SentinelProperties.Command.Remove */
         SendPropertiesCommand(false, Command.Remove, key);
      }

      public void Clear()
      {
         /* No response needed within SentinelProperties.Command.Clear */
         SendPropertiesCommand(false, Command.Clear);
      }

      public Boolean Contains(Object key)
      {
         /* Wait for response within SentinelProperties.Command.Contains */
         SendPropertiesCommand(true, Command.Contains, key);
         // Casts the Contains answer, sent by the executing side from its own Contains, to
         // Boolean.
         return (Boolean)result;
      }

      public void Flush()
      {
         /* No response needed within SentinelProperties.Command.Flush */
         SendPropertiesCommand(false, Command.Flush);
      }

      public void Refresh()
      {
         /* No response needed within SentinelProperties.Command.Refresh */
         SendPropertiesCommand(false, Command.Refresh);
      }

      /// <summary>
      /// Casts the deserialized GetDictionary answer to IDictionary.
      /// </summary>
      public IDictionary GetDictionary()
      {
         /* Wait for response within SentinelProperties.Command.GetDictionary */
         SendPropertiesCommand(true, Command.GetDictionary);
         return (IDictionary)result;
      }

      #endregion
   }
}

/*
 * Serves one socket client: decodes its binary requests, keeps the local objects they address,
 * forwards log, properties and command work, and sends answers back through the shared
 * SocketServer. Receive strips the optional header block, reads the object type and id, looks up
 * or creates the pseudo object, then dispatches on the command word. Each handled request is first
 * acknowledged with requestReceived. Log, properties, postCommand and sendCommand then end in
 * successFromServer or failureFromServer, while getLog and getProperties answer with the local
 * object id instead. Commands reach the server through a remoting proxy built in the constructor,
 * and all sends share one lock.
 */
using System;
using System.IO;
using System.Collections.Generic;
using dk.welvelio.Log;
using dk.welvelio.Communication;
using dk.dalvilix.Sockets;
using System.Linq.Expressions;
using dk.dalvilix.Util;
using System.Runtime.Serialization.Formatters.Binary;

namespace Sentinel.PseudoSentinel
{
    public class PseudoClient
    {
        /// <summary>
        /// Null while start-up has succeeded. Only the catch in Initialize sets it, and hasError
        /// and getError read it.
        /// </summary>
        private string initErrorText = null;
        private IServerInterface rlsi = null;
        private string clientId;
        private string server;
        private int serverport;
        private SocketServer sServer;
        /// <summary>
        /// Keyed by object id. Log and properties objects are stored under both the client's id and
        /// their locally unique id, so later messages can address them by either.
        /// </summary>
        private Dictionary<string, object> serverObjects = new Dictionary<string, object>();

        /// <summary>
        /// A failure in Initialize is not thrown, so callers must check hasError.
        /// </summary>
        public PseudoClient(string server,  int serverport, SocketServer ss, string clientId)
        {
            this.server = server;
            this.serverport = serverport;
            this.sServer = ss;
            this.clientId = clientId;

            Initialize();
        }

        private bool Initialize()
        {
            bool retVal = true;
            try
            {
                string chanName = "SentinelLocalServer";
                string uriName = "ServerInterface";

                rlsi = (IServerInterface)Activator.GetObject(typeof(IServerInterface), "http://" + server + ":" + serverport.ToString() + "/" + chanName + "/" + uriName);
            }
            catch (Exception ex)
            {
                initErrorText = "Startfejl i PseudoClient: " + ex.ToString();
                Logs.doTryLog(initErrorText, LogSeverity.Error);
                retVal = false;
            }
            return retVal;
        }
        public bool hasError()
        {
            return initErrorText != null;
        }
        public string getError()
        {
            if (initErrorText != null)
                return initErrorText;
            return "";
        }

        /// <summary>
        /// The lookup goes by id alone, so the given type matters only when the id is new. The lock
        /// keeps the check and the adds together as one step.
        /// </summary>
        private object GetOrCreatePseudoObject(string objectType, string objectId)
        {
            object retVal;
            lock (serverObjects)
            {
                if (objectId != null && serverObjects.ContainsKey(objectId))
                {
                    retVal = serverObjects[objectId];
                }
                else
                {
                    switch (objectType)
                    {
                        case PseodoConstants.ObjectType.PseudoLogObject:
                            PseudoLogObject plo = new PseudoLogObject();
                            plo.SetRemoteLogType(objectType);
                            plo.SetRemoteLogId(objectId);
                            string locallyUniqueObjectId = plo.GetLogObjectId();
                            // Dictionary.Add throws if either key is already stored. A null
                            // objectId skips the lookup and then makes Add throw.
                            serverObjects.Add(locallyUniqueObjectId, plo);
                            serverObjects.Add(objectId, plo);
                            retVal = plo;
                            break;
                        case PseodoConstants.ObjectType.PseudoPropertiesObject:
                            PseudoPropertiesObject ppo = new PseudoPropertiesObject();
                            ppo.SetRemotePropertiesType(objectType);
                            ppo.SetRemotePropertiesId(objectId);
                            string locallyUniquePropertiesObjectId = ppo.GetPropertiesObjectId();
                            serverObjects.Add(locallyUniquePropertiesObjectId, ppo);
                            serverObjects.Add(objectId, ppo);
                            retVal = ppo;
                            break;
                        default:
                            retVal = new PseudoCServerObject(objectType, objectId, this);
                            serverObjects.Add(objectId, retVal);
                            break;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Removes only the given key, so an object stored under two keys stays reachable by the
        /// other.
        /// </summary>
        private void DeletePseudoObject(string objectId)
        {
            if (serverObjects.ContainsKey(objectId))
            {
                var obj = serverObjects[objectId];
                serverObjects.Remove(objectId);
            }
        }

        private LogSeverity GetSeverity(string logType)
        {
            return DivUtil.EnumParse<LogSeverity>(logType, LogSeverity.Warning, true);
        }

        /// <summary>
        /// The AsyncReply held by piro goes to the server so it can send later data through
        /// PseudoInfoReplyObject.reply. The call's direct result goes back as type, id,
        /// sendCommand, IAType, IAId, the obj tag and the BinaryFormatter form of the result, with
        /// the request's headers in front. Receive's finally block then adds the success message,
        /// so the client gets requestReceived, this data message and successFromServer in that
        /// order.
        /// </summary>
        private void ProcessSendCommand(string pseudoObjectType, string pseudoObjectId, string IAType, string IAId, PseudoInfoReplyObject piro, string receivedData, PseudoHeaders headers)
        {
            object outData = rlsi.sendCommand(piro.sender, receivedData);
            ByteStream outStream = new ByteStream();
            BinaryWriter outWriter = new BinaryWriter(outStream);
            outWriter.Write(pseudoObjectType);
            outWriter.Write(pseudoObjectId);
            outWriter.Write(PseodoConstants.CommandType.sendCommand);
            outWriter.Write(IAType);
            outWriter.Write(IAId);
            outWriter.Write(PseodoConstants.DataType.dtobj);
            BinaryFormatter mBinaryFormatter = new BinaryFormatter();
            // If the result cannot be serialized, this throws before anything is sent, and Receive
            // reports a failure instead.
            mBinaryFormatter.Serialize(outStream, outData);
            byte[] outBuffer = outStream.ReadAll();
            PseudoHelper.PasteHeaders(ref outBuffer, headers);

            SendToClient(outBuffer);
        }

        /// <summary>
        /// This acknowledgement carries only type, id and the requestReceived word. It goes out
        /// before any work is done, so the client learns of receipt even when the work later fails.
        /// </summary>
        private void SendRequestRecieved(string pseudoObjectType, string pseudoObjectId, PseudoHeaders headers)
        {
            ByteStream outStream = new ByteStream();
            BinaryWriter outWriter = new BinaryWriter(outStream);
            outWriter.Write(pseudoObjectType);
            outWriter.Write(pseudoObjectId);
            outWriter.Write(PseodoConstants.CommandType.requestReceived);
            byte[] outBuffer = outStream.ReadAll();
            PseudoHelper.PasteHeaders(ref outBuffer, headers);
            SendToClient(outBuffer);
        }

        private void SendSuccessResponce(string pseudoObjectType, string pseudoObjectId, PseudoHeaders headers)
        {
            ByteStream outStream = new ByteStream();
            BinaryWriter outWriter = new BinaryWriter(outStream);
            outWriter.Write(pseudoObjectType);
            outWriter.Write(pseudoObjectId);
            outWriter.Write(PseodoConstants.CommandType.successFromServer);
            byte[] outBuffer = outStream.ReadAll();
            PseudoHelper.PasteHeaders(ref outBuffer, headers);
            SendToClient(outBuffer);
        }

        /// <summary>
        /// Layout after the request's headers: type, id, failureFromServer, the exception tag, the
        /// BinaryFormatter form of obj, and then the string tag.
        /// </summary>
        private void SendFailureResponce(string pseudoObjectType, string pseudoObjectId, Object obj, PseudoHeaders headers)
        {
            ByteStream outStream = new ByteStream();
            BinaryWriter outWriter = new BinaryWriter(outStream);
            outWriter.Write(pseudoObjectType);
            outWriter.Write(pseudoObjectId);
            outWriter.Write(PseodoConstants.CommandType.failureFromServer);
            outWriter.Write(PseodoConstants.ObjectType.exception);
            BinaryFormatter mBinaryFormatter = new BinaryFormatter();
            mBinaryFormatter.Serialize(outStream, obj);
            outWriter.Write(PseodoConstants.DataType.dtstring);
            byte[] outBuffer = outStream.ReadAll();
            PseudoHelper.PasteHeaders(ref outBuffer, headers);
            SendToClient(outBuffer);
        }

        /// <summary>
        /// Only one thread at a time sends for this client. Framed replies arriving through reply()
        /// take the same lock, so whole messages are handed to the SocketServer one after another.
        /// </summary>
        private void SendToClient(byte[] outBuffer)
        {
            lock (this)
            {
               sServer.Send(clientId, outBuffer);
            }
        }

        public void Receive(byte[] inBuffer)
        {
            PseudoHeaders headers;
            // Headers are cut first so the reader starts at the object type. The same headers are
            // pasted onto every message sent for this request.
            PseudoHelper.CutHeaders(ref inBuffer, out headers);

            ByteStream inStream = new ByteStream(inBuffer);
            BinaryReader inReader = new BinaryReader(inStream);
            string pseudoObjectType = inReader.ReadString();
            string pseudoObjectId = inReader.ReadString();
            // The object is created before the command word is read, so even a message with an
            // unknown command registers its id.
            object o = GetOrCreatePseudoObject(pseudoObjectType, pseudoObjectId);

            string commandType = inReader.ReadString();
            switch (commandType)
            {
                case PseodoConstants.CommandType.getLog:
                    {
                        // The casts assume the id belongs to an object of the matching kind; a
                        // mismatch throws InvalidCastException out of Receive.
                        PseudoLogObject logObject = (PseudoLogObject)o;

                        SendRequestRecieved(pseudoObjectType, pseudoObjectId, headers);

                        logObject.SetRemoteLogType(pseudoObjectType);
                        logObject.SetRemoteLogId(pseudoObjectId);

                        string IAType = inReader.ReadString();
                        string IAId = inReader.ReadString();

                        ByteStream outStream = new ByteStream();
                        BinaryWriter outWriter = new BinaryWriter(outStream);
                        outWriter.Write(pseudoObjectType);
                        outWriter.Write(pseudoObjectId);
                        outWriter.Write(commandType);
                        outWriter.Write(IAType);
                        // Answers with the local object id in place of the IAId read above. No
                        // success message follows a getLog.
                        outWriter.Write(logObject.GetLogObjectId());
                        byte[] outBuffer = outStream.ReadAll();
                        PseudoHelper.PasteHeaders(ref outBuffer, headers);

                        SendToClient(outBuffer);
                    }
                    break;
                case PseodoConstants.CommandType.log:
                    {
                        PseudoLogObject logObject = (PseudoLogObject)o;

                        // Uses the remote type and id stored on the object rather than those in
                        // the message, because the message may address the object by its local id.
                        SendRequestRecieved(logObject.GetRemoteLogType(), logObject.GetRemoteLogId(), headers);

                        // The logTextType and severityType tags are read only to move the reader
                        // past them.
                        string logTextType = inReader.ReadString();
                        string logText = inReader.ReadString();
                        string severityType = inReader.ReadString();
                        LogSeverity severity = GetSeverity(inReader.ReadString());

                        // The flag records that a failure was already reported, so the finally
                        // block sends no success after a failure report.
                        bool succeeded = false;
                        try
                        {
                            logObject.WriteToLog(logText, severity);
                        }
                        catch (Exception ex)
                        {
                            SendFailureResponce(logObject.GetRemoteLogType(), logObject.GetRemoteLogId(), ex, headers);
                            succeeded = true;
                        }
                        finally
                        {
                            if (!succeeded)
                            {
                                SendSuccessResponce(logObject.GetRemoteLogType(), logObject.GetRemoteLogId(), headers);
                            }
                        }
                    }
                    break;
                case PseodoConstants.CommandType.getProperties:
                    {
                        PseudoPropertiesObject propertiesObject = (PseudoPropertiesObject)o;

                        SendRequestRecieved(pseudoObjectType, pseudoObjectId, headers);

                        propertiesObject.SetRemotePropertiesType(pseudoObjectType);
                        propertiesObject.SetRemotePropertiesId(pseudoObjectId);

                        string IAType = inReader.ReadString();
                        string IAId = inReader.ReadString();

                        ByteStream outStream = new ByteStream();
                        BinaryWriter outWriter = new BinaryWriter(outStream);
                        outWriter.Write(pseudoObjectType);
                        outWriter.Write(pseudoObjectId);
                        outWriter.Write(commandType);
                        outWriter.Write(IAType);
                        outWriter.Write(propertiesObject.GetPropertiesObjectId());
                        byte[] outBuffer = outStream.ReadAll();
                        PseudoHelper.PasteHeaders(ref outBuffer, headers);

                        SendToClient(outBuffer);
                    }
                    break;
                case PseodoConstants.CommandType.properties:
                    {
                        PseudoPropertiesObject propertiesObject = (PseudoPropertiesObject)o;

                        SendRequestRecieved(propertiesObject.GetRemotePropertiesType(), propertiesObject.GetRemotePropertiesId(), headers);

                        // Everything after the command word is handed over unparsed, together with
                        // SendToClient, so the properties object can send its own messages under
                        // the same lock.
                        var rest = inStream.ReadAll();
                        
                        bool succeeded = false;
                        try
                        {
                            propertiesObject.WriteToProperties(SendToClient, rest, headers);
                        }
                        catch (Exception ex)
                        {
                            SendFailureResponce(propertiesObject.GetRemotePropertiesType(), propertiesObject.GetRemotePropertiesId(), ex, headers);
                            succeeded = true;
                        }
                        finally
                        {
                            if (!succeeded)
                            {
                                SendSuccessResponce(propertiesObject.GetRemotePropertiesType(), propertiesObject.GetRemotePropertiesId(), headers);
                            }
                        }
                    }
                    break;
                case PseodoConstants.CommandType.postCommand:
                case PseodoConstants.CommandType.sendCommand:
                    {
                        PseudoCServerObject serverObject = (PseudoCServerObject)o;

                        SendRequestRecieved(pseudoObjectType, pseudoObjectId, headers);

                        // Field order: unique id, sender identifier, reply type and reply id, then
                        // a data-type tag that is read but not checked, then the command text.
                        string uniqueId = inReader.ReadString();
                        string senderIdentifier = inReader.ReadString();
                        string IAType = inReader.ReadString();
                        string IAId = inReader.ReadString();

                        // Reuses the reply object of an earlier request with the same reply id on
                        // this server object.
                        PseudoInfoReplyObject piro = (PseudoInfoReplyObject)serverObject.SetPseudoInfoReplyObject(uniqueId, senderIdentifier, IAType, IAId);

                        string receivedDataType = inReader.ReadString();
                        string receivedData = inReader.ReadString();

                        bool succeeded = false;
                        try
                        {
                            // Only sendCommand sends a data message. For postCommand, only the
                            // success or failure message follows.
                            if (commandType.Equals(PseodoConstants.CommandType.sendCommand))
                            {
                                ProcessSendCommand(pseudoObjectType, pseudoObjectId, IAType, IAId, piro, receivedData, headers);
                            }
                            else
                            {
                                rlsi.postCommand(piro.sender, receivedData);
                            }
                        }
                        catch (Exception ex)
                        {
                            SendFailureResponce(pseudoObjectType, pseudoObjectId, ex, headers);
                            succeeded = true;
                        }
                        finally
                        {
                            if (!succeeded)
                            {
                                SendSuccessResponce(pseudoObjectType, pseudoObjectId, headers);
                            }
                        }
                    }
                    break;
                // Unknown command words get no reply at all, not even requestReceived.
                default:
                    break;
            };
        }

        /// <summary>
        /// Entry point for framed replies from PseudoCServerObject; it always returns 0.
        /// </summary>
        public int reply(byte[] reply)
        {
            SendToClient(reply);
            return 0;
        }

        /// <summary>
        /// Only writes a log line; it releases no connection or object.
        /// </summary>
        public void Stop()
        {
            Logs.doTryLog("PseudoClient er lukket ned", LogSeverity.Informational);
        }
    }
}

/*
 * Defines the wire vocabulary and the header framing used by the socket bridge. PseodoConstants
 * holds the command words and the object-type and data-type tags that PseudoClient and the reply
 * objects write with BinaryWriter, and that Receive compares against when reading. PseudoHelper
 * wraps a message in an optional header block: the ASCII "__HEADERS__" tag, then a
 * BinaryFormatter-serialized Hashtable of string pairs, then the payload. CutHeaders removes that
 * block from an incoming message, and PasteHeaders puts it back in front of each outgoing one.
 * PayloadBinder limits which types BinaryFormatter may create when reading payloads.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using dk.dalvilix.Sockets;

namespace Sentinel.PseudoSentinel
{
    public class PseodoConstants
    {
        public const int requestTimeout = 10000;
        public const int requestDoneTimeout = 20000;
        public const int answerReceivedTimeout = 30000;
      
        /// <summary>
        /// Command words sent as the third string of a message, after object type and id. Receive
        /// dispatches on the request words; the others name the acknowledgement, data and result
        /// messages sent back.
        /// </summary>
        public class CommandType
        {
            public const string getLog = "getLog";
            public const string log = "log";
            public const string getProperties = "getProperties";
            public const string properties = "properties";
            public const string postCommand = "postCommand";
            public const string sendCommand = "sendCommand";
            public const string requestReceived = "requestReceived";
            public const string dataFromServer = "dataFromServer";
            public const string successFromServer = "successFromServer";
            public const string failureFromServer = "failureFromServer";
        }

        /// <summary>
        /// PseudoLogObject and PseudoPropertiesObject choose which local object
        /// GetOrCreatePseudoObject builds, and any other type gets a PseudoCServerObject. The
        /// exception tag marks the serialized exception in a failure message.
        /// </summary>
        public class ObjectType
        {
            public const string exception = "exception";
            public const string PseudoLogObject = "PseudoLogObject";
            public const string PseudoPropertiesObject = "PseudoPropertiesObject";
            public const string PseudoServerObject = "PseudoServerObject";
        }
        /// <summary>
        /// The obj tag is written before a sendCommand answer serialized with BinaryFormatter, and
        /// the string tag is written before the text of a dataFromServer reply.
        /// </summary>
        public class DataType
        {
            public const string dtIAsyncReply = "IAsyncReply";
            public const string dtobj = "obj";
            public const string dtstring = "string";
            public const string dtint = "int";
        }
    }

    /// <summary>
    /// Per-request header pairs. Receive echoes the same instance on every message it sends in
    /// answer to one request.
    /// </summary>
    public class PseudoHeaders : Dictionary<string, string>
    {
    }

    public class PseudoHelper
    {
        /// <summary>
        /// This static initializer can read HeadersTag although it is declared later, because a
        /// const is fixed at compile time.
        /// </summary>
        private static byte[] HeadersTagBytes = Encoding.ASCII.GetBytes(HeadersTag);
        private const string HeadersTag = "__HEADERS__";

        /// <summary>
        /// Limits header deserialization to Hashtable, string, object and object[]. Any other type
        /// name, or one that Type.GetType cannot resolve and so returns null, throws and stops the
        /// deserialization.
        /// </summary>
        private class HeadersBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == typeof(Hashtable) || type == typeof(string) || type == typeof(object[]) || type == typeof(object))
                {
                    return type;
                }
                throw new SerializationException("Type not allowed in headers: " + typeName);
            }
        }

        /// <summary>
        /// Stream variant: drains the stream, strips the header block, and writes the remaining
        /// payload back into the same stream, which it returns.
        /// </summary>
        public static ByteStream CutHeaders(ByteStream data, out PseudoHeaders headers)
        {
            byte[] inBuffer = data.ReadAll();
            data.Write(CutHeaders(ref inBuffer, out headers));
            return data;
        }
        /// <summary>
        /// Headers stay null unless the buffer is longer than the tag and starts with it. In that
        /// case the table after the tag is read, each key and value is cast to string, and inBuffer
        /// is replaced with the bytes after the table. Otherwise inBuffer is returned unchanged.
        /// Example: the 11-byte tag, followed by a serialized table and 20 payload bytes, leaves
        /// inBuffer holding just those 20 bytes.
        /// </summary>
        public static byte[] CutHeaders(ref byte[] inBuffer, out PseudoHeaders headers)
        {
            headers = null;
            if (inBuffer.Length > HeadersTagBytes.Length)
            {
                ByteStream data = new ByteStream(inBuffer);
                byte[] read = data.Read(HeadersTagBytes.Length);
                if (HeadersTagBytes.SequenceEqual(read))
                {
                    headers = new PseudoHeaders();
                    BinaryFormatter mBinaryFormatter = new BinaryFormatter();
                    mBinaryFormatter.Binder = new HeadersBinder();
                    // A root that is not a Hashtable, or a key or value that is not a string,
                    // throws InvalidCastException here or in the loop below.
                    Hashtable hashtable = (Hashtable)mBinaryFormatter.Deserialize(data);
                    foreach (string key in hashtable.Keys)
                    {
                        headers.Add(key, (string)hashtable[key]);
                    }
                    inBuffer = data.ReadAll();
                }
            }
            return inBuffer;
        }

        /// <summary>
        /// Null headers leave the buffer unchanged. Otherwise the result is the tag, then the
        /// serialized table, then the original payload, and outBuffer is replaced with it. Empty
        /// headers still produce the tag and an empty table.
        /// </summary>
        public static byte[] PasteHeaders(ref byte[] outBuffer, PseudoHeaders headers)
        {
            if (headers != null)
            {
                ByteStream data = new ByteStream(HeadersTagBytes);
                Hashtable hashtable = new Hashtable();
                foreach (KeyValuePair<string, string> kvp in headers)
                {
                    hashtable.Add(kvp.Key, kvp.Value);
                }
                BinaryFormatter mBinaryFormatter = new BinaryFormatter();
                mBinaryFormatter.Serialize(data, hashtable);
                data.Write(outBuffer, 0, outBuffer.Length);
                outBuffer = data.ReadAll();
            }
            return outBuffer;
        }
        /// <summary>
        /// Stream variant: the stream's content becomes the header block followed by what the
        /// stream held before.
        /// </summary>
        public static ByteStream PasteHeaders(ByteStream data, PseudoHeaders headers)
        {
            byte[] outBuffer = data.ReadAll();
            data.Write(PasteHeaders(ref outBuffer, headers));
            return data;
        }
    }

    /// <summary>
    /// What the payloads of the bridge's messages carry, and all that BinaryFormatter may read from them: keys and
    /// values of properties and sendCommand's answer (primitives, string, DateTime, decimal, TimeSpan, Guid, enums and
    /// arrays of these, NullArg for null, the Hashtable of a command or of GetDictionary and its Keys and Values
    /// collections) and the exceptions of failure replies with the ListDictionaryInternal of their Data.
    /// </summary>
    internal class PayloadBinder : SerializationBinder
    {
        /// <summary>
        /// The collection types behind Hashtable.Keys, Hashtable.Values and Exception.Data are not
        /// public, so they are taken from live instances. DictionaryNode is the entry type nested
        /// in the Data type.
        /// </summary>
        private static readonly Type HashtableKeysType = new Hashtable().Keys.GetType();
        private static readonly Type HashtableValuesType = new Hashtable().Values.GetType();
        private static readonly Type ExceptionDataType = new Exception().Data.GetType();
        private static readonly Type ExceptionDataNodeType = ExceptionDataType.GetNestedType("DictionaryNode", BindingFlags.NonPublic);

        /// <summary>
        /// Type.GetType returns null for a name it cannot resolve, and that null is rejected like a
        /// disallowed type.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type != null && IsAllowed(type))
            {
                return type;
            }
            throw new SerializationException("Type not allowed in payload: " + typeName);
        }

        /// <summary>
        /// Arrays are checked by their element type, recursively, so int[][] passes through int[]
        /// to int. Besides scalars, this accepts the Hashtable types, Exception and every subclass,
        /// and the exception data types.
        /// </summary>
        private static bool IsAllowed(Type type)
        {
            if (type.IsArray)
            {
                return IsAllowed(type.GetElementType());
            }
            return dk.welvelio.Sockets.Remoting.RemotingBaseSeializationBinder.IsScalar(type)
                || type == typeof(Hashtable) || type == HashtableKeysType || type == HashtableValuesType
                || typeof(Exception).IsAssignableFrom(type) || type == ExceptionDataType || type == ExceptionDataNodeType;
        }
    }
}

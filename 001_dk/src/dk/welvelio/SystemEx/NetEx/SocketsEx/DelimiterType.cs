using System.Net.Sockets;
using System.Security.Cryptography;
using dk.welvelio.SystemEx;
using System.IO.Compression;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;


namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    /// <summary>
    /// Only the two tail modes split the stream into messages; they differ just in whether the
    /// delimiter is kept in each message passed on. dtNone hands over raw data.
    /// </summary>
    public enum DelimiterType
    {
        /// <summary>
        /// Do nothing on reception
        /// raw stream data is passed to worker object to send messages for parsing
        /// </summary>
        dtNone,

        /// <summary>
        /// MESSAGE-TAIL PARSING
        /// received data is parsed, delimiter is removed and messages are passed to worker object for parsing
        /// </summary>
        dtMessageTailExcludeOnReceive,

        /// <summary>
        /// MESSAGE-TAIL PARSING
        /// received data is parsed, delimiter is remained and messages are passed to worker object for parsing
        /// </summary>
        dtMessageTailIncludeOnReceive
    }

}

// Stand-in for the socket host of the vendored asynchronous socket library (see ISocketService.cs).
namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    /// <summary>
    /// One connection of a host. BeginReceive is one-shot: the receiver calls it again for the next message.
    /// </summary>
    public interface ISocketConnection
    {
        object UserData { get; set; }
        void BeginReceive();
        void BeginSend(byte[] buffer);
        void BeginDisconnect();
    }
}

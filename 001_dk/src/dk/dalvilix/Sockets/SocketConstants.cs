namespace dk.dalvilix.Sockets
{
    public class SocketConstants
    {
        public const string SocketClientClosed = "SocketClientClosed";
        public const int ConnectDoneTimeout = 10000; // 10 sec til at blive forbundet
        public const int SendDoneTimeout    = 10000; // Max 10 sec til send beskeden
        public const int ServerSendDoneTimeout = 30000; // Max 30 sec til send beskeden fra serveren
    }
}

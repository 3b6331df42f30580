using System;
using System.Collections.Generic;
using dk.welvelio.SystemEx.NetEx.SocketsEx;
using dk.welvelio.Sockets.Remoting.Tlgs;

namespace dk.welvelio.Sockets.Remoting
{
    /// <summary>
    /// The server's end of one registered client: reads its telegrams from the connection and sends telegrams to it.
    /// Responses go to the request waiting in SynchReqResp, all other telegrams to the server's TlgReceived.
    /// </summary>
    public class RemoteClient : BaseTlgClient
    {
        private TlgServer server;
        private ISocketConnection connection;
        private object receiveLock = new object();
        private Queue<Tlg> sentTlgs = new Queue<Tlg>();

        public RemoteClient(Guid clientId, TlgServer server)
        {
            this.clientId = clientId;
            this.server = server;
            server.Created(this);
        }

        public void OnConnected(ConnectionEventArgs e)
        {
            connection = e.Connection;
            // the next packet may hold a server-to-client call's answer, so receiving goes on before handling
            connection.BeginReceive();
            server.Connected(this);
            HandleReceivedTlgs((UserData)connection.UserData);
        }

        public void OnReceived(MessageEventArgs e)
        {
            UserData userData = (UserData)e.Connection.UserData;
            lock (receiveLock)
            {
                userData.StorePackageReceived(e.Buffer);
            }
            e.Connection.BeginReceive();
            HandleReceivedTlgs(userData);
        }

        private void HandleReceivedTlgs(UserData userData)
        {
            while (true)
            {
                byte[] tlgBuf;
                lock (receiveLock)
                {
                    tlgBuf = userData.ReadNextTlg();
                }
                if (tlgBuf == null) break;

                Tlg tlg = Tlg.Read(new ByteStream(tlgBuf), true);
                if (!ResponseReceived(tlg))
                {
                    server.TlgReceived(this, tlg);
                }
            }
        }

        public override void SendTlg(Tlg tlg)
        {
            CheckDisposedWithException();
            ISocketConnection sendTo = connection;
            if (sendTo == null) throw new InvalidOperationException("Client " + clientId + " is not connected");
            UserData userData = (UserData)sendTo.UserData;

            ByteStream tlgStream = new ByteStream();
            Tlg.Write(tlg, tlgStream);
            lock (sentTlgs)
            {
                userData.WriteNextTlg(tlgStream.ReadAll());
                sentTlgs.Enqueue(tlg);
                sendTo.BeginSend(userData.GetPackageToSend(int.MaxValue));
            }
        }

        public void OnSent(MessageEventArgs e)
        {
            Tlg tlg;
            lock (sentTlgs)
            {
                if (sentTlgs.Count == 0) return;
                tlg = sentTlgs.Dequeue();
            }
            RequestTransfered(tlg);
            server.TlgTransfered(this, tlg);
        }

        public void OnDisconnected(ConnectionEventArgs e)
        {
            if (e.Connection != connection) return; // an older connection of a client that has reconnected
            connection = null;
            lock (sentTlgs)
            {
                sentTlgs.Clear();
            }
            CancelPending();
            server.Disconnected(this);
        }

        public void OnException(ExceptionEventArgs e)
        {
            dk.welvelio.Log.Logs.doTryLog("RemoteClient " + clientId + ": " + e.Exception, dk.welvelio.Log.LogSeverity.Error);
        }

        protected override void Free(bool canAccessFinalizable)
        {
            base.Free(canAccessFinalizable);
            ISocketConnection open = connection;
            connection = null;
            if (open != null) open.BeginDisconnect();
            server.Closed(this);
        }
    }
}

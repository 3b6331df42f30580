/*
 * Accepts socket connections and groups them into logical clients by a client id. A connection's
 * first telegram must be a RegisterClientTlg. Its ClientId selects or creates the RemoteClient,
 * and later socket callbacks for that connection are passed to that RemoteClient. The virtual
 * IClientService methods pass client events on to the service given to the constructor, so
 * subclasses such as RemotingServer can add to them. An UnregisterClientTlg removes and disposes
 * the client. Listening begins when Start adds the listener.
 */
using System;
using System.Collections.Generic;
using System.Net;
using dk.welvelio.SystemEx.NetEx.SocketsEx;
using dk.welvelio.Sockets.Remoting.Tlgs;
using dk.welvelio.SystemEx;
using System.Net.Sockets;

namespace dk.welvelio.Sockets.Remoting
{
    public class TlgServer : BaseDisposable, ISocketService, IClientService
    {
        private NewSocketServer socketServer = null;
        private IClientService service;
        private IPEndPoint localEndPoint;


        static TlgServer()
        {
            // Registers the two telegram types this class reads itself, so Tlg.Read can build
            // them.
            RegisterClientTlg.Register();
            UnregisterClientTlg.Register();
        }


        /// <summary>
        /// Maps client id to RemoteClient; all access takes a lock on this dictionary.
        /// </summary>
        private Dictionary<Guid, RemoteClient> remoteClients = new Dictionary<Guid, RemoteClient>();

        public TlgServer(IPEndPoint localEndPoint, IClientService service)
        {
            this.service = service;
            // Passes this object as the ISocketService that receives the connection events.
            socketServer = new NewSocketServer(CallbackThreadType.ctWorkerThread, this);
            this.localEndPoint = localEndPoint;
        }


        public void Start()
        {
            CheckDisposedWithException();
            socketServer.AddListener("Clients", localEndPoint);
            socketServer.Start();
        }


        public BaseTlgClient GetClient(Guid clientId)
        {
            return GetClient(clientId, false);
        }

        /// <summary>
        /// Returns null for an unknown id unless createIfNotExists is set; creating throws
        /// ObjectDisposedException once disposed, while plain lookups still work.
        /// </summary>
        private RemoteClient GetClient(Guid clientId, bool createIfNotExists)
        {
            if (createIfNotExists)
            {
                CheckDisposedWithException();
            }

            RemoteClient remoteClient = null;

            lock (remoteClients)
            {
                if (remoteClients.ContainsKey(clientId))
                {
                    remoteClient = remoteClients[clientId];
                }
                else if (createIfNotExists)
                {
                    remoteClient = new RemoteClient(clientId, this);
                    remoteClients.Add(clientId, remoteClient);
                }

            }

            return remoteClient;
        }

        /// <summary>
        /// Clients without an id are left alone; the client is disposed even if it had already left
        /// the dictionary.
        /// </summary>
        private void CloseClient(BaseTlgClient client)
        {
            if (client != null)
            {
                if (client.clientId != null)
                {
                    Guid clientId = client.clientId.Value;
                    lock (remoteClients)
                    {
                        if (remoteClients.ContainsKey(clientId))
                        {
                            remoteClients.Remove(clientId);
                        }
                        client.Dispose();
                    }
                }
            }
        }


        public void Stop()
        {
            CheckDisposedWithException();
            socketServer.Stop();
        }

        public NewSocketServer GetHost() { return socketServer; }

        /// <summary>
        /// Each new connection gets a UserData with no ClientId, which marks it unregistered,
        /// before receiving starts; after disposal connections are disconnected instead.
        /// </summary>
        public void OnConnected(ConnectionEventArgs e)
        {
            if (!Disposed)
            {
                UserData userData = new UserData();
                e.Connection.UserData = userData;
                e.Connection.BeginReceive();
            }
            else
            {
                e.Connection.BeginDisconnect();
            }

        }


        /// <summary>
        /// Before registration, packages are buffered and at most one complete telegram is read per
        /// package. Unknown type names become UnknownTlg and, like any telegram other than
        /// RegisterClientTlg, are dropped. Once ClientId is set, packages go unparsed to the
        /// RemoteClient.
        /// </summary>
        public void OnReceived(MessageEventArgs e)
        {
            if (!Disposed)
            {
                UserData userData = (UserData)e.Connection.UserData;

                if (userData.ClientId == null)
                {
                    userData.StorePackageReceived(e.Buffer);
                    byte[] tlgBuf = userData.ReadNextTlg();
                    if (tlgBuf != null)
                    {
                        Tlg tlg = Tlg.Read(new ByteStream(tlgBuf), true);

                        if (tlg is RegisterClientTlg)
                        {
                            RegisterClientTlg registerClient = tlg as RegisterClientTlg;
                            userData.ClientId = registerClient.ClientId;
                            // Reconnecting with a known id reuses the existing RemoteClient, so it
                            // outlives a single connection.
                            RemoteClient remoteClient = GetClient(userData.ClientId.Value, true);
                            ConnectionEventArgs eArgs = new ConnectionEventArgs(e.Connection);
                            remoteClient.OnConnected(eArgs);
                        }
                    }
                }
                else
                {
                    RemoteClient remoteClient = GetClient(userData.ClientId.Value, false);
                    if (remoteClient != null)
                    {
                        remoteClient.OnReceived(e);
                    }
                }
            }
        }


        /// <summary>
        /// Events for connections that never registered are ignored.
        /// </summary>
        public void OnSent(MessageEventArgs e)
        {
            UserData userData = (UserData)e.Connection.UserData;
            if (userData == null || userData.ClientId == null) return;
            RemoteClient remoteClient = GetClient(userData.ClientId.Value, false);
            if (remoteClient != null) remoteClient.OnSent(e);
        }


        public void OnDisconnected(ConnectionEventArgs e)
        {
            UserData userData = (UserData)e.Connection.UserData;

            if (userData != null && userData.ClientId != null)
            {
                RemoteClient remoteClient = GetClient(userData.ClientId.Value, false);
                if (remoteClient != null)
                {
                    remoteClient.OnDisconnected(e);
                }
            }
        }


        /// <summary>
        /// Exceptions without a connection are not forwarded.
        /// </summary>
        public void OnException(ExceptionEventArgs e)
        {
            if (e.Connection != null)
            {
                UserData userData = (UserData)e.Connection.UserData;
                if (userData != null && userData.ClientId != null)
                {
                    RemoteClient remoteClient = GetClient(userData.ClientId.Value, false);
                    if (remoteClient != null)
                    {
                        remoteClient.OnException(e);
                    }
                }
            }
        }

        #region IClientService Members

        public virtual void Created(BaseTlgClient client)
        {
            if (service != null) service.Created(client);
        }

        public virtual void Connected(BaseTlgClient client)
        {
            if (service != null) service.Connected(client);
        }

        public virtual void TlgTransfered(BaseTlgClient client, Tlg tlg)
        {
            if (service != null) service.TlgTransfered(client, tlg);
        }

        /// <summary>
        /// The service sees the UnregisterClientTlg before the client is closed and disposed.
        /// </summary>
        public virtual void TlgReceived(BaseTlgClient client, Tlg tlg)
        {
            if (service != null) service.TlgReceived(client, tlg);

            if (tlg is UnregisterClientTlg)
            {
                CloseClient(client);
            }
        }

        public virtual void Disconnected(BaseTlgClient client)
        {
            if (service != null) service.Disconnected(client);
        }

        public virtual void Closed(BaseTlgClient client)
        {
            if (service != null) service.Closed(client);
        }

        #endregion

        /// <summary>
        /// Base Free marks the object disposed first, so Start and client creation fail while the
        /// socket server and every RemoteClient are disposed.
        /// </summary>
        protected override void Free(bool canAccessFinalizable)
        {
            base.Free(canAccessFinalizable);
            if (socketServer != null) socketServer.Dispose();
            lock (remoteClients)
            {
                foreach (RemoteClient remoteClient in remoteClients.Values)
                {
                    remoteClient.Dispose();
                }
                remoteClients.Clear();
            }
        }
    }
}

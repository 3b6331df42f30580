// Stand-in for the socket host (server) of the vendored asynchronous socket library (namespace
// dk.welvelio.SystemEx.NetEx.SocketsEx), of which only the enums and some interfaces shipped. Written from its caller
// TlgServer: listeners by name, one SocketConnection for each accepted client, events to an ISocketService on worker
// threads (ctWorkerThread) or on the socket's I/O thread (ctIOThread).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using dk.welvelio.SystemEx;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    public class NewSocketServer : BaseDisposable
    {
        private readonly CallbackThreadType callbackThreadType;
        private readonly ISocketService socketService;
        private readonly Dictionary<string, IPEndPoint> listenerEndPoints = new Dictionary<string, IPEndPoint>();
        private readonly List<Socket> listeners = new List<Socket>();
        private readonly HashSet<SocketConnection> connections = new HashSet<SocketConnection>();
        private bool active;

        public NewSocketServer(CallbackThreadType callbackThreadType, ISocketService socketService)
        {
            this.callbackThreadType = callbackThreadType;
            this.socketService = socketService;
        }

        public void AddListener(string name, IPEndPoint localEndPoint)
        {
            CheckDisposedWithException();
            lock (listenerEndPoints)
            {
                listenerEndPoints.Add(name, localEndPoint);
                if (active)
                {
                    Listen(localEndPoint);
                }
            }
        }

        public void Start()
        {
            CheckDisposedWithException();
            lock (listenerEndPoints)
            {
                if (active) return;
                active = true;
                foreach (IPEndPoint localEndPoint in listenerEndPoints.Values)
                {
                    Listen(localEndPoint);
                }
            }
        }

        public void Stop()
        {
            lock (listenerEndPoints)
            {
                active = false;
                lock (listeners)
                {
                    foreach (Socket listener in listeners)
                    {
                        listener.Close();
                    }
                    listeners.Clear();
                }
            }
            List<SocketConnection> open;
            lock (connections)
            {
                open = connections.ToList();
            }
            foreach (SocketConnection connection in open)
            {
                connection.BeginDisconnect();
            }
        }

        private void Listen(IPEndPoint localEndPoint)
        {
            Socket listener = new Socket(localEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            listener.Bind(localEndPoint);
            listener.Listen(100);
            lock (listeners)
            {
                listeners.Add(listener);
            }
            listener.BeginAccept(new AsyncCallback(AcceptCallback), listener);
        }

        private void AcceptCallback(IAsyncResult ar)
        {
            Socket listener = (Socket)ar.AsyncState;
            Socket socket;
            try
            {
                socket = listener.EndAccept(ar);
            }
            catch (ObjectDisposedException)
            {
                return; // stopped
            }
            catch (Exception ex)
            {
                RaiseEvent(null, service => service.OnException(new ExceptionEventArgs(null, ex)));
                return;
            }

            try
            {
                listener.BeginAccept(new AsyncCallback(AcceptCallback), listener);
            }
            catch (ObjectDisposedException)
            {
            }

            SocketConnection connection = new SocketConnection(this, socket);
            lock (connections)
            {
                connections.Add(connection);
            }
            RaiseEvent(connection, service => service.OnConnected(new ConnectionEventArgs(connection)));
        }

        internal void Removed(SocketConnection connection)
        {
            lock (connections)
            {
                connections.Remove(connection);
            }
        }

        /// <summary>
        /// Calls the service on the thread the callback type names; an exception in the service goes to OnException.
        /// </summary>
        internal void RaiseEvent(ISocketConnection connection, Action<ISocketService> raise)
        {
            if (callbackThreadType == CallbackThreadType.ctWorkerThread)
            {
                ThreadPool.QueueUserWorkItem(state => RaiseEventNow(connection, raise));
            }
            else
            {
                RaiseEventNow(connection, raise);
            }
        }

        private void RaiseEventNow(ISocketConnection connection, Action<ISocketService> raise)
        {
            try
            {
                raise(socketService);
            }
            catch (Exception ex)
            {
                try
                {
                    socketService.OnException(new ExceptionEventArgs(connection, ex));
                }
                catch (Exception)
                {
                }
            }
        }

        protected override void Free(bool canAccessFinalizable)
        {
            Stop();
            base.Free(canAccessFinalizable);
        }
    }
}

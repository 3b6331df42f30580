using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using dk.welvelio.Sockets;
using dk.welvelio.Sockets.Remoting;
using dk.welvelio.Sockets.Remoting.Tlgs;

namespace SentinelLib.Tests
{
    /// <summary>
    /// The client end of telegram remoting, which the repository lacks: registers with a TlgServer, sends and reads
    /// telegrams, and runs the server's calls on its own objects through the project's RemotingClientHandler.
    /// </summary>
    internal class TlgTestClient : BaseTlgClient, IRemotingClientHandlerController
    {
        private readonly Socket socket;
        private readonly UserData userData = new UserData();
        private readonly RemotingClientHandler handler;
        private readonly Dictionary<object, Guid> ro2id = new Dictionary<object, Guid>();
        private readonly Dictionary<Guid, object> id2ro = new Dictionary<Guid, object>();

        public TlgTestClient(IPEndPoint server)
        {
            RegisterClientTlg.Register();
            InvokeTlg.Register();
            InvokeResultTlg.Register();
            clientId = Guid.NewGuid();
            handler = new RemotingClientHandler(this, this);
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.Connect(server);
            new Thread(Read) { IsBackground = true }.Start();
            SendTlg(new RegisterClientTlg { ClientId = clientId.Value });
        }

        public int InvokeTimeout { get { return 10000; } }
        public bool CancelIfTimeout { get { return true; } }
        public RemotingBaseSeializationBinder Binder { get { return null; } }

        /// <summary>
        /// The proxy of the server itself, from the id both ends know.
        /// </summary>
        public IRemotingServer Server
        {
            get
            {
                Type t = typeof(RemotingServer);
                return (IRemotingServer)handler.GetProxy(new ObjRef { assemblyname = t.Assembly.GetName().Name, typename = t.FullName, objId = RemotingServerConstants.Id });
            }
        }

        public override void SendTlg(Tlg tlg)
        {
            ByteStream tlgStream = new ByteStream();
            Tlg.Write(tlg, tlgStream);
            lock (userData)
            {
                userData.WriteNextTlg(tlgStream.ReadAll());
                socket.Send(userData.GetPackageToSend(int.MaxValue));
            }
        }

        private void Read()
        {
            byte[] buffer = new byte[4096];
            try
            {
                int read;
                while ((read = socket.Receive(buffer)) > 0)
                {
                    byte[] data = new byte[read];
                    Array.Copy(buffer, data, read);
                    userData.StorePackageReceived(data);
                    byte[] tlgBuf;
                    while ((tlgBuf = userData.ReadNextTlg()) != null)
                    {
                        Tlg tlg = Tlg.Read(new ByteStream(tlgBuf), true);
                        if (!ResponseReceived(tlg) && tlg is RequestTlg)
                        {
                            ThreadPool.QueueUserWorkItem(state => handler.RequestReceived((RequestTlg)tlg));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            CancelPending();
        }

        public Guid GetOrCreateRemotedObjectId(object o)
        {
            lock (ro2id)
            {
                Guid id;
                if (!ro2id.TryGetValue(o, out id))
                {
                    ro2id[o] = id = Guid.NewGuid();
                    id2ro[id] = o;
                }
                return id;
            }
        }

        public object GetRemotedObject(Guid objectId)
        {
            lock (ro2id)
            {
                object o;
                id2ro.TryGetValue(objectId, out o);
                return o;
            }
        }

        protected override void Free(bool canAccessFinalizable)
        {
            base.Free(canAccessFinalizable);
            socket.Close();
        }
    }
}

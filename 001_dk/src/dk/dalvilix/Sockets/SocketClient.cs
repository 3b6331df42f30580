using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using dk.welvelio.Log;

namespace dk.dalvilix.Sockets
{
    /// <summary>
    /// The client end of SocketServer's framing. Each frame is an Int32 length and then the sender's 16-byte id and the
    /// data; a frame that holds only the id is the server's connection probe and is skipped. Received data goes to the
    /// ReturnDataDelegate with the server's id, on the client's read thread.
    /// </summary>
    public class SocketClient
    {
        const int BufferSize = 1024;
        const int RestartDelay = 1000;

        string title;
        string ipAddr;
        int portNumber;
        string uniqueId;
        ReturnDataDelegate returnData;
        Socket clientSocket;
        Thread readThread;
        ManualResetEvent stopEvent = new ManualResetEvent(false);
        bool ShuttingDown;
        string initErrorText;
        object syncObj = new object();
        object sendLock = new object();

        public SocketClient(string title, string ipAddr, int port, Delegate del)
        {
            this.title = title;
            this.ipAddr = ipAddr;
            this.portNumber = port;
            this.uniqueId = Guid.NewGuid().ToString();
            this.returnData = (ReturnDataDelegate)del;
        }

        /// <summary>
        /// Held by one request and its wait for the answers at a time.
        /// </summary>
        public object SyncObj
        {
            get { return syncObj; }
        }

        /// <summary>
        /// Connects; 1 when connected, else 0 (see getError).
        /// </summary>
        public int Start()
        {
            return Connect() ? 1 : 0;
        }

        public void Stop()
        {
            this.ShuttingDown = true;
            this.stopEvent.Set();
            Thread reader = this.readThread;
            CloseSocket();
            if (reader != null && reader != Thread.CurrentThread)
            {
                reader.Join(SocketConstants.SendDoneTimeout);
            }
        }

        /// <summary>
        /// Drops the connection and connects again (after a pause if that fails).
        /// </summary>
        public void Restart()
        {
            CheckShouldBeStopped();
            this.HandleMessage("Restart");
            CloseSocket();
            if (!Connect())
            {
                this.stopEvent.WaitOne(RestartDelay);
            }
        }

        public void CheckShouldBeStopped()
        {
            if (this.ShuttingDown)
            {
                throw new Exception(String.Format("{0}: socket client is stopped", title));
            }
        }

        /// <summary>
        /// Waits for ev; false on timeout, or at once when the client stops if stopWhenShuttingDown.
        /// </summary>
        public bool WaitForResponse(WaitHandle ev, int millisecondsTimeout, bool stopWhenShuttingDown)
        {
            if (!stopWhenShuttingDown)
            {
                return ev.WaitOne(millisecondsTimeout);
            }
            return WaitHandle.WaitAny(new WaitHandle[] { ev, this.stopEvent }, millisecondsTimeout) == 0;
        }

        public void Send(byte[] inBuffer)
        {
            CheckShouldBeStopped();
            Socket sock = this.clientSocket;
            if (sock == null)
            {
                throw new Exception("Socket send data - connection to server lost");
            }
            ByteStream bsToSend = new ByteStream();
            BinaryWriter bw = new BinaryWriter(bsToSend);
            byte[] linkID = new Guid(this.uniqueId).ToByteArray();
            bw.Write(linkID.Length + inBuffer.Length);
            bsToSend.Write(linkID);
            bsToSend.Write(inBuffer);
            byte[] tosend = bsToSend.ReadAll();
            lock (this.sendLock)
            {
                int sent = 0;
                while (sent < tosend.Length)
                {
                    sent += sock.Send(tosend, sent, tosend.Length - sent, SocketFlags.None);
                }
            }
        }

        public bool hasError()
        {
            return this.initErrorText != null;
        }

        public string getError()
        {
            if (this.initErrorText != null)
                return this.initErrorText;

            return "";
        }

        bool Connect()
        {
            this.initErrorText = null;
            Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                CheckShouldBeStopped();
                IPEndPoint ipep = new IPEndPoint(Dns.Resolve(ipAddr).AddressList[0], portNumber);
                IAsyncResult ar = sock.BeginConnect(ipep, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(SocketConstants.ConnectDoneTimeout))
                {
                    throw new Exception("timeout");
                }
                sock.EndConnect(ar);
                sock.SendTimeout = SocketConstants.SendDoneTimeout;
                this.clientSocket = sock;
                this.readThread = new Thread(() => ReadLoop(sock));
                this.readThread.IsBackground = true;
                this.readThread.Start();
                this.HandleMessage(String.Format("Connected to {0}", ipep));
                return true;
            }
            catch (Exception ex)
            {
                sock.Close();
                this.HandleError(String.Format("Socket connect to {0}:{1} - {2}", ipAddr, portNumber, ex.Message));
                return false;
            }
        }

        void CloseSocket()
        {
            Socket sock = Interlocked.Exchange(ref this.clientSocket, null);
            if (sock != null)
            {
                try
                {
                    sock.Shutdown(SocketShutdown.Both);
                }
                catch (Exception)
                {
                }
                sock.Close();
            }
        }

        void ReadLoop(Socket sock)
        {
            byte[] buffer = new byte[BufferSize];
            ByteStream bs = new ByteStream();
            BinaryReader br = new BinaryReader(bs);
            int numOfBytesToReceive = -1;
            try
            {
                int read;
                while ((read = sock.Receive(buffer)) > 0)
                {
                    bs.Write(buffer, 0, read);
                    while (true)
                    {
                        if (numOfBytesToReceive == -1)
                        {
                            if (bs.Length < 4) break;
                            numOfBytesToReceive = br.ReadInt32();
                        }
                        if (bs.Length < numOfBytesToReceive) break;
                        byte[] telegram = bs.Read(numOfBytesToReceive);
                        numOfBytesToReceive = -1;
                        this.HandleData(telegram);
                    }
                }
            }
            catch (Exception ex)
            {
                if (!this.ShuttingDown && this.clientSocket == sock)
                {
                    this.HandleError("Socket read - " + ex.Message);
                }
            }
            finally
            {
                if (Interlocked.CompareExchange(ref this.clientSocket, null, sock) == sock)
                {
                    this.HandleMessage("Connection closed by the server");
                }
                sock.Close();
            }
        }

        void HandleData(byte[] telegram)
        {
            ByteStream bs = new ByteStream(telegram);
            Guid serverID = new Guid(bs.Read(16));
            if (bs.Length == 0)
            {
                return; // the server's connection probe
            }
            try
            {
                this.HandleMessage(String.Format("{0}:: Received {1} bytes from server.", title, telegram.Length));
                returnData.Invoke(serverID.ToString(), bs.ReadAll());
            }
            catch (Exception ex)
            {
                this.HandleError(ex.Message);
            }
        }

        void HandleError(string mess)
        {
            this.initErrorText = String.Format("SocketClient error: {0}", mess);
            Logs.doTryLog(this.initErrorText, LogSeverity.Error);
        }

        void HandleMessage(string mess)
        {
            Logs.doTryLog(String.Format("SocketClient {0}: {1}", title, mess), LogSeverity.Debug);
        }
    }
}

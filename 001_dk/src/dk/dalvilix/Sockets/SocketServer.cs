/*
 * Runs a TCP server that accepts clients on one listener thread and exchanges length-prefixed
 * frames with them. StartListening posts one BeginAccept at a time, AcceptCallback registers a
 * StateObject and starts BeginReceive, ReadCallback buffers the bytes, and ReadData cuts out whole
 * frames. HandleData then reads the client GUID at the start of each frame, maps it to its state
 * and passes the rest to the ReturnDataDelegate. Outgoing messages get this server's GUID and a
 * length prefix, and the sender blocks on each chunk. Start must run before Stop, a timer prunes
 * dead entries, and errors are logged and kept as the latest error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using dk.welvelio.Log;

namespace dk.dalvilix.Sockets
{
    /// <summary>
    /// Holds two registries. connectedSocks has every accepted connection and backs the sockCount
    /// limit. connectedStates is filled only once a client's first frame reveals its GUID, and Send
    /// looks clients up only in connectedStates.
    /// </summary>
    public class SocketServer
    {
        // Incoming data from the client.  
        public class StateObject
        {
            // Size of receive buffer.  
            public const int BufferSize = 1024;

            public int ClientReconnectCount;
            /// <summary>
            /// Result of the last CheckConnection on this client; IsConnected with doCheck false
            /// returns it without probing.
            /// </summary>
            public bool connected;
            /// <summary>
            /// Set from the GUID in each received frame, so it stays empty until the first full
            /// frame arrives; RemoveSocket raises the closed notification only when it is
            /// non-empty.
            /// </summary>
            public string clientId = String.Empty;
            // Client  socket.
            public Socket workSocket = null;
            // Receive buffer.  
            public byte[] buffer = new byte[BufferSize];
            /// <summary>
            /// Set on accept and on every nonempty receive, the latter under lock(state) in
            /// ReadCallback.
            /// </summary>
            public DateTime TimeStamp = new DateTime();
            /// <summary>
            /// Accumulates received bytes that ReadData has not yet cut into frames; ReadData
            /// relies on its Length falling as bytes are read out.
            /// </summary>
            public ByteStream bs = new ByteStream();
            /// <summary>
            /// -1 before the first length prefix has been read, 0 between frames, otherwise the
            /// payload length still awaited; ReadCallback's connection log runs only once this has
            /// left -1.
            /// </summary>
            public int numOfBytesToReceive = -1;
            /// <summary>
            /// Bytes of the chunk currently in flight; SendCallbackState subtracts what EndSend
            /// reports and treats any remainder as a truncated send.
            /// </summary>
            public int numOfBytesToSend = 0;
            /// <summary>
            /// Auto-reset, so each BeginSend in SendData waits for one callback signal.
            /// </summary>
            public AutoResetEvent sendDone = new AutoResetEvent(false);
        }

        /// <summary>
        /// Keyed by the client GUID string from HandleData; guarded by lock(connectedStates).
        /// </summary>
        Dictionary<string, StateObject> connectedStates = new Dictionary<string, StateObject>();
        /// <summary>
        /// Manual-reset event the listener thread waits on; AcceptCallback sets it in its finally,
        /// so every completed accept, failed or not, lets the loop post the next BeginAccept.
        /// </summary>
        ManualResetEvent listenerAccept = new ManualResetEvent(false);
        /// <summary>
        /// numThreads is 1, so only index 0 is started and used by StartListening.
        /// </summary>
        Thread[] serverThread = new Thread[numThreads];
        /// <summary>
        /// StartListening sets threadEnd[0] when it leaves its loop; Stop waits up to 5 s on each
        /// event.
        /// </summary>
        AutoResetEvent[] threadEnd = new AutoResetEvent[numThreads];

        string ipAddr;
        int portNumber;
        int maxSockets;
        /// <summary>
        /// Number of states counted into connectedSocks; changed with Interlocked and compared
        /// against maxSockets in AcceptCallback.
        /// </summary>
        int sockCount;

        System.Threading.Timer lostTimer;
        const int numThreads = 1;
        /// <summary>
        /// 5 minutes: both the first delay and the period of the CheckSockets timer.
        /// </summary>
        const int timerTimeout = 1000 * 60 * 5;
        const int timeoutMinutes = 3;
        bool ShuttingDown;
        string title;
        /// <summary>
        /// Per-instance GUID written as the first 16 bytes of every frame this server sends,
        /// including the CheckConnectionIsOK probe.
        /// </summary>
        string uniqueId;
        HashSet<StateObject> connectedSocks;
        ReturnDataDelegate returnData;
        string initErrorText;
        /// <summary>
        /// Set by each HandleError; it is rethrown and cleared only when HandleError is called with
        /// handleException true.
        /// </summary>
        Exception lastException;

        /// <summary>
        /// del must be a ReturnDataDelegate, otherwise the cast throws InvalidCastException. A null
        /// ipAddr makes HandleError(..., true) throw, so the constructor fails rather than
        /// returning.
        /// </summary>
        public SocketServer(string ipAddr, int port, string title, Delegate del)
        {
            this.ipAddr = ipAddr;
            if (this.ipAddr == null)
            {
                this.HandleError("Socket IpAdresse er null!", true);
                return;
            }
            this.portNumber = port;
            this.title = title;

            this.uniqueId = Guid.NewGuid().ToString();
            // Upper bound on simultaneous accepted connections; AcceptCallback closes any
            // connection that pushes sockCount past it.
            this.maxSockets = 10000;
            this.returnData = (ReturnDataDelegate)del;
            this.connectedSocks = new HashSet<StateObject>();
        }

        /// <summary>
        /// Call once before Send or Stop; it creates the threadEnd events Stop waits on and the
        /// timer Stop disposes.
        /// </summary>
        public void Start()
        {
            for (int i = 0; i < numThreads; i++)
            {
                this.threadEnd[i] = new AutoResetEvent(false);
            }
            ThreadStart threadStart = new ThreadStart(this.StartListening);
            this.serverThread[0] = new Thread(threadStart);
            // A foreground thread, so the process keeps running until the listener loop ends.
            this.serverThread[0].IsBackground = false;
            this.serverThread[0].Start();

            TimerCallback timerEventHandler = new TimerCallback(this.CheckSockets);
            // The first CheckSockets run comes 5 minutes after Start, then one runs every 5
            // minutes.
            lostTimer = new System.Threading.Timer(timerEventHandler, null, timerTimeout, timerTimeout);
        }

        /// <summary>
        /// Order matters: stop the timer, mark shutdown, wake the blocked accept loop with a dummy
        /// connect, wait for the listener thread, then close every client.
        /// </summary>
        public void Stop()
        {
            this.lostTimer.Dispose();
            this.lostTimer = null;
            for (int i = 0; i < numThreads; i++)
            {
                // A listener thread that has already died never sets its event, so it is set here
                // to keep the later WaitOne from waiting the full 5 seconds.
                if (this.serverThread[i].IsAlive == false)
                {
                    threadEnd[i].Set();
                }
            }

            this.ShuttingDown = true;
            Socket o = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Resolved the same way as in StartListening, taking the first address, so the wake-up
            // connect reaches the bound listener.
            IPEndPoint ipep = new IPEndPoint(Dns.Resolve(ipAddr).AddressList[0], portNumber);
            // wakes the accept loop; refused when the loop has already seen ShuttingDown and closed the listener
            try { o.Connect(ipep); } catch (SocketException) { }
            for (int i = 0; i < numThreads; i++)
            {
                this.threadEnd[i].WaitOne(5000, false);
            }

            lock (this.connectedSocks)
            {
                // Iterates a copy because RemoveSocket removes each state from connectedSocks; the
                // lock is reentrant on the same thread, so RemoveSocket can take it again.
                foreach (StateObject state in connectedSocks.ToList())
                {
                    this.RemoveSocket(state);
                }
            }
        }

        /// <summary>
        /// An unknown clientId gives a null state, which SendData turns into an exception, so Send
        /// throws for clients not yet identified or already removed.
        /// </summary>
        public void Send(string clientId, string messToSend)
        {
            StateObject state = this.FindState(clientId);
            this.Send(state, messToSend);
        }
        public void Send(string clientId, byte[] inBuffer)
        {
            StateObject state = this.FindState(clientId);
            this.Send(state, inBuffer);
        }

        /// <summary>
        /// True once any HandleError has run; initErrorText is never cleared, so this reports past
        /// errors as well as current ones.
        /// </summary>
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

        /// <summary>
        /// Timer callback; the timer is paused while it runs so runs cannot overlap, and it is
        /// restarted in finally even when pruning fails.
        /// </summary>
        void CheckSockets(Object eventState)
        {
            this.lostTimer.Change(-1, -1);
            try
            {
                lock (this.connectedSocks)
                {
                    foreach (StateObject objState in connectedSocks.ToList())
                    {
                        // Drops states whose socket was already cleared, keeping sockCount in step
                        // with connectedSocks.
                        if (objState.workSocket == null)
                        {
                            this.connectedSocks.Remove(objState);
                            Interlocked.Decrement(ref sockCount);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                this.lostTimer.Change(timerTimeout, timerTimeout);
            }
        }

        /// <summary>
        /// Body of the listener thread. Each iteration posts one BeginAccept and blocks until
        /// AcceptCallback sets listenerAccept, so only one accept is pending at a time; after Stop
        /// sets ShuttingDown, the next wake-up ends the loop.
        /// </summary>
        void StartListening()
        {
            // Establish the local endpoint for the socket.  
            IPEndPoint ipep = new IPEndPoint(Dns.Resolve(ipAddr).AddressList[0], portNumber);

            // Create a TCP/IP socket.  
            Socket listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            // Bind the socket to the local endpoint and listen for incoming connections.  
            try
            {
                listener.Bind(ipep);
                // Lets the OS queue up to 1000 pending connections.
                listener.Listen(1000);

                this.HandleMessage("Waiting for a connection...");

                while (!ShuttingDown)
                {
                    this.listenerAccept.Reset();
                    listener.BeginAccept(new AsyncCallback(AcceptCallback), listener);
                    // Wait until a connection is made before continuing.  
                    this.listenerAccept.WaitOne();
                }
                // Closes the listener and signals threadEnd[0], releasing Stop's wait.
                listener.Close();
                this.threadEnd[0].Set();
            }
            catch (Exception ex)
            {
                // On any bind or accept failure the thread ends and records the error, and no
                // further clients are accepted.
                this.HandleError("Start listening - unexpected error: " + ex.Message);
                this.threadEnd[0].Set();
            }
        }

        /// <summary>
        /// Runs for each accepted connection. The state is counted and registered before the limit
        /// check, so an over-limit connection is closed through RemoveSocket, which undoes both
        /// and, with no clientId yet, raises no closed notification.
        /// </summary>
        void AcceptCallback(IAsyncResult ar)
        {
            StateObject state = new StateObject();
            try
            {
                // Get the socket that handles the client request.  
                Socket listener = (Socket)ar.AsyncState;
                Socket handler = listener.EndAccept(ar);

                state.workSocket = handler;
                state.TimeStamp = DateTime.Now;
                Interlocked.Increment(ref sockCount);
                lock (this.connectedSocks)
                {
                    this.connectedSocks.Add(state);
                }
                if (sockCount > this.maxSockets)
                {
                    this.RemoveSocket(state);
                    handler = null;
                    state = null;
                    return;
                }
                else
                {
                    this.HandleMessage(String.Format("Client {0} connected.", handler.RemoteEndPoint.ToString()));
                    // From here ReadCallback posts the next receive after each nonempty read.
                    handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                    new AsyncCallback(ReadCallback), state);
                }
            }
            catch (System.Net.Sockets.SocketException e)
            {
                // Both catch blocks close whatever was accepted; after Stop closes the listener,
                // EndAccept fails and lands in one of them.
                this.RemoveSocket(state);
            }
            catch (Exception ex)
            {
                this.RemoveSocket(state);
            }
            finally
            {
                // Always releases the listener loop, whether the accept succeeded, was rejected or
                // failed.
                this.listenerAccept.Set();
            }
        }

        /// <summary>
        /// Receive loop for one client. Bytes are appended under lock(state), every complete frame
        /// now buffered is handed to HandleData in order, and then the next BeginReceive is posted.
        /// </summary>
        void ReadCallback(IAsyncResult ar)
        {
            // Retrieve the state object and the handler socket  
            // from the asynchronous state object.  
            StateObject state = (StateObject)ar.AsyncState;

            try
            {
                String content = String.Empty;
                Socket handler = state.workSocket;
                if (handler != null)
                {
                    // Once a length prefix has been read, each receive calls IsConnected, which
                    // probes by sending a 16-byte frame to the client, only to log the result.
                    if (state.numOfBytesToReceive != -1)
                    {
                        this.HandleMessage(string.Format("{2}:: Connected={0} for client {1}", this.IsConnected(state), handler.RemoteEndPoint.ToString(), title));
                    }

                    // Read data from the client socket. 
                    int read = handler.EndReceive(ar);

                    if (read > 0)
                    {
                        lock (state)
                        {
                            state.bs.Write(state.buffer, 0, read);
                            state.TimeStamp = DateTime.Now;
                        }
                        byte[] recBuffer;
                        int numberOfByteRecieved = this.ReadData(state, out recBuffer);
                        while (numberOfByteRecieved > 0)
                        {
                            this.HandleData(state, recBuffer);
                            numberOfByteRecieved = this.ReadData(state, out recBuffer);
                        }
                        handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0, new AsyncCallback(ReadCallback), state);
                    }
                    // A zero-byte read means the peer closed its side; after a nonempty read the
                    // socket may also have dropped while frames were handled.
                    if (read == 0 || !handler.Connected)
                    {
                        this.RemoveSocket(state);
                    }
                }
            }
            catch (System.Net.Sockets.SocketException e)
            {
                // Any receive failure closes and unregisters the client.
                this.RemoveSocket(state);
            }
            catch (Exception e)
            {
                this.RemoveSocket(state);
            }
        }

        /// <summary>
        /// Cuts at most one frame from state.bs. A frame is a 4-byte little-endian length from
        /// BinaryReader.ReadInt32 followed by that many payload bytes. Example: 10 buffered bytes
        /// whose prefix is 6 yield a 6-byte recBuffer and return 6. If the prefix is 20 and only 6
        /// bytes follow, numOfBytesToReceive stays 20, 0 is returned, and the next call skips
        /// straight to the length check.
        /// </summary>
        int ReadData(StateObject state, out byte[] recBuffer)
        {
            recBuffer = null;
            int numberOfByteRecieved = 0;
            if (state != null && state.bs.Length > 0)
            {
                BinaryReader br = new BinaryReader(state.bs);
                if (state.numOfBytesToReceive == 0 || state.numOfBytesToReceive == -1)
                {
                    // Fewer than 4 bytes cannot hold the prefix, so it waits for more data without
                    // consuming anything.
                    if (state.bs.Length < 4) return 0;
                    state.numOfBytesToReceive = br.ReadInt32();
                }
                if (state.bs.Length >= state.numOfBytesToReceive)
                {
                    recBuffer = new byte[state.numOfBytesToReceive];
                    numberOfByteRecieved = state.bs.Read(recBuffer, 0, state.numOfBytesToReceive);
                    // Reset to 0 so the next call reads a fresh prefix.
                    state.numOfBytesToReceive = 0;
                }
            }
            // Returns 0 when no full frame is buffered, which stops ReadCallback's loop.
            return numberOfByteRecieved;
        }

        /// <summary>
        /// BinaryWriter.Write(string) stores a 7-bit-encoded length before the UTF-8 bytes, so the
        /// receiver gets that encoding, not raw text. Example: "hi" becomes 3 bytes, then 19 after
        /// the GUID, and a 23-byte frame after the 4-byte length.
        /// </summary>
        private void Send(StateObject state, string data)
        {
            ByteStream bsSend = new ByteStream();
            BinaryWriter bw = new BinaryWriter(bsSend);
            bw.Write(data);

            byte[] buffer = bsSend.ReadAll();

            Send(state, buffer);
        }
        /// <summary>
        /// Sends a frame holding only this server's GUID (16 bytes, length prefix 16) as a liveness
        /// probe. Send failures are logged rather than thrown, so CheckConnection goes on to poll
        /// the socket.
        /// </summary>
        private void CheckConnectionIsOK(StateObject state)
        {
            ByteStream bsSend = new ByteStream();
            BinaryWriter bw = new BinaryWriter(bsSend);
            Guid linkID = new Guid(this.uniqueId);
            byte[] buffer = linkID.ToByteArray();
            bsSend.Write(buffer);

            byte[] tosend = bsSend.ReadAll();
            try
            {
                SendData(state, tosend);
            }
            catch(Exception ex)
            {
                HandleError("Socket check connection :" + ex.Message);
            }
        }

        /// <summary>
        /// Prefixes the payload with this server's 16-byte GUID. BinaryWriter.Write(byte[]) writes
        /// the bytes raw without a length, so SendData's prefix is the only length. Example: 5
        /// payload bytes give 21 bytes here and 25 on the wire.
        /// </summary>
        private void Send(StateObject state, byte[] inBuffer)
        {
            ByteStream bsSend = new ByteStream();
            BinaryWriter bw = new BinaryWriter(bsSend);
            Guid linkID = new Guid(this.uniqueId);
            byte[] buffer = linkID.ToByteArray();
            bsSend.Write(buffer);
            bw.Write(inBuffer);

            byte[] tosend = bsSend.ReadAll();

            SendData(state, tosend);
        }

        /// <summary>
        /// Adds the 4-byte length prefix and sends the frame in chunks of up to 10000 bytes,
        /// blocking after each BeginSend until SendCallbackState signals sendDone or 30 seconds
        /// pass. lock(clientSocket) keeps concurrent senders from interleaving chunks of different
        /// frames on one connection and from sharing sendDone and numOfBytesToSend.
        /// </summary>
        private void SendData(StateObject state, byte[] inBuffer)
        {
            try
            {
                if (state != null)
                {
                    Socket clientSocket = state.workSocket;
                    if (clientSocket != null)
                    {
                        ByteStream bsToSend = new ByteStream();
                        BinaryWriter bw = new BinaryWriter(bsToSend);
                        bw.Write(inBuffer.Length);
                        bsToSend.Write(inBuffer);
                        lock (clientSocket)
                        {
                            while (bsToSend.Length > 0)
                            {
                                byte[] mybuf = bsToSend.Read(10000);
                                state.numOfBytesToSend = mybuf.Length;
                                clientSocket.BeginSend(mybuf, 0, mybuf.Length, SocketFlags.None, new AsyncCallback(SendCallbackState), state);
 
                                // On timeout the remaining chunks are not sent, and the caller
                                // gets an exception.
                                if (!state.sendDone.WaitOne(SocketConstants.ServerSendDoneTimeout))
                                {
                                    throw new Exception("Socket send data - timeout");
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Socket send data - connection to client is null!");
                    }
                }
                else
                {
                    throw new Exception("Socket send data - connection to client lost");
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a null state or socket, reaches the caller as a new
                // Exception that carries only the original message behind this prefix.
                if (state != null)
                {
                    state.sendDone.Set();
                }
                throw new Exception("Socket send data - unexpected error: " + ex.Message);
            }
        }

        /// <summary>
        /// Completion handler for one chunk. It sets sendDone on both success and failure, so
        /// SendData's wait ends either way; a short send is only logged through HandleError, and
        /// SendData does not throw for it.
        /// </summary>
        void SendCallbackState(IAsyncResult ar)
        {
            StateObject state = (StateObject)ar.AsyncState;
            Socket clientSocket = state.workSocket;
            try
            {
                // Complete sending the data to the remote device.  
                int bytesSent = clientSocket.EndSend(ar);
                state.numOfBytesToSend -= bytesSent;
                this.HandleMessage(String.Format("Sent {0} bytes to client {1}.", bytesSent, clientSocket.RemoteEndPoint.ToString()));
                if (state.numOfBytesToSend != 0)
                {
                    throw new Exception("truncated send " + state.numOfBytesToSend.ToString());
                }
                state.sendDone.Set();
            }
            catch (Exception e)
            {
                this.HandleError("Soket send data callback - unexpected error: " + e.Message);
                state.sendDone.Set();
            }
        }

        /// <summary>
        /// Returns the socket registered for a client GUID, or null when the id is unknown.
        /// </summary>
        private Socket FindID(string id)
        {
            Socket handler = null;
            lock (this.connectedStates)
            {
                if (this.connectedStates.ContainsKey(id))
                {
                    handler = this.connectedStates[id].workSocket;
                }
            }
            return handler;
        }

        /// <summary>
        /// Returns null for an id not yet seen in a frame or already removed.
        /// </summary>
        private StateObject FindState(string id)
        {
            StateObject state = null;
            lock (this.connectedStates)
            {
                if (this.connectedStates.ContainsKey(id))
                {
                    state = this.connectedStates[id];
                }
            }
            return state;
        }

        /// <summary>
        /// Unregisters the state and closes its socket. If the client had identified itself, it
        /// then reports the closure through returnData with clientId and the BinaryWriter encoding
        /// of SocketClientClosed as the payload. A second call finds the socket already null and
        /// sends nothing. A null state throws on the first line, and the error is only logged.
        /// </summary>
        private void RemoveSocket(StateObject state)
        {
            try
            {
                string id = state.clientId;
                Socket sock = state.workSocket;

                lock (this.connectedSocks)
                {
                    if (this.connectedSocks.Contains(state))
                    {
                        this.connectedSocks.Remove(state);
                        Interlocked.Decrement(ref this.sockCount);
                    }
                }
                lock (this.connectedStates)
                {
                    // Removed only when this exact object is the stored value; after a reconnect
                    // HandleData keeps the older state in the dictionary, so closing the newer
                    // connection leaves that entry in place.
                    if (state != null && this.connectedStates.ContainsValue(state))
                    {
                        this.connectedStates.Remove(state.clientId);
                    }
                }
                if (sock != null)
                {
                    // a socket that was reset is no longer connected, and Shutdown throws
                    try { sock.Shutdown(SocketShutdown.Both); } catch (SocketException) { }
                    sock.Close();
                    sock = null;
                    state.workSocket = null;
                    state = null;
                    this.HandleMessage("Remove socket...");
                    if (id.Length > 0)
                    {
                        ByteStream bs = new ByteStream();
                        BinaryWriter bw = new BinaryWriter(bs);
                        // Same encoding that Send(state, string) uses, so the closure arrives as
                        // an ordinary payload holding that string.
                        bw.Write(SocketConstants.SocketClientClosed);
                        int bytemax = (int)bs.Length;
                        byte[] y = new byte[bytemax];
                        bs.Read(y, 0, bytemax);
                        returnData.Invoke(id, y);
                    }
                }
            }
            catch (Exception ex)
            {
                this.HandleError("Remove Socket - Unexpected error: " + ex.Message);
            }
        }

        /// <summary>
        /// With doCheck true the socket is actively probed; with false the cached result of the
        /// last probe is returned, or false for a null state.
        /// </summary>
        private bool IsConnected(StateObject checkState, bool doCheck)
        {
            if (doCheck)
            {
                return CheckConnection(checkState);
            }
            if (checkState == null)
            {
                return false;
            }
            else
            {
                return checkState.connected;
            }
        }
        private bool IsConnected(StateObject checkState)
        {
            return IsConnected(checkState, true);
        }

        /// <summary>
        /// Sends the GUID probe, then reports connected only if Connected is set, both
        /// one-microsecond polls succeed, and a zero-byte peek receive and a zero-byte send raise
        /// no SocketException. The result is cached in checkState.connected. SelectRead is true
        /// when data is waiting or the connection was closed, so the read poll gates the extra
        /// checks.
        /// </summary>
        private bool CheckConnection(StateObject checkState)
        {
            bool connected = false;
            if (checkState != null)
            {
                try
                {
                    Socket workSocket = checkState.workSocket;
                    CheckConnectionIsOK(checkState);
                    if (workSocket.Connected)
                    {
                        /* Poll bruges til at checke om den er forbundet
                            * läs mere på: "http://msdn.microsoft.com/en-us/library/bk954w69.aspx"
                            */
                        bool checkRead = workSocket.Poll(1, SelectMode.SelectRead);
                        bool checkWrite = workSocket.Poll(1, SelectMode.SelectWrite);
                        bool data = workSocket.Available == 0;
                        if (checkWrite && checkRead)
                        {
                            //meget bedre måde at checke efter forbundethed på.
                            workSocket.Receive(new byte[0], 0, 0, SocketFlags.Peek);
                            workSocket.Send(new byte[0], 0, 0, 0);
                            connected = workSocket.Connected;
                        }
                    }
                }
                catch (SocketException)
                {
                    //do nothing
                }
                catch (ObjectDisposedException)
                {
                    //do nothing
                }
            }
            checkState.connected = connected;
            return connected;
        }

        /// <summary>
        /// Throws the stored exception once and clears it, so a later call does nothing unless
        /// another error was recorded.
        /// </summary>
        private void HandlePossibleLastException()
        {
            if (lastException != null)
            {
                Exception ex = lastException;
                lastException = null;
                throw ex;
            }
        }
        private void HandleError(string mess)
        {
            this.HandleError(mess, false);
        }
        /// <summary>
        /// Each call overwrites the error text and the stored exception and logs at Error level.
        /// With handleException true it also throws straight away; only the constructor asks for
        /// that.
        /// </summary>
        private void HandleError(string mess, bool handleException)
        {
            initErrorText = String.Format("SocketServer error: {0}", mess);
            Logs.doTryLog(this.initErrorText, LogSeverity.Error);
            lastException = new Exception(this.initErrorText);
            if (handleException)
            {
                this.HandlePossibleLastException();
            }
        }
        private void HandleMessage(string mess)
        {
            Logs.doTryLog("SocketServer: " + mess, LogSeverity.Debug);
        }
        /// <summary>
        /// Treats the first 16 bytes of a frame as the sender's GUID and the rest as payload. A
        /// known GUID on a new connection moves the existing entry onto the new socket, while a new
        /// GUID registers this state. A frame holding only the GUID registers the client but
        /// delivers nothing, and any failure here, such as a frame too short for a GUID, is only
        /// logged.
        /// </summary>
        private void HandleData(StateObject state, byte[] telegram)
        {
            try
            {
                this.HandleMessage(String.Format("{0}:: Received {1} bytes from server {2}.", title, telegram.Length, state.workSocket.RemoteEndPoint.ToString()));
                ByteStream bs = new ByteStream(telegram);
                byte[] bg = bs.Read(16);
                Guid husID = new Guid(bg);
                string id = husID.ToString();
                state.clientId = id;
                lock (connectedStates)
                {
                    if (connectedStates.ContainsKey(id))
                    {
                        connectedStates[id].workSocket = state.workSocket;
                    }
                    else
                    {
                        this.connectedStates.Add(id, state);
                    }
                }
                if (returnData != null)
                {
                    if (bs.Length > 0)
                    {
                        // The payload is handed over synchronously on the receive path, before the
                        // next BeginReceive, so a slow callback delays further reads from this
                        // client.
                        returnData.Invoke(id, bs.ReadAll());
                    }
                    else
                    {
                        HandleMessage("No data received!"); ///kranie vi får forbindelse, men ingen data
                    }
                }
                else
                {
                    this.HandleError("ReturnDataDelegate is null!");
                }
            }
            catch (Exception ex)
            {
                this.HandleError(ex.Message);
            }
        }
    }
}

// Stand-in for a connection of the socket host of the vendored asynchronous socket library (see NewSocketServer.cs).
// Receives are one-shot (BeginReceive again for more); sends are queued and sent in order, each followed by OnSent.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;

namespace dk.welvelio.SystemEx.NetEx.SocketsEx
{
    internal class SocketConnection : ISocketConnection
    {
        private const int ReadBufferSize = 8192;

        private readonly NewSocketServer host;
        private readonly Socket socket;
        private readonly byte[] readBuffer = new byte[ReadBufferSize];
        private readonly Queue<byte[]> sendQueue = new Queue<byte[]>();
        private bool sending;
        private int sentOfFirst;
        private int disconnected;

        public SocketConnection(NewSocketServer host, Socket socket)
        {
            this.host = host;
            this.socket = socket;
        }

        public object UserData { get; set; }

        public void BeginReceive()
        {
            try
            {
                socket.BeginReceive(readBuffer, 0, ReadBufferSize, SocketFlags.None, new AsyncCallback(ReceiveCallback), null);
            }
            catch (Exception ex)
            {
                Fault(ex);
            }
        }

        private void ReceiveCallback(IAsyncResult ar)
        {
            int read;
            try
            {
                read = socket.EndReceive(ar);
            }
            catch (Exception ex)
            {
                Fault(ex);
                return;
            }
            if (read == 0)
            {
                BeginDisconnect();
                return;
            }
            byte[] data = new byte[read];
            Array.Copy(readBuffer, data, read);
            host.RaiseEvent(this, service => service.OnReceived(new MessageEventArgs(this, data)));
        }

        public void BeginSend(byte[] buffer)
        {
            lock (sendQueue)
            {
                sendQueue.Enqueue(buffer);
                if (sending) return;
                sending = true;
                sentOfFirst = 0;
            }
            SendNext();
        }

        private void SendNext()
        {
            byte[] buffer;
            lock (sendQueue)
            {
                if (sendQueue.Count == 0)
                {
                    sending = false;
                    return;
                }
                buffer = sendQueue.Peek();
            }
            try
            {
                socket.BeginSend(buffer, sentOfFirst, buffer.Length - sentOfFirst, SocketFlags.None, new AsyncCallback(SendCallback), buffer);
            }
            catch (Exception ex)
            {
                Fault(ex);
            }
        }

        private void SendCallback(IAsyncResult ar)
        {
            byte[] buffer = (byte[])ar.AsyncState;
            try
            {
                sentOfFirst += socket.EndSend(ar);
            }
            catch (Exception ex)
            {
                Fault(ex);
                return;
            }
            if (sentOfFirst >= buffer.Length)
            {
                lock (sendQueue)
                {
                    sendQueue.Dequeue();
                    sentOfFirst = 0;
                }
                host.RaiseEvent(this, service => service.OnSent(new MessageEventArgs(this, buffer)));
            }
            SendNext();
        }

        public void BeginDisconnect()
        {
            if (Interlocked.Exchange(ref disconnected, 1) != 0) return;
            try
            {
                socket.Shutdown(SocketShutdown.Both);
            }
            catch (Exception)
            {
            }
            socket.Close();
            lock (sendQueue)
            {
                sendQueue.Clear();
                sending = false;
            }
            host.Removed(this);
            host.RaiseEvent(this, service => service.OnDisconnected(new ConnectionEventArgs(this)));
        }

        /// <summary>
        /// A closed or reset connection is a disconnect; any other fault is reported first.
        /// </summary>
        private void Fault(Exception ex)
        {
            if (!(ex is SocketException || ex is ObjectDisposedException) && disconnected == 0)
            {
                host.RaiseEvent(this, service => service.OnException(new ExceptionEventArgs(this, ex)));
            }
            BeginDisconnect();
        }
    }
}

/*
 * Sends single UDP broadcast datagrams and receives datagrams on a background thread. Listen
 * creates an instance and starts a thread. That thread binds a UDP socket to the given port on
 * every IPv4 interface and hands each datagram's sender and decoded text to the supplied callback.
 * StopListen closes that socket from the calling thread, which makes the blocking receive fail so
 * the thread can end. The listenSock field is the signal shared between the two threads. BroadCast
 * is static and does not use any listener.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using dk.welvelio.Log;

namespace dk.dalvilix.BroadCast
{
    public class BroadCasting
    {
        private Thread thread = null;
        private Socket listenSock = null;
        private int listenPort;
        private int maxSessions;

        /// <summary>
        /// Called on the listener thread once per datagram; any exception it throws is swallowed by
        /// the receive loop.
        /// </summary>
        private ListenDataDelegate receivedData;

        /// <summary>
        /// del must be a ListenDataDelegate, otherwise the cast in startListen throws.
        /// </summary>
        public static BroadCasting Listen(int listenPort, int maxSessions, Delegate del)
        {
            var broadCast = new BroadCasting();
            broadCast.startListen(listenPort, maxSessions, del);
            return broadCast;
        }
        
        public static void BroadCast(int sendPort, string message)
        {
            // Convert the message to an array of bytes
            var msg = Encoding.Default.GetBytes(message);

            // Create a Soket
            var sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

            // Set some options ...
            sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);

            // Limited broadcast address, so the datagram is sent to every host on the local
            // segment that listens on sendPort.
            IPEndPoint iep = new IPEndPoint(IPAddress.Broadcast, sendPort);

            int numberOfSentBytes = sock.SendTo(msg, iep);

            if (numberOfSentBytes == -1)
            {
                throw new Exception("Unable to send data!");
            }

            if (numberOfSentBytes == 0)
            {
                throw new Exception("Got sent 0 bytes!");
            }

            sock.Close();
        }

        public void StopListen()
        {
            if (thread != null)
            {
                // listenSock is nulled before Close so that, when the closed socket makes
                // ReceiveFrom throw, the listener's while check sees null and leaves the loop;
                // Join then waits for the thread to finish.
                Socket tmpSock = listenSock;
                listenSock = null;
                tmpSock.Close(); // stop the blocking call
                thread.Join();
                thread = null;
            }
        }        
        
        /// <summary>
        /// Can differ from the requested port when binding failed and the listener moved on to
        /// another port.
        /// </summary>
        public int GetListenPort()
        {
            return listenPort;
        }

        private void startListen(int port, int maxSessions, Delegate del)
        {
            StopListen();

            listenPort = port;
            this.maxSessions = maxSessions;
            receivedData = (ListenDataDelegate)del;

            if (thread == null)
            {
                ThreadStart lstn = new ThreadStart(this.listen);
                thread = new Thread(lstn);
                thread.Start();
            }
        }

        private void listen()
        {
            listenSock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

            for (int i = 0; i < maxSessions; i++)
            {
                try
                {
                    var router = new IPEndPoint(IPAddress.Any, listenPort);
                    // bind til en port hvor andre medlemmer lytter
                    listenSock.Bind(router);
                    Logs.doTryLog("BroadCasting <Listen> er startet og lytter paa port " + listenPort, LogSeverity.Informational);
                    EndPoint tmpRemoteEP = router;
                    while (listenSock != null)
                    {
                        try
                        {
                            // A fresh 1024-byte buffer is used for each receive, and only the
                            // recBytes actually received are decoded, with the same default
                            // encoding that BroadCast uses.
                            byte[] bmesg = new byte[1024];

                            // blocks until data arrives
                            int recBytes = listenSock.ReceiveFrom(bmesg, ref tmpRemoteEP);

                            string strData = Encoding.Default.GetString(bmesg, 0, recBytes);
                            receivedData(tmpRemoteEP, strData);
                        }
                        catch
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    // After a failed bind the port grows by twice the attempt index, so starting
                    // at 5000 the ports tried are 5000, 5000, 5002, 5006, 5012.
                    listenPort = listenPort + (2 * i);
                }
            }
            
            // ret socket , make sure its closed
            if (listenSock != null)
                listenSock.Close();

        }        

    }
}

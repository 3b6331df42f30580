/*
 * Accepts socket clients and gives each one its own PseudoClient. A SocketServer started in the
 * constructor calls sc_returnData for every incoming buffer with the sender's client id. The first
 * message from an id creates its PseudoClient, later messages reuse it, and a SocketClientClosed
 * message drops it. Start-up errors are recorded rather than thrown, and are read through hasError
 * and getError.
 */
using System;
using System.IO;
using System.Collections;
using dk.welvelio.Log;
using dk.dalvilix.Sockets;

namespace Sentinel.PseudoSentinel
{
    public class SocketCommunicationServer
    {
        private const int socketServerPort = 11000;

        private string initErrorText = null;
        private SocketServer sServer;
        private string serverIpAddr;
        private int serverPort;
        private int serverSocketPort;

        /// <summary>
        /// Maps client id to PseudoClient; every access happens under a lock on this table.
        /// </summary>
        private Hashtable connectedClients = new Hashtable();

        public SocketCommunicationServer(string serverIpAddr, int serverPort, int serverSocketPort)
        {
            this.serverIpAddr = serverIpAddr;
            this.serverPort = serverPort;
            this.serverSocketPort = serverSocketPort;
            this.Initialize();
        }

        /// <summary>
        /// The SocketServer listens on serverSocketPort, while serverPort goes to each PseudoClient
        /// for its remoting URL.
        /// </summary>
        private bool Initialize()
        {
            bool retVal = true;
            try
            {
                ReturnDataDelegate returnData = new ReturnDataDelegate(sc_returnData);

                sServer = new SocketServer(this.serverIpAddr, this.serverSocketPort, "STSS", returnData);
                sServer.Start();

                // Start can fail without throwing, so the server's own error state is checked as
                // well.
                if (sServer.hasError())
                {
                    initErrorText = "Startfejl i SocketComunicationServer omkring socket forbindelsen: " + sServer.getError();
                    Logs.doTryLog(initErrorText, LogSeverity.Error);
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                initErrorText = "Startfejl i SocketComunicationServer: " + ex.ToString();
                Logs.doTryLog(initErrorText, LogSeverity.Error);
                retVal = false;
            }
            return retVal;
        }
        public bool hasError()
        {
            return initErrorText != null;
        }
        public string getError()
        {
            if (initErrorText != null)
                return initErrorText;
            return "";
        }

        public void Stop()
        {
            sServer.Stop();
        }

        private object sc_returnData(string clientId, byte[] inBuffer)
        {
            PseudoClient pc = null; ;

            // The first string is read from a separate stream filled from the buffer, so the
            // buffer's bytes reach Receive intact.
            ByteStream inStream = new ByteStream();
            inStream.Write(inBuffer, 0, inBuffer.Length);
            if ((new BinaryReader(inStream)).ReadString().Equals("SocketClientClosed"))
            {
                lock (connectedClients)
                {
                    // A close message for an unknown id is ignored.
                    if (connectedClients.ContainsKey(clientId))
                    {
                        pc = (PseudoClient)connectedClients[clientId];
                        connectedClients.Remove(clientId);
                        pc = null;
                    }
                }
            }
            else
            {
                lock (connectedClients)
                {
                    // Creation and lookup share the lock, so two first messages for one id produce
                    // only one client. Receive runs outside the lock, so one client's work does
                    // not hold up lookups for the others.
                    if (!connectedClients.ContainsKey(clientId))
                    {
                        pc = new PseudoClient(serverIpAddr, serverPort, sServer, clientId);
                        connectedClients[clientId] = pc;
                    }
                    pc = (PseudoClient)connectedClients[clientId];
                }
                pc.Receive(inBuffer);
            }
            // The return value is always null.
            return null;
        }


    }
}

/*
 * Answers the announcements that FindServers broadcasts: it listens on one port, gathers incoming
 * text per sender address, and once a complete client announcement has arrived it broadcasts a
 * reply to the port named in it. The reply carries this side's own listen port and the ydernumre
 * property value, in the ';'-separated form that FindServers.BuildServerList parses. Stop uses the
 * listener that Start creates, so Start must run first.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Linq;
using dk.dalvilix.BroadCast;
using System.Collections;
using dk.welvelio.Property;

namespace Sentinel.BroadCast
{
    public class ListenAndSend
    {
        public static Dictionary<int, String> ErrorMessage = new Dictionary<int, string>() {
          {ComError, "Fejl med kommunikationen"}};

        public const int ComError = -1;
        private BroadCasting bc;
        private int listenPort;
        private Hashtable receivedData;

        public ListenAndSend()
        {
        }

        ~ListenAndSend()
        {
            bc?.StopListen();
        }

        /// <summary>
        /// updListenPort is where announcements are received; listenPort is only reported in
        /// replies. The listener is opened with a session limit of 1.
        /// </summary>
        public void Start(int updListenPort, int listenPort)
        {
            this.listenPort = listenPort;
            receivedData = new Hashtable();

            ListenDataDelegate ldd = new ListenDataDelegate(receiveData);
            bc = BroadCasting.Listen(updListenPort, 1, ldd);
        }

        public void Stop()
        {
            bc.StopListen();
        }

        private void SendAnswer(int sendPort)
        {
            // Read on each reply, so a changed property value is used without restarting; an empty
            // value still yields an empty field in the reply.
            String ydernumre = Props.GetStr(Constants.ydernumrePropName, "");
            BroadCasting.BroadCast(sendPort, "<Sentinel Server>;" + listenPort + ";" + ydernumre + ";</Sentinel Server>;");
        }

        private void receiveData(EndPoint ep, String data)
        {
            if ((ep != null) && (data != null) && (data.Length > 0))
            {
                String ipaddress = ((IPEndPoint)ep).Address.ToString();
                if (receivedData.ContainsKey(ipaddress))
                {
                    receivedData[ipaddress] = receivedData[ipaddress] + data;
                }
                else
                {
                    receivedData.Add(ipaddress, data);
                }
                try
                {
                    String rd = (String)receivedData[ipaddress];
                    // IndexOf > 0 requires the closing tag after the start of the buffer, so
                    // partial announcements keep accumulating until it arrives. Example:
                    // "<Sentinel Klient>;6000;</Sentinel Klient>;" splits into four fields and the
                    // reply goes to port 6000.
                    if ((rd.Length > 0) && (rd.IndexOf("</Sentinel Klient>") > 0))
                    {
                        String[] items = ((String)receivedData[ipaddress]).Split(';');
                        if (items.Count() >= 3)
                        {
                            int port = Int32.Parse(items[1]);
                            
                            SendAnswer(port);

                            // Clearing the buffer after answering lets the same sender be answered
                            // again on its next announcement.
                            receivedData[ipaddress] = "";
                        }
                    }
                }
                catch
                {
                }
            }
        }
    }
}

/*
 * Discovers servers by broadcasting a client announcement that carries this instance's listen
 * port, collecting replies per sender address, and turning them into a list of Servers once a
 * timer expires. BeginSearch resets the per-search state and sends the first broadcast,
 * receiveData appends incoming text per IP, and the timer handler either rebroadcasts, reports
 * failure, or parses the replies with BuildServerList and reports success. The caller's delegates
 * run on the thread that raises the System.Timers.Timer Elapsed event, not on the caller's thread.
 * The listener stays open until StopListen or finalization.
 */
using System;
using System.Collections;
using System.Net;
using System.Timers;
using dk.dalvilix.BroadCast;
using System.Collections.Generic;
using System.Linq;

namespace Sentinel.BroadCast
{
    /// <summary>
    /// One discovered server: the reply's source address, the port from the reply's second field,
    /// and the following fields passed through ComUtil.NormalizeYdernr.
    /// </summary>
    public class Servers
    {
        public String ipAddress { get; set; }
        public int port { get; set; }
        public String[] ydernumre { get; set; }
    }

    public class FindServers
    {
        /// <summary>
        /// Failure codes passed to the failure delegate; ErrorMessage maps both codes to display
        /// text.
        /// </summary>
        public const int NoServerResponse = -1;
        public const int InvalidData = -2;

        private BroadCasting bc;

        private const int MAX_BROADCASTS = 3;
        /// <summary>
        /// Counts broadcasts in the current search; OnExitTimerElapsed compares it with
        /// MAX_BROADCASTS after it has already been incremented.
        /// </summary>
        private int numberOfBroadcast;
        private System.Timers.Timer timeOutTimer;
        private int sendPort;
        private List<Servers> serverList;
        private Hashtable returnData;
        private FindServersSuccessDelegate successDel;
        private FindServersFailureDelegate failureDel;

        public static Dictionary<int, String> ErrorMessage = new Dictionary<int, string>() {
          {-1, "Ingen svar fra Server"},
          {-2, "Invalide data fra Server"}};

        /// <summary>
        /// The listener opens at construction, before any search starts; timeOutValue is the timer
        /// interval in milliseconds, and the timer stays stopped until SendBroadCast starts it.
        /// </summary>
        public FindServers(int listenPort, int maxSessions, int timeOutValue)
        {
            ListenDataDelegate ldd = new ListenDataDelegate(receiveData);
            bc = BroadCasting.Listen(listenPort, maxSessions, ldd);

            timeOutTimer = new System.Timers.Timer();
            timeOutTimer.Elapsed += new ElapsedEventHandler(OnExitTimerElapsed);
            timeOutTimer.Interval = timeOutValue;
            timeOutTimer.Stop();
        }

        ~FindServers()
        {
            bc.StopListen();
        }

        public void StopListen()
        {
            bc.StopListen();
        }

        /// <summary>
        /// Resets all per-search state before the first broadcast, so replies and results from an
        /// earlier search are discarded.
        /// </summary>
        public void BeginSearch(int sendPort, FindServersSuccessDelegate sDel, FindServersFailureDelegate fDel)
        {
            this.sendPort = sendPort;
            numberOfBroadcast = 0;
            successDel = sDel;
            failureDel = fDel;
            returnData = new Hashtable();
            serverList = new List<Servers>();

            SendBroadCast();
        }

        private void SendBroadCast()
        {
            numberOfBroadcast++;
            // The announcement carries the port this instance listens on; ListenAndSend reads it
            // as the second ';' field and broadcasts its reply to that port.
            BroadCasting.BroadCast(sendPort, "<Sentinel Klient>;" + bc.GetListenPort() + ";</Sentinel Klient>;");

            timeOutTimer.Start();
        }

        /// <summary>
        /// Replies are keyed by the sender's IP address and appended, so a server's answer that
        /// arrives in several pieces is joined before parsing; the endpoint is cast to IPEndPoint.
        /// </summary>
        private void receiveData(EndPoint ep, String data)
        {
            if ((ep != null) && (data != null) && (data.Length > 0))
            {
                String ipaddress = ((IPEndPoint)ep).Address.ToString();

                if (returnData.ContainsKey(ipaddress))
                {
                    returnData[ipaddress] = returnData[ipaddress] + data;
                }
                else
                {
                    returnData.Add(ipaddress, data);
                }
            }
        }

        private void OnExitTimerElapsed(Object source, ElapsedEventArgs e)
        {
            // Stopping first keeps the timer from firing again while this handler decides;
            // SendBroadCast restarts it.
            timeOutTimer.Stop();
            if (returnData.Count == 0)
            {
                // Example: after the first broadcast the count is 1; with no replies it is resent
                // at counts 1, 2 and 3, and when the fourth broadcast also times out the count is
                // 4, so the failure delegate gets NoServerResponse.
                if (numberOfBroadcast <= MAX_BROADCASTS)
                {
                    SendBroadCast();
                }
                else
                {
                    failureDel.Invoke(NoServerResponse);
                }
            }
            else if (BuildServerList())
            {
                // Success is reported when at least one reply parsed, even if others were skipped.
                successDel.Invoke(serverList);
            }
            else
            {
                failureDel.Invoke(InvalidData);
            }
        }

        /// <summary>
        /// Parses each stored reply into a Servers entry and returns true if at least one was
        /// added. Example: "&lt;Sentinel Server&gt;;5000;A;B;&lt;/Sentinel Server&gt;;" splits into
        /// the tag, "5000", "A", "B", the closing tag and an empty string, giving port 5000 and
        /// ydernumre from A and B. A reply with fewer than two fields is skipped; an exception,
        /// such as a non-numeric port, ends the loop and returns the flag as reached, so servers
        /// added earlier stay in serverList.
        /// </summary>
        private Boolean BuildServerList()
        {
            Boolean bOK = false;
            try
            {
                foreach (String ipaddress in returnData.Keys)
                {
                    Servers s = new Servers();
                    s.ipAddress = ipaddress;
                    String[] items = ((String)returnData[ipaddress]).Split(';');
                    if (items.Count() >= 2)
                    {
                        s.port = Int32.Parse(items[1]);

                        if (items.Count() >= 3)
                        {
                            String ydernumre = "";
                            for (int i = 2; i < items.Count(); i++)
                            {
                                // Stops at the closing tag so it and the trailing empty field are
                                // not taken as ydernumre.
                                if (items[i].Equals("</Sentinel Server>"))
                                {
                                    break;
                                }
                                ydernumre = ydernumre + ComUtil.NormalizeYdernr(items[i]) + ";";
                            }
                            if (ydernumre.Length > 0)
                            {
                                // Each field was appended with a trailing ';', so TrimEnd removes
                                // the last one before splitting back into an array.
                                s.ydernumre = ydernumre.TrimEnd(';').Split(';');
                            }
                        }
                        serverList.Add(s);
                        bOK = true;
                    }
                }
            }
            catch
            {
            }

            return bOK;
        }
    }
}

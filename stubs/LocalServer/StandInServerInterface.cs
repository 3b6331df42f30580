// Stands in for the Sentinel local server's .NET Remoting object "ServerInterface" (IServerInterface, reached at
// http://host:port/SentinelLocalServer/ServerInterface), which is not in the repository; the socket bridge's far side
// (PseudoClient) forwards the workstations' commands to it. It answers each command with the command it got, inside
// <svar>: sendCommand at once, postCommand afterwards through the sender's IAsyncReply, as the server does; a command
// that is not XML fails. Its log is
// the project's FileLog, its properties the project's Props ("LocalServer").
using System;
using System.Threading;
using dk.welvelio.Communication;
using dk.welvelio.Log;
using dk.welvelio.Property;

namespace SentinelStubs.LocalServer
{
    public class StandInServerInterface : MarshalByRefObject, IServerInterface, ILog
    {
        private readonly FileLog fileLog;

        public StandInServerInterface(string logPath)
        {
            fileLog = new FileLog(logPath);
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// A command that is not XML fails, as on the server.
        /// </summary>
        private static string Answer(string xml)
        {
            new System.Xml.XmlDocument().LoadXml(xml);
            return "<svar>" + xml + "</svar>";
        }

        public object sendCommand(AsyncReply sender, string xml)
        {
            log("sendCommand from " + sender.getSenderIdentifier() + ": " + xml, LogSeverity.Informational);
            return Answer(xml);
        }

        public object postCommand(AsyncReply sender, string xml)
        {
            log("postCommand from " + sender.getSenderIdentifier() + ": " + xml, LogSeverity.Informational);
            new System.Xml.XmlDocument().LoadXml(xml);
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    sender.getIAsyncReply().reply(Answer(xml));
                }
                catch (Exception ex)
                {
                    log("reply to " + sender.getSenderIdentifier() + " failed: " + ex.Message, LogSeverity.Error);
                }
            });
            return 10;
        }

        public ILog getLog()
        {
            return this;
        }

        public IProperties getProperties()
        {
            return Props.GetProps("LocalServer");
        }

        public void log(string logMessage, LogSeverity severity)
        {
            fileLog.log(logMessage, severity);
        }
    }
}

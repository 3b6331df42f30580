// Stands in for the host of the Sentinel local server (not in the repository): it serves StandInServerInterface as
// "ServerInterface" over an HTTP remoting channel of the application "SentinelLocalServer", on 127.0.0.1 only. The
// tests make it in an AppDomain of its own, as the server is another program; examples/BridgeHost runs it alone.
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Serialization.Formatters;

namespace SentinelStubs.LocalServer
{
    public class StandInLocalServer : MarshalByRefObject
    {
        private HttpChannel channel;

        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// Serves the stand-in on the port (0: one the system picks); returns the port.
        /// </summary>
        public int Start(string logPath, int port)
        {
            IDictionary props = new Hashtable();
            props["name"] = "SentinelLocalServer";
            props["port"] = port;
            props["bindTo"] = "127.0.0.1";
            props["machineName"] = "127.0.0.1";
            channel = new HttpChannel(props,
                new SoapClientFormatterSinkProvider(),
                new SoapServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full, Next = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full } });
            ChannelServices.RegisterChannel(channel, false);
            RemotingConfiguration.ApplicationName = "SentinelLocalServer";
            RemotingServices.Marshal(new StandInServerInterface(logPath), "ServerInterface", typeof(dk.welvelio.Communication.IServerInterface));
            Uri uri = new Uri(channel.GetUrlsForUri("ServerInterface")[0]);
            return uri.Port;
        }

        public void Stop()
        {
            channel.StopListening(null);
            ChannelServices.UnregisterChannel(channel);
        }
    }
}

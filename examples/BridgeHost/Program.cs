using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Serialization.Formatters;
using System.Threading;
using dk.welvelio.Communication;
using dk.welvelio.Log;
using Sentinel.PseudoSentinel;
using SentinelStubs.LocalServer;

// The socket bridge's hosts, which the repository lacks, all on 127.0.0.1; each logs to BridgeHost-<mode>.log.
//   localserver <httpPort>              the local server stand-in (stubs/LocalServer) alone, until killed
//   far <httpPort> <socketPort>         the far side: SocketCommunicationServer to that server, until killed
//   workstation <socketPort> <httpPort> PseudoServer as "ServerInterface" of the application "SentinelLocalServer";
//                                       then, as a local program, a call per line of standard input through it:
//                                       log <text> | send <xml> | post <xml> | set <key> <value> | get <key>
static class Program
{
    class Replies : MarshalByRefObject, IAsyncReply
    {
        public int reply(string xml)
        {
            Console.WriteLine("reply: " + xml);
            return 0;
        }
    }

    static HttpChannel Channel(string name, int port)
    {
        var props = new Hashtable { { "name", name }, { "port", port }, { "bindTo", "127.0.0.1" }, { "machineName", "127.0.0.1" } };
        var channel = new HttpChannel(props, new SoapClientFormatterSinkProvider(), new SoapServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full });
        ChannelServices.RegisterChannel(channel, false);
        return channel;
    }

    static int Main(string[] args)
    {
        Logs.setLog(new FileLog("BridgeHost-" + args[0] + ".log"));
        switch (args[0])
        {
            case "localserver":
                new StandInLocalServer().Start("BridgeHost-localserver.log", int.Parse(args[1]));
                Thread.Sleep(Timeout.Infinite);
                return 0;
            case "far":
                Channel("bridge", 0); // the server answers through the IAsyncReply it was given
                var far = new SocketCommunicationServer("127.0.0.1", int.Parse(args[1]), int.Parse(args[2]));
                if (far.hasError()) { Console.WriteLine(far.getError()); return 1; }
                Thread.Sleep(Timeout.Infinite);
                return 0;
            case "workstation":
                Channel("SentinelLocalServer", int.Parse(args[2]));
                RemotingConfiguration.ApplicationName = "SentinelLocalServer";
                PseudoServer.getInstance().Initialize("127.0.0.1", int.Parse(args[1]));
                if (!PseudoServer.getInstance().Start()) { Console.WriteLine(PseudoServer.getInstance().getError()); return 1; }
                var si = (IServerInterface)Activator.GetObject(typeof(IServerInterface), "http://127.0.0.1:" + args[2] + "/SentinelLocalServer/ServerInterface");
                var sender = new AsyncReply(new Replies());
                sender.setSenderIdentifier("BridgeHost");
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] w = line.Split(new[] { ' ' }, 3);
                    switch (w[0])
                    {
                        case "log": si.getLog().log(line.Substring(4), LogSeverity.Informational); Console.WriteLine("logged"); break;
                        case "send": Console.WriteLine(si.sendCommand(sender, line.Substring(5))); break;
                        case "post": Console.WriteLine(si.postCommand(sender, line.Substring(5))); break;
                        case "set": si.getProperties()[w[1]] = w[2]; Console.WriteLine("set"); break;
                        case "get": Console.WriteLine(si.getProperties()[w[1]]); break;
                    }
                }
                Thread.Sleep(2000); // replies to post still on their way
                PseudoServer.getInstance().Stop();
                return 0;
        }
        return 1;
    }
}

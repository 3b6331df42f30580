using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Threading;
using dk.dalvilix.Sockets;
using dk.welvelio.Communication;
using dk.welvelio.Log;
using dk.welvelio.Property;
using dk.welvelio.Sockets.Remoting;
using Sentinel;
using Sentinel.BroadCast;
using Sentinel.PseudoSentinel;
using SentinelStubs.LocalServer;
using Xunit;

namespace SentinelLib.Tests
{
    /// <summary>
    /// The socket bridge as deployed, all on 127.0.0.1: the stand-in local server in an AppDomain of its own, the far
    /// side (SocketCommunicationServer, which calls it by HTTP remoting) and the workstation side (PseudoServer).
    /// </summary>
    public class BridgeFixture : IDisposable
    {
        public readonly AppDomain ServerDomain;
        public readonly StandInLocalServer Server;
        public readonly SocketCommunicationServer FarSide;
        private readonly HttpChannel callbackChannel;

        public BridgeFixture()
        {
            ServerDomain = AppDomain.CreateDomain("StandInLocalServer", null, new AppDomainSetup { ApplicationBase = NetTests.BinDir });
            Server = (StandInLocalServer)ServerDomain.CreateInstanceAndUnwrap(typeof(StandInLocalServer).Assembly.FullName, typeof(StandInLocalServer).FullName);
            int httpPort = Server.Start(Path.Combine(Path.GetTempPath(), "net-standin-" + Guid.NewGuid() + ".log"), 0);

            // the far side's host listens too, so the server can answer through the IAsyncReply it was given
            callbackChannel = new HttpChannel(new Hashtable { { "name", "NetTestsBridge" }, { "port", 0 }, { "bindTo", "127.0.0.1" }, { "machineName", "127.0.0.1" } }, null, null);
            ChannelServices.RegisterChannel(callbackChannel, false);

            int socketPort = NetTests.FreePort();
            FarSide = new SocketCommunicationServer("127.0.0.1", httpPort, socketPort);
            Assert.False(FarSide.hasError(), FarSide.getError());
            NetTests.WaitListening(socketPort);
            PseudoServer.getInstance().Initialize("127.0.0.1", socketPort);
            Assert.True(PseudoServer.getInstance().Start(), PseudoServer.getInstance().getError());
        }

        public void Dispose()
        {
            PseudoServer.getInstance().Stop();
            FarSide.Stop();
            Server.Stop();
            ChannelServices.UnregisterChannel(callbackChannel);
            AppDomain.Unload(ServerDomain);
        }
    }

    [Collection("Registry")]
    public class NetTests : IClassFixture<BridgeFixture>
    {
        public static string BinDir
        {
            get { return Path.GetDirectoryName(new Uri(typeof(NetTests).Assembly.CodeBase).LocalPath); }
        }

        private static readonly Random ports = new Random();

        /// <summary>
        /// A free port below the system's ephemeral range (32768 up), so that no outgoing connection takes it as its
        /// own port before the server under test binds it.
        /// </summary>
        public static int FreePort()
        {
            while (true)
            {
                int port;
                lock (ports)
                    port = ports.Next(20000, 32000);
                var l = new TcpListener(IPAddress.Loopback, port);
                try
                {
                    l.Start();
                    l.Stop();
                    return port;
                }
                catch (SocketException)
                {
                }
            }
        }

        /// <summary>
        /// SocketServer starts listening on a thread of its own.
        /// </summary>
        public static void WaitListening(int port)
        {
            for (int i = 0; ; i++)
            {
                try
                {
                    using (var probe = new TcpClient())
                    {
                        probe.Connect(IPAddress.Loopback, port);
                        return;
                    }
                }
                catch (SocketException)
                {
                    if (i == 50) throw;
                    Thread.Sleep(100);
                }
            }
        }

        private class Replies : IAsyncReply
        {
            public readonly BlockingCollection<string> Received = new BlockingCollection<string>();

            public int reply(string xml)
            {
                Received.Add(xml);
                return 0;
            }
        }

        [Fact]
        public void RemoteLogLineArrivesInTheFarSidesLog()
        {
            string path = Path.GetTempFileName();
            Logs.setLog(new FileLog(path));
            try
            {
                string text = "from the workstation " + Guid.NewGuid();
                PseudoServer.getInstance().getLog().log(text, LogSeverity.Warning);
                Assert.Contains(File.ReadAllLines(path), l => l.Contains("Warning") && l.EndsWith("Client " + text));
            }
            finally
            {
                Logs.setLog(null);
                File.Delete(path);
            }
        }

        [Fact]
        public void RemotePropertiesRoundTripThroughTheBridge()
        {
            IProperties props = PseudoServer.getInstance().getProperties();
            string key = "net-test-" + Guid.NewGuid();
            try
            {
                props[key] = "012345";
                Assert.Equal("012345", props[key]);
                props.Add(key + "-n", 42);
                Assert.Equal(42, props.Get(key + "-n"));
                // a value of a type that nothing sends is refused by the far side instead of being made
                Assert.Throws<System.Runtime.Serialization.SerializationException>(() => props.Add(key + "-n", new Version(1, 2)));
                Assert.Null(props.Get(key + "-none"));
                Assert.True(props.Contains(key));
                Assert.Contains(key, props.Keys.Cast<string>());
                Assert.Equal("012345", props.GetDictionary()[key]);
                // the far side's own store
                Assert.Equal("012345", Props.GetProps("Client").Get(key));
                props.Remove(key);
                Assert.False(props.Contains(key));
            }
            finally
            {
                Props.GetProps("Client").Remove(key);
                Props.GetProps("Client").Remove(key + "-n");
            }
        }

        [Fact]
        public void SendCommandAnswersAndPostCommandRepliesLater()
        {
            var replies = new Replies();
            var sender = new AsyncReply(replies);
            sender.setSenderIdentifier("NetTests");
            Assert.Equal("<svar><echo>1</echo></svar>", PseudoServer.getInstance().sendCommand(sender, "<echo>1</echo>"));
            Assert.Equal(10, PseudoServer.getInstance().postCommand(sender, "<givestatus/>"));
            string reply;
            Assert.True(replies.Received.TryTake(out reply, 20000));
            Assert.Equal("<svar><givestatus/></svar>", reply);
        }

        [Fact]
        public void FindServersGetsWhatListenAndSendAnnounces()
        {
            string exe = Path.Combine(BinDir, "NetBroadcastChild-" + Guid.NewGuid().ToString("N") + ".exe");
            string registry = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "net-home-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                var options = new CompilerParameters(new[] { "System.dll", typeof(NetBroadcastChild).Assembly.Location }, exe) { GenerateExecutable = true };
                CompilerResults compiled = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options,
                    "static class P { static int Main() { return SentinelLib.Tests.NetBroadcastChild.Run(); } }");
                Assert.False(compiled.Errors.HasErrors, string.Join("\n", compiled.Output.Cast<string>()));

                // broadcast only inside a network namespace of its own, with a broadcast route on its loopback
                var psi = new ProcessStartInfo("unshare", "-n sh -c 'ip link set lo up && ip route add broadcast 255.255.255.255 dev lo src 127.0.0.1 table local && exec mono \"$0\"' " + exe)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                };
                psi.EnvironmentVariables["HOME"] = registry; // Mono keeps the registry under ~/.mono/registry
                using (Process p = Process.Start(psi))
                {
                    var output = p.StandardOutput.ReadToEndAsync();
                    var errors = p.StandardError.ReadToEndAsync();
                    if (!p.WaitForExit(60000))
                    {
                        p.Kill();
                        Assert.True(false, "the child did not end");
                    }
                    Assert.True(p.ExitCode == 0, output.Result + errors.Result);
                    string[] found = output.Result.Trim().Split('\n').Last().Split(' ');
                    Assert.Equal("found", found[0]);
                    Assert.Equal("127.0.0.1", found[1]);
                    Assert.Equal(found[2], found[3]); // the port announced is the one given to ListenAndSend
                    Assert.Equal("001234,056789", found[4]);
                }
            }
            finally
            {
                File.Delete(exe);
                if (Directory.Exists(registry)) Directory.Delete(registry, true);
            }
        }

        [Fact]
        public void TelegramClientCallsAServerObjectThatCallsBack()
        {
            var endPoint = new IPEndPoint(IPAddress.Loopback, FreePort());
            using (var server = new RemotingServer(endPoint, null))
            {
                var served = new Dummy("server");
                server.RegisterWellKnowObject(new WellKnownObject("dummy", typeof(IDUMMY), served, null));
                server.Start();
                using (var client = new TlgTestClient(endPoint))
                {
                    var dummy = (IDUMMY)client.Server.GetWellKnowObject("dummy");
                    Assert.Equal("Hello you from server", dummy.SayHello("you"));
                    Assert.Equal("Hello client from server", dummy.SayHelloTo(new Dummy("client")));
                    Assert.Equal("Hello  from server", dummy.SayHello(null));
                    // the bytes of a call resolve only to the types that calls carry
                    Assert.Throws<System.Runtime.Serialization.SerializationException>(() => RemotingBaseSeializationBinder.Instance().BindToType("mscorlib", typeof(Version).FullName));
                    // a client that unregisters leaves no object handed to it alone behind
                    Guid id = server.GetOrCreateRemotedObjectId(served);
                    client.SendTlg(new global::dk.welvelio.Sockets.Remoting.Tlgs.UnregisterClientTlg());
                    for (int i = 0; i < 50 && server.GetRemotedObject(id) != null; i++) Thread.Sleep(100);
                    Assert.Null(server.GetRemotedObject(id));
                }
                server.Stop();
            }
        }

        // real faults

        [Fact]
        public void AFailedCommandComesBackAsAnExceptionAndTheBridgeGoesOn()
        {
            var sender = new AsyncReply(new Replies());
            Exception ex = Assert.ThrowsAny<Exception>(() => PseudoServer.getInstance().sendCommand(sender, "no xml"));
            Assert.Contains("XmlException", ex.ToString());
            Assert.ThrowsAny<Exception>(() => PseudoServer.getInstance().postCommand(sender, "no xml"));
            Assert.Equal("<svar><echo>2</echo></svar>", PseudoServer.getInstance().sendCommand(sender, "<echo>2</echo>"));
        }

        [Fact]
        public void SocketServerStopsAtOnceAndFreesItsPort()
        {
            int port = FreePort();
            var server = new SocketServer("127.0.0.1", port, "test", new ReturnDataDelegate((id, data) => null));
            server.Start();
            WaitListening(port);
            // a second server on the port in use says why it does not listen
            var second = new SocketServer("127.0.0.1", port, "test", new ReturnDataDelegate((id, data) => null));
            second.Start();
            for (int i = 0; i < 50 && !second.hasError(); i++) Thread.Sleep(100);
            Assert.Contains("Start listening", second.getError());
            second.Stop();
            var watch = Stopwatch.StartNew();
            server.Stop();
            Assert.True(watch.ElapsedMilliseconds < 4000, "Stop took " + watch.ElapsedMilliseconds + " ms");
            var again = new TcpListener(IPAddress.Loopback, port);
            again.Start();
            again.Stop();
        }

        [Fact]
        public void SocketServerReadsAFrameWhoseLengthArrivesInPieces()
        {
            int port = FreePort();
            var received = new BlockingCollection<byte[]>();
            var server = new SocketServer("127.0.0.1", port, "test", new ReturnDataDelegate((id, data) => { received.Add(data); return null; }));
            server.Start();
            try
            {
                byte[] frame = BitConverter.GetBytes(16 + 3).Concat(Guid.NewGuid().ToByteArray()).Concat(new byte[] { 1, 2, 3 }).ToArray();
                using (var client = new TcpClient())
                {
                    client.NoDelay = true;
                    WaitListening(port);
                    client.Connect(IPAddress.Loopback, port);
                    client.GetStream().Write(frame, 0, 2);
                    Thread.Sleep(300);
                    client.GetStream().Write(frame, 2, frame.Length - 2);
                    byte[] data;
                    Assert.True(received.TryTake(out data, 5000));
                    Assert.Equal(new byte[] { 1, 2, 3 }, data);
                    // a client that resets its connection is reported closed
                    using (var reset = new TcpClient())
                    {
                        reset.Connect(IPAddress.Loopback, port);
                        byte[] other = BitConverter.GetBytes(16 + 3).Concat(Guid.NewGuid().ToByteArray()).Concat(new byte[] { 1, 2, 3 }).ToArray();
                        reset.GetStream().Write(other, 0, other.Length);
                        Assert.True(received.TryTake(out data, 5000));
                        reset.LingerState = new LingerOption(true, 0);
                    }
                    Assert.True(received.TryTake(out data, 5000));
                    Assert.Equal(SocketConstants.SocketClientClosed, new BinaryReader(new MemoryStream(data)).ReadString());
                    // a client that closes its end has the server close the connection too
                    client.Client.Shutdown(SocketShutdown.Send);
                    client.ReceiveTimeout = 5000;
                    var rest = new byte[64];
                    while (client.GetStream().Read(rest, 0, rest.Length) > 0) { } // times out unless the server closes
                }
            }
            finally
            {
                server.Stop();
            }
        }
    }

    /// <summary>
    /// The other end of IDUMMY's calls, on either side of a telegram connection.
    /// </summary>
    public class Dummy : MarshalByRefObject, IDUMMY
    {
        private string name;

        public Dummy(string name)
        {
            this.name = name;
        }

        public string SayHello(string toWho) { return "Hello " + toWho + " from " + name; }
        public bool Init(string a, int b, float c, DateTime d, IDUMMY e, bool f) { name = a; return true; }
        public void SetName(string name) { this.name = name; }
        public string GetName() { return name; }
        public string SayHelloTo(IDUMMY me) { return "Hello " + me.GetName() + " from " + name; }
    }

    /// <summary>
    /// Run in a network namespace of its own (FindServersGetsWhatListenAndSendAnnounces): a server announces itself
    /// with ListenAndSend, a client finds it with FindServers; prints "found address port announcedPort ydernumre".
    /// </summary>
    public static class NetBroadcastChild
    {
        private static int FreeUdpPort()
        {
            using (var u = new UdpClient(new IPEndPoint(IPAddress.Any, 0)))
                return ((IPEndPoint)u.Client.LocalEndPoint).Port;
        }

        public static int Run()
        {
            Props.GetProps(null)[Constants.ydernumrePropName] = "1234;56789";
            int udpPort = FreeUdpPort(), listenPort = FreeUdpPort(), serverPort = NetTests.FreePort();
            var announcer = new ListenAndSend();
            announcer.Start(udpPort, serverPort);
            var finder = new FindServers(listenPort, 1, 1000);
            var done = new ManualResetEvent(false);
            string result = "nothing";
            finder.BeginSearch(udpPort,
                list => { result = string.Join(" | ", list.Select(s => "found " + s.ipAddress + " " + s.port + " " + serverPort + " " + string.Join(",", s.ydernumre))); done.Set(); },
                code => { result = "failure " + code; done.Set(); });
            done.WaitOne(20000);
            finder.StopListen();
            announcer.Stop();
            Console.WriteLine(result);
            return 0;
        }
    }
}

/*
 * Exercises Fenmebex networking against a GameServer.Server started on a free loopback port for
 * each test. Session.Instance is shared and delivers its callback events only when ProcessMsg runs
 * on the test thread, so Pump calls it until a condition holds or 5 s pass. Other tests cover the
 * same traffic through Lua's LuaNetWork, frame decoding and compact sizes in Coder and
 * OctetsStream, and the UDP Logger's queue. Dispose closes the session and stops the server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Fenmebex;
using LuaInterface;
using Xunit;

public class NetTests : IDisposable
{
    sealed class Callback : ICallback
    {
        /// <summary>
        /// Events are kept in arrival order, so tests can assert on both count and sequence.
        /// </summary>
        public readonly List<string> Events = new List<string>();
        public void OnConnected() { Events.Add("connected"); }
        public void OnAbort() { Events.Add("abort"); }
        public void OnDisconnect(int error) { Events.Add("disconnect " + error); }
    }

    /// <summary>An SPing that records its arrival (re-implements IProtocol.Process).</summary>
    sealed class SeenPing : torlero.gs.SPing, IProtocol
    {
        public static SeenPing Last;
        /// <summary>
        /// Re-listing IProtocol makes interface calls reach this method instead of the one
        /// inherited from SPing.
        /// </summary>
        public new void Process(Link link) { Last = this; }
    }

    /// <summary>
    /// Port 0 lets the system choose; tests read the actual port from _server.Port after Start.
    /// </summary>
    readonly GameServer.Server _server = new GameServer.Server("127.0.0.1", 0, "token");

    public NetTests() { _server.Start(); }

    public void Dispose()
    {
        Session.Instance.Close();
        _server.Stop();
    }

    /// <summary>Runs the main-thread pump until the condition holds (or 5 s pass).</summary>
    static bool Pump(Func<bool> until)
    {
        var watch = Stopwatch.StartNew();
        while (!until() && watch.ElapsedMilliseconds < 5000)
        {
            Session.Instance.ProcessMsg();
            Thread.Sleep(5);
        }
        // Checked once more after the loop, so the result says whether the condition finally held.
        return until();
    }

    Callback Connect(int port)
    {
        var cb = new Callback();
        Session.Instance.Connect("127.0.0.1", port, 4096, 4096, 4096, 4096, cb);
        return cb;
    }

    [Fact]
    public void ConnectReportsConnectedAndAServerCloseReportsDisconnect1()
    {
        var cb = Connect(_server.Port);
        Assert.True(Pump(() => cb.Events.Count == 1));
        Assert.Equal("connected", cb.Events[0]);
        // A close from the server side reaches the callback as disconnect with code 1.
        _server.Stop();
        Assert.True(Pump(() => cb.Events.Count == 2));
        Assert.Equal("disconnect 1", cb.Events[1]);
    }

    /// <summary>A loopback port nothing listens on.</summary>
    static int RefusedPort()
    {
        // Binding to port 0 and stopping at once yields a loopback port that, for this test,
        // refuses connections.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    [Fact]
    public void RefusedConnectionReportsAbort()
    {
        var cb = Connect(RefusedPort());
        Assert.True(Pump(() => cb.Events.Count == 1));
        Assert.Equal("abort", cb.Events[0]);
    }

    [Fact]
    public void NewConnectDoesNotReportTheOldLinksCloseToTheNewCallback()
    {
        var first = Connect(_server.Port);
        Assert.True(Pump(() => first.Events.Count == 1));
        var second = Connect(_server.Port);
        Assert.True(Pump(() => second.Events.Count == 1));
        // Waits, then pumps once more, so a late close of the first link would have been delivered
        // if it were reported.
        Thread.Sleep(200);
        Session.Instance.ProcessMsg();
        Assert.Equal(new[] { "connected" }, second.Events);
        Assert.Equal(new[] { "connected" }, first.Events);
    }

    [Fact]
    public void ConnectBeforeTheLastOneFinishesReportsOnlyTheNewLinksEvents()
    {
        // Not awaited: the second Connect starts before the refused one has been reported.
        Connect(RefusedPort());
        var second = Connect(_server.Port);
        Assert.True(Pump(() => second.Events.Count >= 1));
        Thread.Sleep(200);
        Session.Instance.ProcessMsg();
        Assert.Equal(new[] { "connected" }, second.Events);
    }

    [Fact]
    public void PingIsAnsweredWithSPing()
    {
        var cb = Connect(_server.Port); // the session's callback then hears the second link too
        Assert.True(Pump(() => cb.Events.Count == 1));
        var coder = new Coder();
        client.Coderclient.RegisterAll(coder);
        // Registered after RegisterAll, so the reply the test waits for decodes as a SeenPing.
        coder.Register(6572349, 2097152, typeof(SeenPing));
        var link = new Link(new Link.Builder { session = Session.Instance, host = "127.0.0.1", port = _server.Port, coder = coder, inputBufferSize = 4096, recvBufferSize = 4096, sendBufferSize = 4096 });
        link.Connect();
        Assert.True(Pump(() => cb.Events.Count == 2));
        SeenPing.Last = null;
        link.SendProtocol(new torlero.gs.CPing(1234));
        Assert.True(Pump(() => SeenPing.Last != null));
        link.Close();
        // The server echoes the client time into both client fields and adds its own time.
        Assert.Equal(1234, SeenPing.Last.sendclienttime);
        Assert.Equal(1234, SeenPing.Last.recvclienttime);
        Assert.True(SeenPing.Last.sendservertime >= 1234);
    }

    /// <summary>A Lua VM with the wraps bound; LuaNetWorkReceive collects {type, payload} in `got`; connected to the stand-in.</summary>
    LuaScriptMgr ConnectFromLua()
    {
        var lua = new LuaScriptMgr();
        lua.Start();
        // LuaLinkCallback's first function sets the global connected, which ConnectFromLua waits
        // on.
        lua.DoString(@"got = {}
            function LuaNetWorkReceive(t, buf) got[#got + 1] = { t, buf } end
            Fenmebex.Session.Instance:Connect('127.0.0.1', " + _server.Port + @", 4096, 4096, 4096, 4096,
                LuaLinkCallback.New(function() connected = true end, nil, nil))");
        Game.lua.LuaNetWork.Init();
        Assert.True(PumpLua(lua, "connected"));
        return lua;
    }

    /// <summary>Pumps the network from Lua (LuaNetWork.Update) until the Lua condition is true.</summary>
    static bool PumpLua(LuaScriptMgr lua, string condition)
    {
        // Each pass runs LuaNetWork.Update from Lua, then compares the condition with true, so nil
        // counts as false.
        return Pump(() => true.Equals(lua.DoString("Game.lua.LuaNetWork.Update() return " + condition + " == true")[0]));
    }

    [Fact]
    public void LuaProtocolsComeBackToLuaNetWorkReceive()
    {
        var lua = ConnectFromLua();
        // An embedded zero byte and a type above 255 both come back unchanged.
        lua.DoString("Game.lua.LuaNetWork.Send(7, 'a\\0b', false) Game.lua.LuaNetWork.Send(300, 'xyz', false)");
        Assert.True(PumpLua(lua, "#got == 2"));
        Assert.Equal(true, lua.DoString("return got[1][1] == 7 and got[1][2] == 'a\\0b' and got[2][1] == 300 and got[2][2] == 'xyz'")[0]);
    }

    [Fact]
    public void KeyExchangeThenTrafficIsEncryptedBothWays()
    {
        var lua = ConnectFromLua();
        lua.DoString("Game.lua.LuaNetWork.Send(1, 'hero', false)");
        Assert.True(PumpLua(lua, "#got == 1"));
        // The first reply is 16 bytes long; it, the name and the same token the server was built
        // with produce the nonce and set both directions' security before the nonce is sent.
        lua.DoString(@"nonce = Game.lua.LuaNetWork.GenKeyExchangeNonceAndSetInOutSecurity('hero', 'token', got[1][2])
            Game.lua.LuaNetWork.Send(1, nonce, false)
            Game.lua.LuaNetWork.Send(9, string.rep('secret', 100), false)");
        Assert.True(PumpLua(lua, "#got == 3"));
        Assert.Equal(true, lua.DoString("return #got[1][2] == 16 and got[2][2] == nonce and got[3][2] == string.rep('secret', 100)")[0]);
    }

    [Fact]
    public void LuaMarshalsNumbersBigEndianThroughTheStreamAndLuaMarshal()
    {
        var lua = new LuaScriptMgr();
        lua.Start();
        // Lua numbers come back as doubles, so the size is 300.0; 0x3F800000 read big-endian is
        // the IEEE 754 float 1.0.
        object[] r = lua.DoString(@"local os = Fenmebex.OctetsStream.New()
            os:MarshalSize(300) os:Marshal('hé') os:Marshal(1.5)
            local rd = Fenmebex.OctetsStream.New(os.Data)
            return rd:UnmarshalSize(), rd:UnmarshalString(), rd:UnmarshalDouble(), Game.lua.LuaMarshal.UnmarshalFloat(0x3F, 0x80, 0, 0)");
        Assert.Equal(new object[] { 300.0, "hé", 1.5, 1.0 }, r);
    }

    [Theory]
    [InlineData(127, 1)]
    [InlineData(128, 2)]
    [InlineData(int.MaxValue, 5)]
    public void CompactSizeTakesOneByteEachSevenBits(int size, int bytes)
    {
        // Seven bits per byte: 127 fits in one byte, 128 needs two and int.MaxValue's 31 bits need
        // five.
        var os = new OctetsStream().MarshalSize(size);
        Assert.Equal(bytes, os.Data.Count);
        Assert.Equal(size, os.UnmarshalSize());
        Assert.True(os.Eos);
    }

    [Fact]
    public void FrameSplitAcrossReadsWaitsForTheRest()
    {
        var coder = new Coder();
        client.Coderclient.RegisterAll(coder);
        var frame = new OctetsStream();
        Assert.Equal(ProtoStatus.Success, coder.Encode(frame, new torlero.gs.SPing(1, 2, 3)));
        byte[] bytes = frame.Data.GetBytes();
        var input = new Octets();
        var ps = new List<IProtocol>();
        // Fed one byte at a time, the decoder consumes nothing until the whole frame is present,
        // then consumes all of it at once.
        for (int i = 0; i < bytes.Length; i++)
        {
            input.Append(bytes[i]);
            var os = new OctetsStream(input);
            coder.Decode(ps, os);
            Assert.Equal(i < bytes.Length - 1 ? 0 : bytes.Length, os.Position);
        }
        var ping = Assert.IsType<torlero.gs.SPing>(Assert.Single(ps));
        Assert.Equal((1L, 2L, 3L), (ping.sendclienttime, ping.sendservertime, ping.recvclienttime));
    }

    [Fact]
    public void OversizeFrameIsACodecErrorBeforeItsPayloadArrives()
    {
        var coder = new Coder();
        client.Coderclient.RegisterAll(coder);
        // A header whose length is 1025 is rejected before any payload, while 1024 is accepted and
        // the decoder waits with its position still at 0.
        var os = new OctetsStream().MarshalSize(6571796).MarshalSize(1025);
        Assert.Throws<CodecException>(() => coder.Decode(new List<IProtocol>(), os));
        var fits = new OctetsStream().MarshalSize(6571796).MarshalSize(1024);
        coder.Decode(new List<IProtocol>(), fits);
        Assert.Equal(0, fits.Position);
    }

    [Fact]
    public void LoggerSendsALineToTheUdpListener()
    {
        using (var listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        {
            listener.Client.ReceiveTimeout = 5000;
            var logger = new Logger("127.0.0.1", ((IPEndPoint)listener.Client.LocalEndPoint).Port);
            logger.Log(42, "hello");
            // Log only queues the line; process sends it, as role and message separated by a
            // space.
            logger.process(Utils.CurrentTimeMillis());
            IPEndPoint from = null;
            Assert.Equal("42 hello", Encoding.UTF8.GetString(listener.Receive(ref from)));
            logger.Close();
        }
    }

    [Fact]
    public void LoggerQueueOverflowGoesToTheHandler()
    {
        using (var listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
        {
            var logger = new Logger("127.0.0.1", ((IPEndPoint)listener.Client.LocalEndPoint).Port);
            var overflow = new List<string>();
            // With room for one entry, "kept" stays queued and "dropped" goes to the handler with
            // its role.
            logger.setMaxUdpQueueCount(1);
            logger.setUdpQueueOverflowHandler((role, msg) => overflow.Add(role + ":" + msg));
            logger.Log(1, "kept");
            logger.Log(2, "dropped");
            Assert.Equal(new[] { "2:dropped" }, overflow);
            logger.Close();
        }
    }
}

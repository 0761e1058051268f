// Stand-in for the game server: a loopback TCP program speaking the client's framing (src/Fenmebex codec).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Fenmebex;

namespace GameServer
{
    /// <summary>
    /// Answers CPing with SPing and sends every Lua protocol back under its type. Key exchange (Lua protocol
    /// type KeyExchange): the client sends its user name; the server answers with a 16-byte nonce and reads
    /// RC4 from then on; the client's next KeyExchange carries its own nonce, after which the server writes
    /// raw deflate (flushed per protocol) under RC4 and echoes that frame. Keys as LuaNetWork derives them.
    /// </summary>
    public sealed class Server
    {
        public const int KeyExchange = 1;

        private readonly TcpListener _listener;
        private readonly string _token;
        private readonly List<Socket> _clients = new List<Socket>();

        public Server(string host, int port, string token)
        {
            _listener = new TcpListener(IPAddress.Parse(host), port);
            _token = token;
        }

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        public void Start()
        {
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
            lock (_clients)
                foreach (Socket s in _clients)
                {
                    try { s.Shutdown(SocketShutdown.Both); } catch (Exception e) when (e is SocketException || e is ObjectDisposedException) { }
                    s.Close();
                }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    Socket s = _listener.AcceptSocket();
                    lock (_clients)
                        _clients.Add(s);
                    new Thread(new Connection(s, _token).Run) { IsBackground = true }.Start();
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException) { }
        }

        /// <summary>GameServer host port [token]: serves until killed.</summary>
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: GameServer <host> <port> [token]");
                return 1;
            }
            Server server = new Server(args[0], int.Parse(args[1]), args.Length > 2 ? args[2] : "token");
            server.Start();
            Console.WriteLine("GameServer listening on " + args[0] + ":" + server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }

    internal sealed class Connection
    {
        private readonly Socket _socket;
        private readonly string _token;
        private readonly Coder _coder = new Coder();
        private ISecurity _input = NullSecurity.Instance;
        private Arc4Security _outputArc4;
        private MemoryStream _deflated;
        private DeflateStream _deflate;
        private byte[] _user, _password;

        public Connection(Socket socket, string token)
        {
            _socket = socket;
            _token = token;
            client.Coderclient.RegisterAll(_coder);
        }

        public void Run()
        {
            Octets input = new Octets();
            byte[] buffer = new byte[4096];
            try
            {
                for (int n; (n = _socket.Receive(buffer)) > 0; )
                {
                    input.Append(_input.Update(Octets.Wrap(buffer, n)));
                    OctetsStream os = new OctetsStream(input);
                    List<IProtocol> ps = new List<IProtocol>();
                    _coder.Decode(ps, os);
                    input.Erase(0, os.Position);
                    foreach (IProtocol p in ps)
                        Process(p);
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is CodecException) { }
            _socket.Close();
        }

        private void Process(IProtocol p)
        {
            torlero.gs.CPing ping = p as torlero.gs.CPing;
            if (ping != null)
            {
                Send(new torlero.gs.SPing(ping.sendclienttime, Utils.CurrentTimeMillis(), ping.sendclienttime));
                return;
            }
            if (p.ProtocolType == Server.KeyExchange)
            {
                OctetsStream payload = new OctetsStream();
                p.Marshal(payload);
                if (_user == null)
                {
                    _user = payload.Data.GetBytes();
                    _password = MD5.HashData(Concat(_user, Encoding.UTF8.GetBytes(_token)));
                    byte[] nonce = RandomNumberGenerator.GetBytes(16);
                    Send(Game.lua.LuaProtocol.Create(Server.KeyExchange, nonce));
                    _input = new Arc4Security { Parameter = new Octets(Key(nonce)) };
                    return;
                }
                _outputArc4 = new Arc4Security { Parameter = new Octets(Key(payload.Data.GetBytes())) };
                _deflated = new MemoryStream();
                _deflate = new DeflateStream(_deflated, CompressionLevel.Fastest, true);
            }
            Send(p);
        }

        private byte[] Key(byte[] nonce)
        {
            return HMACMD5.HashData(_password, Concat(_user, nonce));
        }

        private static byte[] Concat(byte[] a, byte[] b)
        {
            return new Octets(a).Append(b).GetBytes();
        }

        private void Send(IProtocol p)
        {
            OctetsStream os = new OctetsStream();
            _coder.Encode(os, p);
            byte[] b = os.Data.GetBytes();
            if (_deflate != null)
            {
                _deflate.Write(b, 0, b.Length);
                _deflate.Flush();
                b = _outputArc4.Update(Octets.Wrap(_deflated.ToArray())).GetBytes();
                _deflated.SetLength(0);
            }
            _socket.Send(b);
        }
    }
}

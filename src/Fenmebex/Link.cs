/*
 * Runs one client TCP connection through the asynchronous Socket Begin/End calls. Connect's
 * callback notifies the Builder's session and starts a receive loop. Each read is passed through
 * the input security, decoded into protocols by the Builder's coder and handed to the session
 * before the loop rearms. SendProtocol encodes, applies the output security and appends to a
 * buffer drained by a self-rearming send loop. Public methods and socket callbacks all lock the
 * Link itself, so state, buffers and security objects change under that one lock.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace Fenmebex
{
    /// <summary>
    /// 网络连接。
    /// 连接建立，连接断开，连接错误都将触发Session的对应回调。
    /// 用于编码和解码的编码器被Builder持有。
    /// 其它一切处理都将委托给Link持有的ISecurity接口，此接口合并加解密和压缩解压缩。
    /// </summary>
    public sealed class Link
    {
        /// <summary>
        /// 构造一个Link对象，失败则抛出异常
        /// </summary>
        /// <param name="builder">Builder类型非空且各项合法</param>
        public Link(Builder builder)
        {
            _builder = builder;
            // Every read lands in this reused 4096-byte scratch array, and only the received count
            // is passed on.
            _input = new byte[4096];
            _inputBuffer = new Octets(builder.recvBufferSize);
            _outputBuffer = new Octets(builder.sendBufferSize);
            // Both directions start with NullSecurity until a key setter replaces it, so bytes
            // sent or received before that are not transformed.
            _inputSecurity = NullSecurity.Instance;
            _outputSecurity = NullSecurity.Instance;
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp)
            {
                SendBufferSize = _builder.sendBufferSize,
                ReceiveBufferSize = _builder.recvBufferSize
            };
            // Connecting lasts until the connect callback runs. SendProtocol drops protocols in
            // any state other than Connected.
            _state = State.Connecting;
        }

        /// <summary>
        /// 设置要发送数据的加密密钥
        /// </summary>
        /// <param name="key">密钥</param>
        public void SetOutputSecurityKey(byte[] key)
        {
            lock (this)
            {
                // Output already in _outputBuffer was transformed by the previous security object.
                // Only later protocols use the new key.
                _outputSecurity = new Arc4Security { Parameter = new Octets(key) };
            }
        }

        /// <summary>
        /// 设置接收到数据的解压解密密钥
        /// </summary>
        /// <param name="key">密钥</param>
        public void SetInputSecurityKey(byte[] key)
        {
            lock (this)
            {
                _inputSecurity = new DecompressArc4Security { Parameter = new Octets(key) };
            }
        }

        /// <summary>
        /// 是否错误或已经关闭
        /// </summary>
        /// <returns></returns>
        public bool IsErrorOrClosed()
        {
            lock (this)
            {
                return _state == State.Closed || _state == State.Error;
            }
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Close()
        {
            lock (this)
            {
                // Close acts only on its first call. Setting Closed before closing the socket lets
                // pending callbacks, which fail once the socket closes, recognise a deliberate
                // shutdown.
                if (_state != State.Closed)
                {
                    _state = State.Closed;
                    _socket.Close();
                }
            }
        }

        /// <summary>
        /// 建立连接
        /// </summary>
        public void Connect()
        {
            lock (this)
            {
                try
                {
                    // The callback runs on another thread and retakes the lock. Monitor locks are
                    // reentrant, so the Close calls inside it do not deadlock.
                    _socket.BeginConnect(_builder.host, _builder.port, ar =>
                    {
                        lock (this)
                        {
                            if (_state == State.Closed) return; // closed meanwhile (Close or a new Connect): nothing to report
                            try
                            {
                                _state = State.Connected;
                                _socket.EndConnect(ar);
                                _builder.session.OnConnected();
                                // The receive loop starts only after OnConnected, so the session
                                // sees the connect before any Recv.
                                BeginReceive();
                            }
                            catch (Exception)
                            {
                                _state = State.Error;
                                _builder.session.OnAbort();
                                Close();
                            }
                        }
                    }, _socket);
                }
                catch (Exception)
                {
                    _state = State.Error;
                    _builder.session.OnAbort();
                    Close();
                }
            }
        }

        #region Socket部分，外部要考虑多线程安全

        private void BeginReceive()
        {
            lock (this)
            {
                try
                {
                    if (_state != State.Connected)
                    {
                        return;
                    }
                    _socket.BeginReceive(_input, 0, _input.Length, SocketFlags.None,
                        ar =>
                        {
                            lock (this)
                            {
                                try
                                {
                                    var recv = _socket.EndReceive(ar);
                                    // A zero byte count from EndReceive means the peer shut the
                                    // connection down.
                                    if (recv > 0)
                                    {
                                        // Security runs on exactly the received bytes in arrival
                                        // order. The result is appended after any undecoded tail
                                        // left by earlier reads.
                                        _inputBuffer.Append(_inputSecurity.Update(Octets.Wrap(_input, recv)));
                                        var os = new OctetsStream(_inputBuffer);
                                        var ps = new List<IProtocol>();
                                        // Decode fills ps from the buffered bytes, and os.Position
                                        // then marks how far it read.
                                        _builder.coder.Decode(ps, os);
                                        _builder.session.Recv(ps);
                                        if (os.Position != 0)
                                        {
                                            // Only the consumed prefix is dropped. For example,
                                            // with 100 bytes buffered and 80 decoded, Position is
                                            // 80, so the last 20 bytes wait for the next read.
                                            _inputBuffer.EraseAndCompact(os.Position, _builder.inputBufferSize);
                                        }
                                        // Rearming only after processing keeps a single receive
                                        // outstanding, so _input is never filled by two reads at
                                        // once.
                                        BeginReceive();
                                    }
                                    else
                                    {
                                        _state = State.Error;
                                        // The disconnect codes mark the failure site: 1 is a peer
                                        // close, 2 a failed receive completion, 3 a failed receive
                                        // start, 4 a failed send completion and 5 a failed send
                                        // start.
                                        _builder.session.OnDisconnect(1);
                                        Close();
                                    }
                                }
                                catch (Exception)
                                {
                                    // Closing the socket makes the pending EndReceive throw. The
                                    // Closed check keeps a deliberate Close from being reported as
                                    // a disconnect.
                                    if (_state == State.Closed) return; // closed on purpose (Close or a new Connect): nothing to report
                                    _state = State.Error;
                                    _builder.session.OnDisconnect(2);
                                    Close();
                                }
                            }
                        }, null);
                }
                catch (Exception)
                {
                    _state = State.Error;
                    _builder.session.OnDisconnect(3);
                    Close();
                }
            }
        }

        private void BeginSend()
        {
            lock (this)
            {
                try
                {
                    if (_state != State.Connected)
                    {
                        return;
                    }
                    _socket.BeginSend(_outputBuffer.ByteArray, 0, _outputBuffer.Count, SocketFlags.None,
                        ar =>
                        {
                            lock (this)
                            {
                                try
                                {
                                    var sent = _socket.EndSend(ar);
                                    // Example: with 500 bytes pending and 300 sent, 200 remain, so
                                    // another send goes out for them plus anything appended in the
                                    // meantime.
                                    _outputBuffer.Erase(0, sent);
                                    if (_outputBuffer.Count > 0)
                                    {
                                        BeginSend();
                                    }
                                }
                                catch (Exception)
                                {
                                    _state = State.Error;
                                    _builder.session.OnDisconnect(4);
                                    Close();
                                }
                            }
                        }, null);
                }
                catch (Exception)
                {
                    _state = State.Error;
                    _builder.session.OnDisconnect(5);
                    Close();
                }
            }
        }

        #endregion

        /// <summary>
        /// 发送协议
        /// </summary>
        /// <param name="proto">非空协议实例</param>
        public void SendProtocol(IProtocol proto)
        {
            lock (this)
            {
                if (_state != State.Connected)
                {
                    return;
                }
                var os = new OctetsStream();
                // A protocol that the coder fails to encode is dropped without any notice.
                if (ProtoStatus.Success == _builder.coder.Encode(os, proto))
                {
                    var isFirst = _outputBuffer.Count == 0;
                    _outputBuffer.Append(_outputSecurity.Update(os.Data));
                    // An empty buffer means no send is in flight, so one must start. Otherwise the
                    // running send loop picks up the appended bytes, and a second send would
                    // overlap it.
                    if (isFirst)
                    {
                        BeginSend();
                    }
                }
            }
        }

        private readonly Octets _inputBuffer;        //有效接收数据，在BeginReceive中进行调整

        private readonly Octets _outputBuffer;       //有效发送数据，在BeginSend中进行调整

        // 输入数据的临时缓冲区，Link会锁自身，不会存在多线程
        private readonly byte[] _input;              //接收原始数据

        private ISecurity _inputSecurity;          //接收解压解密

        private ISecurity _outputSecurity;         //发送加密压缩

        private readonly Socket _socket;

        private State _state;

        /// <summary>
        /// 构造器
        /// </summary>
        public sealed class Builder
        {
            public Session session;         //输入输出处理

            public string host;             //服务器地址

            public int port;                //服务器端口

            public Coder coder;             //编码解码

            /// <summary>
            /// Passed to EraseAndCompact after each decode. The socket's own buffer is sized from
            /// recvBufferSize instead.
            /// </summary>
            public int inputBufferSize;     //接收缓冲区大小or解包阈值

            public int outputBufferSize;    //发送缓冲区大小or打包阈值

            public int recvBufferSize;      //接收缓冲区大小

            public int sendBufferSize;      //发送缓冲区大小
        }

        private enum State
        {
            Connecting,
            Connected,
            Error,
            Closed
        }

        private readonly Builder _builder;
    }
}

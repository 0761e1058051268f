/*
 * Holds one shared session that owns the network Link and turns work arriving on other threads
 * into queued items. Received protocols and connection events are stored under separate locks.
 * They run only when ProcessMsg is called, so handlers execute on that caller's thread. Connect
 * replaces any earlier link and callback.
 */
using System;
using System.Collections.Generic;

namespace Fenmebex {
	public sealed class Session : ICallback {
		public static readonly Session Instance = new Session();

		private Link _link;
		private ICallback _callback;

		private readonly object _actionLock = new object();
		private List<Action> _actions = new List<Action>();

		private readonly object _protocolLock = new object();
		private List<IProtocol> _protocols = new List<IProtocol>();

		private Session() { }

		public Link Link => _link;

		/// <summary>
		/// Swaps each queue for a fresh list under its lock, then runs the taken items outside the
		/// lock. Handlers can therefore enqueue more work without deadlocking. In one pass,
		/// protocols run before queued connection events.
		/// </summary>
		public void ProcessMsg() {
			List<IProtocol> protocols = null;
			lock(_protocolLock) {
				if(_protocols.Count > 0) {
					protocols = _protocols;
					_protocols = new List<IProtocol>();
				}
			}
			if(protocols != null) {
				foreach(var msg in protocols) {
					msg.Process(null);
				}
			}

			List<Action> actions = null;
			lock(_actionLock) {
				if(_actions.Count > 0) {
					actions = _actions;
					_actions = new List<Action>();
				}
			}

			if(actions != null) {
				foreach(var action in actions) {
					action();
				}
			}
		}
	
		private void _Connect(Link.Builder builder) {
			_link = new Link(builder);
			_link.Connect();
		}

		/// <summary>
		/// Closes any existing link first, so calling Connect again replaces the old connection
		/// rather than adding a second one.
		/// </summary>
		public void Connect(string host, int port, int recvBufferSize, int sendBufferSize, int inputBufferSize, int outputBufferSize, ICallback linkCallback) {
			Close();
			_callback = linkCallback;
			Coder coder = new Coder();
			client.Coderclient.RegisterAll(coder);
			var builder = new Link.Builder {
				session = this,
				host = host,
				port = port,
				inputBufferSize = inputBufferSize,
				outputBufferSize = outputBufferSize,
				coder = coder,
				recvBufferSize = recvBufferSize,
				sendBufferSize = sendBufferSize,
            };
			_Connect(builder);
		}

		public void Send(IProtocol msg) {
			Send(msg, false);
		}

		public void Send(IProtocol msg, bool isReSend) {
			// With no link, before Connect or after Close, the message is dropped without error.
			if(_link != null) {
				_link.SendProtocol(msg);
			}
		}

		public void Recv(List<IProtocol> msg) {
			lock(_protocolLock) {
				_protocols.AddRange(msg);
			}
		}

		public void OnConnected() {
			// Capturing _callback now keeps an already queued event bound to the callback current
			// when it occurred, even if Connect later replaces it.
			var callback = _callback;
			lock(_actionLock) {
				_actions.Add(()=>{ callback.OnConnected(); });
			}
		}

		public void OnAbort() {
			var callback = _callback;
			lock(_actionLock) {
				_actions.Add(()=>{ callback.OnAbort(); });
			}
		}

		public void OnDisconnect(int error) {
			var callback = _callback;
			lock(_actionLock) {
				_actions.Add(()=>{ callback.OnDisconnect(error); });
			}
		}

		/// <summary>
		/// Clearing _link makes Send a no-op until the next Connect.
		/// </summary>
		public void Close() {
			if(_link != null) {
				_link.Close();
				_link = null;
			}
		}
	}
}

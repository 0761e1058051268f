using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;

namespace Fenmebex
{
	/// <summary>
	/// Remote log client: Log queues "roleId msg[ exception]" lines, process sends each queued line as one
	/// UTF-8 UDP datagram to host:port. A full queue hands the line to the overflow handler instead; a
	/// failed send goes to the exception handler and, while the second-chance list has room, is tried
	/// once more at the next process.
	/// </summary>
	public sealed class Logger
	{
		private readonly UdpClient _udp = new UdpClient();
		private readonly Queue<string> _queue = new Queue<string>();
		private List<string> _secondChance = new List<string>();
		private int _maxUdpQueueCount = 1024;
		private int _secondChanceCapacity = 64;
		private UdpQueueOverflowHandler _overflowHandler;
		private LoggerExceptionHandler _exceptionHandler;

		public Logger(string host, int port)
		{
			_udp.Connect(host, port);
		}

		public void setMaxUdpQueueCount(int count) { _maxUdpQueueCount = count; }

		public void setSecondChanceCapacity(int capacity) { _secondChanceCapacity = capacity; }

		public void setUdpQueueOverflowHandler(UdpQueueOverflowHandler handler) { _overflowHandler = handler; }

		public void setLoggerExceptionHandler(LoggerExceptionHandler handler) { _exceptionHandler = handler; }

		public void Log(long roleId, string msg)
		{
			Log(roleId, msg, null);
		}

		public void Log(long roleId, string msg, Exception e)
		{
			lock (_queue)
			{
				if (_queue.Count < _maxUdpQueueCount)
				{
					_queue.Enqueue(roleId + " " + msg + (e == null ? "" : " " + e));
					return;
				}
			}
			if (_overflowHandler != null)
				_overflowHandler(roleId, msg);
		}

		public void process(long now)
		{
			List<string> lines = _secondChance;
			int retries = lines.Count;
			_secondChance = new List<string>();
			lock (_queue)
			{
				lines.AddRange(_queue);
				_queue.Clear();
			}
			for (int i = 0; i < lines.Count; i++)
			{
				try
				{
					byte[] b = Encoding.UTF8.GetBytes(lines[i]);
					_udp.Send(b, b.Length);
				}
				catch (Exception e)
				{
					if (_exceptionHandler != null)
						_exceptionHandler(lines[i], e);
					if (i >= retries && _secondChance.Count < _secondChanceCapacity)
						_secondChance.Add(lines[i]);
				}
			}
		}

		public void Close()
		{
			_udp.Close();
		}
	}
}

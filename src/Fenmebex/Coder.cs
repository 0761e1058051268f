using System;
using System.Collections.Generic;

namespace Fenmebex
{
	public enum ProtoStatus
	{
		Success,
		Oversize
	}

	/// <summary>
	/// Frames protocols as compact type, compact size, then size payload bytes. A registered type is
	/// created and unmarshalled; any other type is a Lua protocol. A frame above its type's maximum size
	/// is a CodecException; an incomplete frame is left in the stream for the next read.
	/// </summary>
	public sealed class Coder
	{
		/// <summary>Maximum payload of a type nobody registered (a Lua protocol).</summary>
		private const int LuaProtocolMaxSize = 2097152;

		private readonly Dictionary<int, KeyValuePair<int, Type>> _types = new Dictionary<int, KeyValuePair<int, Type>>();

		public void Register(int type, int maxSize, Type protocolType)
		{
			_types[type] = new KeyValuePair<int, Type>(maxSize, protocolType);
		}

		private int MaxSize(int type)
		{
			KeyValuePair<int, Type> r;
			return _types.TryGetValue(type, out r) ? r.Key : LuaProtocolMaxSize;
		}

		public ProtoStatus Encode(OctetsStream os, IProtocol p)
		{
			OctetsStream body = new OctetsStream();
			p.Marshal(body);
			if (body.Data.Count > MaxSize(p.ProtocolType))
				return ProtoStatus.Oversize;
			os.MarshalSize(p.ProtocolType).MarshalSize(body.Data.Count).Data.Append(body.Data);
			return ProtoStatus.Success;
		}

		public void Decode(List<IProtocol> ps, OctetsStream os)
		{
			while (!os.Eos)
			{
				int mark = os.Begin();
				int type, size;
				try
				{
					type = os.UnmarshalSize();
					size = os.UnmarshalSize();
				}
				catch (MarshalException)
				{
					os.Rollback(mark);
					return;
				}
				if (size < 0 || size > MaxSize(type))
					throw new CodecException("protocol " + type + " size " + size + " over " + MaxSize(type));
				if (os.Remaining < size)
				{
					os.Rollback(mark);
					return;
				}
				KeyValuePair<int, Type> r;
				if (_types.TryGetValue(type, out r))
				{
					IProtocol p = (IProtocol)Activator.CreateInstance(r.Value);
					p.Unmarshal(new OctetsStream(Octets.Wrap(os.UnmarshalBytes(size))));
					ps.Add(p);
				}
				else
					ps.Add(Game.lua.LuaProtocol.Create(type, size, os));
			}
		}
	}
}

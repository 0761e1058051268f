/*
 * Carries a protocol type number and an opaque byte payload between Lua and the session. Outgoing
 * instances come from Create and write only their payload when marshalled. Incoming instances read
 * size bytes from a stream, and Process passes their type and payload to LuaNetWork.Receive.
 */
using System;
using Fenmebex;

namespace Game.lua
{
    public sealed class LuaProtocol : IMarshal, IProtocol
    {
        private readonly int _type;
        private readonly byte[] _data;

        private LuaProtocol(int type, byte[] data)
        {
            _type = type;
            _data = data;
        }

        public static LuaProtocol Create(int type, byte[] data)
        {
            return new LuaProtocol(type, data);
        }

        public static LuaProtocol Create(int type, int size, OctetsStream os)
        {
            return new LuaProtocol(type, os.UnmarshalBytes(size));
        }

        public OctetsStream Marshal(OctetsStream os)
        {
            os.MarshalBytes(_data);
            return os;
        }

        /// <summary>
        /// Reading is done by Create(type, size, os) instead.
        /// </summary>
        public OctetsStream Unmarshal(OctetsStream os)
        {
            throw new NotSupportedException();
        }

        public int ProtocolType
        {
            get
            {
                return _type;
            }
        }

        public void Process(Link link)
        {
            LuaNetWork.Receive(_type, _data);
        }
    }
}

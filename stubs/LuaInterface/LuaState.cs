// Stand-in for the ulua runtime's LuaState, LuaTable, LuaFunction: one Lua 5.1 VM and references into it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LuaInterface
{
    public class LuaState
    {
        public readonly IntPtr L;
        public readonly ObjectTranslator translator;

        public LuaState()
        {
            L = LuaDLL.luaL_newstate();
            LuaDLL.luaL_openlibs(L);
            translator = new ObjectTranslator(L);
        }

        /// <summary>Runs a module ("a.b" is scripts/a/b.lua, resolved through Util.LuaPath) and returns its results.</summary>
        public object[] DoFile(string fileName)
        {
            string path = Util.LuaPath(fileName);
            if (path == null || !File.Exists(path)) throw new LuaException("cannot open lua file " + fileName + " (" + path + ")");
            return Run(File.ReadAllBytes(path), "@" + fileName.Replace('.', '/') + ".lua");
        }

        public object[] DoString(string chunk)
        {
            return Run(Encoding.UTF8.GetBytes(chunk), chunk);
        }

        object[] Run(byte[] chunk, string name)
        {
            int top = LuaDLL.lua_gettop(L);
            try
            {
                ObjectTranslator.Load(L, chunk, name);
                ObjectTranslator.Call(L, 0, LuaDLL.LUA_MULTRET);
                return LuaScriptMgr.GetValues(L, top);
            }
            finally { LuaDLL.lua_settop(L, top); }
        }

        /// <summary>The global function of that name (a dotted name walks tables), or null.</summary>
        public LuaFunction GetFunction(string name)
        {
            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_pushvalue(L, LuaDLL.LUA_GLOBALSINDEX);
            foreach (string part in name.Split('.'))
            {
                if (LuaDLL.lua_type(L, -1) != LuaTypes.LUA_TTABLE) { LuaDLL.lua_settop(L, top); return null; }
                LuaDLL.lua_pushstring(L, part);
                LuaDLL.lua_rawget(L, -2);
            }
            LuaFunction f = translator.getFunction(L, -1);
            LuaDLL.lua_settop(L, top);
            return f;
        }
    }

    /// <summary>A registry reference to a Lua value; L is the state it was read from.</summary>
    public abstract class LuaBase
    {
        protected readonly IntPtr L;
        protected readonly int reference;
        readonly int threadRef;
        readonly IntPtr mainL;
        // references whose C# side was collected; released on the main thread by the next reference made
        static readonly System.Collections.Concurrent.ConcurrentQueue<KeyValuePair<IntPtr, int>> released = new System.Collections.Concurrent.ConcurrentQueue<KeyValuePair<IntPtr, int>>();

        protected LuaBase(IntPtr L, int idx)
        {
            KeyValuePair<IntPtr, int> r;
            while (released.TryDequeue(out r)) LuaDLL.luaL_unref(r.Key, LuaDLL.LUA_REGISTRYINDEX, r.Value);
            this.L = L;
            mainL = ObjectTranslator.FromState(L).L;
            LuaDLL.lua_pushvalue(L, idx);
            reference = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            // a coroutine's state must outlive the references read on it
            if (LuaDLL.lua_pushthread(L) == 0) threadRef = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            else LuaDLL.lua_pop(L, 1);
        }

        public void Push(IntPtr L)
        {
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, reference);
        }

        ~LuaBase()
        {
            released.Enqueue(new KeyValuePair<IntPtr, int>(mainL, reference));
            if (threadRef != 0) released.Enqueue(new KeyValuePair<IntPtr, int>(mainL, threadRef));
        }
    }

    public class LuaTable : LuaBase
    {
        public LuaTable(IntPtr L, int idx) : base(L, idx) { }

        public object this[string field]
        {
            get { return ObjectTranslator.FromState(L).GetField(L, reference, field); }
            set { ObjectTranslator.FromState(L).SetField(L, reference, field, value); }
        }
    }

    public class LuaFunction : LuaBase
    {
        public LuaFunction(IntPtr L, int idx) : base(L, idx) { }

        /// <summary>Calls the function in protected mode; a Lua error is thrown as LuaException.</summary>
        public object[] Call(params object[] args)
        {
            int top = BeginPCall();
            try
            {
                if (args != null) foreach (object a in args) LuaScriptMgr.PushVarObject(L, a);
                PCall(top, args == null ? 0 : args.Length);
                return LuaScriptMgr.GetValues(L, top);
            }
            finally { EndPCall(top); }
        }

        /// <summary>Pushes the function; the caller pushes the arguments, then PCall(top, n), EndPCall(top).</summary>
        public int BeginPCall()
        {
            int top = LuaDLL.lua_gettop(L);
            Push(L);
            return top;
        }

        public void PCall(int oldTop, int args)
        {
            try { ObjectTranslator.Call(L, args, LuaDLL.LUA_MULTRET); }
            catch { LuaDLL.lua_settop(L, oldTop); throw; }
        }

        public void EndPCall(int oldTop)
        {
            LuaDLL.lua_settop(L, oldTop);
        }
    }
}

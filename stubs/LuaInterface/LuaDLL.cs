// Stand-in for the ulua runtime's LuaDLL: P/Invoke into Debian's Lua 5.1 C library (liblua5.1-0).
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    /// <summary>Raised by luaL_error and failed argument checks inside a registered function; the
    /// function's boundary turns it into a Lua error (no longjmp through managed frames).</summary>
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message) { }
    }

    public static class LuaDLL
    {
        const string LIB = "liblua5.1.so.0";
        public const int LUA_REGISTRYINDEX = -10000;
        public const int LUA_GLOBALSINDEX = -10002;
        public const int LUA_MULTRET = -1;

        public static int lua_upvalueindex(int i) { return LUA_GLOBALSINDEX - i; }

        [DllImport(LIB)] public static extern IntPtr luaL_newstate();
        [DllImport(LIB)] public static extern void luaL_openlibs(IntPtr L);
        [DllImport(LIB)] public static extern int lua_gettop(IntPtr L);
        [DllImport(LIB)] public static extern void lua_settop(IntPtr L, int idx);
        [DllImport(LIB)] public static extern void lua_pushvalue(IntPtr L, int idx);
        [DllImport(LIB)] public static extern void lua_remove(IntPtr L, int idx);
        [DllImport(LIB)] public static extern void lua_setfield(IntPtr L, int idx, string k);
        [DllImport(LIB)] public static extern LuaTypes lua_type(IntPtr L, int idx);
        [DllImport(LIB)] public static extern int lua_isnumber(IntPtr L, int idx);
        [DllImport(LIB)] public static extern double lua_tonumber(IntPtr L, int idx);
        [DllImport(LIB)] public static extern int lua_toboolean(IntPtr L, int idx);
        [DllImport(LIB)] static extern IntPtr lua_tolstring(IntPtr L, int idx, out IntPtr len);
        [DllImport(LIB)] public static extern IntPtr lua_touserdata(IntPtr L, int idx);
        [DllImport(LIB)] public static extern IntPtr lua_objlen(IntPtr L, int idx);
        [DllImport(LIB)] public static extern void lua_pushnil(IntPtr L);
        [DllImport(LIB)] public static extern void lua_pushnumber(IntPtr L, double n);
        [DllImport(LIB)] public static extern void lua_pushboolean(IntPtr L, int b);
        [DllImport(LIB)] static extern void lua_pushlstring(IntPtr L, byte[] s, IntPtr len);
        [DllImport(LIB)] public static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);
        [DllImport(LIB)] public static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);
        [DllImport(LIB)] public static extern int lua_pushthread(IntPtr L);
        [DllImport(LIB)] public static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(LIB)] public static extern IntPtr lua_newuserdata(IntPtr L, IntPtr size);
        [DllImport(LIB)] public static extern void lua_rawget(IntPtr L, int idx);
        [DllImport(LIB)] public static extern void lua_rawset(IntPtr L, int idx);
        [DllImport(LIB)] public static extern void lua_rawgeti(IntPtr L, int idx, int n);
        [DllImport(LIB)] public static extern void lua_rawseti(IntPtr L, int idx, int n);
        [DllImport(LIB)] public static extern int lua_setmetatable(IntPtr L, int idx);
        [DllImport(LIB)] public static extern int lua_pcall(IntPtr L, int nargs, int nresults, int errfunc);
        [DllImport(LIB)] public static extern int luaL_loadbuffer(IntPtr L, byte[] buff, IntPtr size, string name);
        [DllImport(LIB)] public static extern int luaL_ref(IntPtr L, int t);
        [DllImport(LIB)] public static extern void luaL_unref(IntPtr L, int t, int r);
        [DllImport(LIB)] public static extern void luaL_where(IntPtr L, int lvl);

        public static void lua_pop(IntPtr L, int n) { lua_settop(L, -n - 1); }
        public static void lua_newtable(IntPtr L) { lua_createtable(L, 0, 0); }
        /// <summary>
        /// This is also true for an index that holds no value (none), since LUA_TNONE sorts below
        /// LUA_TNIL. Lua's own lua_isnil macro is true only for nil; lua_isnoneornil is the one
        /// that covers both.
        /// </summary>
        public static bool lua_isnil(IntPtr L, int idx) { return lua_type(L, idx) <= LuaTypes.LUA_TNIL; }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null) lua_pushnil(L);
            else lua_pushbytes(L, Encoding.UTF8.GetBytes(s));
        }

        public static void lua_pushbytes(IntPtr L, byte[] b) { lua_pushlstring(L, b, (IntPtr)b.Length); }

        /// <summary>The raw bytes of the string (or number) at idx; null for other values.</summary>
        public static byte[] lua_tobytes(IntPtr L, int idx)
        {
            // a number is read from a copy: lua_tolstring would turn the argument itself into a string
            bool copy = lua_type(L, idx) == LuaTypes.LUA_TNUMBER;
            if (copy) lua_pushvalue(L, idx);
            IntPtr len;
            IntPtr p = lua_tolstring(L, copy ? -1 : idx, out len);
            byte[] b = null;
            if (p != IntPtr.Zero)
            {
                b = new byte[(int)len];
                Marshal.Copy(p, b, 0, b.Length);
            }
            if (copy) lua_pop(L, 1);
            return b;
        }

        public static string lua_tostring(IntPtr L, int idx)
        {
            byte[] b = lua_tobytes(L, idx);
            return b == null ? null : Encoding.UTF8.GetString(b);
        }

        /// <summary>Raises a Lua error with msg in the script that called the current registered
        /// function: thrown here, caught at that function's boundary, re-raised by Lua's error().</summary>
        public static int luaL_error(IntPtr L, string msg)
        {
            throw new LuaException(msg);
        }
    }
}

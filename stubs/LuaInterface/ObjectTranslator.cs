// Stand-in for the ulua runtime's ObjectTranslator: C# objects as Lua userdata handles, type metatables, registered functions.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    public class ObjectTranslator
    {
        // Lua side of the bindings. A registered C# function answers an error with (E, message);
        // wrap turns that into error(message), so no longjmp crosses a managed frame.
        const string Boot = @"
local E = ...
local error, rawget, rawset, type, tostring, pairs, setmetatable = error, rawget, rawset, type, tostring, pairs, setmetatable
local function chk(a, ...)
  if a == E then error((...), 0) end
  return a, ...
end
local function wrap(f) return function(...) return chk(f(...)) end end
local function find(c, k)
  repeat
    local v = rawget(c, k)
    if v ~= nil then return v end
    local g = rawget(c, '.get')[k]
    if g then return nil, g end
    c = rawget(c, '.base')
  until not c
end
local function setter(c, k)
  repeat
    local s = rawget(c, '.set')[k]
    if s then return s end
    c = rawget(c, '.base')
  until not c
end
local function setpath(name, v)
  local t, last = _G
  for p in name:gmatch('[^.]+') do
    if last then
      local n = rawget(t, last)
      if n == nil then n = {} rawset(t, last, n) end
      t = n
    end
    last = p
  end
  rawset(t, last, v)
end
local H = {}
function H.lib(name, methods)
  local t = {}
  for k, f in pairs(methods) do t[k] = wrap(f) end
  setpath(name, t)
end
function H.class(name, methods, getters, setters, gc, tostr, eq)
  local c = {['.get'] = {}, ['.set'] = {}}
  for k, f in pairs(methods) do c[k] = wrap(f) end
  for k, f in pairs(getters) do c['.get'][k] = wrap(f) end
  for k, f in pairs(setters) do c['.set'][k] = wrap(f) end
  c.__gc = gc
  c.__tostring = wrap(tostr)
  if eq and not c.__eq then c.__eq = wrap(eq) end
  c.__index = function(o, k)
    local v, g = find(c, k)
    if g then return g(o, k) end
    return v
  end
  c.__newindex = function(o, k, v)
    local s = setter(c, k)
    if s then return s(o, k, v) end
    local _, g = find(c, k)
    if type(o) == 'table' and not g then rawset(o, k, v) return end
    error(tostring(k) .. ' is not a writable member', 2)
  end
  setmetatable(c, {__index = c.__index, __newindex = c.__newindex})
  if name then setpath(name, c) end
  return c
end
function H.init(loader)
  table.insert(package.loaders, 2, wrap(loader))
end
function H.get(t, k) return t[k] end
function H.set(t, k, v) t[k] = v end
return H
";
        static readonly IntPtr ErrorMarker = new IntPtr(0x1E44);
        static readonly LuaCSFunction dispatch = Dispatch;
        static readonly IntPtr dispatchPtr = Marshal.GetFunctionPointerForDelegate(dispatch);
        static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
        static readonly Dictionary<LuaCSFunction, int> functionIds = new Dictionary<LuaCSFunction, int>();
        static readonly List<ObjectTranslator> translators = new List<ObjectTranslator>();
        static readonly Dictionary<IntPtr, ObjectTranslator> byState = new Dictionary<IntPtr, ObjectTranslator>();

        public readonly IntPtr L;
        readonly int helpers, handles, defaultClass;
        int nextHandle;
        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> handleOf = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> classCache = new Dictionary<Type, int>();
        readonly List<KeyValuePair<Type, Type>> unlinked = new List<KeyValuePair<Type, Type>>();

        public ObjectTranslator(IntPtr L)
        {
            this.L = L;
            lock (translators)
            {
                LuaDLL.lua_pushnumber(L, translators.Count);
                translators.Add(this);
                byState[L] = this;
            }
            LuaDLL.lua_setfield(L, LuaDLL.LUA_REGISTRYINDEX, "cs.translator");
            byte[] boot = Encoding.UTF8.GetBytes(Boot);
            if (LuaDLL.luaL_loadbuffer(L, boot, (IntPtr)boot.Length, "=bindings") != 0) throw new LuaException(LuaDLL.lua_tostring(L, -1));
            LuaDLL.lua_pushlightuserdata(L, ErrorMarker);
            Call(1, 1);
            helpers = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            // handle number -> userdata, weak-valued so that Lua alone decides a handle's life
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_newtable(L);
            LuaDLL.lua_pushstring(L, "v");
            LuaDLL.lua_setfield(L, -2, "__mode");
            LuaDLL.lua_setmetatable(L, -2);
            handles = LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
            defaultClass = NewClass(null, new LuaMethod[0], new LuaField[0]);
            PushHelper(L, "init");
            PushFunction(L, Loader);
            Call(1, 0);
        }

        public static ObjectTranslator FromState(IntPtr L)
        {
            lock (translators)
            {
                ObjectTranslator t;
                if (byState.TryGetValue(L, out t)) return t;
                // a coroutine's own state shares the registry of its main state
                LuaDLL.lua_pushstring(L, "cs.translator");
                LuaDLL.lua_rawget(L, LuaDLL.LUA_REGISTRYINDEX);
                t = translators[(int)LuaDLL.lua_tonumber(L, -1)];
                LuaDLL.lua_pop(L, 1);
                byState[L] = t;
                return t;
            }
        }

        /// <summary>Calls the function below nargs arguments in protected mode; a Lua error becomes a LuaException.</summary>
        public void Call(int nargs, int nresults)
        {
            Call(L, nargs, nresults);
        }

        public static void Call(IntPtr L, int nargs, int nresults)
        {
            if (LuaDLL.lua_pcall(L, nargs, nresults, 0) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_pop(L, 1);
                throw new LuaException(msg);
            }
        }

        /// <summary>Pushes fn as a raw C function (errors come back as (marker, message)).</summary>
        public static void PushFunction(IntPtr L, LuaCSFunction fn)
        {
            int id;
            lock (functions)
            {
                if (!functionIds.TryGetValue(fn, out id))
                {
                    id = functions.Count;
                    functions.Add(fn);
                    functionIds[fn] = id;
                }
            }
            // Unlike ulua, which pushes each LuaCSFunction as its own native C function, this stub
            // pushes the single Dispatch pointer with the function's id as upvalue 1, so Lua never
            // holds a pointer to fn itself. Ids are only ever added to functions, never removed,
            // so a pushed id stays valid for the life of the process.
            LuaDLL.lua_pushnumber(L, id);
            LuaDLL.lua_pushcclosure(L, dispatchPtr, 1);
        }

        /// <summary>The one native entry of every registered function: runs it and turns any
        /// exception into (marker, "where: message") for the Lua wrapper to raise.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Dispatch(IntPtr L)
        {
            try
            {
                LuaCSFunction fn;
                lock (functions) fn = functions[(int)LuaDLL.lua_tonumber(L, LuaDLL.lua_upvalueindex(1))];
                return fn(L);
            }
            catch (Exception e)
            {
                // Where ulua's bound functions raise errors with luaL_error straight out of the
                // callback, this stub catches the exception and returns the marker plus the
                // located message as two results. The exception therefore never leaves managed
                // code, and the wrap in Boot raises the message at level 0, so Lua adds no second
                // location prefix.
                string msg = e is LuaException ? e.Message : e.GetType().Name + ": " + e.Message;
                LuaDLL.lua_pushlightuserdata(L, ErrorMarker);
                LuaDLL.luaL_where(L, 2);
                string where = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_pop(L, 1);
                LuaDLL.lua_pushstring(L, where + msg);
                return 2;
            }
        }

        static void PushFunctions(IntPtr L, IEnumerable<KeyValuePair<string, LuaCSFunction>> fns)
        {
            LuaDLL.lua_newtable(L);
            foreach (var kv in fns)
            {
                if (kv.Value == null) continue;
                LuaDLL.lua_pushstring(L, kv.Key);
                PushFunction(L, kv.Value);
                LuaDLL.lua_rawset(L, -3);
            }
        }

        static IEnumerable<KeyValuePair<string, LuaCSFunction>> Pairs<T>(T[] items, Func<T, string> name, Func<T, LuaCSFunction> fn)
        {
            foreach (T i in items) yield return new KeyValuePair<string, LuaCSFunction>(name(i), fn(i));
        }

        int NewClass(string name, LuaMethod[] regs, LuaField[] fields)
        {
            PushHelper(L, "class");
            LuaDLL.lua_pushstring(L, name);
            PushFunctions(L, Pairs(regs, m => m.name, m => m.func));
            PushFunctions(L, Pairs(fields, f => f.name, f => f.getter));
            PushFunctions(L, Pairs(fields, f => f.name, f => f.setter));
            PushFunction(L, Collect);
            PushFunction(L, Describe);
            PushFunction(L, Equal);
            Call(7, 1);
            return LuaDLL.luaL_ref(L, LuaDLL.LUA_REGISTRYINDEX);
        }

        public void RegisterLib(string name, LuaMethod[] regs)
        {
            PushHelper(L, "lib");
            LuaDLL.lua_pushstring(L, name);
            PushFunctions(L, Pairs(regs, m => m.name, m => m.func));
            Call(2, 0);
        }

        /// <summary>A global table per dotted name that is also the metatable of t's handles,
        /// linked to the metatable of the nearest registered base type.</summary>
        public void RegisterLib(string name, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
        {
            classes[t] = NewClass(name, regs, fields);
            classCache.Clear();
            unlinked.Add(new KeyValuePair<Type, Type>(t, baseType));
            for (int i = unlinked.Count - 1; i >= 0; i--)
            {
                for (Type b = unlinked[i].Value; b != null; b = b.BaseType)
                {
                    int bref;
                    if (!classes.TryGetValue(b, out bref)) continue;
                    LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, classes[unlinked[i].Key]);
                    LuaDLL.lua_pushstring(L, ".base");
                    LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, bref);
                    LuaDLL.lua_rawset(L, -3);
                    LuaDLL.lua_pop(L, 1);
                    unlinked.RemoveAt(i);
                    break;
                }
            }
        }

        int ClassOf(Type t)
        {
            int r;
            if (classCache.TryGetValue(t, out r)) return r;
            r = defaultClass;
            for (Type b = t; b != null; b = b.BaseType)
                if (classes.TryGetValue(b, out r)) break;
                else r = defaultClass;
            classCache[t] = r;
            return r;
        }

        /// <summary>Pushes o as a userdata handle; the same object gets the same handle while Lua holds it.</summary>
        public void PushObject(IntPtr L, object o)
        {
            if (o == null || (o is UnityEngine.Object && (UnityEngine.Object)o == null))
            {
                LuaDLL.lua_pushnil(L);
                return;
            }
            int h;
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, handles);
            if (handleOf.TryGetValue(o, out h))
            {
                LuaDLL.lua_rawgeti(L, -1, h);
                if (!LuaDLL.lua_isnil(L, -1))
                {
                    LuaDLL.lua_remove(L, -2);
                    return;
                }
                LuaDLL.lua_pop(L, 1);
            }
            h = ++nextHandle;
            objects[h] = o;
            handleOf[o] = h;
            Marshal.WriteInt32(LuaDLL.lua_newuserdata(L, (IntPtr)4), h);
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, ClassOf(o.GetType()));
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_pushvalue(L, -1);
            LuaDLL.lua_rawseti(L, -3, h);
            LuaDLL.lua_remove(L, -2);
        }

        /// <summary>The C# object behind the handle at idx, or null.</summary>
        public object GetObject(IntPtr L, int idx)
        {
            if (LuaDLL.lua_type(L, idx) != LuaTypes.LUA_TUSERDATA || (int)LuaDLL.lua_objlen(L, idx) != 4) return null;
            object o;
            objects.TryGetValue(Marshal.ReadInt32(LuaDLL.lua_touserdata(L, idx)), out o);
            return o;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Collect(IntPtr L)
        {
            ObjectTranslator t = FromState(L);
            int h = Marshal.ReadInt32(LuaDLL.lua_touserdata(L, 1));
            object o;
            if (t.objects.TryGetValue(h, out o))
            {
                t.objects.Remove(h);
                int cur;
                if (t.handleOf.TryGetValue(o, out cur) && cur == h) t.handleOf.Remove(o);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Describe(IntPtr L)
        {
            object o = FromState(L).GetObject(L, 1);
            LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
            return 1;
        }

        // Unity's == for handles of types whose wrap brings no __eq: a destroyed object equals null.
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Equal(IntPtr L)
        {
            ObjectTranslator t = FromState(L);
            object a = t.GetObject(L, 1), b = t.GetObject(L, 2);
            bool eq = a is UnityEngine.Object || b is UnityEngine.Object ? a as UnityEngine.Object == b as UnityEngine.Object : Equals(a, b);
            LuaDLL.lua_pushboolean(L, eq ? 1 : 0);
            return 1;
        }

        /// <summary>require's loader: module names resolve through Util.LuaPath like DoFile.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Loader(IntPtr L)
        {
            string name = LuaDLL.lua_tostring(L, 1);
            string path = Util.LuaPath(name);
            if (path == null || !System.IO.File.Exists(path))
            {
                LuaDLL.lua_pushstring(L, "\n\tno file '" + path + "'");
                return 1;
            }
            Load(L, System.IO.File.ReadAllBytes(path), "@" + name.Replace('.', '/') + ".lua");
            return 1;
        }

        public static void Load(IntPtr L, byte[] chunk, string name)
        {
            if (LuaDLL.luaL_loadbuffer(L, chunk, (IntPtr)chunk.Length, name) != 0)
            {
                string msg = LuaDLL.lua_tostring(L, -1);
                LuaDLL.lua_pop(L, 1);
                throw new LuaException(msg);
            }
        }

        /// <summary>t[k] in protected mode (metamethods may run Lua code).</summary>
        public object GetField(IntPtr L, int reference, object key)
        {
            int top = LuaDLL.lua_gettop(L);
            PushHelper(L, "get");
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, reference);
            LuaScriptMgr.PushVarObject(L, key);
            try
            {
                Call(L, 2, 1);
                return LuaScriptMgr.GetVarObject(L, -1);
            }
            finally { LuaDLL.lua_settop(L, top); }
        }

        public void SetField(IntPtr L, int reference, object key, object value)
        {
            int top = LuaDLL.lua_gettop(L);
            PushHelper(L, "set");
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, reference);
            LuaScriptMgr.PushVarObject(L, key);
            LuaScriptMgr.PushVarObject(L, value);
            try { Call(L, 3, 0); }
            finally { LuaDLL.lua_settop(L, top); }
        }

        void PushHelper(IntPtr L, string name)
        {
            LuaDLL.lua_rawgeti(L, LuaDLL.LUA_REGISTRYINDEX, helpers);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.lua_rawget(L, -2);
            LuaDLL.lua_remove(L, -2);
        }

        public LuaTable getTable(IntPtr luaState, int stackPos)
        {
            return LuaDLL.lua_type(luaState, stackPos) == LuaTypes.LUA_TTABLE ? new LuaTable(luaState, stackPos) : null;
        }

        public LuaFunction getFunction(IntPtr luaState, int stackPos)
        {
            return LuaDLL.lua_type(luaState, stackPos) == LuaTypes.LUA_TFUNCTION ? new LuaFunction(luaState, stackPos) : null;
        }
    }
}

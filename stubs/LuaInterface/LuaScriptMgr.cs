// Stand-in for the ulua runtime's LuaScriptMgr: the game's Lua VM and the helpers the generated *Wrap classes call.
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class LuaMethod
{
    public string name;
    public LuaCSFunction func;

    public LuaMethod(string name, LuaCSFunction func)
    {
        this.name = name;
        this.func = func;
    }
}

public class LuaField
{
    public string name;
    public LuaCSFunction getter;
    public LuaCSFunction setter;

    public LuaField(string name, LuaCSFunction getter, LuaCSFunction setter)
    {
        this.name = name;
        this.getter = getter;
        this.setter = setter;
    }
}

/// <summary>Raw bytes that travel as a Lua string.</summary>
public class LuaStringBuffer
{
    public byte[] buffer;

    public LuaStringBuffer(byte[] buf)
    {
        buffer = buf;
    }
}

public class LuaScriptMgr
{
    static LuaScriptMgr instance;
    public LuaState lua;

    public static LuaScriptMgr Instance
    {
        // Reading Instance before any manager exists creates one here, and its constructor stores
        // it as the instance. ulua's manager only hands back the one its constructor stored, so it
        // gives null before that.
        get { return instance ?? new LuaScriptMgr(); }
    }

    public LuaScriptMgr()
    {
        instance = this;
        lua = new LuaState();
    }

    /// <summary>Registers every wrap in the VM.</summary>
    public void Start()
    {
        LuaBinder.Bind(lua.L);
    }

    public object[] DoFile(string fileName)
    {
        return lua.DoFile(fileName);
    }

    public object[] DoString(string str)
    {
        return lua.DoString(str);
    }

    public LuaFunction GetLuaFunction(string name)
    {
        return lua.GetFunction(name);
    }

    // ---- registration ----

    public static void RegisterLib(IntPtr L, string libName, Type t, LuaMethod[] regs, LuaField[] fields, Type baseType)
    {
        ObjectTranslator.FromState(L).RegisterLib(libName, t, regs, fields, baseType);
    }

    public static void RegisterLib(IntPtr L, string libName, LuaMethod[] regs)
    {
        ObjectTranslator.FromState(L).RegisterLib(libName, regs);
    }

    // ---- argument checks ----

    static string TypeName(IntPtr L, int i)
    {
        LuaTypes t = LuaDLL.lua_type(L, i);
        if (t == LuaTypes.LUA_TUSERDATA)
        {
            object o = GetLuaObject(L, i);
            if (o != null) return o.GetType().FullName;
        }
        return t == LuaTypes.LUA_TNONE ? "no value" : t.ToString().Substring(5).ToLower();
    }

    static Exception ArgError(IntPtr L, int i, string expected)
    {
        return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", i, expected, TypeName(L, i)));
    }

    public static void CheckArgsCount(IntPtr L, int count)
    {
        int n = LuaDLL.lua_gettop(L);
        if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments ({1} expected)", n, count));
    }

    /// <summary>Whether the values from index begin on suit the given C# parameter types.</summary>
    public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
    {
        for (int i = 0; i < types.Length; i++)
            if (!CheckType(L, begin + i, types[i])) return false;
        return true;
    }

    static bool CheckType(IntPtr L, int i, Type t)
    {
        if (t == typeof(object)) return true;
        LuaTypes lt = LuaDLL.lua_type(L, i);
        if (t.IsPrimitive && t != typeof(bool) && t != typeof(char) || t.IsEnum) return lt == LuaTypes.LUA_TNUMBER;
        if (t == typeof(bool)) return lt == LuaTypes.LUA_TBOOLEAN;
        switch (lt)
        {
            case LuaTypes.LUA_TNIL: return !t.IsValueType;
            case LuaTypes.LUA_TSTRING: return t == typeof(string) || t == typeof(byte[]) || t == typeof(LuaStringBuffer);
            case LuaTypes.LUA_TFUNCTION: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
            case LuaTypes.LUA_TTABLE: return t == typeof(LuaTable) || t.IsArray || t.IsValueType;
            case LuaTypes.LUA_TUSERDATA: return t.IsInstanceOfType(GetLuaObject(L, i));
        }
        return false;
    }

    // ---- readers ----

    public static double GetNumber(IntPtr L, int i)
    {
        if (LuaDLL.lua_isnumber(L, i) == 0) throw ArgError(L, i, "number");
        return LuaDLL.lua_tonumber(L, i);
    }

    public static bool GetBoolean(IntPtr L, int i)
    {
        if (LuaDLL.lua_type(L, i) != LuaTypes.LUA_TBOOLEAN) throw ArgError(L, i, "boolean");
        return LuaDLL.lua_toboolean(L, i) != 0;
    }

    /// <summary>Any value as a string (nil gives null).</summary>
    public static string GetLuaString(IntPtr L, int i)
    {
        switch (LuaDLL.lua_type(L, i))
        {
            case LuaTypes.LUA_TSTRING:
            case LuaTypes.LUA_TNUMBER:
                return LuaDLL.lua_tostring(L, i);
            case LuaTypes.LUA_TNIL:
            case LuaTypes.LUA_TNONE:
                return null;
            case LuaTypes.LUA_TBOOLEAN:
                return LuaDLL.lua_toboolean(L, i) != 0 ? "true" : "false";
        }
        object o = GetLuaObject(L, i);
        return o == null ? null : o.ToString();
    }

    public static string GetString(IntPtr L, int i)
    {
        LuaTypes t = LuaDLL.lua_type(L, i);
        if (t == LuaTypes.LUA_TNIL) return null;
        if (t != LuaTypes.LUA_TSTRING && t != LuaTypes.LUA_TNUMBER) throw ArgError(L, i, "string");
        return LuaDLL.lua_tostring(L, i);
    }

    public static LuaStringBuffer GetStringBuffer(IntPtr L, int i)
    {
        LuaTypes t = LuaDLL.lua_type(L, i);
        if (t == LuaTypes.LUA_TNIL) return null;
        if (t == LuaTypes.LUA_TSTRING) return new LuaStringBuffer(LuaDLL.lua_tobytes(L, i));
        LuaStringBuffer sb = GetLuaObject(L, i) as LuaStringBuffer;
        if (sb == null) throw ArgError(L, i, "string");
        return sb;
    }

    public static LuaFunction GetLuaFunction(IntPtr L, int i)
    {
        LuaTypes t = LuaDLL.lua_type(L, i);
        if (t == LuaTypes.LUA_TNIL) return null;
        if (t != LuaTypes.LUA_TFUNCTION) throw ArgError(L, i, "function");
        return new LuaFunction(L, i);
    }

    public static LuaFunction ToLuaFunction(IntPtr L, int i)
    {
        return ObjectTranslator.FromState(L).getFunction(L, i);
    }

    /// <summary>The value at i as a C# value: number (double), string, bool, LuaTable, LuaFunction, object, or null.</summary>
    public static object GetLuaObject(IntPtr L, int i)
    {
        switch (LuaDLL.lua_type(L, i))
        {
            case LuaTypes.LUA_TNUMBER: return LuaDLL.lua_tonumber(L, i);
            case LuaTypes.LUA_TSTRING: return LuaDLL.lua_tostring(L, i);
            case LuaTypes.LUA_TBOOLEAN: return LuaDLL.lua_toboolean(L, i) != 0;
            case LuaTypes.LUA_TTABLE: return new LuaTable(L, i);
            case LuaTypes.LUA_TFUNCTION: return new LuaFunction(L, i);
            case LuaTypes.LUA_TUSERDATA: return ObjectTranslator.FromState(L).GetObject(L, i);
        }
        return null;
    }

    public static object GetVarObject(IntPtr L, int i)
    {
        return GetLuaObject(L, i);
    }

    /// <summary>The value at i converted to t (nil gives null); anything else is a Lua error.</summary>
    public static object GetNetObject(IntPtr L, int i, Type t)
    {
        LuaTypes lt = LuaDLL.lua_type(L, i);
        if (lt == LuaTypes.LUA_TNIL) return null;
        object o = GetLuaObject(L, i);
        if (t.IsInstanceOfType(o)) return o;
        if (lt == LuaTypes.LUA_TNUMBER && t.IsEnum) return Enum.ToObject(t, (long)(double)o);
        if (lt == LuaTypes.LUA_TNUMBER && t.IsPrimitive) return Convert.ChangeType(o, t);
        throw ArgError(L, i, t.FullName);
    }

    public static object GetNetObjectSelf(IntPtr L, int i, string typeName)
    {
        object o = GetLuaObject(L, i);
        if (o == null || o is LuaBase) throw new LuaException(string.Format("object is nil, cast to {0} failed (did you call with '.' instead of ':'?)", typeName));
        return o;
    }

    /// <summary>As GetNetObject; a destroyed UnityEngine.Object reads as null.</summary>
    public static UnityEngine.Object GetUnityObject(IntPtr L, int i, Type t)
    {
        UnityEngine.Object o = (UnityEngine.Object)GetNetObject(L, i, t);
        return o == null ? null : o;
    }

    public static UnityEngine.Object GetUnityObjectSelf(IntPtr L, int i, string typeName)
    {
        UnityEngine.Object o = GetNetObjectSelf(L, i, typeName) as UnityEngine.Object;
        if (o == null) throw new LuaException(string.Format("object is destroyed or not a {0}", typeName));
        return o;
    }

    /// <summary>A table of numbers (or a string, for bytes) as T[].</summary>
    public static T[] GetArrayNumber<T>(IntPtr L, int i)
    {
        LuaTypes lt = LuaDLL.lua_type(L, i);
        if (lt == LuaTypes.LUA_TNIL) return null;
        if (lt == LuaTypes.LUA_TSTRING && typeof(T) == typeof(byte)) return (T[])(object)LuaDLL.lua_tobytes(L, i);
        if (lt == LuaTypes.LUA_TUSERDATA && GetLuaObject(L, i) is T[]) return (T[])GetLuaObject(L, i);
        if (lt != LuaTypes.LUA_TTABLE) throw ArgError(L, i, typeof(T).Name + "[]");
        int n = (int)LuaDLL.lua_objlen(L, i);
        T[] a = new T[n];
        for (int k = 0; k < n; k++)
        {
            LuaDLL.lua_rawgeti(L, i, k + 1);
            a[k] = (T)Convert.ChangeType(LuaDLL.lua_tonumber(L, -1), typeof(T));
            LuaDLL.lua_pop(L, 1);
        }
        return a;
    }

    public static object[] GetParamsObject(IntPtr L, int stackPos, int count)
    {
        object[] a = new object[Math.Max(count, 0)];
        for (int k = 0; k < a.Length; k++) a[k] = GetVarObject(L, stackPos + k);
        return a;
    }

    /// <summary>The values above oldTop as C# values.</summary>
    public static object[] GetValues(IntPtr L, int oldTop)
    {
        object[] a = new object[LuaDLL.lua_gettop(L) - oldTop];
        for (int k = 0; k < a.Length; k++) a[k] = GetVarObject(L, oldTop + 1 + k);
        return a;
    }

    // Vectors, colours and quaternions travel as tables {x=,y=,z=,w=} / {r=,g=,b=,a=}.
    static float[] GetFields(IntPtr L, int i, Type t, params string[] names)
    {
        if (LuaDLL.lua_type(L, i) != LuaTypes.LUA_TTABLE) throw ArgError(L, i, t.Name);
        int abs = i > 0 ? i : LuaDLL.lua_gettop(L) + i + 1;
        float[] v = new float[names.Length];
        for (int k = 0; k < names.Length; k++)
        {
            LuaDLL.lua_pushstring(L, names[k]);
            LuaDLL.lua_rawget(L, abs);
            v[k] = (float)LuaDLL.lua_tonumber(L, -1);
            LuaDLL.lua_pop(L, 1);
        }
        return v;
    }

    static void PushFields(IntPtr L, string[] names, params float[] v)
    {
        LuaDLL.lua_createtable(L, 0, v.Length);
        for (int k = 0; k < v.Length; k++)
        {
            LuaDLL.lua_pushstring(L, names[k]);
            LuaDLL.lua_pushnumber(L, v[k]);
            LuaDLL.lua_rawset(L, -3);
        }
    }

    static readonly string[] XYZW = { "x", "y", "z", "w" }, RGBA = { "r", "g", "b", "a" };

    public static Vector2 GetVector2(IntPtr L, int i)
    {
        float[] v = GetFields(L, i, typeof(Vector2), "x", "y");
        return new Vector2(v[0], v[1]);
    }

    public static Vector3 GetVector3(IntPtr L, int i)
    {
        float[] v = GetFields(L, i, typeof(Vector3), "x", "y", "z");
        return new Vector3(v[0], v[1], v[2]);
    }

    public static Quaternion GetQuaternion(IntPtr L, int i)
    {
        float[] v = GetFields(L, i, typeof(Quaternion), XYZW);
        return new Quaternion(v[0], v[1], v[2], v[3]);
    }

    public static Color GetColor(IntPtr L, int i)
    {
        float[] v = GetFields(L, i, typeof(Color), RGBA);
        return new Color(v[0], v[1], v[2], v[3]);
    }

    // ---- pushers ----

    public static void Push(IntPtr L, bool b) { LuaDLL.lua_pushboolean(L, b ? 1 : 0); }
    public static void Push(IntPtr L, byte n) { LuaDLL.lua_pushnumber(L, n); }
    public static void Push(IntPtr L, sbyte n) { LuaDLL.lua_pushnumber(L, n); }
    public static void Push(IntPtr L, short n) { LuaDLL.lua_pushnumber(L, n); }
    public static void Push(IntPtr L, ushort n) { LuaDLL.lua_pushnumber(L, n); }
    public static void Push(IntPtr L, int n) { LuaDLL.lua_pushnumber(L, n); }
    public static void Push(IntPtr L, uint n) { LuaDLL.lua_pushnumber(L, n); }
    public static void Push(IntPtr L, long n) { LuaDLL.lua_pushnumber(L, n); }
    public static void Push(IntPtr L, ulong n) { LuaDLL.lua_pushnumber(L, n); }
    public static void Push(IntPtr L, float n) { LuaDLL.lua_pushnumber(L, n); }
    public static void Push(IntPtr L, double n) { LuaDLL.lua_pushnumber(L, n); }
    public static void Push(IntPtr L, string s) { LuaDLL.lua_pushstring(L, s); }
    /// <summary>
    /// Enums reach Lua as plain numbers here, because PushVarObject converts them. ulua pushes an
    /// enum as a userdata object that keeps its enum type.
    /// </summary>
    public static void Push(IntPtr L, Enum e) { PushVarObject(L, e); }
    public static void Push(IntPtr L, Type t) { PushObject(L, t); }
    public static void Push(IntPtr L, UnityEngine.Object o) { PushObject(L, o); }
    /// <summary>
    /// Vectors, quaternions and colours are pushed as bare tables with no metatable. ulua builds
    /// them through its Lua-side Vector2, Vector3, Quaternion and Color types, so the methods and
    /// operators defined there are missing on these values.
    /// </summary>
    public static void Push(IntPtr L, Vector2 v) { PushFields(L, XYZW, v.x, v.y); }
    public static void Push(IntPtr L, Vector3 v) { PushFields(L, XYZW, v.x, v.y, v.z); }
    public static void Push(IntPtr L, Quaternion q) { PushFields(L, XYZW, q.x, q.y, q.z, q.w); }
    public static void Push(IntPtr L, Color c) { PushFields(L, RGBA, c.r, c.g, c.b, c.a); }
    public static void Push(IntPtr L, LuaBase r) { if (r == null) LuaDLL.lua_pushnil(L); else r.Push(L); }
    public static void Push(IntPtr L, LuaStringBuffer sb) { if (sb == null || sb.buffer == null) LuaDLL.lua_pushnil(L); else LuaDLL.lua_pushbytes(L, sb.buffer); }
    public static void Push(IntPtr L, IEnumerator e) { PushObject(L, e); }
    public static void Push(IntPtr L, object o) { PushVarObject(L, o); }

    /// <summary>Pushes o as a handle (null or a destroyed UnityEngine.Object as nil).</summary>
    public static void PushObject(IntPtr L, object o)
    {
        ObjectTranslator.FromState(L).PushObject(L, o);
    }

    /// <summary>Pushes any C# value the way its Lua form is: numbers, strings, booleans, tables,
    /// functions, vectors as tables, byte buffers as strings, other objects as handles.</summary>
    public static void PushVarObject(IntPtr L, object o)
    {
        if (o == null) LuaDLL.lua_pushnil(L);
        else if (o is bool) Push(L, (bool)o);
        else if (o is string) Push(L, (string)o);
        else if (o is Enum || o.GetType().IsPrimitive) LuaDLL.lua_pushnumber(L, Convert.ToDouble(o));
        else if (o is LuaBase) Push(L, (LuaBase)o);
        else if (o is LuaStringBuffer) Push(L, (LuaStringBuffer)o);
        else if (o is Vector2) Push(L, (Vector2)o);
        else if (o is Vector3) Push(L, (Vector3)o);
        else if (o is Quaternion) Push(L, (Quaternion)o);
        else if (o is Color) Push(L, (Color)o);
        else PushObject(L, o);
    }

    /// <summary>Pushes an array as a Lua table (1-based).</summary>
    public static void PushArray(IntPtr L, Array a)
    {
        // The array is copied into a new Lua table here, so changes made to the table in Lua never
        // reach the C# array. ulua pushes the array itself as a userdata object.
        if (a == null)
        {
            LuaDLL.lua_pushnil(L);
            return;
        }
        LuaDLL.lua_createtable(L, a.Length, 0);
        for (int k = 0; k < a.Length; k++)
        {
            PushVarObject(L, a.GetValue(k));
            LuaDLL.lua_rawseti(L, -2, k + 1);
        }
    }

    public static void PushArray<T>(IntPtr L, T[] a)
    {
        PushArray(L, (Array)a);
    }
}

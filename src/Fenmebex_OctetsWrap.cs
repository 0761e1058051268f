/*
 * Exposes Fenmebex.Octets to Lua scripts through LuaInterface. Register binds a table of static
 * callbacks and read-only field getters under one Lua name. Each callback reads its arguments from
 * the Lua stack at L, calls the matching Octets constructor, method or property, pushes any result
 * and returns how many values it pushed. Overloaded members are resolved at call time by the
 * argument count plus a CheckTypes test per branch, tried top to bottom so the first match wins.
 * Instance calls take the target object from stack slot 1, and the only shared state is the cached
 * classType.
 */
using System;
using LuaInterface;
using Fenmebex;

/// <summary>
/// Every member used by Register is static, so no instance of this class is needed to bind or call
/// anything.
/// </summary>
public class Fenmebex_OctetsWrap
{
	public Fenmebex_OctetsWrap()
	{
	}

	/// <summary>
	/// Returned unchanged by GetClassType on every call.
	/// </summary>
	static Type classType = typeof(Fenmebex.Octets);
	/// <summary>
	/// Registers the methods and read-only fields below under the Lua name "Fenmebex.Octets". Call this
	/// once per Lua state before scripts touch the type.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs a Lua-visible name with a callback. "New" maps to the constructor
		// dispatcher rather than to a method of that name. Equals and GetHashCode here refer to
		// the static IntPtr callbacks below, not to the object members.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Wrap", Wrap),
			new LuaMethod("Reserve", Reserve),
			new LuaMethod("Replace", Replace),
			new LuaMethod("Resize", Resize),
			new LuaMethod("Clear", Clear),
			new LuaMethod("Swap", Swap),
			new LuaMethod("Append", Append),
			new LuaMethod("Erase", Erase),
			new LuaMethod("EraseAndCompact", EraseAndCompact),
			new LuaMethod("Insert", Insert),
			new LuaMethod("GetBytes", GetBytes),
			new LuaMethod("GetByte", GetByte),
			new LuaMethod("SetByte", SetByte),
			new LuaMethod("CompareTo", CompareTo),
			new LuaMethod("Equals", Equals),
			new LuaMethod("GetHashCode", GetHashCode),
			new LuaMethod("ToHexString", ToHexString),
			new LuaMethod("New", _CreateFenmebex_Octets),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each field has a getter and a null setter, so only reading these four values is bound
		// for Lua.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("ByteArray", get_ByteArray, null),
			new LuaField("Count", get_Count, null),
			new LuaField("Capacity", get_Capacity, null),
			new LuaField("Remaining", get_Remaining, null),
		};

		// The regs and fields arrays built above are the whole Lua surface registered for the
		// type, with typeof(object) passed as the base type.
		LuaScriptMgr.RegisterLib(L, "Fenmebex.Octets", typeof(Fenmebex.Octets), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFenmebex_Octets(IntPtr L)
	{
		// The number of values on the stack is the argument count. For example, Octets.New() gives
		// 0 and Octets.New(buf, 2, 4) gives 3.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			Fenmebex.Octets obj = new Fenmebex.Octets();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// The one-argument cases are tested in the order byte[], Octets, int. A single
			// argument reaches the int constructor only if neither earlier CheckTypes call accepts
			// it, so reordering these branches can change which constructor a value reaches.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Fenmebex.Octets obj = new Fenmebex.Octets(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets)))
		{
			Fenmebex.Octets arg0 = (Fenmebex.Octets)LuaScriptMgr.GetNetObject(L, 1, typeof(Fenmebex.Octets));
			Fenmebex.Octets obj = new Fenmebex.Octets(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
		{
			// The cast truncates the Lua number toward zero, so 3.9 becomes 3.
			Int32 arg0 = (Int32)LuaScriptMgr.GetNumber(L, 1);
			Fenmebex.Octets obj = new Fenmebex.Octets(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(int), typeof(int)))
		{
			// Three arguments try an Octets source before a byte[] source. In each case the two
			// ints are passed unchanged to the matching constructor.
			Fenmebex.Octets arg0 = (Fenmebex.Octets)LuaScriptMgr.GetNetObject(L, 1, typeof(Fenmebex.Octets));
			Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg2 = (Int32)LuaScriptMgr.GetNumber(L, 3);
			Fenmebex.Octets obj = new Fenmebex.Octets(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(int), typeof(int)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg2 = (Int32)LuaScriptMgr.GetNumber(L, 3);
			Fenmebex.Octets obj = new Fenmebex.Octets(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// Any other count or type mix, such as two arguments, reaches this error. luaL_error
		// raises a Lua error, and the trailing return is there only because C# requires every path
		// to return a value.
		LuaDLL.luaL_error(L, "invalid arguments to method: Fenmebex.Octets.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ByteArray(IntPtr L)
	{
		// Slot 1 holds the object the field is read from.
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Fenmebex.Octets target = (Fenmebex.Octets)obj;
		// A null target means slot 1 did not yield an Octets. A Lua table is reported as an
		// unknown member and anything else as indexing nil, and the error is raised before target
		// is dereferenced below.
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name ByteArray");
			else
				LuaDLL.luaL_error(L, "attempt to index ByteArray on a nil value");
		}
		LuaScriptMgr.PushArray(L, target.ByteArray);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Fenmebex.Octets target = (Fenmebex.Octets)obj;
		// Same null handling as get_ByteArray, differing only in the member name in the messages.
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Count");
			else
				LuaDLL.luaL_error(L, "attempt to index Count on a nil value");
		}
		LuaScriptMgr.Push(L, target.Count);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Capacity(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Fenmebex.Octets target = (Fenmebex.Octets)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Capacity");
			else
				LuaDLL.luaL_error(L, "attempt to index Capacity on a nil value");
		}
		LuaScriptMgr.Push(L, target.Capacity);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Remaining(IntPtr L)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		Fenmebex.Octets target = (Fenmebex.Octets)obj;
		if (target == null) {
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
				LuaDLL.luaL_error(L, "unknown member name Remaining");
			else
				LuaDLL.luaL_error(L, "attempt to index Remaining on a nil value");
		}
		LuaScriptMgr.Push(L, target.Remaining);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Wrap(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Wrap dispatches on count alone, with no CheckTypes test: one argument is read as a byte
		// array, two as a byte array plus an int. Converting the values is left to GetArrayNumber
		// and GetNumber.
		if (count == 1)
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Fenmebex.Octets o = Fenmebex.Octets.Wrap(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2)
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 2);
			Fenmebex.Octets o = Fenmebex.Octets.Wrap(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Fenmebex.Octets.Wrap");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reserve(IntPtr L)
	{
		// The argument count is fixed at the object plus one size. Nothing is pushed afterwards,
		// so the callback returns 0 results.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// Slot 1 is the receiver, as Lua's colon syntax obj:Reserve(n) supplies it.
		Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		obj.Reserve(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Replace(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The Replace source is either a byte array or an Octets, optionally followed by two ints.
		// For each count, byte[] is tested before Octets, so the first accepting branch decides
		// the overload.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(byte[])))
		{
			Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			Fenmebex.Octets o = obj.Replace(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(Fenmebex.Octets)))
		{
			Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
			// Here the source is read with GetLuaObject and cast, whereas Swap and CompareTo use
			// GetNetObject with an explicit type.
			Fenmebex.Octets arg0 = (Fenmebex.Octets)LuaScriptMgr.GetLuaObject(L, 2);
			Fenmebex.Octets o = obj.Replace(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(byte[]), typeof(int), typeof(int)))
		{
			Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			// CheckTypes has already accepted slots 3 and 4 as int, so they are read directly with
			// lua_tonumber and truncated toward zero; for example, 1.5 becomes 1.
			int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
			Fenmebex.Octets o = obj.Replace(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(Fenmebex.Octets), typeof(int), typeof(int)))
		{
			Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
			Fenmebex.Octets arg0 = (Fenmebex.Octets)LuaScriptMgr.GetLuaObject(L, 2);
			int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
			Fenmebex.Octets o = obj.Replace(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Fenmebex.Octets.Replace");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Resize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The Octets returned by Resize is pushed back to Lua, so a script can chain further calls
		// on it.
		Fenmebex.Octets o = obj.Resize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
		Fenmebex.Octets o = obj.Clear();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Swap(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
		// The second Octets is taken by type from slot 2. Both objects are handed to Octets.Swap,
		// and its return value is pushed.
		Fenmebex.Octets arg0 = (Fenmebex.Octets)LuaScriptMgr.GetNetObject(L, 2, typeof(Fenmebex.Octets));
		Fenmebex.Octets o = obj.Swap(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Append(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Two-argument Append tries byte[], then Octets, then a single byte. Four arguments add a
		// pair of ints after a byte[] or Octets source, again in that order.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(byte[])))
		{
			Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			Fenmebex.Octets o = obj.Append(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(Fenmebex.Octets)))
		{
			Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
			Fenmebex.Octets arg0 = (Fenmebex.Octets)LuaScriptMgr.GetLuaObject(L, 2);
			Fenmebex.Octets o = obj.Append(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(byte)))
		{
			Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
			// The byte branch converts the Lua number with a direct cast, so a whole number from 0
			// to 255 passes unchanged; for example, 65 stays 65.
			byte arg0 = (byte)LuaDLL.lua_tonumber(L, 2);
			Fenmebex.Octets o = obj.Append(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(byte[]), typeof(int), typeof(int)))
		{
			Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
			Fenmebex.Octets o = obj.Append(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(Fenmebex.Octets), typeof(int), typeof(int)))
		{
			Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
			Fenmebex.Octets arg0 = (Fenmebex.Octets)LuaScriptMgr.GetLuaObject(L, 2);
			int arg1 = (int)LuaDLL.lua_tonumber(L, 3);
			int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
			Fenmebex.Octets o = obj.Append(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Fenmebex.Octets.Append");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Erase(IntPtr L)
	{
		// Exactly three values are required: the receiver and two ints, each truncated from its
		// Lua number.
		LuaScriptMgr.CheckArgsCount(L, 3);
		Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Both arguments are passed through as given, so their meaning follows Fenmebex.Octets.Erase.
		// The result is pushed for chaining.
		Fenmebex.Octets o = obj.Erase(arg0, arg1);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EraseAndCompact(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		// Nothing is pushed and 0 is returned, so in Lua this call yields no value, unlike Erase,
		// which returns the object.
		obj.EraseAndCompact(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Insert(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Insert reads the position int from slot 2, before the source, and an optional int pair
		// from slots 4 and 5. As elsewhere, byte[] is tested before Octets.
		if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(int), typeof(byte[])))
		{
			Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
			Fenmebex.Octets o = obj.Insert(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(int), typeof(Fenmebex.Octets)))
		{
			Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			Fenmebex.Octets arg1 = (Fenmebex.Octets)LuaScriptMgr.GetLuaObject(L, 3);
			Fenmebex.Octets o = obj.Insert(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(int), typeof(byte[]), typeof(int), typeof(int)))
		{
			Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
			int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
			int arg3 = (int)LuaDLL.lua_tonumber(L, 5);
			Fenmebex.Octets o = obj.Insert(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets), typeof(int), typeof(Fenmebex.Octets), typeof(int), typeof(int)))
		{
			Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
			int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
			Fenmebex.Octets arg1 = (Fenmebex.Octets)LuaScriptMgr.GetLuaObject(L, 3);
			int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
			int arg3 = (int)LuaDLL.lua_tonumber(L, 5);
			Fenmebex.Octets o = obj.Insert(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: Fenmebex.Octets.Insert");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBytes(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
		// The array from GetBytes goes out through PushArray, the same path get_ByteArray uses for
		// the ByteArray property.
		byte[] o = obj.GetBytes();
		LuaScriptMgr.PushArray(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetByte(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The index is truncated from the Lua number, and the returned byte reaches Lua as a
		// number.
		byte o = obj.GetByte(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetByte(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		// The new value goes through GetNumber and a byte cast, so an in-range whole number such
		// as 200 is stored as given.
		byte arg1 = (byte)LuaScriptMgr.GetNumber(L, 3);
		obj.SetByte(arg0, arg1);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompareTo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
		// The comparison result is pushed as a number, and its sign convention is whatever
		// Octets.CompareTo defines.
		Fenmebex.Octets arg0 = (Fenmebex.Octets)LuaScriptMgr.GetNetObject(L, 2, typeof(Fenmebex.Octets));
		Int32 o = obj.CompareTo(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.Octets obj = LuaScriptMgr.GetVarObject(L, 1) as Fenmebex.Octets;
		object arg0 = LuaScriptMgr.GetVarObject(L, 2);
		// When the first argument is an Octets, equality is decided by Fenmebex.Octets.Equals. For any
		// other first value, the "as" cast gives null, so the result is whether the second
		// argument is nil.
		bool o = obj != null ? obj.Equals(arg0) : arg0 == null;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
		// The hash comes from Fenmebex.Octets.GetHashCode and is pushed as a Lua number.
		Int32 o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToHexString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.Octets obj = (Fenmebex.Octets)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.Octets");
		// The text layout is whatever Fenmebex.Octets.ToHexString produces. The wrapper only passes it
		// through.
		string o = obj.ToHexString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}

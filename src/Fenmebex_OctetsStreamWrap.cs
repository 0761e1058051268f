/*
 * Builds the Lua library for Fenmebex.OctetsStream. Scripts can create a stream, write values with
 * the Marshal entries, read typed values with the Unmarshal entries, and read Data, Position,
 * Remaining and Eos. Each instance callback takes the stream from slot 1 and converts the
 * remaining slots. Write calls, Rollback and Unmarshal push the stream they return, so calls can
 * be chained, while each typed read pushes one converted value. New, Marshal and UnmarshalBytes
 * pick a branch by slot count and then, where counts match, by the first CheckTypes test that
 * succeeds.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Fenmebex.OctetsStream to Lua. Methods that return the stream push the same object back, so
/// scripts can chain calls such as s:Marshal(a):Marshal(b).
/// </summary>
public class Fenmebex_OctetsStreamWrap
{
	public Fenmebex_OctetsStreamWrap()
	{
	}

	private static System.Type classType = typeof(Fenmebex.OctetsStream);

	public static void Register(System.IntPtr L)
	{
		// "New" and "GetClassType" work at library level and take no stream from slot 1; every
		// other entry expects one as the receiver.
		LuaMethod[] regs = new LuaMethod[] {
			new LuaMethod("Begin", Begin),
			new LuaMethod("Rollback", Rollback),
			new LuaMethod("Marshal", Marshal),
			new LuaMethod("MarshalSize", MarshalSize),
			new LuaMethod("UnmarshalBool", UnmarshalBool),
			new LuaMethod("UnmarshalByte", UnmarshalByte),
			new LuaMethod("UnmarshalSbyte", UnmarshalSbyte),
			new LuaMethod("UnmarshalUshort", UnmarshalUshort),
			new LuaMethod("UnmarshalShort", UnmarshalShort),
			new LuaMethod("UnmarshalUint", UnmarshalUint),
			new LuaMethod("UnmarshalInt", UnmarshalInt),
			new LuaMethod("UnmarshalUlong", UnmarshalUlong),
			new LuaMethod("UnmarshalLong", UnmarshalLong),
			new LuaMethod("UnmarshalFloat", UnmarshalFloat),
			new LuaMethod("UnmarshalDouble", UnmarshalDouble),
			new LuaMethod("UnmarshalOctets", UnmarshalOctets),
			new LuaMethod("UnmarshalBytes", UnmarshalBytes),
			new LuaMethod("UnmarshalString", UnmarshalString),
			new LuaMethod("Unmarshal", Unmarshal),
			new LuaMethod("UnmarshalSize", UnmarshalSize),
			new LuaMethod("MarshalBytes", MarshalBytes),
			new LuaMethod("New", _CreateFenmebex_OctetsStream),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each property has a getter and a null setter, so scripts can read these four values but
		// this binding gives them no way to assign them.
		LuaField[] fields = new LuaField[] {
			new LuaField("Data", get_Data, null),
			new LuaField("Position", get_Position, null),
			new LuaField("Remaining", get_Remaining, null),
			new LuaField("Eos", get_Eos, null),
		};

		LuaScriptMgr.RegisterLib(L, "Fenmebex.OctetsStream", typeof(Fenmebex.OctetsStream), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFenmebex_OctetsStream(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Zero arguments use the parameterless constructor. With one argument, Octets is tested
		// before a number, so a number such as 64.5 reaches the Int32 branch as 64. Any other
		// single value, or any other count, raises a Lua error.
		if (count == 0)
		{
			Fenmebex.OctetsStream obj = new Fenmebex.OctetsStream();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.Octets)))
		{
			Fenmebex.Octets arg0 = (Fenmebex.Octets)LuaScriptMgr.GetNetObject(L, 1, typeof(Fenmebex.Octets));
			Fenmebex.OctetsStream obj = new Fenmebex.OctetsStream(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32)))
		{
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
			Fenmebex.OctetsStream obj = new Fenmebex.OctetsStream(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Fenmebex.OctetsStream.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Data(IntPtr L)
	{
		// Slot 1 holds the object being indexed. If it yields null, the Lua type of that slot
		// picks the message: a table gets "unknown member name" and any other value gets the
		// nil-index message.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Data");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Data on a nil value");
			}
		}

		// luaL_error does not return normally, so this push is reached only with a non-null
		// stream.
		LuaScriptMgr.PushObject(L, obj.Data);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Position(IntPtr L)
	{
		// Same null handling as get_Data; only the member name in the messages differs.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Position");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Position on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Position);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Remaining(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Remaining");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Remaining on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Remaining);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Eos(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name Eos");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index Eos on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.Eos);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Begin(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.Int32 o = obj.Begin();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Rollback(IntPtr L)
	{
		// The second slot is truncated to Int32 before Rollback receives it. The stream Rollback
		// returns is pushed, so s:Rollback(n) can begin a chain.
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		Fenmebex.OctetsStream o = obj.Rollback(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Marshal(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The first branch whose CheckTypes test matches wins, so moving a branch changes which
		// overload a value reaches.
		if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.OctetsStream), typeof(System.String)))
		{
			Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
			System.String arg0 = LuaScriptMgr.GetString(L, 2);
			Fenmebex.OctetsStream o = obj.Marshal(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.OctetsStream), typeof(Fenmebex.IMarshal)))
		{
			Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
			// Once CheckTypes has accepted slot 2 as IMarshal, GetLuaObject reads it without a
			// further conversion. Unmarshal, by contrast, goes through GetNetObject against
			// IMarshal.
			Fenmebex.IMarshal arg0 = (Fenmebex.IMarshal)LuaScriptMgr.GetLuaObject(L, 2);
			Fenmebex.OctetsStream o = obj.Marshal(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.OctetsStream), typeof(byte[])))
		{
			Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
			// GetArrayNumber<byte> turns the Lua value in slot 2 into a byte[] for
			// Marshal(byte[]). MarshalBytes reads its argument the same way.
			System.Byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			Fenmebex.OctetsStream o = obj.Marshal(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.OctetsStream), typeof(System.Double)))
		{
			Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
			// Unlike the integer casts elsewhere in this file, the number is passed as a double
			// without truncation, so 1.5 reaches Marshal as 1.5.
			double arg0 = LuaDLL.lua_tonumber(L, 2);
			Fenmebex.OctetsStream o = obj.Marshal(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Fenmebex.OctetsStream), typeof(Fenmebex.Octets)))
		{
			Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
			Fenmebex.Octets arg0 = (Fenmebex.Octets)LuaScriptMgr.GetLuaObject(L, 2);
			Fenmebex.OctetsStream o = obj.Marshal(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Fenmebex.OctetsStream.Marshal");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MarshalSize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		// The size is truncated to Int32, so 10.7 becomes 10. The stream MarshalSize returns is
		// pushed, so calls can be chained.
		System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
		Fenmebex.OctetsStream o = obj.MarshalSize(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalBool(IntPtr L)
	{
		// Each typed read accepts only the receiver, makes one call on the stream and pushes the
		// result through the Push overload for that C# type.
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.Boolean o = obj.UnmarshalBool();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalByte(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.Byte o = obj.UnmarshalByte();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalSbyte(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.SByte o = obj.UnmarshalSbyte();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalUshort(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.UInt16 o = obj.UnmarshalUshort();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalShort(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.Int16 o = obj.UnmarshalShort();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalUint(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.UInt32 o = obj.UnmarshalUint();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalInt(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.Int32 o = obj.UnmarshalInt();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalUlong(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.UInt64 o = obj.UnmarshalUlong();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalLong(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.Int64 o = obj.UnmarshalLong();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalFloat(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.Single o = obj.UnmarshalFloat();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalDouble(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.Double o = obj.UnmarshalDouble();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalOctets(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		// The Octets result goes through PushObject, so the script gets an object it can pass back
		// to Marshal's Octets branch or to New.
		Fenmebex.Octets o = obj.UnmarshalOctets();
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalBytes(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// One slot calls UnmarshalBytes(), and two slots call UnmarshalBytes(int) with slot 2
		// truncated to Int32. Either way the byte[] is pushed with PushArray, and any other count
		// raises a Lua error.
		if (count == 1)
		{
			Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
			System.Byte[] o = obj.UnmarshalBytes();
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		else if (count == 2)
		{
			Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			System.Byte[] o = obj.UnmarshalBytes(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Fenmebex.OctetsStream.UnmarshalBytes");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalString(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		System.String o = obj.UnmarshalString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Unmarshal(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		// Unlike the typed reads, this takes a target object from slot 2, converted by
		// GetNetObject against IMarshal. It pushes the stream returned by Unmarshal, not a decoded
		// value.
		Fenmebex.IMarshal arg0 = (Fenmebex.IMarshal)LuaScriptMgr.GetNetObject(L, 2, typeof(Fenmebex.IMarshal));
		Fenmebex.OctetsStream o = obj.Unmarshal(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnmarshalSize(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		// The Int32 from UnmarshalSize is pushed as a value, whereas MarshalSize pushes the
		// stream.
		System.Int32 o = obj.UnmarshalSize();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MarshalBytes(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Fenmebex.OctetsStream obj = (Fenmebex.OctetsStream)LuaScriptMgr.GetNetObjectSelf(L, 1, "Fenmebex.OctetsStream");
		// Slot 2 is read as in Marshal's byte[] branch, but the call goes to MarshalBytes, a
		// separate method from Marshal(byte[]); the stream it returns is pushed.
		System.Byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
		Fenmebex.OctetsStream o = obj.MarshalBytes(arg0);
		LuaScriptMgr.PushObject(L, o);
		return 1;
	}
}

/// <summary>
/// Exposes Game.Platform.Interface to Lua by registering static callbacks under the name
/// "Game.Platform.Interface". Register must run against a Lua state before scripts can reach any of
/// them. Each callback follows the same path: check the Lua argument count, take the target object
/// from stack slot 1, read the remaining slots as C# values, call the matching instance member, and
/// push any result back. Every callback returns how many values it pushed, either 0 or 1. Creating
/// an object from Lua is refused, so scripts use the static Create call and the read-only Instance
/// field.
/// </summary>
public class Game_Platform_InterfaceWrap
{
	/// <summary>
	/// The System.Type that GetClassType hands back to Lua. It is built once, and the same object
	/// is pushed on every call.
	/// </summary>
	private static System.Type classType = typeof(Game.Platform.Interface);

	/// <summary>
	/// Takes the native Lua state pointer. The callbacks below can be reached from Lua only through
	/// the two tables built here and passed to RegisterLib.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Each entry binds the string a script calls to one static callback. The string is the
		// Lua-side contract, so renaming a string breaks scripts that use it. Renaming a callback
		// only needs its entry here updated. "New" is bound to the stub that refuses construction.
		LuaMethod[] regs =  new LuaMethod[]
		{
			new LuaMethod("Create", Create),
			new LuaMethod("Init", Init),
			new LuaMethod("Release", Release),
			new LuaMethod("GetPath", GetPath),
			new LuaMethod("GetExternalStorageDirectory", GetExternalStorageDirectory),
			new LuaMethod("GetBundlePath", GetBundlePath),
			new LuaMethod("GetWritePath", GetWritePath),
			new LuaMethod("GetReadPath", GetReadPath),
			new LuaMethod("GetTotalMemory", GetTotalMemory),
			new LuaMethod("GetAvailableMemory", GetAvailableMemory),
			new LuaMethod("Install", Install),
			new LuaMethod("GetRuntime", GetRuntime),
			new LuaMethod("IsAppStoreVersion", IsAppStoreVersion),
			new LuaMethod("GetSDKPlatform", GetSDKPlatform),
			new LuaMethod("GetSDKPlatformName", GetSDKPlatformName),
			new LuaMethod("GetNetWorkMode", GetNetWorkMode),
			new LuaMethod("GetTestStatus", GetTestStatus),
			new LuaMethod("InitSDK", InitSDK),
			new LuaMethod("EscapeSDK", EscapeSDK),
			new LuaMethod("IsSDKFinished", IsSDKFinished),
			new LuaMethod("Login", Login),
			new LuaMethod("Logout", Logout),
			new LuaMethod("SubmitUserInfo", SubmitUserInfo),
			new LuaMethod("Pay", Pay),
			new LuaMethod("GetChannelId", GetChannelId),
			new LuaMethod("GetChannelName", GetChannelName),
			new LuaMethod("GetVersion", GetVersion),
			new LuaMethod("GetRelatedPath", GetRelatedPath),
			new LuaMethod("GetLoginStatus", GetLoginStatus),
			new LuaMethod("GetUserId", GetUserId),
			new LuaMethod("GetUserName", GetUserName),
			new LuaMethod("GetToken", GetToken),
			new LuaMethod("SetToken", SetToken),
			new LuaMethod("SetUserInfo", SetUserInfo),
			new LuaMethod("CheckGuestAccount", CheckGuestAccount),
			new LuaMethod("ChangeAccount", ChangeAccount),
			new LuaMethod("StartAccountHome", StartAccountHome),
			new LuaMethod("StartForum", StartForum),
			new LuaMethod("ShowToolBar", ShowToolBar),
			new LuaMethod("HideToolBar", HideToolBar),
			new LuaMethod("IsCydia", IsCydia),
			new LuaMethod("IsPad", IsPad),
			new LuaMethod("IsHdVersion", IsHdVersion),
			new LuaMethod("StartWebView", StartWebView),
			new LuaMethod("OpenUrl", OpenUrl),
			new LuaMethod("SendSMS", SendSMS),
			new LuaMethod("SendWeibo", SendWeibo),
			new LuaMethod("SendWeChat", SendWeChat),
			new LuaMethod("IsUpdateState", IsUpdateState),
			new LuaMethod("CheckVersion", CheckVersion),
			new LuaMethod("GetProgress", GetProgress),
			new LuaMethod("GetCurrentState", GetCurrentState),
			new LuaMethod("GetMemInfo", GetMemInfo),
			new LuaMethod("GetUDID", GetUDID),
			new LuaMethod("GetPlatform", GetPlatform),
			new LuaMethod("Voice_SetSamplerate", Voice_SetSamplerate),
			new LuaMethod("Voice_SetDenoise", Voice_SetDenoise),
			new LuaMethod("Voice_GetFileLength", Voice_GetFileLength),
			new LuaMethod("Voice_GetVolume", Voice_GetVolume),
			new LuaMethod("Voice_Open", Voice_Open),
			new LuaMethod("Voice_Start", Voice_Start),
			new LuaMethod("Voice_Stop", Voice_Stop),
			new LuaMethod("InitLogSystem", InitLogSystem),
			new LuaMethod("MonitorBatteryState", MonitorBatteryState),
			new LuaMethod("OpenAlbum", OpenAlbum),
			new LuaMethod("New", _CreateGame_Platform_Interface),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Instance gets a getter and a null setter, so only reading is wired up. Each read pushes
		// whatever the static Instance property holds at that moment.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("Instance", get_Instance, null),
		};

		// Registers the methods and the field with object as the base type. Every GetNetObjectSelf
		// call below repeats the same dotted name. If the name changes here, those strings must
		// change with it.
		LuaScriptMgr.RegisterLib(L, "Game.Platform.Interface", typeof(Game.Platform.Interface), regs, fields, typeof(object));
	}

	/// <summary>
	/// Bound to "New". luaL_error raises a Lua error, so a script asking for a new object gets an
	/// error message instead. The trailing return 0 exists only for the callback signature. The
	/// attribute on this and every other callback marks a static method as callable from native
	/// Lua. Ahead-of-time compiled builds need this to turn the method into a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGame_Platform_Interface(System.IntPtr L)
	{
		LuaInterface.LuaDLL.luaL_error(L, "Game.Platform.Interface class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Checks no argument count and ignores anything passed. It pushes the cached type and reports
	/// one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter behind the Instance field. It checks no arguments and always reports exactly one
	/// pushed value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		LuaScriptMgr.PushObject(L, Game.Platform.Interface.Instance);
		return 1;
	}

	/// <summary>
	/// A static call, so it expects zero arguments. Scripts must call it with a dot, as
	/// Game.Platform.Interface.Create(). A colon call would pass the class table as an extra
	/// argument, making the count 1 instead of 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Create(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		Game.Platform.Interface.Create();
		return 0;
	}

	/// <summary>
	/// From here on, every instance callback counts self as argument 1. The expected count is
	/// therefore one more than the C# parameter count. For example, Instance:Init() supplies
	/// exactly 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Slot 1 must hold the wrapped Game.Platform.Interface object; the cast yields the object
		// whose member is then called. The same line opens every instance callback below.
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		obj.Init();
		return 0;
	}

	/// <summary>
	/// Same shape as Init: self only, and nothing is pushed back, so the Lua call yields no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Release(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		obj.Release();
		return 0;
	}

	/// <summary>
	/// Count 2 is self plus one string. For example, Instance:GetPath("cfg") fills slots 1 and 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		// The Lua string in slot 2 goes unchanged to GetPath. The returned string is pushed as the
		// single result.
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.GetPath(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self only; the string result is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetExternalStorageDirectory(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string o = obj.GetExternalStorageDirectory();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same layout as GetPath: one string in slot 2, one string result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBundlePath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.GetBundlePath(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same layout as GetPath, forwarding slot 2 to GetWritePath.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetWritePath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.GetWritePath(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same layout as GetPath, forwarding slot 2 to GetReadPath.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetReadPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.GetReadPath(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The int result reaches Lua as a number. Any unit it carries is set by GetTotalMemory, not
	/// here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTotalMemory(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		int o = obj.GetTotalMemory();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same as GetTotalMemory but forwards to GetAvailableMemory.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAvailableMemory(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		int o = obj.GetAvailableMemory();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One string argument in slot 2. Unlike the path getters, this forwards to Install, and its
	/// string result is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Install(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.Install(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The result is a byte, so Lua receives a number from 0 to 255.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRuntime(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		byte o = obj.GetRuntime();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes the bool result, which Lua sees as true or false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsAppStoreVersion(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		bool o = obj.IsAppStoreVersion();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The int result from GetSDKPlatform is pushed as a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSDKPlatform(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		int o = obj.GetSDKPlatform();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// String counterpart of GetSDKPlatform, read from GetSDKPlatformName.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSDKPlatformName(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string o = obj.GetSDKPlatformName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns a Game.Platform.NetworkMode rather than a plain number. Lua receives whatever the
	/// Push overload chosen for that enum type produces.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetNetWorkMode(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		Game.Platform.NetworkMode o = obj.GetNetWorkMode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self only; the int result is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTestStatus(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		int o = obj.GetTestStatus();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self only and no result, so any outcome of InitSDK must be read later, for example through
	/// IsSDKFinished.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitSDK(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		obj.InitSDK();
		return 0;
	}

	/// <summary>
	/// Unlike InitSDK, this pushes a bool result back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int EscapeSDK(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		bool o = obj.EscapeSDK();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self only; the bool result is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsSDKFinished(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		bool o = obj.IsSDKFinished();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No arguments beyond self and no result; Login's outcome is not returned by this call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Login(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		obj.Login();
		return 0;
	}

	/// <summary>
	/// Same shape as Login: self only, nothing pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Logout(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		obj.Logout();
		return 0;
	}

	/// <summary>
	/// Count 6 is self plus five values. Slots 2, 3, 4 and 6 are read as strings and slot 5 as a
	/// number, matching SubmitUserInfo's parameter order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SubmitUserInfo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 6);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		// Lua numbers are doubles, and the cast truncates toward zero: 12.9 becomes 12, and -3.5
		// becomes -3. Values outside the int range do not give a meaningful int.
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		string arg4 = LuaScriptMgr.GetLuaString(L, 6);
		obj.SubmitUserInfo(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}

	/// <summary>
	/// Count 8 is self plus seven values: three strings, two numbers and two more strings, in the
	/// order Pay declares them. A Lua call with one argument too few or too many fails the count
	/// check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Pay(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 8);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		string arg2 = LuaScriptMgr.GetLuaString(L, 4);
		// Slots 5 and 6 are each truncated to int. For example, 6.0 and 1.99 arrive as 6 and 1, so
		// fractional amounts lose their fraction here.
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
		string arg5 = LuaScriptMgr.GetLuaString(L, 7);
		string arg6 = LuaScriptMgr.GetLuaString(L, 8);
		obj.Pay(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
		return 0;
	}

	/// <summary>
	/// Self only; the int result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetChannelId(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		int o = obj.GetChannelId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self only; the string result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetChannelName(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string o = obj.GetChannelName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self only; the string from GetVersion is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetVersion(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string o = obj.GetVersion();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Same layout as GetPath: one string in slot 2, one string result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetRelatedPath(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string o = obj.GetRelatedPath(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The status comes back as an int, not a bool, so Lua must compare it against numbers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLoginStatus(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		int o = obj.GetLoginStatus();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The result is a long and goes through the Push overload for long.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetUserId(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		long o = obj.GetUserId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self only; the string result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetUserName(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string o = obj.GetUserName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self only; the string result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetToken(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string o = obj.GetToken();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Count 3 is self, a string in slot 2 and a number in slot 3. The number is truncated to int,
	/// so 3600.7 becomes 3600.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetToken(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
		obj.SetToken(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// Count 3 is self and two strings, passed in slot order to SetUserInfo.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetUserInfo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		obj.SetUserInfo(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// No arguments beyond self and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckGuestAccount(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		obj.CheckGuestAccount();
		return 0;
	}

	/// <summary>
	/// Same shape as CheckGuestAccount: self only, nothing pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeAccount(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		obj.ChangeAccount();
		return 0;
	}

	/// <summary>
	/// Self only and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartAccountHome(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		obj.StartAccountHome();
		return 0;
	}

	/// <summary>
	/// Self only and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartForum(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		obj.StartForum();
		return 0;
	}

	/// <summary>
	/// Paired with HideToolBar. Both take self only and push nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowToolBar(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		obj.ShowToolBar();
		return 0;
	}

	/// <summary>
	/// Counterpart of ShowToolBar.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HideToolBar(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		obj.HideToolBar();
		return 0;
	}

	/// <summary>
	/// Self only; the bool result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCydia(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		bool o = obj.IsCydia();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self only; the bool result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsPad(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		bool o = obj.IsPad();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self only; the bool result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsHdVersion(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		bool o = obj.IsHdVersion();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// One string in slot 2 and no result; OpenUrl below has the same shape.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartWebView(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.StartWebView(arg0);
		return 0;
	}

	/// <summary>
	/// Same shape as StartWebView, forwarding slot 2 to OpenUrl.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OpenUrl(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.OpenUrl(arg0);
		return 0;
	}

	/// <summary>
	/// Count 3 is self and two strings. Their order follows SendSMS's parameters, so swapping them
	/// in Lua swaps them in C#.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendSMS(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		obj.SendSMS(arg0, arg1);
		return 0;
	}

	/// <summary>
	/// One string in slot 2; nothing is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendWeibo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SendWeibo(arg0);
		return 0;
	}

	/// <summary>
	/// Same layout as SendWeibo.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendWeChat(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.SendWeChat(arg0);
		return 0;
	}

	/// <summary>
	/// Self only; the bool result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsUpdateState(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		bool o = obj.IsUpdateState();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns a bool at once, so any longer-running check must be observed through GetProgress and
	/// GetCurrentState.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckVersion(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		bool o = obj.CheckVersion();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The int result is pushed as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetProgress(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		int o = obj.GetProgress();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// The state arrives as an int code; its meaning is defined by GetCurrentState.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurrentState(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		int o = obj.GetCurrentState();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Unlike GetTotalMemory, this returns a string, which is pushed unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMemInfo(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string o = obj.GetMemInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self only; the string result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetUDID(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string o = obj.GetUDID();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// A string result, unlike GetSDKPlatform, which returns an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlatform(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string o = obj.GetPlatform();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Count 2 is self and a number. The number is truncated to int before the call, so 16000.5
	/// becomes 16000, and the bool result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Voice_SetSamplerate(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.Voice_SetSamplerate(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Voice_SetDenoise(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		// Slot 2 is read with GetBoolean, so the script should pass true or false rather than a
		// number or string.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.Voice_SetDenoise(arg0);
		return 0;
	}

	/// <summary>
	/// Self only; the int result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Voice_GetFileLength(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		int o = obj.Voice_GetFileLength();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Self only; the int result is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Voice_GetVolume(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		int o = obj.Voice_GetVolume();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Count 3 is self, a boolean in slot 2 and a string in slot 3, passed in that order. Whether
	/// the open succeeded comes back as a bool.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Voice_Open(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		bool o = obj.Voice_Open(arg0, arg1);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Returns a bool, so a script can check success after Voice_Open before recording.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Voice_Start(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		bool o = obj.Voice_Start();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// No result, unlike Voice_Start, so Lua cannot tell from this call whether stopping worked.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Voice_Stop(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		obj.Voice_Stop();
		return 0;
	}

	/// <summary>
	/// One string in slot 2 and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitLogSystem(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		obj.InitLogSystem(arg0);
		return 0;
	}

	/// <summary>
	/// Self only and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MonitorBatteryState(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		obj.MonitorBatteryState();
		return 0;
	}

	/// <summary>
	/// Count 6 is self plus five values: two strings, two numbers truncated to int, and a final
	/// string. For example, 256.0 and 128.9 arrive as 256 and 128, in the order OpenAlbum declares
	/// its parameters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OpenAlbum(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 6);
		Game.Platform.Interface obj = (Game.Platform.Interface)LuaScriptMgr.GetNetObjectSelf(L, 1, "Game.Platform.Interface");
		string arg0 = LuaScriptMgr.GetLuaString(L, 2);
		string arg1 = LuaScriptMgr.GetLuaString(L, 3);
		int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
		int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
		string arg4 = LuaScriptMgr.GetLuaString(L, 6);
		obj.OpenAlbum(arg0, arg1, arg2, arg3, arg4);
		return 0;
	}
}

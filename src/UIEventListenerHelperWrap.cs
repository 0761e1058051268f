/*
 * Exposes the static UIEventListenerHelper methods to Lua through a LuaInterface binding. Register
 * builds a table that pairs Lua names with the static callbacks below and hands it to
 * LuaScriptMgr.RegisterLib. After that, each Lua call lands in one of those callbacks. Every
 * callback reads its arguments by position from the Lua stack of state L, converts them to C#
 * types, forwards them to the matching UIEventListenerHelper method, pushes any return value, and
 * returns how many values it pushed. The pointer-event Del wrappers accept either a delegate value
 * that came back from an Add or Set call, or a plain Lua function, which they wrap in a new C#
 * delegate.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UIEventListenerHelperWrap
{
	/// <summary>
	/// Empty instance constructor; every member of the class is static, so an instance carries no
	/// data.
	/// </summary>
	public UIEventListenerHelperWrap()
    {
	}
    /// <summary>
    /// Computed once when the class is initialised; GetClassType pushes this same Type object on
    /// every call.
    /// </summary>
    static Type classType = typeof(UIEventListenerHelper);
	/// <summary>
	/// Must run against a Lua state before scripts can reach any of these names. A wrapper method
	/// is reachable from Lua only once it has an entry in regs. The Lua-visible name need not match
	/// the C# method: "New" is bound to _CreateUIEventListenerHelper.
	/// </summary>
	public static void Register(IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
			new LuaMethod( "SetListDrag", SetListDrag ),
			new LuaMethod( "SetListClick", SetListClick ),
			new LuaMethod( "SetListPress", SetListPress ),
			new LuaMethod( "SetListSelect", SetListSelect ),
			new LuaMethod( "SetListUnSelect", SetListUnSelect ),
			new LuaMethod( "AddSliderValueChange", AddSliderValueChange ),
			new LuaMethod( "SetSliderValueChange", SetSliderValueChange ),
			new LuaMethod( "AddClick", AddClick ),
			new LuaMethod( "DelClick", DelClick ),
			new LuaMethod( "SetClick", SetClick ),
			new LuaMethod( "ClearClick", ClearClick ),
			new LuaMethod( "AddDoubleClick", AddDoubleClick ),
			new LuaMethod( "DelDoubleClick", DelDoubleClick ),
			new LuaMethod( "SetDoubleClick", SetDoubleClick ),
			new LuaMethod( "ClearDoubleClick", ClearDoubleClick ),
			new LuaMethod( "AddPress", AddPress ),
			new LuaMethod( "DelPress", DelPress ),
			new LuaMethod( "SetPress", SetPress ),
			new LuaMethod( "ClearPress", ClearPress ),
			new LuaMethod( "AddHover", AddHover ),
			new LuaMethod( "DelHover", DelHover ),
			new LuaMethod( "SetHover", SetHover ),
			new LuaMethod( "ClearHover", ClearHover ),
			new LuaMethod( "AddDrag", AddDrag ),
			new LuaMethod( "DelDrag", DelDrag ),
			new LuaMethod( "SetDrag", SetDrag ),
			new LuaMethod( "ClearDrag", ClearDrag ),
			new LuaMethod( "AddDrop", AddDrop ),
			new LuaMethod( "DelDrop", DelDrop ),
			new LuaMethod( "SetDrop", SetDrop ),
			new LuaMethod( "ClearDrop", ClearDrop ),
			new LuaMethod( "AddSubmit", AddSubmit ),
			new LuaMethod( "DelSubmit", DelSubmit ),
			new LuaMethod( "SetSubmit", SetSubmit ),
			new LuaMethod( "AddSelect", AddSelect ),
			new LuaMethod( "DelSelect", DelSelect ),
			new LuaMethod( "SetSelect", SetSelect ),
			new LuaMethod( "SetToggle", SetToggle ),
			new LuaMethod( "AddToggle", AddToggle ),
			new LuaMethod( "DelToggle", DelToggle ),
			new LuaMethod( "SetWrapContentItemInit", SetWrapContentItemInit ),
			new LuaMethod( "SetWrapListRefresh", SetWrapListRefresh ),
			new LuaMethod( "SetPlayTweenFinish", SetPlayTweenFinish ),
			new LuaMethod( "SetPopupListOnChange", SetPopupListOnChange ),
			new LuaMethod( "New", _CreateUIEventListenerHelper ),
			new LuaMethod( "GetClassType", GetClassType),
		};

		// Left empty, so the library exposes only functions and no readable or writable fields.
		LuaField[] fields = new LuaField[]
        {
		};

        // Publishes the table under the global name "UIEventListenerHelper", using
        // typeof(UIEventListenerHelper) as the wrapped type and typeof(object) as its base.
        LuaScriptMgr.RegisterLib(L, "UIEventListenerHelper", typeof(UIEventListenerHelper), regs, fields, typeof(object));
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method that native Lua code calls through a LuaCSFunction
	/// pointer, which AOT builds need. The int returned is the number of results this call leaves
	/// on the stack for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIEventListenerHelper(IntPtr L)
	{
		// On entry, a C function's stack holds only its arguments, so the top index is the
		// argument count. For example, UIEventListenerHelper.New() gives 0 and builds an object,
		// while New(x) gives 1 and falls through to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			UIEventListenerHelper obj = new UIEventListenerHelper();
			// PushObject hands the new instance to Lua as a userdata reference, and the return of
			// 1 tells Lua there is one result.
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		// luaL_error raises a Lua error in the calling script with this message; no object is
		// pushed on this path.
		LuaDLL.luaL_error(L, "invalid arguments to method: UIEventListenerHelper.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Takes no arguments; it only pushes the cached Type.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetListDrag(IntPtr L)
	{
        // The list wrappers take exactly two arguments, a UIList at position 1 and a Lua function
        // at position 2, counted from the bottom of this call's stack.
        LuaScriptMgr.CheckArgsCount(L, 2);
        // GetUnityObject reads position 1 as the requested Unity type, and the cast narrows the
        // returned object to UIList.
        UIList arg0 = (UIList)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIList));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        // The handler that the helper returns is pushed back as the single Lua result, so the
        // script can keep it.
        ListOnDragEventHandler obj = UIEventListenerHelper.SetListDrag(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
		return 1;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetListClick(IntPtr L)
    {
        // A Lua call such as SetListClick(list, fn) leaves the stack as [list, fn], which
        // satisfies this check; SetListClick(list) does not.
        LuaScriptMgr.CheckArgsCount(L, 2);
        UIList arg0 = (UIList)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIList));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        // Only the handler type differs between the five list wrappers; the argument reading and
        // the push of the result are the same.
        ListOnClickEventHandler obj = UIEventListenerHelper.SetListClick(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetListPress(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UIList arg0 = (UIList)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIList));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        ListOnPressEventHandler obj = UIEventListenerHelper.SetListPress(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetListSelect(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UIList arg0 = (UIList)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIList));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        ListOnSelectEventHandler obj = UIEventListenerHelper.SetListSelect(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetListUnSelect(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UIList arg0 = (UIList)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIList));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        ListOnUnSelectEventHandler obj = UIEventListenerHelper.SetListUnSelect(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    /// <summary>
    /// Slider wrappers push nothing and return 0, so the Lua call yields no values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddSliderValueChange(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UISlider arg0 = (UISlider)LuaScriptMgr.GetUnityObject(L, 1, typeof(UISlider));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListenerHelper.AddSliderValueChange(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetSliderValueChange(IntPtr L)
    {
        // Same arguments as AddSliderValueChange; the two differ only in the helper method they
        // call.
        LuaScriptMgr.CheckArgsCount(L, 2);
        UISlider arg0 = (UISlider)LuaScriptMgr.GetUnityObject(L, 1, typeof(UISlider));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListenerHelper.SetSliderValueChange(arg0, arg1);
        return 0;
    }

    /// <summary>
    /// For AddClick(button, fn), index 1 gives the component and index 2 the function. The helper's
    /// VoidDelegate is pushed, and the return of 1 gives Lua that one value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddClick(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Reading position 1 as Component lets any component on the target object be passed, not
        // only one specific widget type.
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListener.VoidDelegate obj = UIEventListenerHelper.AddClick(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DelClick(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        UIEventListener.VoidDelegate arg1 = null;
        // lua_type inspects position 2 without converting it, which lets the method pick one of
        // two ways to build the delegate.
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        // Any value that is not a Lua function takes this branch, such as the userdata pushed
        // earlier by AddClick or SetClick.
        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            // GetNetObject turns position 2 back into the C# object it refers to, cast to the
            // click delegate type.
            arg1 = (UIEventListener.VoidDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(UIEventListener.VoidDelegate));
        }
        else
        {
            // A Lua function here is wrapped in a newly created delegate instance, separate from
            // any delegate an earlier Add call produced.
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            // The lambda captures both L and func, so a later invocation pushes its argument onto
            // this same Lua state.
            arg1 = (param0) =>
            {
                // BeginPCall records the stack height, the pushes that follow become the call's
                // arguments, PCall runs with that many arguments, and EndPCall is given the same
                // height.
                int top = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                // The count of 1 matches the single Push above; VoidDelegate carries one
                // parameter.
                func.PCall(top, 1);
                func.EndPCall(top);
            };
        }

        // arg1 comes from whichever branch ran, so the helper receives either the looked-up
        // delegate or the new wrapper.
        UIEventListenerHelper.DelClick(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetClick(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListener.VoidDelegate obj = UIEventListenerHelper.SetClick(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearClick(IntPtr L)
    {
        // Clear wrappers need only the component, so exactly one argument is required.
        LuaScriptMgr.CheckArgsCount(L, 1);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        UIEventListenerHelper.ClearClick(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddDoubleClick(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        // Double-click uses the same VoidDelegate shape as click, and the returned delegate is
        // pushed the same way.
        UIEventListener.VoidDelegate obj = UIEventListenerHelper.AddDoubleClick(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DelDoubleClick(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        UIEventListener.VoidDelegate arg1 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            // Same conversion as in DelClick: a non-function value at position 2 is read back as a
            // VoidDelegate.
            arg1 = (UIEventListener.VoidDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(UIEventListener.VoidDelegate));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            arg1 = (param0) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                func.PCall(top, 1);
                func.EndPCall(top);
            };
        }

        UIEventListenerHelper.DelDoubleClick(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetDoubleClick(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListener.VoidDelegate obj = UIEventListenerHelper.SetDoubleClick(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearDoubleClick(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        // No value is pushed, so the Lua call returns nothing.
        UIEventListenerHelper.ClearDoubleClick(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddPress(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        // Press uses BoolDelegate, whose callback carries a second argument besides the first.
        UIEventListener.BoolDelegate obj = UIEventListenerHelper.AddPress(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DelPress(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        UIEventListener.BoolDelegate arg1 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            // A non-function value at position 2 is read back as a BoolDelegate rather than a
            // VoidDelegate.
            arg1 = (UIEventListener.BoolDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(UIEventListener.BoolDelegate));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            // The two-parameter lambda matches BoolDelegate; each parameter is pushed in order, so
            // the Lua function receives them as its first and second arguments.
            arg1 = (param0, param1) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                LuaScriptMgr.Push(L, param1);
                // The argument count of 2 must equal the number of Push calls since BeginPCall; a
                // mismatch would pass the wrong values to the Lua function.
                func.PCall(top, 2);
                func.EndPCall(top);
            };
        }

        UIEventListenerHelper.DelPress(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetPress(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListener.BoolDelegate obj = UIEventListenerHelper.SetPress(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearPress(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        UIEventListenerHelper.ClearPress(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddHover(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        // Hover shares the BoolDelegate shape with press, so its Add, Del, Set and Clear wrappers
        // mirror the press ones.
        UIEventListener.BoolDelegate obj = UIEventListenerHelper.AddHover(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DelHover(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        UIEventListener.BoolDelegate arg1 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            arg1 = (UIEventListener.BoolDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(UIEventListener.BoolDelegate));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            // Same two-argument wrapping as DelPress, feeding both delegate parameters to the Lua
            // function through LuaScriptMgr.Push.
            arg1 = (param0, param1) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                LuaScriptMgr.Push(L, param1);
                func.PCall(top, 2);
                func.EndPCall(top);
            };
        }

        UIEventListenerHelper.DelHover(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetHover(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListener.BoolDelegate obj = UIEventListenerHelper.SetHover(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearHover(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        UIEventListenerHelper.ClearHover(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddDrag(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        // Drag uses VectorDelegate, whose two parameters the Del wrapper below forwards to Lua.
        UIEventListener.VectorDelegate obj = UIEventListenerHelper.AddDrag(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DelDrag(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        UIEventListener.VectorDelegate arg1 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            arg1 = (UIEventListener.VectorDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(UIEventListener.VectorDelegate));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            // param1 is pushed with the generic LuaScriptMgr.Push, just like param0, and the
            // lambda passes 2 to PCall.
            arg1 = (param0, param1) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                LuaScriptMgr.Push(L, param1);
                func.PCall(top, 2);
                func.EndPCall(top);
            };
        }

        UIEventListenerHelper.DelDrag(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetDrag(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListener.VectorDelegate obj = UIEventListenerHelper.SetDrag(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearDrag(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        UIEventListenerHelper.ClearDrag(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddDrop(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        // Drop uses ObjectDelegate; its Del wrapper also forwards two parameters.
        UIEventListener.ObjectDelegate obj = UIEventListenerHelper.AddDrop(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DelDrop(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        UIEventListener.ObjectDelegate arg1 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            arg1 = (UIEventListener.ObjectDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(UIEventListener.ObjectDelegate));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            // Two pushes and a PCall count of 2, matching the two parameters of ObjectDelegate.
            arg1 = (param0, param1) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                LuaScriptMgr.Push(L, param1);
                func.PCall(top, 2);
                func.EndPCall(top);
            };
        }

        UIEventListenerHelper.DelDrop(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetDrop(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListener.ObjectDelegate obj = UIEventListenerHelper.SetDrop(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearDrop(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 1);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        UIEventListenerHelper.ClearDrop(arg0);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddSubmit(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        // Submit uses the one-parameter VoidDelegate, so its Del wrapper pushes a single argument.
        UIEventListener.VoidDelegate obj = UIEventListenerHelper.AddSubmit(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DelSubmit(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        UIEventListener.VoidDelegate arg1 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            arg1 = (UIEventListener.VoidDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(UIEventListener.VoidDelegate));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            // Single-parameter wrapper, so PCall receives 1.
            arg1 = (param0) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                func.PCall(top, 1);
                func.EndPCall(top);
            };
        }

        UIEventListenerHelper.DelSubmit(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetSubmit(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListener.VoidDelegate obj = UIEventListenerHelper.SetSubmit(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddSelect(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        // Select uses BoolDelegate; there is no ClearSelect entry in Register, so Lua has only
        // Add, Del and Set for it.
        UIEventListener.BoolDelegate obj = UIEventListenerHelper.AddSelect(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DelSelect(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        UIEventListener.BoolDelegate arg1 = null;
        LuaTypes funcType = LuaDLL.lua_type(L, 2);

        if (funcType != LuaTypes.LUA_TFUNCTION)
        {
            arg1 = (UIEventListener.BoolDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(UIEventListener.BoolDelegate));
        }
        else
        {
            LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
            // Two pushes and a PCall count of 2, as for press and hover.
            arg1 = (param0, param1) =>
            {
                int top = func.BeginPCall();
                LuaScriptMgr.Push(L, param0);
                LuaScriptMgr.Push(L, param1);
                func.PCall(top, 2);
                func.EndPCall(top);
            };
        }

        UIEventListenerHelper.DelSelect(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetSelect(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        Component arg0 = (Component)LuaScriptMgr.GetUnityObject(L, 1, typeof(Component));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListener.BoolDelegate obj = UIEventListenerHelper.SetSelect(arg0, arg1);
        LuaScriptMgr.Push(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetToggle(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Toggle wrappers read position 1 as UIToggle rather than Component.
        UIToggle arg0 = (UIToggle)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIToggle));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        EventDelegate obj = UIEventListenerHelper.SetToggle(arg0, arg1);
        // The EventDelegate result goes back through PushObject, the same call New uses for its
        // instance, rather than Push.
        LuaScriptMgr.PushObject(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddToggle(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UIToggle arg0 = (UIToggle)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIToggle));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        // As with SetToggle, the returned EventDelegate is pushed as the single result.
        EventDelegate obj = UIEventListenerHelper.AddToggle(arg0, arg1);
        LuaScriptMgr.PushObject(L, obj);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DelToggle(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        UIToggle arg0 = (UIToggle)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIToggle));
        // DelToggle takes the EventDelegate returned by AddToggle or SetToggle, and pushes nothing
        // back.
        EventDelegate arg1 = (EventDelegate)LuaScriptMgr.GetNetObject(L, 2, typeof(EventDelegate));
        // Position 2 is read only through GetNetObject; unlike the pointer-event Del wrappers,
        // there is no Lua-function branch here.
        UIEventListenerHelper.DelToggle(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetWrapContentItemInit(IntPtr L)
    {
        // This method chooses between two helper overloads by checking argument types itself
        // instead of using CheckArgsCount.
        int count = LuaDLL.lua_gettop(L);

        // CheckTypes tests the values from position 1 onward against the listed types. The
        // UIWrapContent test runs first, so an argument that passes both tests goes to this
        // branch.
        if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UIWrapContent), typeof(LuaFunction)))
        {
            // CheckTypes has already confirmed the types, so the unchecked GetLuaObject and
            // ToLuaFunction reads are used here instead of GetUnityObject and GetLuaFunction.
            UIWrapContent arg0 = (UIWrapContent)LuaScriptMgr.GetLuaObject(L, 1);
            LuaFunction arg1 = LuaScriptMgr.ToLuaFunction(L, 2);
            UIEventListenerHelper.SetWrapContentItemInit(arg0, arg1);
            return 0;
        }
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UIGridWrapContent), typeof(LuaFunction)))
        {
            UIGridWrapContent arg0 = (UIGridWrapContent)LuaScriptMgr.GetLuaObject(L, 1);
            LuaFunction arg1 = LuaScriptMgr.ToLuaFunction(L, 2);
            UIEventListenerHelper.SetWrapContentItemInit(arg0, arg1);
            return 0;
        }
        
        // Reached for any other count or types, such as three arguments, or a first argument of
        // neither wrap-content type.
        LuaDLL.luaL_error(L, "invalid arguments to method: UIEventListenerHelper.SetWrapContentItemInit");
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetWrapListRefresh(IntPtr L)
	{
        // Exactly two arguments: a UIWrapContentList and a Lua function. Nothing is returned to
        // Lua.
        LuaScriptMgr.CheckArgsCount(L, 2);
        UIWrapContentList arg0 = (UIWrapContentList)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIWrapContentList));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListenerHelper.SetWrapListRefresh(arg0, arg1);
        return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetPlayTweenFinish(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // Position 1 is read as UIPlayTweens; the helper's result, if any, is not pushed, and the
        // method returns 0.
        UIPlayTweens arg0 = (UIPlayTweens)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIPlayTweens));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListenerHelper.SetPlayTweenFinish(arg0, arg1);
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetPopupListOnChange(IntPtr L)
    {
        LuaScriptMgr.CheckArgsCount(L, 2);
        // The last of the single-target setters: a UIPopupList and a Lua function go in, and no
        // values come back to Lua.
        UIPopupList arg0 = (UIPopupList)LuaScriptMgr.GetUnityObject(L, 1, typeof(UIPopupList));
        LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 2);
        UIEventListenerHelper.SetPopupListOnChange(arg0, arg1);
        return 0;
    }
}

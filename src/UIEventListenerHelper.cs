/*
 * Bridges NGUI widget events to Lua. Most methods wrap a LuaFunction in a delegate of the event's
 * type, whose body passes the event arguments to func.Call. The wrapper is then attached to a
 * list, slider, toggle, wrap content, tween, popup list, or the UIEventListener on a component's
 * GameObject. On UIEventListener, Add methods append with +=, Set methods assign with = and leave
 * only the new handler, and Clear methods null the event. Del methods remove by delegate identity,
 * so they need the exact instance that an Add or Set returned.
 */
using UnityEngine;
using LuaInterface;

/// <summary>
/// Has only static methods. Each closure it creates captures the LuaFunction, so that function
/// stays referenced for as long as the handler stays registered.
/// </summary>
public sealed class UIEventListenerHelper
{
    /// <summary>
    /// 列表滑动 drag事件
    /// </summary>
    public static ListOnDragEventHandler SetListDrag(UIList list, LuaFunction func)
    {

        // A new wrapper is built on every call, so registering the same Lua function twice gives
        // two separate handlers that both fire.
        ListOnDragEventHandler listedragevent = delegate(UIListItem uiListItem, Vector2 delta)
        {
            // Lua receives (item, delta), in that order.
            func.Call(uiListItem, delta);
        };


        // The list keeps this wrapper, and the returned value is the caller's only reference to
        // that exact registered delegate.
        list.RegisterListOnDragEventHandler(listedragevent);
        return listedragevent;
    }

    /// <summary>
    /// 列表滑动 click
    /// </summary>
    public static ListOnClickEventHandler SetListClick(UIList list, LuaFunction func)
    {

        ListOnClickEventHandler listclickevent = delegate(UIListItem uiListItem)
        {
            // Click passes only the item that was clicked.
            func.Call(uiListItem);
        };

        list.RegisterListOnClickEventHandler(listclickevent);
        return listclickevent;
    }

    /// <summary>
    /// 列表滑动 press
    /// </summary>
    public static ListOnPressEventHandler SetListPress(UIList list, LuaFunction func)
    {

        ListOnPressEventHandler listpressevent = delegate(UIListItem uiListItem ,bool press)
        {
            // The item comes first and the press flag second, so the Lua function takes (item,
            // press).
            func.Call(uiListItem, press);
        };
        list.RegisterListOnPressEventHandler(listpressevent);
        return listpressevent;
    }

    /// <summary>
    /// 列表滑动 select
    /// </summary>
    public static ListOnSelectEventHandler SetListSelect(UIList list, LuaFunction func)
    {

        ListOnSelectEventHandler listselectevent = delegate(UIListItem uiListItem)
        {
            // Select and unselect both pass just the affected item.
            func.Call(uiListItem);
        };
        list.RegisterListOnSelectEventHandler(listselectevent);
        return listselectevent;
    }

    /// <summary>
    /// 列表滑动 isNotSelect
    /// </summary>
    public static ListOnUnSelectEventHandler SetListUnSelect(UIList list, LuaFunction func)
    {

        ListOnUnSelectEventHandler listunselectevent = delegate(UIListItem uiListItem)
        {
            // Same shape as select, but it is registered on the unselect event.
            func.Call(uiListItem);
        };
        list.RegisterListOnUnSelectEventHandler(listunselectevent);
        return listunselectevent;
    }


    public static void AddSliderValueChange(UISlider slider, LuaFunction func)
    {
        // EventDelegate.Add appends to onChange, so repeated calls stack callbacks that all fire
        // on each change.
        EventDelegate.Add(slider.onChange, delegate()
        {
            // The Lua function gets no arguments, so it has to read the slider's value itself.
            func.Call();
        });
    }

    public static void SetSliderValueChange(UISlider slider, LuaFunction func)
    {
        // EventDelegate.Set replaces what onChange holds with this callback, so earlier callbacks
        // are dropped.
        EventDelegate.Set(slider.onChange, delegate()
        {
            func.Call();
        });
    }


    /// <summary>
    /// 添加click事件
    /// </summary>
    public static UIEventListener.VoidDelegate AddClick(Component com, LuaFunction func)
    {
        // Example: calling AddClick twice with one Lua function registers two wrappers, and a
        // single click then calls the function twice.
        UIEventListener.VoidDelegate click = delegate(GameObject sender)
        {
            func.Call(sender);
        };
        // += keeps any handlers already on onClick.
        UIEventListener.Get(com.gameObject).onClick += click;
        // Keep this value for DelClick, because a fresh wrapper of the same Lua function is a
        // different delegate and would not match.
        return click;
    }

    public static void DelClick(Component com, UIEventListener.VoidDelegate dele)
    {
        // -= removes a matching delegate instance; an instance that is not registered leaves
        // onClick unchanged.
        UIEventListener.Get(com.gameObject).onClick -= dele;
    }


    /// <summary>
    /// 设置click事件
    /// </summary>
    public static UIEventListener.VoidDelegate SetClick(Component com, LuaFunction func)
    {
        UIEventListener.VoidDelegate click = delegate(GameObject sender)
        {
            func.Call(sender);
        };
        // Plain assignment discards every earlier onClick handler, including ones added by
        // AddClick or by other code.
        UIEventListener.Get(com.gameObject).onClick = click;
        return click;
    }

    /// <summary>
    /// 清除click事件
    /// </summary>
    public static void ClearClick(Component com)
    {
        // Drops all onClick handlers on this GameObject, not only the ones added through this
        // class.
        UIEventListener.Get(com.gameObject).onClick = null;
    }

    /// <summary>
    /// 添加DoubleClick事件
    /// </summary>
    public static UIEventListener.VoidDelegate AddDoubleClick(Component com, LuaFunction func)
    {
        UIEventListener.VoidDelegate dele = delegate(GameObject sender)
        {
            func.Call(sender);
        };

        // Appends alongside existing double-click handlers, like AddClick does for clicks.
        UIEventListener.Get(com.gameObject).onDoubleClick += dele;
        return dele;
    }

    public static void DelDoubleClick(Component com, UIEventListener.VoidDelegate dele)
    {
        // Needs the instance returned by AddDoubleClick or SetDoubleClick.
        UIEventListener.Get(com.gameObject).onDoubleClick -= dele;
    }

    /// <summary>
    /// 设置DoubleClick事件
    /// </summary>
    public static UIEventListener.VoidDelegate SetDoubleClick(Component com, LuaFunction func)
    {
        UIEventListener.VoidDelegate dele = delegate(GameObject sender)
        {
            func.Call(sender);
        };
        // Replaces every double-click handler with this one.
        UIEventListener.Get(com.gameObject).onDoubleClick = dele;
        return dele;
    }

    /// <summary>
    /// 清除DoubleClick事件
    /// </summary>
    public static void ClearDoubleClick(Component com)
    {
        UIEventListener.Get(com.gameObject).onDoubleClick = null;
    }



    /// <summary>
    /// 添加press事件
    /// </summary>
    public static UIEventListener.BoolDelegate AddPress(Component com, LuaFunction func)
    {
        UIEventListener.BoolDelegate press = delegate(GameObject sender, bool ispress)
        {
            // Lua receives (sender, ispress).
            func.Call(sender,ispress);
        };
        UIEventListener.Get(com.gameObject).onPress += press;
        return press;
    }

    public static void DelPress(Component com, UIEventListener.BoolDelegate dele)
    {
        // Removes only the exact wrapper returned by AddPress or SetPress.
        UIEventListener.Get(com.gameObject).onPress -= dele;
    }


    /// <summary>
    /// 设置press事件
    /// </summary>
    public static UIEventListener.BoolDelegate SetPress(Component com, LuaFunction func)
    {
        UIEventListener.BoolDelegate press = delegate(GameObject sender, bool ispress)
        {
            func.Call(sender, ispress);
        };
        // Overwrites onPress, so handlers added before this call stop firing.
        UIEventListener.Get(com.gameObject).onPress = press;
        return press;
    }

    /// <summary>
    /// 清除Press事件
    /// </summary>
    public static void ClearPress(Component com)
    {
        // Clears every press handler on the GameObject.
        UIEventListener.Get(com.gameObject).onPress = null;
    }



    /// <summary>
    /// 添加hover事件
    /// </summary>
    public static UIEventListener.BoolDelegate AddHover(Component com, LuaFunction func)
    {
        UIEventListener.BoolDelegate hover = delegate(GameObject sender, bool ishover)
        {
            // Lua receives (sender, ishover), with the same shape as press.
            func.Call(sender, ishover);
        };
        UIEventListener.Get(com.gameObject).onHover += hover;
        return hover;
    }

    public static void DelHover(Component com, UIEventListener.BoolDelegate dele)
    {
        UIEventListener.Get(com.gameObject).onHover -= dele;
    }


    /// <summary>
    /// 设置hover事件
    /// </summary>
    public static UIEventListener.BoolDelegate SetHover(Component com, LuaFunction func)
    {
        UIEventListener.BoolDelegate hover = delegate(GameObject sender, bool ishover)
        {
            func.Call(sender, ishover);
        };
        // Assignment drops earlier hover handlers.
        UIEventListener.Get(com.gameObject).onHover = hover;
        return hover;
    }

    /// <summary>
    /// 清除hover事件
    /// </summary>
    public static void ClearHover(Component com)
    {
        UIEventListener.Get(com.gameObject).onHover = null;
    }


    /// <summary>
    /// 添加drag事件
    /// </summary>
    public static UIEventListener.VectorDelegate AddDrag(Component com, LuaFunction func)
    {
        UIEventListener.VectorDelegate Drag = delegate(GameObject sender, Vector2 delta)
        {
            // delta is the drag movement, passed straight through as a Vector2.
            func.Call(sender, delta);
        };
        UIEventListener.Get(com.gameObject).onDrag += Drag;
        return Drag;
    }

    public static void DelDrag(Component com, UIEventListener.VectorDelegate dele)
    {
        UIEventListener.Get(com.gameObject).onDrag -= dele;
    }


    /// <summary>
    /// 设置Drag事件
    /// </summary>
    public static UIEventListener.VectorDelegate SetDrag(Component com, LuaFunction func)
    {
        UIEventListener.VectorDelegate Drag = delegate(GameObject sender, Vector2 delta)
        {
            func.Call(sender, delta);
        };
        // Replaces all drag handlers with this one.
        UIEventListener.Get(com.gameObject).onDrag = Drag;
        return Drag;
    }

    /// <summary>
    /// 清除Drag事件
    /// </summary>
    public static void ClearDrag(Component com)
    {
        UIEventListener.Get(com.gameObject).onDrag = null;
    }



    /// <summary>
    /// 添加Drop事件
    /// </summary>
    public static UIEventListener.ObjectDelegate AddDrop(Component com, LuaFunction func)
    {
        UIEventListener.ObjectDelegate fuc = delegate(GameObject sender, GameObject delta)
        {
            // The second GameObject, named delta here, is passed as the Lua function's second
            // argument.
            func.Call(sender, delta);
        };
        UIEventListener.Get(com.gameObject).onDrop += fuc;
        return fuc;
    }

    public static void DelDrop(Component com, UIEventListener.ObjectDelegate dele)
    {
        UIEventListener.Get(com.gameObject).onDrop -= dele;
    }


    /// <summary>
    /// 设置Drop事件
    /// </summary>
    public static UIEventListener.ObjectDelegate SetDrop(Component com, LuaFunction func)
    {
        UIEventListener.ObjectDelegate fuc = delegate(GameObject o1, GameObject o2)
        {
            // Same argument order as AddDrop, under different parameter names.
            func.Call(o1, o2);
        };
        UIEventListener.Get(com.gameObject).onDrop = fuc;
        return fuc;
    }

    /// <summary>
    /// 清除Drop事件
    /// </summary>
    public static void ClearDrop(Component com)
    {
        UIEventListener.Get(com.gameObject).onDrop = null;
    }



    /// <summary>
    /// 添加Submit事件
    /// </summary>
    public static UIEventListener.VoidDelegate AddSubmit(Component com, LuaFunction func)
    {
        UIEventListener.VoidDelegate submit = delegate(GameObject sender)
        {
            func.Call(sender);
        };
        // Appends to onSubmit; the Lua function receives only the sender.
        UIEventListener.Get(com.gameObject).onSubmit += submit;
        return submit;
    }

    public static void DelSubmit(Component com, UIEventListener.VoidDelegate dele)
    {
        UIEventListener.Get(com.gameObject).onSubmit -= dele;
    }


    /// <summary>
    /// 设置Submit事件
    /// </summary>
    public static UIEventListener.VoidDelegate SetSubmit(Component com, LuaFunction func)
    {
        UIEventListener.VoidDelegate submit = delegate(GameObject sender)
        {
            func.Call(sender);
        };
        // Assignment replaces every onSubmit handler.
        UIEventListener.Get(com.gameObject).onSubmit = submit;
        return submit;
    }




    /// <summary>
    /// 添加select事件
    /// </summary>
    public static UIEventListener.BoolDelegate AddSelect(Component com, LuaFunction func)
    {
        UIEventListener.BoolDelegate select = delegate(GameObject sender, bool isselected)
        {
            // Lua receives (sender, isselected).
            func.Call(sender, isselected);
        };
        UIEventListener.Get(com.gameObject).onSelect += select;
        return select;
    }

    public static void DelSelect(Component com, UIEventListener.BoolDelegate dele)
    {
        UIEventListener.Get(com.gameObject).onSelect -= dele;
    }



    /// <summary>
    /// 设置select事件
    /// </summary>
    public static UIEventListener.BoolDelegate SetSelect(Component com, LuaFunction func)
    {
        UIEventListener.BoolDelegate select = delegate(GameObject sender, bool isselected)
        {
            func.Call(sender, isselected);
        };
        // Overwrites onSelect, dropping handlers added earlier.
        UIEventListener.Get(com.gameObject).onSelect = select;
        return select;
    }

    /// <summary>
    /// 设置uitoggle事件
    /// </summary>
    public static EventDelegate SetToggle(UIToggle toggle, LuaFunction func)
    {
        // Returns the EventDelegate that Set installed, which is the value DelToggle needs.
        return EventDelegate.Set(toggle.onChange, delegate()
            {
                // toggle.value is read when the callback runs, so Lua sees the value at the moment
                // onChange fires, not the value at registration.
                func.Call(toggle, toggle.value);
            });
    }

    public static EventDelegate AddToggle(UIToggle toggle, LuaFunction func)
    {
        // Unlike SetToggle, this keeps the callbacks already on onChange.
        return EventDelegate.Add(toggle.onChange, delegate()
            {
                func.Call(toggle, toggle.value);
            });
    }

    /// <summary>
    /// Takes the EventDelegate that AddToggle or SetToggle returned, as the other Del methods take
    /// the delegate their Add returned.
    /// </summary>
    public static void DelToggle(UIToggle toggle, EventDelegate dele)
    {
        EventDelegate.Remove(toggle.onChange, dele);
    }


    /// <summary>
    /// 设置wrapContent更新事件
    /// </summary>
    public static void SetWrapContentItemInit(UIGridWrapContent wrapContent, LuaFunction func)
    {
        // onInitializeItem is a single delegate field assigned here, so a second call replaces the
        // first callback.
        UIGridWrapContent.OnInitializeItem callback = delegate(GameObject go, int index, int realIndex)
        {
            // go, index and realIndex are passed to Lua unchanged and in the same order.
            func.Call(go, index, realIndex);
        };
        wrapContent.onInitializeItem = callback;
    }


    /// <summary>
    /// 设置wrapContent更新事件
    /// </summary>
    public static void SetWrapContentItemInit(UIWrapContent wrapContent, LuaFunction func)
    {
        // The overload for UIWrapContent is chosen by the argument's static type and behaves the
        // same way.
        UIWrapContent.OnInitializeItem callback = delegate(GameObject go, int index, int realIndex)
        {
            func.Call(go, index, realIndex);
        };
        wrapContent.onInitializeItem = callback;
    }

    /// <summary>
    /// 设置wrapcontentList刷新事件
    /// </summary>
    public static void SetWrapListRefresh(UIWrapContentList wrapContentList, LuaFunction func)
    {
        // The refresh callback is an Action of item and two ints, passed on to Lua as (item, i,
        // index).
        var callback = new System.Action<UIListItem, int, int>((item, i, index) =>
            {
                func.Call(item, i, index);
            });
        wrapContentList.SetRefreshFunc(callback);
    }

    /// <summary>
    /// 设置uiplaytween完成后回调
    /// </summary>
    public static void SetPlayTweenFinish(UIPlayTweens uiplaytween, LuaFunction func)
    {
        // Passing true adds the callback as one-shot, so it fires on the next finish only and
        // calling this again is needed for later ones.
        EventDelegate.Add(uiplaytween.onFinished, delegate()
        {
            // Passes the static UIPlayTweens.current as read when the callback runs, not the
            // captured uiplaytween.
            func.Call(UIPlayTweens.current);
        }, true);
    }
    /// <summary>
    ///设置下拉菜单改变后回调
    /// </summary>
    public static void SetPopupListOnChange(UIPopupList uipopuplist, LuaFunction func)
    {
        EventDelegate.Set(uipopuplist.onChange, delegate()
        {
            // Lua gets the popup list itself and reads its new value from it.
            func.Call(uipopuplist);
        });
    }
}

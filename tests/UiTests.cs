/*
 * Tests for the project's UI components: selectable lists, grid and list wrap contents that
 * recycle a few widgets over longer data, a list view, tween players, Lua event handler helpers, a
 * markup-driven rich text list and tree lookup helpers. Small builders assemble GameObject trees,
 * usually inactive, configure their components, then activate them and step the engine loop before
 * asserting. Reset clears the engine loop and the static UICamera camera and touch, so state set
 * by one test does not reach the next. The Lua tests share a global `log` table that handlers
 * append to and Log drains.
 */
using System.Collections.Generic;
using LuaInterface;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The project's NGUI components (lists, wrap contents, tween player, rich text) on the NGUI stand-in.</summary>
public class UiTests
{
    /// <summary>
    /// A tween that records the last factor it was updated with, so a test can check where a played
    /// tween ended.
    /// </summary>
    class Fade : UITweener
    {
        /// <summary>
        /// Starts at -1, outside the 0..1 tween range, so an end value of 0 or 1 can only come from
        /// an update.
        /// </summary>
        public float last = -1f;
        protected override void OnUpdate(float factor, bool isFinished) { last = factor; }
    }

    static GameObject Go(string name, GameObject parent = null, bool active = true)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        go.SetActive(active);
        return go;
    }

    /// <summary>
    /// Presses the left button at the given position for one frame and releases it on the next, so
    /// press and release arrive in separate frames.
    /// </summary>
    static void Click(Vector3 at)
    {
        Input.mousePosition = at;
        Input.SetMouseButton(0, true);
        EngineLoop.Frame();
        Input.SetMouseButton(0, false);
        EngineLoop.Frame();
    }

    /// <summary>A vertical scroll view whose panel shows `height` below the content's origin; `list` is its inactive content.</summary>
    static GameObject ScrollContent(float height, out UIScrollView scroll)
    {
        var panel = Go("panel");
        // The clip region is centred at y = -height/2, so the visible band runs from the content's
        // origin down to -height; with height 200 that is y 0 to -200.
        panel.AddComponent<UIPanel>().baseClipRegion = new Vector4(0f, -height / 2, 400f, height);
        scroll = panel.AddComponent<UIScrollView>();
        scroll.movement = UIScrollView.Movement.Vertical;
        // The content starts inactive so callers can add the prefab, items and a wrap before its
        // components first run.
        var list = Go("list", panel, false);
        var grid = list.AddComponent<UIGrid>();
        // One item per line and cells 100 high, so item k sits at y = -100k unless a test changes
        // the grid.
        grid.hideInactive = true;
        grid.maxPerLine = 1;
        grid.cellHeight = 100f;
        list.AddComponent<UIList>();
        list.GetComponent<UIWrapContent>().enabled = false; // UIList's required base; the tested wrap comes on top
        return list;
    }

    /// <summary>
    /// Builds a clickable item: a 40-high sprite, a box collider for hit tests, a toggle only when
    /// toggleGroup is 0 or more, and a child label named UILabel_Name that SetText and GetLabel
    /// look up by name.
    /// </summary>
    static UIListItem Item(string name, GameObject parent, int toggleGroup)
    {
        var go = Go(name, parent);
        var w = go.AddComponent<UISprite>();
        w.height = 40;
        go.AddComponent<BoxCollider>();
        if (toggleGroup >= 0) go.AddComponent<UIToggle>().group = toggleGroup;
        Go("UILabel_Name", go).AddComponent<UILabel>();
        return go.AddComponent<UIListItem>();
    }

    /// <summary>
    /// Clears the engine loop and the static current camera and touch between tests.
    /// </summary>
    static void Reset()
    {
        EngineLoop.Reset();
        UICamera.currentCamera = null;
        UICamera.currentTouch = null;
    }

    [Fact]
    public void ListAddsLaysOutClicksSelectsAndDeletes()
    {
        Reset();
        Go("camera").AddComponent<UICamera>();
        var go = Go("list", null, false);
        // Cells are 50 high on one column, so item k is laid out at y = -50k; item 2 at -100.
        go.AddComponent<UIGrid>().cellHeight = 50f;
        go.GetComponent<UIGrid>().maxPerLine = 1;
        var list = go.AddComponent<UIList>();
        // The prefab is a child of the list itself and carries toggle group 1.
        list.m_prefabListItem = Item("item", go, 1);
        go.SetActive(true);
        var log = new List<string>();
        list.RegisterListOnSelectEventHandler(i => log.Add("select" + i.Index));
        list.RegisterListOnUnSelectEventHandler(i => log.Add("unselect" + i.Index));
        list.RegisterListOnClickEventHandler(i => log.Add("click" + i.Index));
        for (int i = 0; i < 3; i++) list.AddListItem().SetText("UILabel_Name", "n" + i);
        EngineLoop.Frame();

        Assert.False(list.IsMultiCheckBox);
        Assert.Equal(new Vector3(0f, -100f, 0f), list.GetItemByIndex(2).transform.localPosition);
        Assert.Equal("n2", list.GetItemByIndex(2).GetLabel("UILabel_Name").text);
        // The first click lands on item 2 at y -100, the second on item 0 at the origin.
        Click(new Vector3(0f, -100f, 0f));
        Click(new Vector3(0f, 0f, 0f));
        // For each click the select event comes before the click event, and selecting item 0 first
        // unselects item 2.
        Assert.Equal(new[] { "select2", "click2", "unselect2", "select0", "click0" }, log);
        Assert.Equal(0, list.GetSelectedIndex());

        // Deleting the selected item leaves nothing selected, and the remaining items move up one
        // slot: "n2" goes from -100 to -50.
        list.DelListItem(list.GetItemByIndex(0));
        EngineLoop.Frame();
        Assert.Equal(-1, list.GetSelectedIndex());
        Assert.Equal(new[] { "n1", "n2" }, Enumerable.Range(0, list.Count).Select(i => list.GetItemByIndex(i).GetLabel("UILabel_Name").text));
        Assert.Equal(new Vector3(0f, -50f, 0f), list.GetItemByIndex(1).transform.localPosition);
    }

    [Theory]
    [InlineData(0)]  // toggle group 0: multi-select
    [InlineData(-1)] // no toggle: single select kept by the list itself
    public void ListSelectionReadsBack(int toggleGroup)
    {
        Reset();
        var go = Go("list", null, false);
        var list = go.AddComponent<UIList>();
        list.m_prefabListItem = Item("item", go, toggleGroup);
        go.SetActive(true);
        int selects = 0;
        list.RegisterListOnSelectEventHandler(i => selects++);
        UIHelper.ResetItemNumberOfUIList(list, 3);
        EngineLoop.Frame();

        // With a multi-select toggle group both indexes stay selected; without a toggle the second
        // call replaces the first.
        list.SetSelectedIndex(0);
        list.SetSelectedIndex(2);
        if (toggleGroup == 0)
        {
            Assert.Equal(new[] { 0, 2 }, list.GetSelectedItems().Select(i => i.Index));
            list.SetUnSelectedIndex(0);
            Assert.Equal(new[] { 2 }, list.GetSelectedItems().Select(i => i.Index));
            // Shrinking the item count through UIHelper clears every selection.
            UIHelper.ResetItemNumberOfUIList(list, 2);
            Assert.Empty(list.GetSelectedItems());
        }
        else
        {
            Assert.Equal(2, list.GetSelectedIndex());
            // Only one select event is counted across the two SetSelectedIndex calls.
            Assert.Equal(1, selects);
        }
    }

    [Fact]
    public void GridWrapContentReportsRealIndexesWhileScrolling()
    {
        Reset();
        // A 200-high view over 100-high rows shows two rows at a time.
        var list = ScrollContent(200f, out var scroll);
        list.GetComponent<UIGrid>().maxPerLine = 2;
        list.GetComponent<UIGrid>().cellWidth = 100f;
        list.GetComponent<UIList>().m_prefabListItem = Item("item", list, -1);
        var wrap = list.AddComponent<UIGridWrapContent>();
        wrap.minIndex = -9; // 10 rows of 2: real indexes 0..19
        list.SetActive(true);
        var shown = new Dictionary<int, int>(); // real index -> child slot
        wrap.onInitializeItem = (item, slot, real) => shown[real] = slot;
        // Eight items on two columns are four rows of recycled widgets.
        for (int i = 0; i < 8; i++) list.GetComponent<UIList>().AddListItem();
        EngineLoop.Frame();
        // At the start the eight widgets are bound to real indexes 0..7.
        Assert.Equal(Enumerable.Range(0, 8), shown.Keys.OrderBy(k => k));

        shown.Clear();
        // Five moves of 50 scroll the content 250 up; the rebound widgets report real indexes
        // 8..11, that is rows 4 and 5.
        for (int i = 0; i < 5; i++) scroll.MoveRelative(new Vector3(0f, 50f, 0f));
        Assert.Equal(new[] { 8, 9, 10, 11 }, shown.Keys.OrderBy(k => k));
        foreach (var kv in shown)
        {
            // For each rebound widget, the slot and the real index convert into each other in both
            // directions.
            Assert.Equal(kv.Value, wrap.RealIndex2Index(kv.Key));
            Assert.Equal(kv.Key, wrap.Index2RealIndex(kv.Value));
        }
    }

    [Fact]
    public void GridWrapContentKeepsAPartialLastRowOnTheGrid()
    {
        Reset();
        var list = ScrollContent(200f, out var scroll);
        // Ten items on three columns are rows of 3, 3, 3 and 1.
        list.GetComponent<UIGrid>().maxPerLine = 3; // 10 items: the fourth row holds one
        list.GetComponent<UIGrid>().cellWidth = 100f;
        var ui = list.GetComponent<UIList>();
        ui.m_prefabListItem = Item("item", list, -1);
        var wrap = list.AddComponent<UIGridWrapContent>();
        wrap.minIndex = -20;
        list.SetActive(true);
        for (int i = 0; i < 10; i++) ui.AddListItem();
        EngineLoop.Frame();
        for (int step = 0; step < 12; step++)
        {
            scroll.MoveRelative(new Vector3(0f, 50f, 0f));
            for (int i = 0; i < 10; i++)
            {
                // Dividing the y position by the row height of 100 must give a whole row number,
                // so no widget is left between rows.
                float row = ui.GetItemByIndex(i).transform.localPosition.y / 100f;
                Assert.Equal(System.MathF.Round(row), row, 3);
            }
            // After every step the ten widgets still map to ten different real indexes.
            Assert.Equal(10, Enumerable.Range(0, 10).Select(wrap.Index2RealIndex).Distinct().Count());
        }
    }

    [Fact]
    public void ListWithNothingCentredAndNoScrollViewAnswersNoItem()
    {
        Reset();
        var go = Go("list", null, false);
        go.AddComponent<UICenterOnChild>();
        var list = go.AddComponent<UIList>();
        go.SetActive(true);
        // With no centred child and no scroll view there is no centred item, and the vertical
        // minimum index falls back to int.MaxValue.
        Assert.Null(list.CenteredListItem);
        Assert.Equal(int.MaxValue, list.GetMinCenterItemIndexVertical());
    }

    [Theory]
    [InlineData(typeof(UIGridWrapContent))]
    [InlineData(typeof(UIWrapContentList))]
    public void WrapIndexesStopAtTheDataEnds(System.Type type)
    {
        Reset();
        var list = ScrollContent(200f, out var scroll);
        // Four widgets cover six rows of data, so recycling is needed to reach the ends.
        for (int i = 0; i < 4; i++) Item("item" + i, list, -1);
        var reals = new List<int>();
        if (type == typeof(UIGridWrapContent))
        {
            var grid = list.AddComponent<UIGridWrapContent>();
            grid.minIndex = -5; // rows 0..5
            grid.onInitializeItem = (item, slot, real) => reals.Add(real);
        }
        else
        {
            var wcl = list.AddComponent<UIWrapContentList>();
            // The list wrap counts data by dataCount rather than minIndex.
            wcl.dataCount = 6;
            // The refresh id is shifted down by one so both wraps are compared on 0-based indexes.
            wcl.SetRefreshFunc((item, slot, id) => reals.Add(id - 1));
        }
        list.SetActive(true);
        EngineLoop.Frame();

        // Scrolling 1000 up is far past the data; the highest index bound stays 5 and the scroll
        // view remains restricted to the panel.
        for (int i = 0; i < 20; i++) scroll.MoveRelative(new Vector3(0f, 50f, 0f));
        Assert.Equal(5, reals.Max());
        Assert.True(scroll.restrictWithinPanel);
        // Scrolling back down reaches index 0 and no lower.
        for (int i = 0; i < 20; i++) scroll.MoveRelative(new Vector3(0f, -50f, 0f));
        Assert.Equal(0, reals.Min());
    }

    [Fact]
    public void WrapContentListKeepsCheckedIdsWhileScrolling()
    {
        Reset();
        // A 300-high view with five widgets in toggle group 0, over twenty data entries.
        var list = ScrollContent(300f, out var scroll);
        var items = Enumerable.Range(0, 5).Select(i => Item("item" + i, list, 0)).ToArray();
        var wcl = list.AddComponent<UIWrapContentList>();
        wcl.isSelectable = true;
        wcl.IsMultiCheckBox = true;
        wcl.SetDataCount(20);
        var ids = new Dictionary<UIListItem, int>();
        wcl.SetRefreshFunc((item, slot, id) => ids[item] = id);
        var changed = new List<int>();
        wcl.SetCheckBoxChangeFunc(item => changed.Add(item.Id));
        list.SetActive(true);
        EngineLoop.Frame();

        // The refresh ids start at 1, so the five widgets show ids 1..5.
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, ids.Values.OrderBy(v => v));
        var second = ids.First(kv => kv.Value == 2).Key;
        // Checking the widget that shows id 2 records index 2 in the wrap's selection.
        second.Checked = true;
        Assert.Equal(new[] { 2 }, wcl.GetSelectIndexArray());
        // After scrolling 300 up, id 7 is on screen and no widget holds id 2, yet the wrap still
        // reports 2 as selected.
        for (int i = 0; i < 6; i++) scroll.MoveRelative(new Vector3(0f, 50f, 0f));
        Assert.Contains(7, ids.Values);
        Assert.DoesNotContain(items, item => item.Id == 2);
        Assert.Equal(new[] { 2 }, wcl.GetSelectIndexArray());
        // Scrolling back rebinds some widget to id 2, and that widget is checked again; the first
        // change callback reported id 2.
        for (int i = 0; i < 6; i++) scroll.MoveRelative(new Vector3(0f, -50f, 0f));
        Assert.True(items.Single(item => item.Id == 2).Checked);
        Assert.Equal(2, changed[0]);

        wcl.CenterOnIndex(3f); // springs the content 300 down the list
        // Sixty frames give the spring time to settle before the centre index is read.
        EngineLoop.Frames(60);
        Assert.Equal(3f, wcl.GetCenterOnIndex(), 3);
        // With index 3 centred, id 5 is on an active widget.
        Assert.Contains(items, item => item.Id == 5 && item.gameObject.activeSelf);
    }

    /// <summary>A UIListView on a horizontal scroll view 400 wide (items 100), six widgets at most, set to `rows` rows and laid out.</summary>
    static UIListView ListView(int rows, UIListView.OnInitializeItem bind, out UIScrollView scroll)
    {
        Reset();
        var panel = Go("panel");
        // The clip region is centred at x 200 and 400 wide, so x 0..400 is visible, four 100-wide
        // items.
        panel.AddComponent<UIPanel>().baseClipRegion = new Vector4(200f, 0f, 400f, 100f);
        scroll = panel.AddComponent<UIScrollView>();
        scroll.movement = UIScrollView.Movement.Horizontal;
        var go = Go("list", panel, false);
        go.AddComponent<UIGrid>().cellWidth = 100f;
        var list = go.AddComponent<UIList>();
        list.m_prefabListItem = Item("item", go, -1);
        var view = go.AddComponent<UIListView>();
        go.SetActive(true);
        view.onInitializeItem = bind;
        EngineLoop.Frame();
        Assert.Equal(6, view.maxCount); // 400 wide * 1.5 / 100
        // The row count is set, a frame lays out the widgets, and ResetAllItem then binds each
        // widget through onInitializeItem.
        view.ResetNumberOfItem(rows);
        EngineLoop.Frame();
        view.ResetAllItem();
        return view;
    }

    [Fact]
    public void ListViewInitializesItemsOnAPanel()
    {
        var reals = new Dictionary<int, int>();
        var view = ListView(3, (item, slot, real) => reals[slot] = real, out _);
        // Three rows on an empty view bind slots 0, 1 and 2 to rows 0, 1 and 2, and three widgets
        // exist.
        Assert.Equal(new[] { 0, 1, 2 }, reals.OrderBy(kv => kv.Key).Select(kv => kv.Value));
        Assert.Equal(3, view.GetItemNum());
    }

    // Ten rows on six widgets: at start, scrolled to the end and back, each widget shows the row it stands on.
    [Fact]
    public void ListViewWidgetsShowTheirOwnRows()
    {
        // Maps each widget to the last row it was bound to.
        var shown = new Dictionary<UIListItem, int>();
        var view = ListView(10, (item, slot, real) => shown[item] = real, out var scroll);
        var items = view.GetComponent<UIList>();
        // The first offset of 0 checks the start; five steps of -100 scroll toward the end and
        // five of +100 scroll back.
        foreach (float dx in new[] { 0f, -100f, -100f, -100f, -100f, -100f, 100f, 100f, 100f, 100f, 100f })
        {
            scroll.MoveRelative(new Vector3(dx, 0f, 0f));
            for (int i = 0; i < items.Count; i++)
            {
                var item = items.GetItemByIndex(i);
                // A widget's x divided by the 100-wide cell is the row it stands on and must equal
                // the row last bound to it; -1 fails for a widget that was never bound.
                Assert.Equal(Mathf.RoundToInt(item.transform.localPosition.x / 100f), shown.GetValueOrDefault(item, -1));
            }
        }
        // More rows than widgets: the total is what was asked for, and a removal keeps every widget.
        view.ResetNumberOfItem(12);
        Assert.Equal((12, 6), (view.itemCount, view.GetItemNum()));
        // Removing a row lowers the total only; the six widgets stay.
        view.RemoveItem();
        Assert.Equal((11, 6), (view.itemCount, view.GetItemNum()));
        // With fewer rows than widgets, the widget count drops to the row count.
        view.ResetNumberOfItem(3);
        Assert.Equal((3, 3), (view.itemCount, view.GetItemNum()));
    }

    [Theory]
    [InlineData(typeof(UIFadeIn), 1f)]
    [InlineData(typeof(UIFadeOut), 0f)]
    [InlineData(typeof(UIPlayTweens), 1f)] // played by a click
    public void PlayTweensPlaysTargetsAndRunsOnFinished(System.Type type, float end)
    {
        Reset();
        var target = Go("window");
        var tween = target.AddComponent<Fade>();
        tween.duration = 0.2f;
        // The tween is disabled so only the player starts it.
        tween.enabled = false;
        // The fade-out case starts at factor 1 so it can play down to 0.
        if (end == 0f) tween.tweenFactor = 1f;
        var player = (UIPlayTweens)Go("button").AddComponent(type);
        player.m_UIPlayTweenDatas.Add(new UIPlayTweenData { tweenTarget = target });
        // Forward players deactivate the target when they finish; the fade-out case keeps it
        // active, which the last assertion checks.
        player.disableWhenFinished = end == 1f ? AnimationOrTween.DisableCondition.DisableAfterForward : AnimationOrTween.DisableCondition.DoNotDisable;
        int finished = 0;
        // While onFinished runs, UIPlayTweens.current is the player; the handler counts how often
        // it runs.
        EventDelegate.Add(player.onFinished, () => { Assert.Same(player, UIPlayTweens.current); finished++; });
        EngineLoop.Frame();
        // The plain player starts only on a click, while the fade types start by themselves.
        if (type == typeof(UIPlayTweens)) UICamera.Notify(player.gameObject, "OnClick", null);
        EngineLoop.Frames(10);

        Assert.Equal(1, finished);
        Assert.Equal(end, tween.last);
        Assert.Equal(end == 0f, target.activeSelf);
    }

    // ---- Lua handlers ----

    static LuaScriptMgr Lua()
    {
        // Starts a Lua manager and creates the global `log` table that handlers append to.
        var mgr = new LuaScriptMgr();
        mgr.Start();
        mgr.DoString("log = {}");
        return mgr;
    }

    /// <summary>
    /// Joins the logged entries with spaces, empties the table and returns the joined string.
    /// </summary>
    static string Log(LuaScriptMgr mgr) { return (string)mgr.DoString("local s = table.concat(log, ' ') log = {} return s")[0]; }

    static LuaFunction Fn(LuaScriptMgr mgr, string tag)
    {
        // Builds a Lua handler that logs its tag followed by v: nothing for nil, the x field for a
        // table such as a vector, tostring otherwise; a drag of (3, 4) logs "d3", a press of true
        // logs "ptrue".
        return (LuaFunction)mgr.DoString("return function(o, v) log[#log + 1] = '" + tag + "' .. (v == nil and '' or type(v) == 'table' and v.x or tostring(v)) end")[0];
    }

    [Fact]
    public void EventListenerHelperAttachesReplacesAndRemovesLuaHandlers()
    {
        Reset();
        var mgr = Lua();
        var button = Go("button").AddComponent<UISprite>();
        var toggle = Go("toggle").AddComponent<UIToggle>();
        var slider = Go("slider").AddComponent<UISlider>();
        EngineLoop.Frame();

        var a = UIEventListenerHelper.AddClick(button, Fn(mgr, "a"));
        UIEventListenerHelper.AddClick(button, Fn(mgr, "b"));
        UIEventListenerHelper.AddPress(button, Fn(mgr, "p"));
        UIEventListenerHelper.SetDrag(button, Fn(mgr, "d"));
        UICamera.Notify(button.gameObject, "OnPress", true);
        UICamera.Notify(button.gameObject, "OnDrag", new Vector2(3f, 4f));
        UICamera.Notify(button.gameObject, "OnClick", null);
        // The press and drag handlers run first, then both click handlers in the order they were
        // added.
        Assert.Equal("ptrue d3 a b", Log(mgr));
        // Deleting handler a leaves b; SetClick then replaces b with c, and after ClearPress a
        // release logs nothing, hence "b c".
        UIEventListenerHelper.DelClick(button, a);
        UICamera.Notify(button.gameObject, "OnClick", null);
        UIEventListenerHelper.SetClick(button, Fn(mgr, "c"));
        UICamera.Notify(button.gameObject, "OnClick", null);
        UIEventListenerHelper.ClearPress(button);
        UICamera.Notify(button.gameObject, "OnPress", false);
        Assert.Equal("b c", Log(mgr));

        UIEventListenerHelper.AddToggle(toggle, Fn(mgr, "t"));
        toggle.value = true;
        // SetToggle replaces the added handler, so setting false logs only "Tfalse"; after
        // DelToggle, setting true logs nothing.
        var set = UIEventListenerHelper.SetToggle(toggle, Fn(mgr, "T"));
        toggle.value = false;
        UIEventListenerHelper.DelToggle(toggle, set);
        toggle.value = true;
        UIEventListenerHelper.AddSliderValueChange(slider, Fn(mgr, "s"));
        // SetSliderValueChange replaces the added handler, and the slider handler receives no
        // value, so it logs a bare "S".
        UIEventListenerHelper.SetSliderValueChange(slider, Fn(mgr, "S"));
        slider.value = 0.5f;
        Assert.Equal("ttrue Tfalse S", Log(mgr));
    }

    [Fact]
    public void ScriptDrivesAListThroughTheWraps()
    {
        Reset();
        var mgr = Lua();
        var go = Go("list", null, false);
        var list = go.AddComponent<UIList>();
        list.m_prefabListItem = Item("item", go, -1);
        go.SetActive(true);
        var run = (LuaFunction)mgr.DoString(@"return function(list)
  list:RegisterListOnSelectEventHandler(function(item) log[#log + 1] = 'select' .. item.Index end)
  UIHelper.ResetItemNumberOfUIList(list, 3)
  UIEventListenerHelper.AddClick(list:GetItemByIndex(2), function(o) log[#log + 1] = 'click' end)
  list:DelListItem(list:GetItemByIndex(0))
  list:SetSelectedIndex(1)
  return list.Count, list:GetSelectedIndex()
end")[0];
        // Lua returns numbers as doubles, which is why the expected count and index are 2.0 and
        // 1.0.
        var result = run.Call(list);
        // The click handler was attached to the item at index 2; after index 0 is deleted that
        // same item is at index 1 and still logs the click.
        UICamera.Notify(list.GetItemByIndex(1).gameObject, "OnClick", null);
        Assert.Equal(new object[] { 2.0, 1.0 }, result);
        Assert.Equal("select1 click", Log(mgr));
    }

    // ---- rich text ----

    static UIAtlas Atlas(string name, params string[] sprites)
    {
        // An atlas on a 256-square texture with one 32x32 sprite per given name.
        var atlas = Go(name).AddComponent<UIAtlas>();
        atlas.texture = new Texture2D(256, 256);
        foreach (var s in sprites) atlas.spriteList.Add(new UISpriteData { name = s, width = 32, height = 32 });
        return atlas;
    }

    static UIRichTextList RichText(out List<UrlData> clicks)
    {
        var go = Go("chat");
        var rich = go.AddComponent<UIRichTextList>();
        // The main atlas holds the link background and image sprites, the voice atlas the bubble
        // and icon sprites, and the dynamic atlas the animation frames.
        rich.mFont = Go("font").AddComponent<UIFont>();
        rich.mAtlas = Atlas("atlas", "HPLink", "face", "head");
        rich.mVoiceAtlas = Atlas("voice", "voice_bg", "voice_icon", "voice_icon1", "voice_icon2", "voice_icon3", "voice_download");
        rich.m_dynAtlasList = new[] { Atlas("emote", "e1", "e2") };
        rich.m_nMaxWidth = 400;
        rich.m_nMaxHeight = 300;
        var got = clicks = new List<UrlData>();
        // Each URL click is recorded and the handler returns true.
        rich.RegisterUrlClickEventHandler((l, e, url) => { got.Add(url); return true; });
        EngineLoop.Frame();
        var camera = Go("camera").AddComponent<Camera>();
        camera.orthographic = true;
        // An orthographic size of half the screen height makes one world unit one screen pixel, so
        // Press can use pixel offsets.
        camera.orthographicSize = Screen.height / 2;
        camera.transform.position = new Vector3(0f, 0f, -10f);
        UICamera.currentCamera = camera;
        return rich;
    }

    /// <summary>A press at (x, y) pixels right of and below the list's origin.</summary>
    static void Press(UIRichTextList rich, float x, float y)
    {
        // The y offset is negated because lines are laid out downward from the list's origin.
        UICamera.currentTouch = new UICamera.MouseOrTouch { pos = UICamera.currentCamera.WorldToScreenPoint(rich.transform.TransformPoint(new Vector3(x, -y, 0f))) };
        rich.SendMessage("OnPress", true);
    }

    static int Verts<T>(UIRichTextList rich) where T : UIWidget
    {
        var v = new BetterList<Vector3>();
        // Counts the vertices the first child widget of type T emits; each quad adds four.
        rich.GetComponentInChildren<T>().OnFill(v, new BetterList<Vector2>(), new BetterList<Color32>());
        return v.size;
    }

    /// <summary>The elements of each laid-out line.</summary>
    static IEnumerable<IEnumerable<UIRichTextList.UI_TextElement>> Rows(UIRichTextList rich)
    {
        // Reads the private line list and each line's private element list by reflection.
        const BindingFlags F = BindingFlags.Instance | BindingFlags.NonPublic;
        var lines = (System.Collections.IList)typeof(UIRichTextList).GetField("m_listChildren", F).GetValue(rich);
        return lines.Cast<object>().Select(line => (IEnumerable<UIRichTextList.UI_TextElement>)line.GetType().GetField("m_lstElements", F).GetValue(line));
    }

    /// <summary>Each laid-out line as "text|type|colour" of its elements.</summary>
    static List<string> Lines(UIRichTextList rich)
    {
        // Colours are written as eight hex digits.
        return Rows(rich).Select(row => string.Join(" ", row.Select(e => e.GetText() + "|" + e.GetParseType() + "|" + e.GetColor().ToString("X8")))).ToList();
    }

    [Fact]
    public void RichTextListLaysOutMarkupAndReportsUrlClicks()
    {
        Reset();
        var rich = RichText(out var clicks);
        rich.Add("hello<br><color=FFFF0000>red</color> text <image=face> <url=31234:99>item</url><voice=42,10>");
        rich.Add("<animate=e|1|2,0.1|0.1|0,emote>" + new string('w', 60));
        EngineLoop.Frame();

        Assert.Equal(5, rich.GetLineNum()); // hello | red text face item | voice | emote and 30 w | 30 w
        // The label carries only the text characters; tags, the image and the voice add none,
        // which leaves two spaces where the image was.
        Assert.Equal("hellored text  item" + new string('w', 60), rich.GetComponentInChildren<UIRichLabel2>().text);
        Assert.Equal(8, Verts<UIRichSprite2>(rich)); // the image and the url's HPLink background
        Assert.Equal(8, Verts<UIRichVoiceSprite>(rich)); // bubble and speaker icon
        // One quad for the animated emote.
        Assert.Equal(4, Verts<UIRichSprite3>(rich));

        rich.StartPlaying(42);
        // Starting playback of voice id 42 marks that id as playing.
        Assert.True(rich.IsVoicePlaying(42));
        Press(rich, 200f, 30f); // the link as drawn: row 2, indented 64
        var url = Assert.Single(clicks);
        // The value 31234:99 is read as type 3, player id 1234 and id 99.
        Assert.Equal(3, url.type);
        Assert.Equal(1234u, url.unPlayerId);
        Assert.Equal(99ul, url.nOnlyId);
        Assert.Equal("item", url.strUrlText);
    }

    [Fact]
    public void RichTextPressHitsWhatIsDrawn()
    {
        Reset();
        var rich = RichText(out var clicks);
        // Draw: the link row (21 high) at x 64; the image row (65 high) at y 21, advancing 33; the voice bubble at x 0..200, y 54..104
        rich.Add("<url=31234:7>link</url><image01=head><br><voice=42,10>");
        // A press on the blank indent reports no click.
        Press(rich, 10f, 10f); // the blank indent left of the link
        Press(rich, 100f, 70f); // the bubble, beside the image row
        // The only click reported comes from the bubble, with type 7 rather than the link's type
        // 3.
        Assert.Equal(7, Assert.Single(clicks).type);
    }

    [Theory]
    [InlineData("a<br>b", "a|0|FFFFFFFF;b|0|FFFFFFFF")]
    [InlineData("<color=FF00FF00>g</color>w", "g|2|FF00FF00 w|0|FFFFFFFF")]
    [InlineData("<colort=FF0000FF>b</colort>w", "b|2|FF0000FF w|0|FFFFFFFF")]
    [InlineData("<COLOR=FF00FF00>g", "g|2|FF00FF00")]
    [InlineData("<image01=head>", "|1|FFFFFFFF")]
    [InlineData("<url=71>v</url>x", "v|16|FFFFFFFF;x|0|FFFFFFFF")]
    [InlineData("<edge=FF000000><line=1FF00FF00><align>t", "t|200|FFFFFFFF")]
    [InlineData("a<b>c<", "a|0|FFFFFFFF >c|0|FFFFFFFF")] // a short tag is skipped with the character after its "<"
    [InlineData("a<voice=x>b", "a|0|FFFFFFFF |512|FFFFFFFF b|0|FFFFFFFF")] // a voice value that does not parse: id 0
    public void RichTextMarkupParsesEachTag(string markup, string expected)
    {
        Reset();
        var rich = RichText(out _);
        rich.Add(markup);
        // Lines are joined with ";" and a line's elements with spaces, each written as text, parse
        // type number and colour.
        Assert.Equal(expected, string.Join(";", Lines(rich)));
    }

    [Fact]
    public void RichTextHistoryIsCappedAndKeepsTheViewOnItsLine()
    {
        Reset();
        var rich = RichText(out _);
        // With autoscroll off, the view stays where it is dragged.
        rich.SetAutoScroll(false);
        // One image row plus GetMaxChildren minus one text rows fill the history exactly.
        rich.Add("<image01=head>" + string.Concat(Enumerable.Range(1, rich.GetMaxChildren() - 1).Select(i => "<br>L" + i)));
        rich.SendMessage("OnSelect", true);
        // Dragging 65 + 4 * 21 = 149 moves the view past the image row and four text rows, so the
        // label starts at L5.
        rich.SendMessage("OnDrag", new Vector2(0f, 65 + 4 * 21)); // the image row, then 4 text rows
        EngineLoop.Frame();
        var label = rich.GetComponentInChildren<UIRichLabel2>();
        Assert.StartsWith("L5L6", label.text);

        // One more line pushes the history over the cap; the oldest row goes, the line count stays
        // at the maximum and the view stays on L5.
        rich.Add("new"); // the image row is dropped
        Assert.Equal(rich.GetMaxChildren(), rich.GetLineNum());
        Assert.StartsWith("L5L6", label.text);
    }

    [Fact]
    public void RichTextWrapsInsideTheWidthAndKeepsAWrappedLinkWhole()
    {
        Reset();
        var rich = RichText(out var clicks);
        rich.Add("<image01=head>" + new string('a', 100));
        rich.Add("<url=31234:99>" + new string('k', 50) + "</url>");
        EngineLoop.Frame();

        // Every element ends within the 400 maximum width.
        Assert.All(Rows(rich).SelectMany(row => row), e => Assert.True(e.GetOffsetX() + e.GetRenderWidth() <= rich.m_nMaxWidth));
        // The first three rows hold the image and the wrapped a's; the 50-character link splits
        // into rows of 37 and 13 with no empty row after it.
        Assert.Equal(new[] { 37, 13 }, Rows(rich).Skip(3).Select(row => Assert.Single(row).GetText().Length)); // the whole link, then no empty row
        // 33 + 3 * 21 + 10 = 106 lands 10 into the link's second row.
        Press(rich, 100f, 33 + 3 * 21 + 10); // the link's second row: the image row advances 33, then three text rows
        // Pressing either part of a wrapped link reports the whole 50-character text.
        Assert.Equal(50, Assert.Single(clicks).strUrlText.Length);
    }

    [Fact]
    public void UIToolsFindUpAndDownTheTreeAndTheListIndex()
    {
        Reset();
        var list = Go("list");
        var item = Item("item", list, -1);
        // The label is created inactive, and the lookup by name still finds it.
        var label = Go("label", item.gameObject, false).AddComponent<UILabel>();
        Assert.Same(item, UITools.FindInParents<UIListItem>(label.gameObject));
        Assert.Same(label, UITools.FindInChildrenByName<UILabel>(list, "label"));
        Assert.Null(UITools.FindInChildrenByName<UILabel>(list, "none"));
        item.Index = 3;
        // The label's index is the one set on its enclosing item; the list has no item above it
        // and gives -1.
        Assert.Equal(3, UITools.GetIndexInList(label));
        Assert.Equal(-1, UITools.GetIndexInList(list));
    }
}

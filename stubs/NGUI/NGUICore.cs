// Stand-in for the NGUI toolkit's core helpers (lists, event delegates, tools, maths, text measure, atlas, font).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AnimationOrTween
{
    public enum Trigger
    {
        OnClick, OnHover, OnPress, OnHoverTrue, OnHoverFalse, OnPressTrue, OnPressFalse,
        OnActivate, OnActivateTrue, OnActivateFalse, OnDoubleClick, OnSelect, OnSelectTrue, OnSelectFalse,
    }
}

/// <summary>A growable array whose buffer callers may write directly.</summary>
public class BetterList<T>
{
    public T[] buffer = new T[8];
    public int size = 0;

    public T this[int i]
    {
        get { return buffer[i]; }
        set { buffer[i] = value; }
    }

    public void Add(T item)
    {
        // The buffer starts at 8 slots and doubles when full; NGUI's BetterList starts with no
        // buffer and grows to at least 32 slots.
        if (size == buffer.Length) Array.Resize(ref buffer, buffer.Length * 2);
        buffer[size++] = item;
    }

    public void Clear() { size = 0; }
}

/// <summary>A callback kept in a list of listeners; one-shot entries drop out after one call.</summary>
public class EventDelegate
{
    public delegate void Callback();

    Callback mCallback;
    public bool oneShot = false;

    public EventDelegate(Callback call) { mCallback = call; }

    public bool Execute()
    {
        if (mCallback == null) return false;
        mCallback();
        return true;
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            // A null entry is removed from the list here; NGUI's EventDelegate.Execute skips a
            // null entry and leaves it in the list.
            if (del == null) { list.RemoveAt(i); continue; }
            del.Execute();
            if (i >= list.Count) break;
            if (list[i] != del) continue;
            if (del.oneShot) { list.RemoveAt(i); continue; }
            ++i;
        }
    }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        EventDelegate del = new EventDelegate(callback);
        list.Clear();
        list.Add(del);
        return del;
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return null;
        foreach (EventDelegate d in list)
            if (d != null && Equals(d.mCallback, callback)) return d;
        EventDelegate del = new EventDelegate(callback);
        del.oneShot = oneShot;
        list.Add(del);
        return del;
    }

    public static bool Remove(List<EventDelegate> list, EventDelegate ev)
    {
        return list != null && list.Remove(ev);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        int i = list.FindIndex(d => d != null && Equals(d.mCallback, callback));
        if (i < 0) return false;
        list.RemoveAt(i);
        return true;
    }
}

public static class NGUITools
{
    public static T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null) return null;
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }

    public static bool GetActive(GameObject go) { return go != null && go.activeInHierarchy; }

    public static void SetActive(GameObject go, bool state) { SetActive(go, state, true); }

    public static void SetActive(GameObject go, bool state, bool compatibilityMode)
    {
        // compatibilityMode is ignored and only this object's own active flag changes; NGUI's
        // SetActive uses that flag when activating, to switch on child objects as well.
        if (go != null && go.activeSelf != state) go.SetActive(state);
    }
}

public static class NGUIMath
{
    /// <summary>Pixel rectangle to 0..1 texture coordinates, y counted from the bottom.</summary>
    public static Rect ConvertToTexCoords(Rect rect, int width, int height)
    {
        Rect final = rect;
        if (width != 0f && height != 0f)
        {
            final.xMin = rect.xMin / width;
            final.xMax = rect.xMax / width;
            final.yMin = 1f - rect.yMax / height;
            final.yMax = 1f - rect.yMin / height;
        }
        return final;
    }
}

public static class NGUIDebug
{
    public static void Log(params object[] objs) { Debug.Log(string.Join(" ", objs)); }
}

/// <summary>Text measurement for the settings last given; glyphs are not rendered.</summary>
public static class NGUIText
{
    public static UIFont bitmapFont;
    public static Font dynamicFont;
    public static int fontSize = 16;
    public static int rectWidth = 1000000;
    public static int rectHeight = 1000000;
    public static int regionWidth = 1000000;
    public static int regionHeight = 1000000;
    public static float finalSize;

    public static void Update() { finalSize = fontSize; }

    /// <summary>Plain measure: wide (non-Latin) characters take the font size, others half of it; each line the font size high.</summary>
    public static Vector2 CalculatePrintedSize(string text)
    {
        if (string.IsNullOrEmpty(text)) return Vector2.zero;
        float maxX = 0f, x = 0f;
        int lines = 1;
        foreach (char c in text)
        {
            if (c == '\n') { lines++; x = 0f; continue; }
            x += c > 0x2E7F ? finalSize : Mathf.Ceil(finalSize * 0.5f);
            if (x > maxX) maxX = x;
        }
        return new Vector2(maxX, lines * finalSize);
    }
}

[Serializable]
public class UISpriteData
{
    public string name = "Sprite";
    public int x, y, width, height;
}

/// <summary>A sprite sheet: named rectangles on one texture.</summary>
public class UIAtlas : MonoBehaviour
{
    public Material spriteMaterial;
    public Texture texture;
    public List<UISpriteData> spriteList = new List<UISpriteData>();

    public UISpriteData GetSprite(string name)
    {
        if (string.IsNullOrEmpty(name)) return null;
        return spriteList.Find(s => s.name == name);
    }
}

/// <summary>A font asset: a bitmap font or a wrapper of a dynamic font, optionally replaced by another.</summary>
public class UIFont : MonoBehaviour
{
    public Font dynamicFont;
    public Material material;
    public UIFont replacement;
    public int defaultSize = 16;
    public int texHeight = 16;

    /// <summary>
    /// Only this font's own dynamicFont is checked; NGUI's UIFont answers from the replacement font
    /// when one is set.
    /// </summary>
    public bool isDynamic { get { return dynamicFont != null; } }
}

// Stand-in for NGUI's widgets and controls (rect, widget, label, sprite, texture, panel, button, toggle, progress bar, slider, scroll bar, popup list).
using System.Collections.Generic;
using UnityEngine;

public class UIWidgetContainer : MonoBehaviour { }

/// <summary>Base of widgets: Start runs OnStart once; enable/disable go through overridable hooks.</summary>
public abstract class UIRect : MonoBehaviour
{
    protected bool mStarted = false;

    protected virtual void OnEnable() { }
    protected virtual void OnDisable() { }
    protected virtual void OnStart() { }

    protected void Start()
    {
        mStarted = true;
        OnStart();
    }
}

/// <summary>A rectangle of width x height around its pivot that a panel collects geometry from (geometry is kept, not drawn).</summary>
public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    static readonly List<UIWidget> mActive = new List<UIWidget>();
    /// <summary>Enabled widgets, for hit tests.</summary>
    public static List<UIWidget> list { get { return mActive; } }

    public int width = 100;
    public int height = 100;
    public int depth = 0;
    public Pivot pivot = Pivot.Center;
    [SerializeField] protected Color mColor = Color.white;
    protected bool mChanged = true;
    UIPanel mPanel;
    Material mMat;

    public Color color
    {
        get { return mColor; }
        set { if (mColor != value) { mColor = value; MarkAsChanged(); } }
    }

    public virtual Material material
    {
        get { return mMat; }
        set { mMat = value; }
    }

    public UIPanel panel
    {
        get { if (mPanel == null) CreatePanel(); return mPanel; }
        set { mPanel = value; }
    }

    public UIPanel CreatePanel()
    {
        if (mPanel == null) mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        return mPanel;
    }

    public void RemoveFromPanel() { mPanel = null; }

    public virtual void MarkAsChanged() { mChanged = true; }

    /// <summary>Corners in world space: bottom-left, top-left, top-right, bottom-right.</summary>
    public Vector3[] worldCorners
    {
        get
        {
            int p = (int)pivot;
            float x0 = -(p % 3) * 0.5f * width, y0 = -(2 - p / 3) * 0.5f * height;
            float x1 = x0 + width, y1 = y0 + height;
            Transform t = transform;
            return new Vector3[]
            {
                t.TransformPoint(new Vector3(x0, y0, 0f)), t.TransformPoint(new Vector3(x0, y1, 0f)),
                t.TransformPoint(new Vector3(x1, y1, 0f)), t.TransformPoint(new Vector3(x1, y0, 0f)),
            };
        }
    }

    protected override void OnEnable() { if (!mActive.Contains(this)) mActive.Add(this); }
    protected override void OnDisable() { mActive.Remove(this); }

    /// <summary>Called by the panel to collect vertices; a plain widget adds none.</summary>
    public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { }
}

public class UILabel : UIWidget
{
    [SerializeField] string mText = string.Empty;

    public string text
    {
        get { return mText; }
        set { value = value ?? string.Empty; if (mText != value) { mText = value; MarkAsChanged(); } }
    }
}

public class UISprite : UIWidget
{
    [SerializeField] string mSpriteName;

    public string spriteName
    {
        get { return mSpriteName; }
        set { if (mSpriteName != value) { mSpriteName = value; MarkAsChanged(); } }
    }
}

public class UITexture : UIWidget
{
    [SerializeField] Texture mTexture;

    public Texture mainTexture
    {
        get { return mTexture; }
        set { if (mTexture != value) { mTexture = value; MarkAsChanged(); } }
    }
}

/// <summary>Clips its widgets to a region (centre x,y and size z,w in local space) moved by clipOffset.</summary>
public class UIPanel : MonoBehaviour
{
    public delegate void OnClippingMoved(UIPanel panel);
    public OnClippingMoved onClipMove;

    public Vector4 baseClipRegion = Vector4.zero;
    [SerializeField] Vector2 mClipOffset = Vector2.zero;

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set
        {
            if (mClipOffset != value)
            {
                mClipOffset = value;
                if (onClipMove != null) onClipMove(this);
            }
        }
    }

    public float width { get { return baseClipRegion.z > 0f ? baseClipRegion.z : Screen.width; } }
    public float height { get { return baseClipRegion.w > 0f ? baseClipRegion.w : Screen.height; } }

    /// <summary>Clip region corners in world space: bottom-left, top-left, top-right, bottom-right.</summary>
    public Vector3[] worldCorners
    {
        get
        {
            float cx = baseClipRegion.x + mClipOffset.x, cy = baseClipRegion.y + mClipOffset.y;
            float x0 = cx - width * 0.5f, y0 = cy - height * 0.5f, x1 = cx + width * 0.5f, y1 = cy + height * 0.5f;
            Transform t = transform;
            return new Vector3[]
            {
                t.TransformPoint(new Vector3(x0, y0, 0f)), t.TransformPoint(new Vector3(x0, y1, 0f)),
                t.TransformPoint(new Vector3(x1, y1, 0f)), t.TransformPoint(new Vector3(x1, y0, 0f)),
            };
        }
    }
}

public class UIButton : UIWidgetContainer
{
    public Color disabledColor = Color.grey;
    public bool isEnabled = true;
}

/// <summary>A checkbox; toggles sharing a non-zero group are exclusive. Changes after Start notify onChange.</summary>
public class UIToggle : UIWidgetContainer
{
    static readonly List<UIToggle> mAll = new List<UIToggle>();
    public static UIToggle current;

    public int group = 0;
    public bool startsActive = false;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    bool mIsActive;
    bool mStarted = false;

    public bool value
    {
        get { return mStarted ? mIsActive : startsActive; }
        set { if (!mStarted) startsActive = value; else Set(value); }
    }

    void Awake() { mAll.Add(this); }
    void OnDestroy() { mAll.Remove(this); }

    void Start()
    {
        mIsActive = startsActive;
        mStarted = true;
    }

    /// <summary>A click flips the state; within a group a checked toggle stays checked.</summary>
    void OnClick() { if (enabled && (group == 0 || !value)) value = !value; }

    public void Set(bool state)
    {
        if (!mStarted) { startsActive = state; return; }
        if (mIsActive == state) return;
        if (state && group != 0)
            foreach (UIToggle t in mAll.ToArray())
                if (t != null && t != this && t.group == group && t.value) t.Set(false);
        mIsActive = state;
        UIToggle prev = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = prev;
    }
}

/// <summary>A 0..1 value; a change notifies onChange with current set (not re-entrantly).</summary>
public class UIProgressBar : UIWidgetContainer
{
    public static UIProgressBar current;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    [SerializeField] protected float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (mValue == v) return;
            mValue = v;
            if (current == null)
            {
                current = this;
                EventDelegate.Execute(onChange);
                current = null;
            }
        }
    }
}

public class UISlider : UIProgressBar { }

public class UIScrollBar : UISlider
{
    public float barSize = 1f;
}

/// <summary>A drop-down choice: holds the onChange handlers (nothing in the build picks an item).</summary>
public class UIPopupList : UIWidgetContainer
{
    public List<EventDelegate> onChange = new List<EventDelegate>();
}

// Stand-in for NGUI's input dispatch (UICamera, UIEventListener) and tweening base (UITweener).
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Turns mouse input into NGUI's messages (OnHover, OnPress, OnSelect, OnDrag, OnClick, OnDoubleClick, OnScroll)
/// sent to the object under the pointer: the topmost enabled widget rectangle whose object has an enabled collider.
/// </summary>
public class UICamera : MonoBehaviour
{
    public class MouseOrTouch
    {
        public Vector2 pos;
        public Vector2 delta;
        public Vector2 totalDelta;
        public GameObject current;
        public GameObject pressed;
        public float clickTime = -1f;
        public bool dragStarted;
    }

    public static Camera currentCamera;
    public static MouseOrTouch currentTouch;
    public static GameObject hoveredObject;
    public static GameObject selectedObject;
    public static float mouseClickThreshold = 10f;
    static readonly MouseOrTouch mMouse = new MouseOrTouch();

    Camera mCam;

    void Awake()
    {
        mCam = GetComponent<Camera>();
        if (currentCamera == null) currentCamera = mCam;
    }

    public static bool IsHighlighted(GameObject go) { return go != null && hoveredObject == go; }

    public static bool IsPressed(GameObject go) { return go != null && mMouse.pressed == go; }

    /// <summary>Sends a message to an active object (no argument when obj is null).</summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (!NGUITools.GetActive(go)) return;
        if (obj == null) go.SendMessage(funcName, SendMessageOptions.DontRequireReceiver);
        else go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>The topmost (highest depth, then latest enabled) active widget with a collider whose screen rectangle holds the point.</summary>
    public static GameObject Raycast(Vector2 screenPos)
    {
        UIWidget best = null;
        foreach (UIWidget w in UIWidget.list)
        {
            if (w == null || !w.enabled || !w.gameObject.activeInHierarchy) continue;
            Collider col = w.GetComponent<Collider>();
            if (col == null || !col.enabled) continue;
            Vector3[] c = w.worldCorners;
            Vector3 a = ToScreen(c[0]), b = ToScreen(c[2]);
            if (screenPos.x < Mathf.Min(a.x, b.x) || screenPos.x > Mathf.Max(a.x, b.x)) continue;
            if (screenPos.y < Mathf.Min(a.y, b.y) || screenPos.y > Mathf.Max(a.y, b.y)) continue;
            if (best == null || w.depth >= best.depth) best = w;
        }
        return best != null ? best.gameObject : null;
    }

    static Vector3 ToScreen(Vector3 world) { return currentCamera != null ? currentCamera.WorldToScreenPoint(world) : world; }

    void Update()
    {
        if (mCam != null) currentCamera = mCam;
        MouseOrTouch touch = mMouse;
        currentTouch = touch;
        Vector2 pos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        touch.delta = pos - touch.pos;
        touch.pos = pos;
        GameObject hit = Raycast(pos);
        touch.current = hit;

        if (touch.pressed == null && hit != hoveredObject)
        {
            GameObject old = hoveredObject;
            hoveredObject = hit;
            Notify(old, "OnHover", false);
            Notify(hit, "OnHover", true);
        }
        // Only the left mouse button is read; NGUI's UICamera also handles the right and middle
        // buttons and touches.
        if (Input.GetMouseButtonDown(0))
        {
            touch.pressed = hit;
            touch.totalDelta = Vector2.zero;
            touch.dragStarted = false;
            if (hit != selectedObject)
            {
                Notify(selectedObject, "OnSelect", false);
                selectedObject = hit;
                Notify(hit, "OnSelect", true);
            }
            Notify(hit, "OnPress", true);
        }
        else if (touch.pressed != null && Input.GetMouseButton(0) && touch.delta != Vector2.zero)
        {
            touch.totalDelta += touch.delta;
            if (touch.totalDelta.magnitude > mouseClickThreshold) touch.dragStarted = true;
            // OnDrag goes out on every moving frame of a press, even before dragStarted is set;
            // NGUI sends OnDrag only once the drag has started, judged by a separate drag
            // threshold.
            Notify(touch.pressed, "OnDrag", touch.delta);
        }
        if (Input.GetMouseButtonUp(0))
        {
            GameObject pressed = touch.pressed;
            touch.pressed = null;
            Notify(pressed, "OnPress", false);
            if (pressed != null && pressed == hit && !touch.dragStarted)
            {
                Notify(pressed, "OnClick", null);
                if (touch.clickTime >= 0f && Time.time - touch.clickTime < 0.25f) Notify(pressed, "OnDoubleClick", null);
                touch.clickTime = Time.time;
            }
        }
        float scroll = Input.GetAxis("Mouse ScrollWheel");
        if (scroll != 0f && hit != null) Notify(hit, "OnScroll", scroll);
        currentTouch = null;
    }
}

/// <summary>Forwards the messages its object receives to delegates.</summary>
public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);

    public VoidDelegate onClick;
    public VoidDelegate onDoubleClick;
    public VoidDelegate onSubmit;
    public BoolDelegate onPress;
    public BoolDelegate onHover;
    public BoolDelegate onSelect;
    public VectorDelegate onDrag;
    public ObjectDelegate onDrop;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }

    void OnClick() { if (onClick != null) onClick(gameObject); }
    void OnDoubleClick() { if (onDoubleClick != null) onDoubleClick(gameObject); }
    void OnSubmit() { if (onSubmit != null) onSubmit(gameObject); }
    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
    void OnHover(bool isOver) { if (onHover != null) onHover(gameObject, isOver); }
    void OnSelect(bool selected) { if (onSelect != null) onSelect(gameObject, selected); }
    void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }
    void OnDrop(GameObject go) { if (onDrop != null) onDrop(gameObject, go); }
}

/// <summary>
/// Drives a 0..1 factor over `duration` while enabled, forward or in reverse, and samples it through OnUpdate;
/// a Once tween disables itself at its end and runs onFinished.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }

    public static UITweener current;
    public Style style = Style.Once;
    public float delay = 0f;
    public float duration = 1f;
    public int tweenGroup = 0;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    float mSign = 1f;
    float mFactor = 0f;
    bool mStarted = false;
    float mStartTime;

    public float amountPerDelta { get { return mSign * (duration > 0f ? 1f / duration : 1000f); } }
    public float tweenFactor { get { return mFactor; } set { mFactor = Mathf.Clamp01(value); } }
    public AnimationOrTween.Direction direction
    {
        get { return mSign < 0f ? AnimationOrTween.Direction.Reverse : AnimationOrTween.Direction.Forward; }
    }

    void Update()
    {
        if (!mStarted)
        {
            mStarted = true;
            mStartTime = Time.time + delay;
        }
        if (Time.time < mStartTime) return;
        // Scaled Time.deltaTime is always used; NGUI's UITweener uses unscaled time when its
        // ignoreTimeScale flag is set, which it is by default.
        mFactor += amountPerDelta * Time.deltaTime;
        if (style == Style.Loop && mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
        else if (style == Style.PingPong && (mFactor > 1f || mFactor < 0f))
        {
            mFactor = mFactor > 1f ? 2f - mFactor : -mFactor;
            mSign = -mSign;
        }
        if (style == Style.Once && (duration == 0f || mFactor > 1f || mFactor < 0f))
        {
            mFactor = Mathf.Clamp01(mFactor);
            Sample(mFactor, true);
            enabled = false;
            UITweener prev = current;
            current = this;
            EventDelegate.Execute(onFinished);
            current = prev;
        }
        else Sample(mFactor, false);
    }

    /// <summary>
    /// The factor reaches OnUpdate unchanged; NGUI's UITweener first shapes it with its easing
    /// method and animationCurve.
    /// </summary>
    public void Sample(float factor, bool isFinished) { OnUpdate(factor, isFinished); }

    protected abstract void OnUpdate(float factor, bool isFinished);

    public void Play(bool forward)
    {
        mSign = forward ? 1f : -1f;
        enabled = true;
    }

    public void Toggle()
    {
        mSign = mFactor > 0f ? -mSign : 1f;
        enabled = true;
    }

    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mSign < 0f ? 1f : 0f;
        Sample(mFactor, false);
    }
}

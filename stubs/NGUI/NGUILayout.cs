// Stand-in for NGUI's layout and scrolling (grid, table, wrap content, scroll view, center on child, spring panel).
using System.Collections.Generic;
using UnityEngine;

/// <summary>Lays its children out in cells, row by row (or column by column), maxPerLine to a line.</summary>
public class UIGrid : UIWidgetContainer
{
    public enum Arrangement { Horizontal, Vertical }

    public Arrangement arrangement = Arrangement.Horizontal;
    public int maxPerLine = 0;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool sorted = false;
    public bool hideInactive = false;
    public bool repositionNow = false;

    public static int SortByName(Transform a, Transform b) { return string.Compare(a.name, b.name); }

    void Start() { Reposition(); }

    void Update()
    {
        if (repositionNow)
        {
            repositionNow = false;
            Reposition();
        }
    }

    public void Reposition()
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            if (!hideInactive || t.gameObject.activeSelf) list.Add(t);
        }
        if (sorted) list.Sort(SortByName);
        int x = 0, y = 0;
        foreach (Transform t in list)
        {
            float z = t.localPosition.z;
            t.localPosition = arrangement == Arrangement.Horizontal
                ? new Vector3(cellWidth * x, -cellHeight * y, z)
                : new Vector3(cellWidth * y, -cellHeight * x, z);
            if (maxPerLine > 0 && ++x >= maxPerLine) { x = 0; ++y; }
            else if (maxPerLine <= 0) ++x;
        }
    }
}

/// <summary>Lays its children out left to right by their widget sizes, wrapping after `columns` (0: one row).</summary>
public class UITable : UIWidgetContainer
{
    public int columns = 0;
    public Vector2 padding = Vector2.zero;
    public bool hideInactive = true;

    /// <summary>
    /// Nothing in this class calls Reposition; NGUI's UITable lays out its children on Start and
    /// again whenever its repositionNow flag is set.
    /// </summary>
    public void Reposition()
    {
        float x = 0f, y = 0f, rowHeight = 0f;
        int col = 0;
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            if (hideInactive && !t.gameObject.activeSelf) continue;
            Vector3 min = t.localPosition, max = t.localPosition;
            bool any = false;
            foreach (UIWidget w in t.GetComponentsInChildren<UIWidget>())
                foreach (Vector3 c in w.worldCorners)
                {
                    Vector3 p = transform.InverseTransformPoint(c);
                    if (!any) { min = max = p; any = true; }
                    min = Vector3.Min(min, p);
                    max = Vector3.Max(max, p);
                }
            Vector3 pos = t.localPosition;
            t.localPosition = new Vector3(x + padding.x + (pos.x - min.x), y - padding.y + (pos.y - max.y), pos.z);
            x += max.x - min.x + padding.x * 2f;
            rowHeight = Mathf.Max(rowHeight, max.y - min.y + padding.y * 2f);
            if (columns > 0 && ++col >= columns)
            {
                col = 0;
                x = 0f;
                y -= rowHeight;
                rowHeight = 0f;
            }
        }
    }
}

/// <summary>Content dragged inside a clipped panel: moving it shifts the panel's clip offset the other way.</summary>
public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical, Unrestricted, Custom }

    public Movement movement = Movement.Horizontal;
    /// <summary>
    /// Only stored here and written by UIWrapContent; nothing in this class keeps the content
    /// inside the panel, which NGUI's UIScrollView does when this flag is set.
    /// </summary>
    public bool restrictWithinPanel = true;
    UIPanel mPanel;
    Vector3 mStartPos;

    public UIPanel panel
    {
        get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; }
    }

    void Awake() { mStartPos = transform.localPosition; }

    public void MoveRelative(Vector3 relative)
    {
        transform.localPosition += relative;
        Vector2 co = panel.clipOffset;
        co.x -= relative.x;
        co.y -= relative.y;
        panel.clipOffset = co;
    }

    /// <summary>Back to where the content started.</summary>
    public void ResetPosition() { MoveRelative(mStartPos - transform.localPosition); }
}

/// <summary>Moves a panel's transform towards a target, keeping the clip region in place on screen.</summary>
public class SpringPanel : MonoBehaviour
{
    public Vector3 target = Vector3.zero;
    public float strength = 10f;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.enabled = true;
        return sp;
    }

    void Update()
    {
        Vector3 before = transform.localPosition;
        // Each frame covers strength times deltaTime of the remaining distance, capped at all of
        // it: at strength 10 and 60 frames a second, about a sixth. NGUI's SpringPanel steps with
        // NGUIMath.SpringLerp instead, so the motion differs.
        Vector3 after = Vector3.Lerp(before, target, Mathf.Clamp01(strength * Time.deltaTime));
        if ((after - target).sqrMagnitude < 0.01f)
        {
            after = target;
            enabled = false;
        }
        UIScrollView sv = GetComponent<UIScrollView>();
        if (sv != null && sv.panel != null) sv.MoveRelative(after - before);
        else transform.localPosition = after;
    }
}

/// <summary>Springs the enclosing scroll view so that a child sits at the panel's centre.</summary>
public class UICenterOnChild : MonoBehaviour
{
    public float springStrength = 8f;
    GameObject mCenteredObject;

    public GameObject centeredObject { get { return mCenteredObject; } }

    public void CenterOn(Transform target)
    {
        UIPanel panel = NGUITools.FindInParents<UIPanel>(gameObject);
        if (panel == null || target == null) return;
        Transform pt = panel.transform;
        Vector3[] corners = panel.worldCorners;
        Vector3 offset = pt.InverseTransformPoint(target.position) - pt.InverseTransformPoint(Vector3.Lerp(corners[0], corners[2], 0.5f));
        UIScrollView sv = panel.GetComponent<UIScrollView>();
        if (sv != null && sv.movement == UIScrollView.Movement.Horizontal) offset.y = 0f;
        if (sv != null && sv.movement == UIScrollView.Movement.Vertical) offset.x = 0f;
        offset.z = 0f;
        mCenteredObject = target.gameObject;
        SpringPanel.Begin(panel.gameObject, pt.localPosition - offset, springStrength);
    }
}

/// <summary>
/// Recycles a few children over a long list: as the panel's clip moves, a child that leaves one end is moved
/// to the other and reported through onInitializeItem with its new real index (position / itemSize).
/// </summary>
public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

    public int itemSize = 100;
    public bool cullContent = true;
    public int minIndex = 0;
    public int maxIndex = 0;
    public OnInitializeItem onInitializeItem;

    protected Transform mTrans;
    protected UIPanel mPanel;
    protected UIScrollView mScroll;
    protected bool mHorizontal = false;
    protected bool mFirstTime = true;
    protected List<Transform> mChildren = new List<Transform>();

    protected virtual void Start()
    {
        SortBasedOnScrollMovement();
        WrapContent();
        if (mScroll != null) mScroll.GetComponent<UIPanel>().onClipMove = OnMove;
        mFirstTime = false;
    }

    protected virtual void OnMove(UIPanel panel) { WrapContent(); }

    public void SortBasedOnScrollMovement()
    {
        if (!CacheScrollView()) return;
        CollectChildren();
        if (mHorizontal) mChildren.Sort(SortHorizontal);
        else mChildren.Sort(SortVertical);
        ResetChildPositions();
    }

    void CollectChildren()
    {
        mChildren.Clear();
        for (int i = 0; i < mTrans.childCount; ++i)
            if (mTrans.GetChild(i).gameObject.activeSelf) mChildren.Add(mTrans.GetChild(i));
    }

    static int SortHorizontal(Transform a, Transform b) { return a.localPosition.x.CompareTo(b.localPosition.x); }
    static int SortVertical(Transform a, Transform b) { return b.localPosition.y.CompareTo(a.localPosition.y); }

    protected bool CacheScrollView()
    {
        mTrans = transform;
        mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
        mScroll = mPanel != null ? mPanel.GetComponent<UIScrollView>() : null;
        if (mScroll == null) return false;
        if (mScroll.movement == UIScrollView.Movement.Horizontal) mHorizontal = true;
        else if (mScroll.movement == UIScrollView.Movement.Vertical) mHorizontal = false;
        else return false;
        return true;
    }

    void ResetChildPositions()
    {
        for (int i = 0; i < mChildren.Count; ++i)
        {
            Transform t = mChildren[i];
            t.localPosition = mHorizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
            UpdateItem(t, i);
        }
    }

    public virtual void WrapContent()
    {
        if (mPanel == null || mTrans == null) return;
        float extents = itemSize * mChildren.Count * 0.5f;
        Vector3[] corners = mPanel.worldCorners;
        for (int i = 0; i < 4; ++i) corners[i] = mTrans.InverseTransformPoint(corners[i]);
        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
        float min = Axis(corners[0]) - itemSize, max = Axis(corners[2]) + itemSize;
        bool allWithinRange = true;

        for (int i = 0; i < mChildren.Count; ++i)
        {
            Transform t = mChildren[i];
            float distance = Axis(t.localPosition) - Axis(center);
            if (distance < -extents || distance > extents)
            {
                float step = distance < 0f ? extents * 2f : -extents * 2f;
                Vector3 pos = t.localPosition + (mHorizontal ? new Vector3(step, 0f, 0f) : new Vector3(0f, step, 0f));
                int realIndex = Mathf.RoundToInt(Axis(pos) / itemSize);
                if (minIndex == maxIndex || (minIndex <= realIndex && realIndex <= maxIndex))
                {
                    t.localPosition = pos;
                    UpdateItem(t, i);
                }
                else allWithinRange = false;
            }
            else if (mFirstTime) UpdateItem(t, i);

            if (cullContent && !UICamera.IsPressed(t.gameObject))
            {
                float p = Axis(t.localPosition);
                NGUITools.SetActive(t.gameObject, p > min && p < max, false);
            }
        }
        mScroll.restrictWithinPanel = !allWithinRange;
    }

    float Axis(Vector3 v) { return mHorizontal ? v.x : v.y; }

    protected virtual void UpdateItem(Transform item, int index)
    {
        if (onInitializeItem == null) return;
        int realIndex = mScroll.movement == UIScrollView.Movement.Vertical
            ? Mathf.RoundToInt(item.localPosition.y / itemSize)
            : Mathf.RoundToInt(item.localPosition.x / itemSize);
        onInitializeItem(item.gameObject, index, realIndex);
    }
}

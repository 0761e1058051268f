/*
 * Turns a UIList into a recycled scrolling list. Only up to maxCount widgets exist, and as the
 * panel's clip moves they are shifted by a fixed span to the opposite side of the view and
 * reported through onInitializeItem with a slot index. Start caches the list, panel and scroll
 * view, sizes maxCount from the visible area and hooks WrapContent to clip movement, so it must
 * run before the item methods. itemCount holds the logical number of items while uiList holds the
 * widgets, and AddItem, RemoveItem and ResetNumberOfItem keep the two in step.
 */
using UnityEngine;
using System;

[RequireComponent(typeof(UIList))]
[AddComponentMenu("NGUI/Interaction/UIList View")]
public class UIListView : MonoBehaviour {
    public delegate void OnInitializeItem(UIListItem item, int wrapIndex, int realIndex);
    public OnInitializeItem onInitializeItem;

    private UIList uiList;
    private UIPanel uiPanel;
    private UIScrollView uiScrollView;

    public int itemSize = 100;
    /// <summary>
    /// Logical item count, which may exceed the widget count since AddItem caps widgets at
    /// maxCount.
    /// </summary>
    public int itemCount;
    public int maxCount;

    void Start()
    {
        uiList = this.gameObject.GetComponent<UIList>();
        uiPanel = this.gameObject.GetComponentInParent<UIPanel>();
        uiScrollView = this.gameObject.GetComponentInParent<UIScrollView>();

        if (uiList == null || uiPanel == null || uiScrollView == null)
        {
            NGUIDebug.Log("Error: The required components of UIListView are not complete");
        }

        Vector3[] corners = GetCorners();
        // Widgets cover one and a half times the visible span along the scroll axis, rounded up; a
        // 400-unit-tall vertical panel with itemSize 100 gives ceil(6.0) = 6.
        maxCount = Mathf.CeilToInt(uiScrollView.movement == UIScrollView.Movement.Horizontal ? Mathf.Abs(corners[2].x - corners[0].x) * 1.5f / itemSize : Mathf.Abs(corners[2].y - corners[0].y) * 1.5f / itemSize);

        itemCount = uiList.Count;
        // Plain assignment replaces any handler already on the panel; each clip move then wraps
        // without refresh.
        uiPanel.onClipMove = p => WrapContent();
    }

    private Vector3[] GetCorners()
    {
        // Corners are converted into this object's local space so they compare directly with item
        // localPositions.
        Vector3[] worldCorners = uiPanel.worldCorners;

        for (int i = 0; i < 4; i++)
        {
            worldCorners[i] = transform.InverseTransformPoint(worldCorners[i]);
        }

        return worldCorners;
    }

    private void UpdateItem(UIListItem item, int itemIndex)
    {
        if (onInitializeItem != null)
        {
            // The slot index is the axis position in item steps, e.g. y 300 with itemSize 100
            // gives 3.
            int index = uiScrollView.movement == UIScrollView.Movement.Vertical ?
                Mathf.RoundToInt(item.transform.localPosition.y / itemSize) :
                Mathf.RoundToInt(item.transform.localPosition.x / itemSize);
            onInitializeItem(item, itemIndex, index);
        }
    }

    private void WrapContent(bool refresh = false)
    {
        Debug.Log("Wrap: item/itemCount => " + uiList.Count.ToString() + "/" + itemCount.ToString());
        Vector3[] corners = GetCorners();

        bool isHorizontal = (uiScrollView.movement == UIScrollView.Movement.Horizontal);

        Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
        // Wrapping moves an item by extent2, the whole span of maxCount items: itemSize 100 and
        // maxCount 6 give extent 300 and a 600 shift.
        float extent = itemSize * maxCount * 0.5f;
        float extent2 = 2 * extent;

        bool withinRange = true;

        // With fewer widgets than maxCount nothing is moved; widgets are only re-initialised when
        // refresh is set.
        if (uiList.Count < maxCount)
        {
            for (int i = 0; i < uiList.Count; i++)
            {
                UIListItem item = uiList.GetItemByIndex(i);
                if (refresh) UpdateItem(item, i);
            }
        }
        else
        {
            for (int i = 0; i < maxCount; i++)
            {
                UIListItem item = uiList.GetItemByIndex(i);

                float distance = isHorizontal ? item.transform.localPosition.x - center.x : item.transform.localPosition.y - center.y;
                Vector3 pos = item.transform.localPosition;

                // Example: with center 0 and extent 300, an item at y -400 moves to 200, slot 2,
                // which is kept only if itemCount exceeds 2.
                if (distance < -extent)
                {
                    Vector3 moveTo = isHorizontal ? new Vector3(pos.x + extent2, pos.y, pos.z) : new Vector3(pos.x, pos.y + extent2, pos.z);
                    int movePos = isHorizontal ? Mathf.RoundToInt(moveTo.x / itemSize) : Mathf.RoundToInt(moveTo.y / itemSize);

                    if (0 <= movePos && movePos < itemCount)
                    {
                        item.transform.localPosition = moveTo;
                        UpdateItem(item, i);
                    }
                    else
                    {
                        withinRange = false;
                    }
                }
                else if (distance > extent)
                {
                    Vector3 moveTo = isHorizontal ? new Vector3(pos.x - extent2, pos.y, pos.z) : new Vector3(pos.x, pos.y - extent2, pos.z);
                    int movePos = isHorizontal ? Mathf.RoundToInt(moveTo.x / itemSize) : Mathf.RoundToInt(moveTo.y / itemSize);
                    if (0 <= movePos && movePos < itemCount)
                    {
                        item.transform.localPosition = moveTo;
                        UpdateItem(item, i);
                    }
                    else
                    {
                        withinRange = false;
                    }
                }
                else if (refresh)
                {
                    UpdateItem(item, i);
                }
            }
        }

        // restrictWithinPanel is on only when some item could not wrap because its target slot
        // lies outside 0 to itemCount-1.
        uiScrollView.restrictWithinPanel = !withinRange;
    }

    /// <summary>
    /// refresh also re-initialises widgets that do not wrap.
    /// </summary>
    public void ResetAllItem()
    {
        WrapContent(true);
    }

    public void ResetItemSize(int size)
    {
        ResetAllItem();
    }

    public void AddItem()
    {
        // itemCount grows even when no widget is created, so later items are reached only by
        // wrapping.
        if (uiList.Count < maxCount)
        {
            uiList.AddListItem();
            ResetAllItem();
        }
        itemCount += 1;
    }

    /// <summary>
    /// With no widgets, nothing changes, itemCount included. A widget is deleted only once
    /// itemCount no longer exceeds the widget count.
    /// </summary>
    public void RemoveItem()
    {
        if (uiList.Count > 0)
        {
            if (itemCount <= uiList.Count)
            {
                UIListItem item = uiList.GetItemByIndex(uiList.Count-1);
                uiList.DelListItem(item);
            }
            // ResetAllItem runs while itemCount still holds the old count, which WrapContent uses
            // as the upper bound for moved slots.
            ResetAllItem();
            itemCount -= 1;
        }
    }

    public void ResetNumberOfItem(int number)
    {
        // Each AddItem or RemoveItem call also refreshes; e.g. itemCount 3 and number 5 make two
        // AddItem calls, then one final refresh.
        int oldNum = itemCount;
        if (number > oldNum)
        {
            for (int i = 0; i < number - oldNum; i++)
            {
                AddItem();
            }
        }
        else
        {
            for (int i = 0; i < oldNum - number; i++)
            {
                RemoveItem();
            }
        }
        ResetAllItem();
    }

    public int GetItemNum()
    {
        // Counts widgets, which can be fewer than itemCount.
        return uiList.Count;
    }

    public void SetItemFunc()
    {
        
    }
}

/*
 * Drives a wrapping scroll list that reuses its child items to show N data entries: it hides
 * children whose position falls outside the data range and hands each visible child to a refresh
 * callback with a 1-based id. A child's index comes from its distance along the scroll axis
 * divided by itemSize and rounded. The range runs from minIndex = 1 - N up to maxIndex 0, so the
 * list extends toward negative positions. Selection is a list of these ids; checkbox events wired
 * in Awake and the SetSelect methods change it, and each refresh writes it back to the checkboxes.
 * Call SetRefreshFunc before SetDataCount, so that changing the count redraws the items.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("NGUI/Interaction/Wrap Content List"), RequireComponent(typeof(UIList))]
public class UIWrapContentList : UIWrapContent
{
    public Action<UIListItem, int, int> onRefresh;
    public UIList uiList;
    bool mIsMultiCheckBox = false;
    bool mIsItemSelectable = false;
    public Action<UIListItem> onCheckBoxChange;

    /// <summary>
    /// Selected ids use the same 1-based numbering as UIListItem.Id and keep insertion order, so
    /// GetSelectIndex returns the earliest entry.
    /// </summary>
    readonly List<int> mSelectedList = new List<int>();
    public override void WrapContent()
    {
        base.WrapContent();

        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform t = mChildren[i];
            Vector3 pos = t.localPosition;
            float distance = mHorizontal ? -pos.x : pos.y;

            // Example: vertical list, itemSize 100, child at y -300 gives realIndex -3, which is
            // shown when the count is at least 4.
            int realIndex = Mathf.RoundToInt(distance / itemSize);

            // Children outside minIndex..maxIndex are hidden, so nothing shows past the data; a
            // count of 10 keeps realIndex -9 to 0.
            if (realIndex >= minIndex && realIndex <= maxIndex)
            {
                NGUITools.SetActive(t.gameObject, true);
            }
            else
            {
                NGUITools.SetActive(t.gameObject, false);
            }
        }
    }

    public void SetRefreshFunc(Action<UIListItem, int, int> refreshFunc)
    {
        onRefresh = refreshFunc;
        onInitializeItem = (go, index, realIndex) =>
        {
            UIListItem uiItem = go.GetComponent<UIListItem>();
            if (mHorizontal)
            {
                // The index is negated for horizontal lists so it has the same sign as in
                // WrapContent, where the horizontal distance is -pos.x.
                realIndex = -realIndex;
            }
            if (onRefresh != null && realIndex >= minIndex && realIndex <= maxIndex)
            {
                // Maps realIndex to a 1-based id, so 0 becomes 1 and -9 becomes 10; the same id
                // goes to onRefresh and is checked against mSelectedList.
                uiItem.Id = -realIndex + 1;
                onRefresh(uiItem, index, (-realIndex + 1));

                if (mIsItemSelectable && uiItem.Checkbox)
                {
                    if (mSelectedList.Contains(-realIndex + 1))
                    {
                        uiItem.Checkbox.value = true;
                    }
                    else
                    {
                        uiItem.Checkbox.value = false;
                    }
                }
            }
        };
    }

    public  void Refresh()
    {
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform t = mChildren[i];
            Vector3 pos = t.localPosition;
            float distance = mHorizontal ? -pos.x : pos.y;

            int realIndex = Mathf.RoundToInt(distance / itemSize);

            if (realIndex >= minIndex && realIndex <= maxIndex)
            {
                // Visible children are updated again so that new data or selection changes show at
                // once; hidden children are skipped.
                UpdateItem(t, i);
                NGUITools.SetActive(t.gameObject, true);
            }
            else
            {
                NGUITools.SetActive(t.gameObject, false);
            }
        }
    }

    public void CenterOnIndex(float index)
    {
        if (mScroll != null)
        {
            SpringPanel sp = mScroll.gameObject.GetComponent<SpringPanel>();
            if (sp == null)
                sp = mScroll.gameObject.AddComponent<SpringPanel>();
            if (mHorizontal)
            {
                // The target is itemSize times index on the scroll axis, and the other two
                // coordinates are kept; itemSize 100 and index 3 give 300.
                sp.target = new Vector3(itemSize * index,  mScroll.transform.localPosition.y,  mScroll.transform.localPosition.z);
            }
            else
            {
                sp.target = new Vector3(mScroll.transform.localPosition.x,  itemSize * index,  mScroll.transform.localPosition.z);
            }
            sp.enabled = true;
        }
    }

    public float GetCenterOnIndex()
    {
        // This value is returned unchanged when there is no scroll view or it has no SpringPanel,
        // for example before any CenterOnIndex call.
        float index=-0.00001f;
        if (mScroll != null)
        {
            SpringPanel sp = mScroll.gameObject.GetComponent<SpringPanel>();
            if (sp != null)
            {
                if (mHorizontal)
                {
                    index=mScroll.gameObject.transform.localPosition.x / itemSize;
                }
                else
                {
                    index=mScroll.gameObject.transform.localPosition.y / itemSize;
                }
            }
        }
        return index;
    }
    

    
    /// <summary>
    /// Setting 10 gives minIndex -9 and maxIndex 0, and the getter returns 10.
    /// </summary>
    public int dataCount{
        get{
            return Math.Abs(minIndex - maxIndex) + 1;
        }
        set{
            minIndex = -value + 1;
            maxIndex = 0;
        }
    }
    public void SetDataCount(int dataCount)
    {
        minIndex = -dataCount + 1;
        maxIndex = 0;
        // Items are redrawn only once SetRefreshFunc has installed onInitializeItem; before that,
        // only the range changes.
        if(onInitializeItem != null)
        {
            this.Refresh();
        }
    }

    public bool IsMultiCheckBox
    {
        get { return mIsMultiCheckBox; }
        set { mIsMultiCheckBox = value; }
    }
    public bool isSelectable{
        get{
            return mIsItemSelectable;
        }
        set{
            mIsItemSelectable = value;
        }
    }
    public void SetCheckBoxChangeFunc(Action<UIListItem> checkBoxChangeFunc)
    {
        onCheckBoxChange = checkBoxChangeFunc;
    }


    public void Awake()
    {
        uiList = base.gameObject.GetComponent<UIList>();
        SortBasedOnScrollMovement(); // fills mChildren, which the base otherwise fills only in Start
        for (int i = 0, imax = mChildren.Count; i < imax; ++i)
        {
            Transform tran = mChildren[i];
            UIListItem uiItem = tran.GetComponent<UIListItem>();

            if (uiItem !=null && uiItem.Checkbox != null)
            {
                uiItem.Checkbox.onChange.Add(new EventDelegate(() =>
                {
                    if (onCheckBoxChange != null)
                    {
                        // The selection list follows the toggle without duplicates before the
                        // callback runs, but only while onCheckBoxChange is set.
                        if (uiItem.Checkbox.value && !mSelectedList.Contains(uiItem.Id))
                        {
                            mSelectedList.Add(uiItem.Id);
                        }
                        else if (!uiItem.Checkbox.value && mSelectedList.Contains(uiItem.Id))
                        {
                            mSelectedList.Remove(uiItem.Id);
                        }
                        onCheckBoxChange(uiItem);
                    }
                }));
                
            }
           
        }
    }

    //-------------------------设置和获取选中索引-------------------------

    public void SetSelectIndex(int index)
    {
        if (IsMultiCheckBox)
        {
            if (mSelectedList.Contains(index)) return;
            mSelectedList.Add(index);
        }
        else
        {
            mSelectedList.Clear();
            // Ids start at 1, so in single-select mode an index of 0 or below just clears the
            // selection.
            if (index>0)
            {
                mSelectedList.Add(index);
            }
        }

        Refresh();
    }

    public int GetSelectIndex()
    {
        if (mSelectedList.Count > 0)
        {
            return mSelectedList[0];
        }

        return -1;
    }

    public void SetSelectIndexArray(int[] array)
    {
        mSelectedList.Clear();
        // The array replaces the selection exactly as given, and any duplicates in it are kept.
        mSelectedList.AddRange(array);

        Refresh();
    }

    public int[] GetSelectIndexArray()
    {
        return mSelectedList.ToArray();
    }
}

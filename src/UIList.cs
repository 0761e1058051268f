/*
 * Drives an NGUI list: UIListItem children laid out by a UIGrid, kept in index order, with single
 * or multiple selection and item input forwarded to registered handlers. Init runs from Awake. It
 * caches the grid, table, center-on-child and parent scroll view, then either hides the template
 * item or collects the existing child items, sorts them by name, numbers them and selects the
 * first. Items are added by cloning the template or a given object, deleted with reindexing, or
 * cleared together. Each item's Index must equal its position in m_uiListItems, and each add,
 * delete and init path keeps that true.
 */
using System.Collections.Generic;
using UnityEngine;

public delegate void ListOnSelectEventHandler(UIListItem uiListItem);
public delegate void ListOnUnSelectEventHandler(UIListItem uiListItem);
public delegate void ListOnClickEventHandler(UIListItem uiListItem);
public delegate void ListOnPressEventHandler(UIListItem item, bool press);
public delegate void ListOnDragEventHandler(UIListItem item, Vector2 delta);
public delegate void ListOnRepositionEventHandler();
public delegate void ListOnRecenterFinished(int nIndex);
public delegate void ListOnDoubleClickEventHandler(UIListItem uiListItem);

[RequireComponent(typeof(UIGrid))]
[RequireComponent(typeof(UIWrapContent))]
public class UIList :UIWidgetContainer
{
    /// <summary>
    /// The Register methods below overwrite these slots. A slot left unset is skipped when its
    /// event fires.
    /// </summary>
    ListOnPressEventHandler m_deleOnPress;
    ListOnSelectEventHandler m_delegateOnSelect;
    ListOnUnSelectEventHandler m_delegateOnUnSelect;

    ListOnDoubleClickEventHandler m_eventHandlerOnDoubleClick;
    ListOnClickEventHandler m_eventHandlerOnClick;
    ListOnRepositionEventHandler m_eventHandlerOnReposition;

    ListOnRecenterFinished m_recenterFinishedHandler;


    ListOnDragEventHandler m_eventHandlerOnDrag;
    // 编辑器赋值
    public UIListItem m_prefabListItem;
    /// <summary>
    /// Holds the current item in single-selection mode and is null when nothing is selected. The
    /// multi-selection paths never set it.
    /// </summary>
    UIListItem m_uiListItemSelected;
    List<UIListItem> m_uiListItems = new List<UIListItem>();
    /// <summary>
    /// Holds the multi-selection set. Each add checks Contains first, so an item appears at most
    /// once.
    /// </summary>
    List<UIListItem> m_uiListItemsSelected = new List<UIListItem>();

    UIGrid m_uiGrid;
    UITable m_uiTable;
    UICenterOnChild m_uiCenterOnChild;
    UIScrollView m_uiScrollView;

    /// <summary>
    /// True when a template is assigned. Init then skips collecting existing children, and
    /// AddListItem() can clone the template.
    /// </summary>
    public bool isDynamic
    {
        get
        {
            return m_prefabListItem != null;
        }
    }

    public bool EnableDrag
    {
        get
        {
            // Reports and toggles the parent UIScrollView component. With no scroll view found, it
            // reads false and writes are ignored.
            if (m_uiScrollView != null)
            {
                return m_uiScrollView.enabled;
            }
            return false;
        }
        set
        {
            if (m_uiScrollView != null)
            {
                m_uiScrollView.enabled = value;
            }
        }
    }

    /// <summary>
    /// 是否多选，checkbox组值为0时，为多选
    /// </summary>
    public bool IsMultiCheckBox { get; set; }
    /// <summary>
    /// Item总数
    /// </summary>
    public int Count 
    {
        get
        {
            if (m_uiListItems == null)
            {
                return 0;
            }
            return m_uiListItems.Count;
        }
    }
    /// <summary>
    /// Returns zero without a UIGrid, just as MaxPerLine and Arrangement fall back to 0.
    /// </summary>
    public Vector2 CellSize
    {
        get
        {
            if (null != m_uiGrid)
            {
                return new Vector2(m_uiGrid.cellWidth, m_uiGrid.cellHeight);
            }
            else
            {
                return Vector2.zero;
            }
        }
    }
    public int MaxPerLine
    {
        get
        {
            if (null != m_uiGrid)
            {
                return m_uiGrid.maxPerLine;
            }
            return 0;
        }
    }
    public int Arrangement
    {
        get
        {
            if (null != m_uiGrid)
            {
                return (int)m_uiGrid.arrangement;
            }
            return 0;
        }
    }
    public GameObject CenteredObject
    {
        get
        {
            if (null != m_uiCenterOnChild)
            {
                return m_uiCenterOnChild.centeredObject;
            }
            return null;
        }
    }
    /// <summary>
    /// Null when nothing is centered or the centered object carries no UIListItem.
    /// </summary>
    public UIListItem CenteredListItem
    {
        get
        {
            if (m_uiCenterOnChild != null && m_uiCenterOnChild.centeredObject != null)
            {
                return m_uiCenterOnChild.centeredObject.GetComponent<UIListItem>();
            }
            return null;
        }
    }

    public void Awake()
    {
        Init();
    }

    public void Refresh()
    {
        // Only sets the grid's repositionNow flag rather than laying out here, and does nothing
        // without a grid.
        if (null != m_uiGrid)
        {
            m_uiGrid.repositionNow = true;
        }
    }

    /// <summary>
    /// 获取被选中Index
    /// </summary>
    /// <returns></returns>
    public int GetSelectedIndex()
    {
        // Gives -1 when nothing is stored, which is the usual case in multi-selection mode, since
        // that mode tracks m_uiListItemsSelected instead.
        if (null != m_uiListItemSelected)
        {
            return m_uiListItemSelected.Index;
        }
        return -1;
    }
    public int GetMinCenterItemIndexVertical()
    {
        if (null == m_uiGrid)
        {
            return int.MaxValue;
        }
        // No scroll view or panel gives int.MaxValue.
        if (null == m_uiScrollView || null == m_uiScrollView.panel)
        {
            return int.MaxValue;
        }
        // Counts whole cells fitting the panel height, minus one, truncated. Height 500 with cell
        // height 100 gives 4; height 450 gives 3.5, cast to 3.
        return (int)(m_uiScrollView.panel.height / CellSize.y - 1f);
    }
    /// <summary>
    /// 设置当前项
    /// </summary>
    /// <param name="nIndex">索引</param>
    public void SetSelectedIndex(int nIndex)
    {
        SetSelectedIndex(nIndex, true);
    }
    public void SetSelectedIndex(int nIndex, bool callback)
    {
        // Out-of-range indexes are ignored. The item is checked first, and multi mode adds it to
        // the set with no handler call from this method.
        UIListItem obj = GetItemByIndex(nIndex);
        if (null != obj)
        {
            obj.Checked = true;
            if (IsMultiCheckBox)
            {
                if (!m_uiListItemsSelected.Contains(obj))
                {
                    m_uiListItemsSelected.Add(obj);
                }
            }
            else
            {
                // Only the first selection with callback true goes through _OnSelect and fires the
                // select handler. Otherwise the stored item is replaced silently, and the
                // previously stored item is left untouched.
                if (null == m_uiListItemSelected && callback)
                {
                    _OnSelect(obj); // 触发OnSelect
                }
                else
                {
                    m_uiListItemSelected = obj;
                }
            }
        }
    }

    /// <summary>
    /// 设置反选项
    /// </summary>
    /// <param name="nIndex">索引</param>
    public void SetUnSelectedIndex(int nIndex)
    {
        // Unchecks the item. In single mode the stored selection is cleared only if it has this
        // index, and this method itself calls no unselect handler.
        UIListItem obj = GetItemByIndex(nIndex);
        if (null != obj)
        {
            obj.Checked = false;
            if (IsMultiCheckBox)
            {
                if (m_uiListItemsSelected.Contains(obj))
                {
                    m_uiListItemsSelected.Remove(obj);
                }
            }
            else
            {
                if (null != m_uiListItemSelected && m_uiListItemSelected.Index == nIndex)
                {
                    m_uiListItemSelected = null;
                }
            }
        }
     }


    /// <summary>
    /// 返回选择的Item
    /// </summary>
    /// <returns></returns>
    public UIListItem GetSelectedItem()
    {
        return m_uiListItemSelected; 
    }
    public UIListItem[] GetSelectedItems()
    {
        return m_uiListItemsSelected.ToArray();
    }

    public UIListItem GetItemById(uint unId)
    {
        for(int i = 0; i < m_uiListItems.Count; i++)
        {
            if ((long)unId == m_uiListItems[i].Id)
            {
                return m_uiListItems[i];
            }
        }
        return null;
    }
    /// <summary>
    /// 返回Index项
    /// </summary>
    /// <param name="nIndex">索引</param>
    /// <returns></returns>
    public UIListItem GetItemByIndex(int nIndex)
    {
        // Negative or too-large indexes, such as the -1 from GetSelectedIndex, give null.
        if (0 <= nIndex && nIndex < m_uiListItems.Count)
        {
            return m_uiListItems[nIndex];
        }
        return null;
    }
    /// <summary>
    /// 添加Item自定义模版
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public UIListItem AddListItem(GameObject obj)
    {
        GameObject prefab = obj;
        if (null == prefab)
        {
            return null;
        }
        // The clone keeps the source's active state, so it is activated explicitly; the template
        // itself is inactive after Init.
        GameObject goItem = GameObject.Instantiate(prefab);
        goItem.transform.parent = this.transform;
        goItem.transform.localPosition = Vector3.zero;
        goItem.transform.localScale = Vector3.one;
        goItem.transform.localRotation = Quaternion.identity;
        goItem.SetActive(true);

        // The object must carry a UIListItem; otherwise GetComponent gives null and setting Index
        // throws.
        UIListItem listItem = goItem.GetComponent<UIListItem>();
        // The name is the zero-padded new index: with 7 items the clone becomes "007" with Index
        // 7. This padding keeps SortByName order equal to index order below 1000 items.
        goItem.name = string.Format("{0:d3}", m_uiListItems.Count);
        listItem.Index = m_uiListItems.Count;
        listItem.Init();
        m_uiListItems.Add(listItem);
        Refresh();
        
        return listItem;
    }

    /// <summary>
    /// 清空List内容
    /// </summary>
    public void Clear()
    {
        if (null == m_uiListItems)
        {
            return;
        }
        // The scroll position is reset before the items go, and every item is then destroyed
        // immediately rather than at frame end.
        if (m_uiScrollView != null)
        {
            m_uiScrollView.ResetPosition();
        }
        for (int i = 0; i < m_uiListItems.Count; i++)
        {
            m_uiListItems[i].Parent = null;
          
            GameObject.DestroyImmediate(m_uiListItems[i].gameObject,true);
        }
		// Any remaining children, the template included, are unparented. The template is put back
		// so AddListItem() still works after clearing, while other non-item children stay at the
		// scene root.
		this.transform.DetachChildren();

        if (null != m_prefabListItem)
        {
            m_prefabListItem.transform.parent = this.transform;
        }
        // Selection state is reset without calling any unselect handler.
        m_uiListItems.Clear();
        m_uiListItemsSelected.Clear();
        
        m_uiListItemSelected = null;
    }
    /// <summary>
    /// 添加Item 使用预设模版
    /// </summary>
    /// <returns></returns>
    public UIListItem AddListItem()
    {
        if (null != m_prefabListItem)
        {
            return AddListItem(m_prefabListItem.gameObject);
        }
        return null;
    }

    /// <summary>
    /// 删除一项
    /// </summary>
    /// <param name="uiListItem"></param>
    public void DelListItem(UIListItem uiListItem)
    {
        // Null items and items whose Parent is another list are ignored.
        if (null == uiListItem)
        {
            return;
        }
        UIList parent = uiListItem.Parent;
        if (parent != this)
        {
            return;
        }
        if (null != uiListItem)
        {
            // Destroy only takes effect at the end of the frame, so the item is unparented first
            // to leave the list's children at once.
            uiListItem.gameObject.transform.parent = null;
          
            // Later items shift down: deleting index 2 of 5 turns items 3 and 4 into Index 2 and
            // 3, named "002" and "003".
            for (int i = uiListItem.Index + 1; i < m_uiListItems.Count; i++)
            {
                m_uiListItems[i].Index = i - 1;
                m_uiListItems[i].name = string.Format("{0:000}", (i - 1));
               
            }
            GameObject.Destroy(uiListItem.gameObject);
            m_uiListItems.Remove(uiListItem);
            m_uiListItemsSelected.Remove(uiListItem);
            // A deleted selection is dropped without calling the unselect handler.
            if (m_uiListItemSelected == uiListItem) m_uiListItemSelected = null;
            Refresh();
        }
    }
    /// <summary>
    /// Item.OnSelect回调
    /// </summary>
    /// <param name="uiListItem"></param>
    public void _OnSelect(UIListItem uiListItem)
    {
        if (null == uiListItem)
        {
            return;
        }
        // Multi mode mirrors the item's Checked state into the set and fires a handler only when
        // membership changes, so a repeated call for the same state fires nothing.
        if (IsMultiCheckBox)
        {
            if (uiListItem.Checked)
            {
                if (!m_uiListItemsSelected.Contains(uiListItem))
                {
                    m_uiListItemsSelected.Add(uiListItem);
                    OnSelectItem(uiListItem);
                }
            }
            else
            {
                if (m_uiListItemsSelected.Contains(uiListItem))
                {
                    m_uiListItemsSelected.Remove(uiListItem);
                    OnUnSelectItem(uiListItem);
                }
            }
        }
        else
        {
            // Single mode reacts only to a newly checked item (or one without a toggle); unchecking
            // the current item leaves it selected.
            if (uiListItem != m_uiListItemSelected)
            {
                if (uiListItem.Checked || uiListItem.Checkbox == null)
                {
                    // The unselect handler runs while the old item is still stored. The select
                    // handler runs after the field is updated, so GetSelectedItem inside it
                    // returns the new item.
                    OnUnSelectItem(m_uiListItemSelected);
                    m_uiListItemSelected = uiListItem;
                    OnSelectItem(m_uiListItemSelected);
                }
            }
        }
    }
    void OnSelectItem(UIListItem uiListItem)
    {
        // Null is skipped, so the first single-mode selection, with no previous item, fires only
        // the select handler.
        if (uiListItem == null)
        {
            return;
        }
        if (m_delegateOnSelect != null)
        {
             m_delegateOnSelect(uiListItem);
        }
    }
    void OnUnSelectItem(UIListItem uiListItem)
    {
        if (uiListItem == null)
        {
            return;
        }
        if (m_delegateOnUnSelect != null)
        {
            m_delegateOnUnSelect(uiListItem);
        }
    }

    /// <summary>
    /// Click, press and drag are forwarded to their handlers as they are; none of them changes
    /// selection.
    /// </summary>
    public void OnClick(UIListItem uiListItem)
    {
        if (m_eventHandlerOnClick != null)
        {
            m_eventHandlerOnClick(uiListItem);
        }
    }
    public void OnPress(UIListItem item, bool press)
    {
        if (m_deleOnPress != null)
        {
            m_deleOnPress(item, press);
        }
    }
    public void OnDrag(UIListItem item,Vector2 delta)
    {
        if (m_eventHandlerOnDrag != null)
        {
            m_eventHandlerOnDrag(item,delta);
        }
    }
    public void OnReposition()
    {
        
    }
    /// <summary>
    /// UITable的方法
    /// </summary>
    public void Reposition()
    {   

        // The table is looked up again if Init found none, and nothing happens without one. Unlike
        // Refresh, this asks the table to reposition directly.
        if (null == m_uiTable)
        {
            m_uiTable = GetComponent<UITable>(); 
        }
        if (null != m_uiTable)
        {
            m_uiTable.Reposition();
        }
    }
    /// <summary>
    /// 设置当前位置
    /// </summary>
    /// <param name="index"></param>
    public void RecenterOnListItem(int index)
    {
         UIListItem listItem = GetItemByIndex(index);
         // Does nothing for an out-of-range index or without a UICenterOnChild on this object.
         if (null != m_uiCenterOnChild && null != listItem)
         {
             m_uiCenterOnChild.CenterOn(listItem.gameObject.transform);
         }
    }
    
    public void RecenterOnListItemQuickly(int index)
    {
        // Makes the same CenterOn call as RecenterOnListItem.
        UIListItem listItem = GetItemByIndex(index);
        if (null != m_uiCenterOnChild && null != listItem)
        {
            m_uiCenterOnChild.CenterOn(listItem.gameObject.transform);
        }
    }

    public void Init()
    {
        m_uiGrid = GetComponent<UIGrid>();
        if (null != m_uiGrid)
        {
            // Forcing hideInactive keeps inactive children, such as the deactivated template, out
            // of the grid layout. Refresh is requested only when the setting actually changed.
            if (!m_uiGrid.hideInactive)
            {
                m_uiGrid.hideInactive = true;
                Refresh();
            }
        }
        m_uiTable = GetComponent<UITable>();
        m_uiCenterOnChild = GetComponent<UICenterOnChild>();
        // The scroll view is searched for from this transform upward, so it may sit on an
        // ancestor.
        m_uiScrollView = UITools.FindInParents<UIScrollView>(transform);
        
        EnableDrag = true; // 默认

        if (m_prefabListItem != null)
        {
            // The template stays as a hidden child to clone from, and its checkbox group decides
            // the selection mode for the whole list.
            m_prefabListItem.gameObject.SetActive(false);
            m_prefabListItem.Init();
            if (m_prefabListItem.Checkbox != null)
            { 
                IsMultiCheckBox = m_prefabListItem.Checkbox.group == 0;
            }
            else
            {
                IsMultiCheckBox = false;
            }
        }
        else
        {
            // Without a template, the list adopts the UIListItem children already present and
            // ignores other children.
            for (int i = 0; i < transform.childCount; i++)
            {
                Transform child = transform.GetChild(i);
                UIListItem listItem = child.GetComponent<UIListItem>();
                if (null != listItem)
                {
                    listItem.Init();
                    m_uiListItems.Add(listItem);
                }
            }
        }
        if (m_uiListItems.Count > 0)
        {
            // Name order, not child order, sets the indexes: children named "010", "002", "001"
            // get Index 2, 1 and 0.
            m_uiListItems.Sort(SortByName);
        }
           
      
        int nIndex = 0;
        foreach (UIListItem listItem in m_uiListItems)
        {
            listItem.Index = nIndex;
            nIndex++;
        }
        if (m_uiListItems.Count > 0)
        {
            // The first item is selected through SetSelectedIndex, so a select handler registered
            // after Init does not see this initial selection.
            SetSelectedIndex(0);
        }
    }
    /// <summary>
    /// 监听List选择的事件 
    /// </summary>
    /// <param name="deleOnSelect"></param>
    public void RegisterListOnSelectEventHandler(ListOnSelectEventHandler deleOnSelect)
    {
        // Each Register call replaces the previous handler instead of adding to it; passing null
        // turns the event off.
        m_delegateOnSelect = deleOnSelect;
    }
    public void RegisterListOnUnSelectEventHandler(ListOnUnSelectEventHandler deleOnUnSelect)
    {
        m_delegateOnUnSelect = deleOnUnSelect;
    }

    public void RegisterListOnClickEventHandler(ListOnClickEventHandler deleOnClick)
    {
        m_eventHandlerOnClick = deleOnClick;
    }
    public void RegisterListOnPressEventHandler(ListOnPressEventHandler pressHandler)
    {
        m_deleOnPress = pressHandler;
    }
    public void RegisterListOnDragEventHandler(ListOnDragEventHandler deleOnDrag)
    {
        m_eventHandlerOnDrag = deleOnDrag;
    }
    
    public static int SortByName(UIListItem a, UIListItem b)
    {
        // string.Compare uses culture-sensitive text order, so unpadded names misorder: "10" sorts
        // before "2".
        return string.Compare(a.name, b.name);
    }
};

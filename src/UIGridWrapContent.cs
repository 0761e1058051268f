using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Attach this script as a parent of your UIGrid to optimize enumeration.
/// Each child has its position set to half of its actual size, meaning that if the list scrolls down,
/// the first child will be put at the bottom of the list, and so on. This way a small number of children
/// can wrap indefinitely in a small area, creating endless scroll views.
/// </summary>
[AddComponentMenu("NGUI/Interaction/GridWrap Content")]
public class UIGridWrapContent : MonoBehaviour
{
    /// <summary>
    /// When minIndex equals maxIndex, wrapping is unbounded. Otherwise an item only wraps if
    /// round(y / cellHeight) at its new position lies in [minIndex, maxIndex]. Rows go downward, so
    /// every row after the first gives a negative value.
    /// </summary>
    public int minIndex;
    public int maxIndex;

    /// <summary>
    /// wrapIndex is the item's slot in mChildren. realIndex comes from its position as -maxPerLine
    /// * row + col.
    /// </summary>
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);
    public OnInitializeItem onInitializeItem;

	protected Transform mTrans;
	protected UIPanel mPanel;
	protected UIScrollView mScroll;
	protected UIGrid mGrid;
	protected UIList mList;
	protected bool mHorizontal = false;

	public bool cullContent = true;
	/// <summary>
	/// While this is true, WrapContent also fills items that do not wrap, so the first pass fills
	/// every item.
	/// </summary>
	public bool firstTime = true;
	
	protected List<Transform> mChildren = new List<Transform>();

	protected virtual void Start ()
	{
        Debug.Log( "uigridwrapcontent start" );
        
		SortBasedOnScrollMovement();
		
		if (mScroll != null)
		{
			// This assignment replaces any handler already set on this panel's onClipMove.
			mScroll.GetComponent<UIPanel>().onClipMove = OnMove;
		}

		firstTime  = false;
	}

	/// <summary>
	/// When the scroll view changes, make sure to update the wrapped content.
	/// </summary>

	protected virtual void OnMove (UIPanel panel) 
	{
        WrapContent();
	}
    
    public void RealStart()
    {
        Debug.Log( "uigridwrapcontent RealStart" );
        SortBasedOnScrollMovement();

        if ( mScroll != null )
        {
            mScroll.GetComponent<UIPanel>().onClipMove = OnMove;
        }

        firstTime = false;
    }

	/// <summary>
	/// Immediately reposition all children, sorting them alphabetically if necessary.
	/// </summary>

	public virtual void SortBasedOnScrollMovement ()
	{
		if (!CacheScrollView()) return;

		mChildren.Clear();
        // Children come from the UIList in its own order, not from this transform's children.
        for ( int i = 0; i < mList.Count; ++i )
        {
            mChildren.Add( mList.GetItemByIndex( i ).transform );
        }

		// Sort the list of children so that they are in order
		if (mHorizontal)
		{
			mChildren.Sort(SortHorizontal);
		}
		else
		{
			// Highest y comes first and ties go left to right, so slot i in ResetChildPositions
			// follows reading order.
			mChildren.Sort(SortVertical);
		}
        // Return the items to their proper places
        ResetChildPositions();
	}

	/// <summary>
	/// Horizontal sort function. Used to sort the child list.
	/// </summary>

	static public int SortHorizontal (Transform a, Transform b) { return (a.localPosition.x.CompareTo(b.localPosition.x) == 0) ? b.localPosition.y.CompareTo(a.localPosition.y) : a.localPosition.x.CompareTo(b.localPosition.x); }

	/// <summary>
	/// Vertical sort function. Used to sort the child list.
	/// </summary>

	static public int SortVertical (Transform a, Transform b) { return (b.localPosition.y.CompareTo(a.localPosition.y) == 0) ? a.localPosition.x.CompareTo(b.localPosition.x) : b.localPosition.y.CompareTo(a.localPosition.y); }

	/// <summary>
	/// Immediately reposition all children, sorting them alphabetically if necessary.
	/// </summary>

	public virtual void SortAlphabetically ()
	{
		if (!CacheScrollView()) return;

		mChildren.Clear();

		for (int i = 0; i < mTrans.childCount; ++i)
			mChildren.Add(mTrans.GetChild(i));
		
        mChildren.Sort(UIGrid.SortByName);
		
		ResetChildPositions();
	}

	/// <summary>
	/// Cache the scroll view and return 'false' if the scroll view is not found.
	/// </summary>

	protected bool CacheScrollView ()
	{
		mTrans = transform;
		mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
		mScroll = mPanel.GetComponent<UIScrollView>();
		mGrid = GetComponent<UIGrid>();
		mList = GetComponent<UIList>();
        if ( mScroll == null )
            return false;

		if (mScroll.movement == UIScrollView.Movement.Horizontal) 
			mHorizontal = true;
		else if (mScroll.movement == UIScrollView.Movement.Vertical) 
			mHorizontal = false;
		else 
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Helper function that resets the position of all the children.
	/// </summary>

	protected virtual void ResetChildPositions ()
    {
		for (int i = 0, imax = mChildren.Count; i < imax; ++i)
		{
			Transform t = mChildren[i];

			if (mHorizontal)
			{
			}
			else
			{
				// Requires maxPerLine > 0. With maxPerLine 4, i = 6 gives row 1 and column 2, so
				// the item goes to (2 * cellWidth, -cellHeight). Rows step down in negative y.
				int row = i / mGrid.maxPerLine;  // 这里都是从0开始算的
				int col = i % mGrid.maxPerLine;

                t.localPosition = new Vector3(col * mGrid.cellWidth, -row * mGrid.cellHeight, 0f);
            }
			
			// Update each element
			UpdateItem(t, i);
		}
	}
    
	/// <summary>
	/// If the elements go past the specified bounds, they will be reset to the opposite side.
	/// </summary>

	public virtual void WrapContent ()
	{ // 这里得到的mGrid.maxPerLine是list列的个数
        if (mGrid == null)
        {
            Debug.Log("mgrid == null");
            return;
        }
		// This is half the height of the block of rows the children fill, a partial last row
		// counting as a full one. With cellHeight 100, 10 children and maxPerLine 3 it is 200,
		// so a wrap moves an item 400, which is four rows.
		float extents = mGrid.cellHeight * Mathf.Ceil((float)mChildren.Count / mGrid.maxPerLine) * 0.5f;
		Vector3[] corners = mPanel.worldCorners;
	    
		for (int i = 0; i < 4; ++i)
		{
			Vector3 v = corners[i];
			// Corners are moved into this transform's local space so they compare directly with
			// child localPositions.
			v = mTrans.InverseTransformPoint(v);
			corners[i] = v;
		}

		Vector3 center = Vector3.Lerp(corners[0], corners[2], 0.5f);
		bool allWithinRange = true;
		float extents2 = extents * 2f;

        if (mHorizontal)
        { // 水平
		} 
        else 
        { // 垂直
            // 垂直滚动区域的上界和下界
			float min = corners [0].y - mGrid.cellHeight;
			// Together with min, this gives the panel's vertical span widened by one cellHeight on
			// each side, so items partly in view stay active.
			float max = corners [2].y + mGrid.cellHeight;
            // 遍历所有子节点
			for (int i = 0, imax = mChildren.Count; i < imax; ++i)
			{
				Transform t = mChildren[i];
				// Calculate the distance from the center of the wrap content
				float distance = t.localPosition.y - center.y;  // 单个节点的中心位置到panel中心位置的距离

				// If the mChildren value moves too far from the center, it should wrap around to the other side
				if (distance < -extents)
				{   // 如果到下面列，并且已经超出了panel.size的一半
					Vector3 pos = t.localPosition;
					// Moving up by the full block height puts the item just above the topmost row.
					pos.y += extents2;
					distance = pos.y - center.y;
					// This is the row of the target slot. If it is out of range, the item stays in
					// place and the scroll view is flagged for restriction.
					int currentIndex = Mathf.RoundToInt(pos.y / mGrid.cellHeight);
					if (minIndex == maxIndex || (minIndex <= currentIndex && currentIndex <= maxIndex))
					{
						t.localPosition = pos;

                        UpdateItem(t, i);
					}
					else
					{
						allWithinRange = false;
					}
				}
				else if (distance > extents)
				{
					Vector3 pos = t.localPosition;
					pos.y -= extents2;
					distance = pos.y - center.y;
					int currentIndex = Mathf.RoundToInt(pos.y / mGrid.cellHeight);
					if (minIndex == maxIndex || (minIndex <= currentIndex && currentIndex <= maxIndex))
					{
						t.localPosition = pos;

						UpdateItem(t, i);
					}
					else
					{
						allWithinRange = false;
					}
				}
				else if (firstTime)
				{
					UpdateItem(t, i);
				}

				if (cullContent)
				{
					distance += mPanel.clipOffset.y - mTrans.localPosition.y;  /// 这一段代是用来控制可见和不可见的
					// A pressed item is never deactivated, so a press or drag already under way on
					// it is not cut off.
					if (!UICamera.IsPressed(t.gameObject))
						NGUITools.SetActive( t.gameObject, (distance > min && distance < max), false ); 
				}
			}
		}

		// Restricting within the panel stops the scroll view at the ends of the index range once
		// an item could not wrap.
		mScroll.restrictWithinPanel = !allWithinRange;
		firstTime = false;
    }

#region 子节点使用自身的holder作为索引
	/// <summary>
	/// Editor validation keeps maxIndex at least minIndex.
	/// </summary>
	void OnValidate ()
    {
        if (maxIndex < minIndex )
            maxIndex = minIndex;
        if ( minIndex > maxIndex )
            maxIndex = minIndex;
	}

	/// <summary>
	/// Want to update the content of items as they are scrolled? Override this function.
	/// </summary>
	protected virtual void UpdateItem (Transform item, int index) 
    {
        if ( onInitializeItem == null )
            return;
        // Horizontal lists never report items.
        if (mHorizontal)
            return;
        // 设置使用自己的holder和该节点第几列作为索引
        int row   = Mathf.RoundToInt(item.localPosition.y / mGrid.cellHeight);
        int col   = Mathf.RoundToInt(item.localPosition.x / mGrid.cellWidth); // 列
        // With maxPerLine 3, an item at y = -2 * cellHeight and x = cellWidth has row -2 and
        // column 1, so realIndex is 7.
        int realindex = -mGrid.maxPerLine * row + col;

        onInitializeItem( item.gameObject, index, realindex );
	}

	/// <summary>
	/// Convert to index from real index
	/// </summary>
	public int RealIndex2Index(int realIndex)
	{
		if (mHorizontal)
			return -1;

		// This is the inverse of Index2RealIndex. With realIndex 7 and maxPerLine 3, col is 1 and
		// row is -2, because integer division truncates toward zero. It returns -1 when no child
		// currently sits in that slot.
		int col   = realIndex % mGrid.maxPerLine;
		int row   = -realIndex / mGrid.maxPerLine;
		for (int i = 0, imax = mChildren.Count; i < imax; ++i)
		{
			Transform t = mChildren[i];
			
			// 更新节点的holder
			int rowindex = Mathf.RoundToInt(t.localPosition.y / mGrid.cellHeight);  // 二维矩阵时候的竖样
			int colindex = Mathf.RoundToInt(t.localPosition.x / mGrid.cellWidth);  // 二维矩阵时候的横坐标
			if ( (col == colindex) && ( row == rowindex) )
			{
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// Convert to real index from index
	/// </summary>
	public int Index2RealIndex(int index)
	{
		if (index < 0)
			return -1;

		if (mHorizontal)
			return -1;

		// index must be below mChildren.Count, or the list indexer throws.
		Transform t = mChildren[index];

		// 节点对应了holder
		int row   = Mathf.RoundToInt(t.localPosition.y / mGrid.cellHeight);
		int col   = Mathf.RoundToInt(t.localPosition.x / mGrid.cellWidth);
		int realindex = -mGrid.maxPerLine * row + col;
		
		return realindex;
	}

#endregion
}

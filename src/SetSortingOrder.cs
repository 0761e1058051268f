/*
 * Writes setOrder into the sortingOrder of this object's renderer, or of every renderer in its
 * hierarchy when setChild is on. It runs from both Start and OnEnable, in edit mode as well as
 * play mode.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
[AddComponentMenu("ArtCode/Set SortingOrder")]
/// <summary>
/// 设置moba特效sortingorder脚本
/// </summary>
public class SetSortingOrder : MonoBehaviour {
	//排序号
	public int setOrder = 0;
	//是否设置子对象
	public bool setChild = true;
	//是否使用shared material
	public bool isSharedMaterial = true;

	

	//--------为方便测试，使编辑器中排序号马上生效--------
	void Start () {
		setSortingOrder ();
	}

	//递归获取需要设置的所有render
	public void GetRenderRecur(Transform root, ref List<Renderer> resultList)
	{
		// Walks depth-first with the root first, so the root's renderer is added before its
		// children's; inactive children are visited too.
		if(null != root.GetComponent<Renderer>())
		{
			resultList.Add(root.GetComponent<Renderer>());
		}
		foreach(Transform t in root)
		{
			GetRenderRecur(t, ref resultList);
		}
	}
	//设置排序号
	public void setSortingOrder () {
		if(setChild)
		{
			List<Renderer> renderers = new List<Renderer>();
			renderers.Clear();
			GetRenderRecur(this.transform, ref renderers);
			foreach(Renderer r in renderers)
			{
				_setSortingOrder(r);
			}
		}
		else
		{
			// With setChild off, a missing renderer gives null, which _setSortingOrder skips.
			Renderer renderer = GetComponent<Renderer>();
			_setSortingOrder(renderer);
		}
	}


	//设置材质的sorting order
	void _setSortingOrder (Renderer renderer) {

		if (renderer != null) {
				renderer.sortingOrder = setOrder;
		}
	}

	void OnEnable() {

		setSortingOrder ();

	}
}

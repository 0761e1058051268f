/*
 * Holds one Transform and activates its GameObject once, the first time Update sees the current
 * time reach ShowTime while the object is inactive. After that, HasShow blocks any further
 * activation until it is cleared.
 */
using UnityEngine;

public class DelayObject {
	
	public DelayObject()
	{
		Transform = null;
		ShowTime = Time.time;
		HasShow = false;
	}
	
	public DelayObject(Transform transform, float fTime)
	{
		Transform = transform;
		ShowTime = fTime;
		HasShow = false;
	}
	
	public Transform Transform { get; set; }
	
	/// <summary>
	/// 显示时间 （表示不小于该时间才显示）
	/// </summary>
	public float ShowTime { get; set; }
	
	/// <summary>
	/// 是否已经显示过
	/// </summary>
	public bool HasShow { get; set; }
	
	public void Show(bool bShow)
	{
		if(Transform != null && Transform.gameObject.activeSelf != bShow)
		{
			Transform.gameObject.SetActive (bShow);
		}
	}
	
	public bool IsShow()
	{
		if(Transform != null)
		{
			return Transform.gameObject.activeSelf;
		}
		return false;
	}
	
	public void Update()
	{
		if(!IsShow() && Time.time >= ShowTime && !HasShow)
		{
			Show(true);
			HasShow = true;
		}
	}
}

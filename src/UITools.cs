/*
 * Helper functions for finding components up or down a transform hierarchy, reading a list item's
 * index, measuring widget bounds, and toggling buttons or objects. The GameObject and Component
 * overloads pass on to the Transform or GameObject versions. GetIndexInList depends on
 * FindInParents to locate the enclosing UIListItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class UITools
{
	/// <summary>
	/// Checks trans itself, then walks up through its parents and returns the first match; it
	/// returns null for a null trans or when nothing matches up to the root.
	/// </summary>
	public static T FindInParents<T>(Transform trans) where T : Component
	{
		if (trans == null)
		{
			return null;
		}
		T component = trans.GetComponent<T>();
		if (component == null)
		{
			for (Transform parent = trans.transform.parent; parent != null && component == null; parent = parent.parent)
			{
				component = parent.gameObject.GetComponent<T>();
			}
		}
		return component;
	}

	public static T FindInParents<T>(GameObject go) where T : Component
	{
		return FindInParents<T>(go.transform);
	}

	/// <summary>
	/// Searches trans and all its descendants, inactive ones included, and returns the first
	/// component whose object name matches exactly, or null.
	/// </summary>
	public static T FindInChildrenByName<T>(Transform trans, string name) where T : Component
	{
		foreach (T com in trans.GetComponentsInChildren<T>(true))
		{
			if (com.name.Equals(name))
			{
				return com;
			}
		}
		return null;
	}

	public static T FindInChildrenByName<T>(GameObject go, string name) where T : Component
	{
		return FindInChildrenByName<T>(go.transform, name);
	}

	/// <summary>
	/// Returns the Index of the nearest UIListItem on go or its ancestors, or -1 when there is
	/// none.
	/// </summary>
	public static int GetIndexInList(GameObject go)
	{
		int index = -1;
		UIListItem item = FindInParents<UIListItem>(go);
		if (item != null)
		{
			index = item.Index;
		}
		return index;
	}

	public static int GetIndexInList(Component com)
	{
		return GetIndexInList(com.gameObject);
	}

	public static Bounds CalculateAbsoluteWidgetBounds(Transform trans)
	{
		return CalculateAbsoluteWidgetBounds(trans, false);
	}

	/// <summary>
	/// Builds an axis-aligned box around the world corners of every enabled widget on trans and its
	/// descendants. A widget on trans itself may be listed twice, but repeated corners do not
	/// change the min and max.
	/// </summary>
	public static Bounds CalculateAbsoluteWidgetBounds(Transform trans, bool includeHide)
	{
		if (trans != null)
		{
			List<UIWidget> list = new List<UIWidget>();
			UIWidget item = trans.GetComponent<UIWidget>();
			if (item != null)
			{
				list.Add(item);
			}
			list.AddRange(trans.GetComponentsInChildren<UIWidget>(includeHide));
			if (list.Count == 0)
			{
				return new Bounds(trans.position, Vector3.zero);
			}
			// The extreme starting values let the first corner replace both min and max.
			Vector3 min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
			Vector3 max = new Vector3(float.MinValue, float.MinValue, float.MinValue);
			int index = 0;
			int count = list.Count;
			bool found = false;
			while (index < count)
			{
				UIWidget wid = list[index];
				if (wid.enabled)
				{
					found = true;
					Vector3[] worldCorners = wid.worldCorners;
					for (int j = 0; j < 4; j++)
					{
						Vector3 corner = worldCorners[j];
						if (corner.x > max.x)
						{
							max.x = corner.x;
						}
						if (corner.y > max.y)
						{
							max.y = corner.y;
						}
						if (corner.z > max.z)
						{
							max.z = corner.z;
						}
						if (corner.x < min.x)
						{
							min.x = corner.x;
						}
						if (corner.y < min.y)
						{
							min.y = corner.y;
						}
						if (corner.z < min.z)
						{
							min.z = corner.z;
						}
					}
				}
				index++;
			}
			// When every widget is disabled, the result is a zero-size box at trans.
			if (!found)
			{
				return new Bounds(trans.position, Vector3.zero);
			}
			// Encapsulating max turns the point box into the min-to-max box; min (0,0,0) and max
			// (2,4,0) give center (1,2,0) and size (2,4,0).
			Bounds result = new Bounds(min, Vector3.zero);
			result.Encapsulate(max);
			return result;
		}
		// A null trans gives a zero-size box at the origin.
		return new Bounds(Vector3.zero, Vector3.zero);
	}

	/// <summary>
	/// Does nothing when the state already matches; otherwise it sets the state and tints child
	/// labels grey when disabled and white when enabled.
	/// </summary>
	public static void SetButtonEnabled(UIButton button, bool enabled)
	{
		if (button.isEnabled == enabled)
		{
			return;
		}
		if (null != button)
		{
			button.isEnabled = enabled;
		}
		Color color = (!enabled) ? Color.grey : Color.white;
		UILabel[] componentsInChildren = button.GetComponentsInChildren<UILabel>();
		for (int i = 0; i < componentsInChildren.Count<UILabel>(); i++)
		{
			componentsInChildren[i].color = color;
		}
	}

	/// <summary>
	/// Ignores a null component.
	/// </summary>
	public static void SetActive(Component com, bool isactive)
	{
		if (com != null && com.gameObject != null)
		{
			com.gameObject.SetActive(isactive);
		}
	}
}

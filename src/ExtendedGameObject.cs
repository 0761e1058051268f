using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// GameObject hierarchy helpers used by the cutscene items and the hit effects.
/// </summary>
public static class ExtendedGameObject
{
    /// <summary>
    /// The nearest T on the object itself or one of its ancestors; null when none has one.
    /// </summary>
    public static T GetComponenetInParents<T>(GameObject go) where T : Component
    {
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T component = t.GetComponent<T>();
            if (component != null)
                return component;
        }
        return null;
    }

    public static void DeleteChildrenImmediate(GameObject go)
    {
        for (int i = go.transform.childCount - 1; i >= 0; i--)
            Object.DestroyImmediate(go.transform.GetChild(i).gameObject);
    }

    public static IEnumerable<GameObject> GetDirectChildren(this GameObject go)
    {
        List<GameObject> children = new List<GameObject>();
        for (int i = 0; i < go.transform.childCount; i++)
            children.Add(go.transform.GetChild(i).gameObject);
        return children;
    }

    /// <summary>
    /// The first descendant with this name, searched depth first; null when there is none.
    /// </summary>
    public static GameObject GetChildByName(this GameObject go, string name)
    {
        for (int i = 0; i < go.transform.childCount; i++)
        {
            GameObject child = go.transform.GetChild(i).gameObject;
            if (child.name == name)
                return child;
            GameObject found = child.GetChildByName(name);
            if (found != null)
                return found;
        }
        return null;
    }

    public static void SetActiveRecursely(this GameObject go, bool active)
    {
        go.SetActive(active);
        for (int i = 0; i < go.transform.childCount; i++)
            go.transform.GetChild(i).gameObject.SetActiveRecursely(active);
    }

    /// <summary>
    /// Scales the start size and speed of every particle system in the hierarchy.
    /// </summary>
    public static void SetParticleSystemScale(this GameObject go, float scale)
    {
        foreach (ParticleSystem ps in go.GetComponentsInChildren<ParticleSystem>(true))
        {
            ps.startSize *= scale;
            ps.startSpeed *= scale;
        }
    }

    /// <summary>
    /// A copy of the object and its children (Instantiate).
    /// </summary>
    public static GameObject Clone(this GameObject go)
    {
        return Object.Instantiate(go);
    }
}

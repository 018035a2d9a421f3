using System.Collections.Generic;
using UnityEngine;

public static class UnityGoExtensions
{
    /// <summary>
    /// False for a missing or destroyed object, and for one that is off itself or under an inactive parent.
    /// </summary>
    public static bool IsActive(this GameObject go)
    {
        return go != null && go.activeInHierarchy;
    }

    /// <summary>
    /// Destroys every child of go; go itself stays.
    /// </summary>
    public static void RemoveAllChildren(this GameObject go)
    {
        for (int i = go.transform.childCount - 1; i >= 0; i--)
        {
            Object.Destroy(go.transform.GetChild(i).gameObject);
        }
    }

    /// <summary>
    /// Sets the layer of go and of everything below it.
    /// </summary>
    public static void SetLayerRecursively(this GameObject go, int layer)
    {
        go.layer = layer;
        for (int i = 0; i < go.transform.childCount; i++)
        {
            SetLayerRecursively(go.transform.GetChild(i).gameObject, layer);
        }
    }

    public static void SetChildrenLayers(this GameObject go, int layer)
    {
        SetLayerRecursively(go, layer);
    }

    /// <summary>
    /// Every transform below go (at any depth, active or not) with this name.
    /// </summary>
    public static List<Transform> GetChildrenWithName(this GameObject go, string name)
    {
        var found = new List<Transform>();
        foreach (var child in go.GetComponentsInChildren<Transform>(true))
        {
            if (child != go.transform && child.name == name)
                found.Add(child);
        }
        return found;
    }
}

using System;
using System.Collections.Generic;
using DalneLio.Px;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static class ExtentionMethods
{
    // Each SafeInvoke calls the delegate only when it is set, so an optional callback needs no null check.
    public static void SafeInvoke(this UnityAction action) { if (action != null) action(); }
    public static void SafeInvoke<T0>(this UnityAction<T0> action, T0 arg0) { if (action != null) action(arg0); }
    public static void SafeInvoke<T0, T1>(this UnityAction<T0, T1> action, T0 arg0, T1 arg1) { if (action != null) action(arg0, arg1); }
    public static void SafeInvoke<T0, T1, T2>(this UnityAction<T0, T1, T2> action, T0 arg0, T1 arg1, T2 arg2) { if (action != null) action(arg0, arg1, arg2); }
    public static void SafeInvoke<T0, T1, T2, T3>(this UnityAction<T0, T1, T2, T3> action, T0 arg0, T1 arg1, T2 arg2, T3 arg3) { if (action != null) action(arg0, arg1, arg2, arg3); }
    public static void SafeInvoke(this Action action) { if (action != null) action(); }
    public static void SafeInvoke<T0>(this Action<T0> action, T0 arg0) { if (action != null) action(arg0); }
    public static void SafeInvoke<T0, T1>(this Action<T0, T1> action, T0 arg0, T1 arg1) { if (action != null) action(arg0, arg1); }
    public static void SafeInvoke<T0, T1, T2>(this Action<T0, T1, T2> action, T0 arg0, T1 arg1, T2 arg2) { if (action != null) action(arg0, arg1, arg2); }

    /// <summary>
    /// Draws every UI graphic under go (go included) with the shared grey UI material.
    /// </summary>
    public static void SetChildUIToGrayColor(this GameObject go)
    {
        foreach (var graphic in go.GetComponentsInChildren<Graphic>(true))
            graphic.material = Const.GetUIGrayMaterial();
    }

    /// <summary>
    /// Undoes SetChildUIToGrayColor: the graphics go back to the default UI material.
    /// </summary>
    public static void SetChildUIToNormalColor(this GameObject go)
    {
        foreach (var graphic in go.GetComponentsInChildren<Graphic>(true))
            graphic.material = null;
    }

    public static bool IsNullOrEmpty<T>(this ICollection<T> collection)
    {
        return collection == null || collection.Count == 0;
    }

    public static RectTransform rectTransform(this Component component)
    {
        return component.transform as RectTransform;
    }

    public static float DistanceTo(this Vector3 from, Vector3 to)
    {
        return Vector3.Distance(from, to);
    }

    public static Vector3 SetPositionY(this Vector3 position, float y)
    {
        return new Vector3(position.x, y, position.z);
    }

    /// <summary>
    /// Moves the transform to world height y.
    /// </summary>
    public static void SetPositionY(this Transform transform, float y)
    {
        transform.position = transform.position.SetPositionY(y);
    }

    /// <summary>
    /// A UI element moves to y in its anchored position.
    /// </summary>
    public static void SetPositionY(this RectTransform rectTransform, float y)
    {
        rectTransform.anchoredPosition = new Vector2(rectTransform.anchoredPosition.x, y);
    }

    public static int ToInt(this bool value)
    {
        return value ? 1 : 0;
    }

    public static List<bool> IntToBool(this int num)
    {
        return DataConvertUtility.IntToBool(num);
    }

    public static string ToSingleString<T>(this IEnumerable<T> items)
    {
        return string.Join(",", items);
    }

    /// <summary>
    /// Adds item unless the list already holds it.
    /// </summary>
    public static void AddExclusively<T>(this List<T> list, T item)
    {
        if (!list.Contains(item))
            list.Add(item);
    }

    public static List<ItemModel> MergeItemModels(this List<ItemModel> items)
    {
        return ItemModel.MergeItemModels(items);
    }
}

using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DalneLio.Px
{
    /// <summary>
    /// General helpers for objects, layers, screen fitting and files.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Instantiates prefab under parent with a zero local position, no rotation, unit scale and the parent's layer.
        /// </summary>
        public static GameObject AddChild(GameObject parent, GameObject prefab)
        {
            GameObject go = Object.Instantiate(prefab);
            if (go != null && parent != null)
            {
                Transform t = go.transform;
                t.SetParent(parent.transform, false);
                t.localPosition = Vector3.zero;
                t.localRotation = Quaternion.identity;
                t.localScale = Vector3.one;
                go.layer = parent.layer;
            }
            return go;
        }

        public static void ClearChild(GameObject parent)
        {
            parent.RemoveAllChildren();
        }

        /// <summary>
        /// Sets the layer of go and of everything below it.
        /// </summary>
        public static void ChangeLayer(this GameObject go, int layer)
        {
            go.SetLayerRecursively(layer);
        }

        /// <summary>
        /// Puts a SetMaterialRenderQueue with these values on go (reusing one already there) and applies it after its
        /// 0.15 s wait. Run it as a coroutine.
        /// </summary>
        public static IEnumerator CoAddRenderQueueComponent(this GameObject go, int renderQueue, string sortingLayer = null)
        {
            var queue = go.GetComponent<SetMaterialRenderQueue>();
            if (queue == null)
                queue = go.AddComponent<SetMaterialRenderQueue>();
            queue.RenderQueueValue = renderQueue;
            queue.RenderSortingLayerName = sortingLayer ?? string.Empty;
            yield return queue.Reset();
        }

        /// <summary>
        /// Lower-case hex MD5 of the file's bytes, the form resource.ini lists.
        /// </summary>
        public static string GetMD5HashFromFile(FileInfo file)
        {
            using (var md5 = MD5.Create())
            using (var stream = file.OpenRead())
            {
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
            }
        }

        /// <summary>
        /// Screen width divided by height, e.g. 1.78 for 1920 × 1080.
        /// </summary>
        public static float GetScreenRatio()
        {
            return (float)Screen.width / Screen.height;
        }

        /// <summary>
        /// Count distinct elements of source in random order.
        /// </summary>
        public static T[] RandomPick<T>(T[] source, int count)
        {
            T[] pool = (T[])source.Clone();
            count = Math.Min(count, pool.Length);
            for (int i = 0; i < count; i++)
            {
                int j = UnityEngine.Random.Range(i, pool.Length);
                T temp = pool[i];
                pool[i] = pool[j];
                pool[j] = temp;
            }
            Array.Resize(ref pool, count);
            return pool;
        }

        public static void Center(RectTransform rectTransform, float x, float y)
        {
            rectTransform.anchorMin = new Vector2(x, y);
            rectTransform.anchorMax = new Vector2(x, y);
        }

        public static void SetUGUIPosition(Transform transform, Vector3 position)
        {
            ((RectTransform)transform).anchoredPosition3D = position;
        }

        /// <summary>
        /// Fades the skeleton's alpha from one value to another, then calls onComplete.
        /// </summary>
        public static void SpineTweenAlpha(SkeletonAnimation target, float duration, float from, float to, TweenCallback onComplete)
        {
            var skeleton = target.Skeleton;
            skeleton.a = from;
            DOTween.To(a => skeleton.a = a, from, to, duration).OnComplete(onComplete);
        }

        /// <summary>
        /// On screens wider than the 16:9 the art is made for, a world-space background takes the wider scale.
        /// </summary>
        public static void SpriteFitWithScreen(Transform background, Vector3 wideScale)
        {
            if (GetScreenRatio() > Const.UI_Common_Width / Const.UI_Common_Height)
                background.localScale = wideScale;
        }

        /// <summary>
        /// Scales a 16:9 UI background up so it still covers the width of a wider screen.
        /// </summary>
        public static void UGUIFitWithScreen(Transform background)
        {
            float scale = GetScreenRatio() / (Const.UI_Common_Width / Const.UI_Common_Height);
            if (scale > 1)
                background.localScale = Vector3.one * scale;
        }
    }
}

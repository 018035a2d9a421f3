// Stand-in for the Unity engine (UnityEngine): Transform and RectTransform, the object tree with local and world placement.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        [NonSerialized] internal Transform pt;
        [NonSerialized] internal List<Transform> kids = new List<Transform>();
        Vector3 lp, ls = Vector3.one;
        Quaternion lr = Quaternion.identity;

        public Vector3 localPosition { get => lp; set => lp = value; }
        public Vector3 localScale { get => ls; set => ls = value; }
        public Quaternion localRotation { get => lr; set => lr = value; }
        public Vector3 localEulerAngles { get => lr.eulerAngles; set => lr = Quaternion.Euler(value); }
        public Vector3 position
        {
            get => pt == null ? lp : pt.localToWorldMatrix.MultiplyPoint(lp);
            set => lp = pt == null ? value : pt.worldToLocalMatrix.MultiplyPoint(value);
        }
        public Quaternion rotation
        {
            get => pt == null ? lr : pt.rotation * lr;
            set => lr = pt == null ? value : Quaternion.Inverse(pt.rotation) * value;
        }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 right => rotation * Vector3.right;
        public Vector3 forward { get => rotation * Vector3.forward; set => rotation = Quaternion.LookRotation(value); }
        public Vector3 up => rotation * Vector3.up;
        public Vector3 lossyScale => pt == null ? ls : Vector3.Scale(pt.lossyScale, ls);
        public Matrix4x4 localToWorldMatrix => pt == null ? Matrix4x4.TRS(lp, lr, ls) : pt.localToWorldMatrix * Matrix4x4.TRS(lp, lr, ls);
        public Matrix4x4 worldToLocalMatrix => pt == null ? Matrix4x4.InverseTRS(lp, lr, ls) : Matrix4x4.InverseTRS(lp, lr, ls) * pt.worldToLocalMatrix;
        public Vector3 TransformPoint(Vector3 p) => localToWorldMatrix.MultiplyPoint(p);
        public Vector3 InverseTransformPoint(Vector3 p) => worldToLocalMatrix.MultiplyPoint(p);
        public Vector3 InverseTransformDirection(Vector3 d) => Quaternion.Inverse(rotation) * d;
        public void Rotate(Vector3 eulers) => Rotate(eulers, Space.Self);
        public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z), Space.Self);
        public void Rotate(Vector3 eulers, Space relativeTo)
        {
            if (relativeTo == Space.Self) lr = lr * Quaternion.Euler(eulers);
            else rotation = Quaternion.Euler(eulers) * rotation;
        }

        public Transform parent { get => pt; set => SetParent(value, true); }
        public Transform root { get { var t = this; while (t.pt != null) t = t.pt; return t; } }
        public int childCount => kids.Count;
        public Transform GetChild(int index) => kids[index];
        public IEnumerator GetEnumerator() => new List<Transform>(kids).GetEnumerator();
        public void SetSiblingIndex(int index)
        {
            if (pt == null) return;
            pt.kids.Remove(this);
            pt.kids.Insert(Math.Max(0, Math.Min(index, pt.kids.Count)), this);
        }
        public void SetAsLastSibling() => SetSiblingIndex(int.MaxValue);
        public void SetAsFirstSibling() => SetSiblingIndex(0);
        public bool IsChildOf(Transform p) { for (var t = this; t != null; t = t.pt) if (t == p) return true; return false; }

        public Transform Find(string n)
        {
            Transform t = this;
            foreach (var part in n.Split('/'))
            {
                Transform hit = null;
                foreach (var k in t.kids) if (k.go._name == part) { hit = k; break; }
                if (hit == null) return null;
                t = hit;
            }
            return t;
        }
        public Transform FindChild(string n) => Find(n);

        public void SetParent(Transform p) => SetParent(p, true);
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == pt || (p != null && p.IsChildOf(this))) return;
            Vector3 wp = position, ws = lossyScale; Quaternion wr = rotation;
            Attach(p, -1);
            if (worldPositionStays)
            {
                position = wp; rotation = wr;
                Vector3 ps = pt == null ? Vector3.one : pt.lossyScale;
                ls = new Vector3(ps.x == 0 ? ws.x : ws.x / ps.x, ps.y == 0 ? ws.y : ws.y / ps.y, ps.z == 0 ? ws.z : ws.z / ps.z);
            }
            go.Refresh();
        }

        internal void Attach(Transform p, int index)
        {
            pt?.kids.Remove(this);
            pt = p;
            if (p != null) { if (index < 0) p.kids.Add(this); else p.kids.Insert(index, this); }
        }
    }

    public sealed class RectTransform : Transform
    {
        public Vector2 anchorMin = new Vector2(.5f, .5f), anchorMax = new Vector2(.5f, .5f), pivot = new Vector2(.5f, .5f), sizeDelta;
        /// <summary>
        /// Equal to localPosition here, with anchors ignored; in Unity it is measured from the
        /// anchor reference point, so it differs from localPosition whenever the anchors do not sit
        /// at the parent's pivot.
        /// </summary>
        public Vector2 anchoredPosition
        {
            get => localPosition;
            set => localPosition = new Vector3(value.x, value.y, localPosition.z);
        }
        public Vector3 anchoredPosition3D { get => localPosition; set => localPosition = value; }
        public Vector2 offsetMin
        {
            get => anchoredPosition - Vector2.Scale(sizeDelta, pivot);
            set { Vector2 d = value - offsetMin; sizeDelta -= d; anchoredPosition += Vector2.Scale(d, Vector2.one - pivot); }
        }
        public Vector2 offsetMax
        {
            get => anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - pivot);
            set { Vector2 d = value - offsetMax; sizeDelta += d; anchoredPosition += Vector2.Scale(d, pivot); }
        }
        public Rect rect
        {
            get
            {
                Vector2 ps = pt is RectTransform p ? p.rect.size : Vector2.zero;
                Vector2 s = sizeDelta + Vector2.Scale(anchorMax - anchorMin, ps);
                return new Rect(-pivot.x * s.x, -pivot.y * s.y, s.x, s.y);
            }
        }
    }

    public enum Space { World, Self }
}

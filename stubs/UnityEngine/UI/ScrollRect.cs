// Stand-in for the Unity engine (UnityEngine.UI): ScrollRect, placing its content by normalized position and keeping it in the view; no drag or inertia arrives.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour
    {
        public enum MovementType { Unrestricted, Elastic, Clamped }

        [SerializeField] RectTransform m_Content;
        (Vector2, Vector2, Vector2, Vector2) m_Prev;

        public RectTransform content => m_Content;
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public MovementType movementType { get; set; } = MovementType.Elastic;
        public Scrollbar horizontalScrollbar { get; set; }
        public Scrollbar verticalScrollbar { get; set; }
        public UnityEvent<Vector2> onValueChanged { get; } = new UnityEvent<Vector2>();

        public Vector2 normalizedPosition
        {
            get => new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition);
            set { SetNormalized(value.x, 0); SetNormalized(value.y, 1); }
        }
        public float horizontalNormalizedPosition { get => GetNormalized(0); set => SetNormalized(value, 0); }
        public float verticalNormalizedPosition { get => GetNormalized(1); set => SetNormalized(value, 1); }

        public void StopMovement() { }
        public virtual void CalculateLayoutInputHorizontal() { }

        static float A(Vector2 v, int axis) => axis == 0 ? v.x : v.y;

        // The view's and the content's rectangles in the view's space: (view min, view max, content min, content max).
        (Vector2, Vector2, Vector2, Vector2) Bounds()
        {
            var view = (RectTransform)transform;
            Rect v = view.rect, c = m_Content.rect;
            Vector2 a = view.InverseTransformPoint(m_Content.TransformPoint(new Vector3(c.xMin, c.yMin)));
            Vector2 b = view.InverseTransformPoint(m_Content.TransformPoint(new Vector3(c.xMax, c.yMax)));
            Vector2 min = new Vector2(Mathf.Min(a.x, b.x), Mathf.Min(a.y, b.y)), max = new Vector2(Mathf.Max(a.x, b.x), Mathf.Max(a.y, b.y));
            // As in Unity, a content smaller than the view counts as view-sized, placed by its pivot.
            Vector2 excess = v.size - (max - min), pivot = m_Content.pivot;
            if (excess.x > 0) { min.x -= excess.x * pivot.x; max.x += excess.x * (1 - pivot.x); }
            if (excess.y > 0) { min.y -= excess.y * pivot.y; max.y += excess.y * (1 - pivot.y); }
            return (new Vector2(v.xMin, v.yMin), new Vector2(v.xMax, v.yMax), min, max);
        }

        float GetNormalized(int axis)
        {
            if (m_Content == null) return 0;
            var (vMin, vMax, cMin, cMax) = Bounds();
            float hidden = A(cMax, axis) - A(cMin, axis) - (A(vMax, axis) - A(vMin, axis));
            if (hidden <= 0) return A(vMin, axis) > A(cMin, axis) ? 1 : 0;
            return (A(vMin, axis) - A(cMin, axis)) / hidden;
        }

        void SetNormalized(float value, int axis)
        {
            if (m_Content == null) return;
            var (vMin, vMax, cMin, cMax) = Bounds();
            float hidden = A(cMax, axis) - A(cMin, axis) - (A(vMax, axis) - A(vMin, axis));
            float delta = A(vMin, axis) - value * hidden - A(cMin, axis);
            if (Mathf.Abs(delta) <= 0.01f) return;
            Vector3 p = m_Content.localPosition;
            if (axis == 0) p.x += delta; else p.y += delta;
            m_Content.localPosition = p;
        }

        protected override void OnEnable() { if (m_Content != null) m_Prev = Bounds(); }

        // Like Unity, keeps the content within the view unless unrestricted (an elastic one springs back at once, no drag
        // arrives), and reports once a frame when the content or the view moved or changed size.
        protected virtual void LateUpdate()
        {
            if (m_Content == null) return;
            var now = Bounds();
            if (movementType != MovementType.Unrestricted)
            {
                Vector3 p = m_Content.localPosition;
                var (vMin, vMax, cMin, cMax) = now;
                if (horizontal) p.x += cMin.x > vMin.x ? vMin.x - cMin.x : cMax.x < vMax.x ? vMax.x - cMax.x : 0;
                if (vertical) p.y += cMax.y < vMax.y ? vMax.y - cMax.y : cMin.y > vMin.y ? vMin.y - cMin.y : 0;
                if (p != m_Content.localPosition) { m_Content.localPosition = p; now = Bounds(); }
            }
            if (now.Equals(m_Prev)) return;
            m_Prev = now;
            onValueChanged.Invoke(normalizedPosition);
        }
    }
}

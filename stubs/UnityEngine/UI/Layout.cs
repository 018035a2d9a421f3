// Stand-in for the Unity engine (UnityEngine.UI): layout components and the raycaster; they keep their settings, nothing is laid out.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class RectOffset
    {
        public int left { get; set; }
        public int right { get; set; }
        public int top { get; set; }
        public int bottom { get; set; }
        public int horizontal => left + right;
        public int vertical => top + bottom;
    }

    public abstract class LayoutGroup : UIBehaviour
    {
        public RectOffset padding { get; set; } = new RectOffset();
        /// <summary>
        /// Empty in this stub, unlike Unity, where it works out the group's vertical minimum,
        /// preferred and flexible sizes from its children.
        /// </summary>
        public virtual void CalculateLayoutInputVertical() { }
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        public float spacing { get; set; }
    }

    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }

    public class GridLayoutGroup : LayoutGroup
    {
        public enum Constraint { Flexible, FixedColumnCount, FixedRowCount }
        public Vector2 cellSize { get; set; } = new Vector2(100, 100);
        public Vector2 spacing { get; set; }
        public Constraint constraint { get; set; }
        public int constraintCount { get; set; } = 2;
    }

    public class LayoutElement : UIBehaviour, ILayoutElement
    {
        public float minHeight { get; set; } = -1;
        public float preferredWidth { get; set; } = -1;
        public float preferredHeight { get; set; } = -1;
    }

    public class ContentSizeFitter : UIBehaviour
    {
        public enum FitMode { Unconstrained, MinSize, PreferredSize }
        public FitMode horizontalFit { get; set; }
    }

    public class AspectRatioFitter : UIBehaviour
    {
        public enum AspectMode { None, WidthControlsHeight, HeightControlsWidth, FitInParent, EnvelopeParent }
        public AspectMode aspectMode { get; set; }
        public float aspectRatio { get; set; } = 1;
    }

    public class CanvasScaler : UIBehaviour { }

    public class GraphicRaycaster : UIBehaviour
    {
        // Nothing is laid out on a screen here, so a pointer hits no graphic.
        public void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList) { }
    }

    public static class LayoutUtility
    {
        // A size set on a LayoutElement counts (-1 = unset); nothing else is measured here.
        public static float GetPreferredWidth(RectTransform rect)
        {
            var e = rect.GetComponent<LayoutElement>();
            return e == null ? 0 : Mathf.Max(0, e.preferredWidth);
        }
        public static float GetPreferredHeight(RectTransform rect)
        {
            var e = rect.GetComponent<LayoutElement>();
            return e == null ? 0 : Mathf.Max(0, Mathf.Max(e.minHeight, e.preferredHeight));
        }
    }

    public static class LayoutRebuilder
    {
        /// <summary>
        /// Does nothing in this stub, unlike Unity, which at once rebuilds the layout of this root
        /// and the layout elements below it.
        /// </summary>
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { }
    }
}

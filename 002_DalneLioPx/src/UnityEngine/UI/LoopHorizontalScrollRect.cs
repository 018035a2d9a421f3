/*
 * Horizontal variant of LoopScrollRect. It supplies width-based sizing and x-axis mapping, and
 * UpdateItems adds or removes items at either end so the content just covers the viewport.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class LoopHorizontalScrollRect : LoopScrollRect
    {
        /// <summary>
        /// Preferred width plus spacing, e.g. 100 + 10 gives 110.
        /// </summary>
        protected override float GetSize(RectTransform item)
        {
            float size = LayoutUtility.GetPreferredWidth(item);
            return size + contentSpacing;
        }

        protected override float GetDimension(Vector2 vector)
        {
            return vector.x;
        }

        protected override Vector2 GetVector(float value)
        {
            return new Vector2(-value, 0);
        }
        protected override void Awake()
        {
            base.Awake();
            // A GridLayoutGroup must use FixedRowCount; any other constraint is only logged, not
            // rejected.
            directionSign = 1;
            // content 在 Viewport 上越往右位置越小, 初始化条目时要求向左方(X轴负方向)排列, 所以要和垂直方向相反
            GridLayoutGroup layout = content.GetComponent<GridLayoutGroup>();
            if (layout != null && layout.constraint != GridLayoutGroup.Constraint.FixedRowCount)
            {
                Debug.LogError("[LoopHorizontalScrollRect] unsupported GridLayoutGroup constraint");
            }
        }
        /// <summary>
        /// Adds an item at an edge the viewport has passed, and removes one when the content
        /// overhangs that edge by more than threshold. Threshold grows to 1.1 times the largest
        /// item added, so a new 110-wide item raises it to 121 and is not removed on the next pass.
        /// </summary>
        protected override bool UpdateItems(Bounds viewBounds, Bounds contentBounds)
        {
            bool changed = false;
            float size, range;
            if (viewBounds.max.x > contentBounds.max.x)
            {
                size = NewItemAtEnd();
                if (size > 0)
                {
                    if (threshold < size)
                        threshold = size * 1.1f;

                    changed = true;
                }
            }
            else if (viewBounds.max.x < contentBounds.max.x - threshold)
            {
                size = DeleteItemAtEnd();
                if (size > 0)
                    changed = true;
            }

            if (viewBounds.min.x < contentBounds.min.x)
            {
                size = NewItemAtStart();
                if (size > 0)
                {
                    if (threshold < size)
                        threshold = size * 1.1f;

                    changed = true;
                }
            }
            else if (viewBounds.min.x > contentBounds.min.x + threshold)
            {
                range = DeleteItemAtStart();
                if (range > 0)
                    changed = true;
            }

            return changed;

        }
    }
}

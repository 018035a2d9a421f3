/*
 * Vertical version of LoopScrollRect. It measures items by their preferred height plus spacing,
 * maps values onto the y axis, and sets directionSign to -1. UpdateItems compares the view bounds
 * with the content bounds. At each end it adds an item when the view comes within 1 unit of the
 * content edge, and removes one when the content reaches beyond the view by more than threshold.
 * It returns true when anything changed.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI
{
	public class LoopVerticalScrollRect : LoopScrollRect
	{
		protected override float GetSize(RectTransform item)
		{
			return LayoutUtility.GetPreferredHeight(item) + contentSpacing;
		}

		protected override float GetDimension(Vector2 vector)
		{
			return vector.y;
		}

		protected override Vector2 GetVector(float value)
		{
			return new Vector2(0, value);
		}

		protected override void Awake()
		{
			base.Awake();
			this.directionSign = -1;
			var grid = content.GetComponent<GridLayoutGroup>();
			// Only grids with FixedColumnCount are accepted. Any other constraint logs an error,
			// but Awake continues.
			if (grid != null && grid.constraint != GridLayoutGroup.Constraint.FixedColumnCount)
			{
				Debug.LogError("[LoopHorizontalScrollRect] unsupported GridLayoutGroup constraint");
			}
		}

		protected override bool UpdateItems(Bounds viewBounds, Bounds contentBounds)
		{
			bool changed = false;
			if (viewBounds.min.y < contentBounds.min.y + 1)
			{
				// add at end
				float size = NewItemAtEnd();
				if (size > 0)
				{
					// If an added item is larger than the margin, the margin grows to 1.1 times
					// that item's size. For example, a 100-unit item with a threshold of 50 sets
					// the threshold to 110.
					if (threshold < size)
					{
						threshold = size * 1.1f;
					}
					changed = true;
				}
			}
			else if (viewBounds.min.y > contentBounds.min.y + threshold)
			{
				// remove at end
				float size = DeleteItemAtEnd();
				if (size > 0)
				{
					changed = true;
				}
			}
			// Each end is handled separately, so one call can change the bottom and the top at the
			// same time, but never adds or removes more than one item at either end.
			if (viewBounds.max.y > contentBounds.max.y - 1)
			{
				// add at start
				float size = NewItemAtStart();
				if (size > 0)
				{
					if (threshold < size)
					{
						threshold = size * 1.1f;
					}
					changed = true;
				}
			}
			else if (viewBounds.max.y < contentBounds.max.y - threshold)
			{
				// remove at start
				float size = DeleteItemAtStart();
				if (size > 0)
				{
					changed = true;
				}
			}
			return changed;
		}
	}
}

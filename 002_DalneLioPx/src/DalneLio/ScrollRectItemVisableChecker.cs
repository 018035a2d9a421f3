/*
 * Keeps active only the children of a ScrollRect's content that lie near the viewport. Update runs
 * a pass only when the content has moved or its child count has changed, and only after it has
 * travelled at least DistanceToRecalcVisibility since the last pass. Each child's rect is mapped
 * into viewport space and tested against the viewport widened by a margin. The content's layout
 * group is turned off when a drag begins and back on when this component is disabled.
 */
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio{

    [RequireComponent(typeof(ScrollRect))]
	public class ScrollRectItemVisableChecker:MonoBehaviour,IBeginDragHandler{


	
		private RectTransform VisibleRect;

		private Transform Parent;

		/// <summary>
		/// Minimum vertical travel of the content, in local units, between two visibility passes.
		/// </summary>
		private float DistanceToRecalcVisibility = 100f;  // important for performance

		public float DistanceMarginForLoad = 200f;  // should be bigger than DistanceToRecalcVisibility

		public float DistanceMarginForPreload = 500f;  // should be bigger than DistanceToRecalcVisibility

        /// <summary>
        /// Starts at infinity so the distance test passes on the first check.
        /// </summary>
        public float LastPos = float.PositiveInfinity;

        UnityEngine.UI.LayoutGroup gridLayout;

        private bool isScrolling = false;

		/// <summary>
		/// Matrix that carries points from the local space of from into the local space of to, by
		/// way of world space.
		/// </summary>
		public static Matrix4x4 TransformTo (Transform from, Transform to) {
            return to.worldToLocalMatrix * from.localToWorldMatrix;
        }

		/// <summary>
		/// Only the min and max corners are mapped, so the result is exact only when no rotation
		/// lies between the two spaces.
		/// </summary>
		public static Rect RectRelativeTo(RectTransform transform, Transform to){
			Matrix4x4 matrix = TransformTo(transform, to);

			Rect rect = transform.rect;
			Vector3 a = new Vector2(rect.xMin, rect.yMin);
			Vector3 b = new Vector2(rect.xMax,rect.yMax);
			a = matrix.MultiplyPoint(a);
			b = matrix.MultiplyPoint(b);
			rect.xMin = a.x;
			rect.yMin = a.y;
			rect.xMax = b.x;
			rect.yMax = b.y;
			return rect;
		}

        public void OnBeginDrag(PointerEventData data)
        {
            // Layout groups skip inactive children, so leaving it on would move the remaining
            // items as children are switched off.
            if (gridLayout != null && gridLayout.enabled == true)
            {
                gridLayout.enabled = false;
            }
        }

        public static void SetGraphicVisable(Graphic[] graphics ,bool isVisable){
            for (int i = 0; i < graphics.Length; i++) {
                Debug.Log ((graphics [i].gameObject).name + ",isVisable:" + isVisable);
                graphics [i].enabled = isVisable;
            }
		}

        private void OnDisable()
        {
            if (gridLayout != null && gridLayout.enabled == false)
            {
                gridLayout.enabled = true;
            }
        }

        void Start(){
			VisibleRect = GetComponent<RectTransform> ();
			Parent = GetComponent<ScrollRect> ().content;
            gridLayout = Parent.GetComponent<UnityEngine.UI.LayoutGroup>();
        }

		private float preParentY;

		private int preParentChildCount;


        void Update()
        {


            if (preParentY != Parent.localPosition.y || preParentChildCount != Parent.childCount) {
                if (Mathf.Abs(LastPos - Parent.transform.localPosition.y) >= this.DistanceToRecalcVisibility)
                {
                    LastPos = Parent.transform.localPosition.y;

                    Rect rectVisible = VisibleRect.rect;
                    Rect rectPreload = VisibleRect.rect;
                    // Widens the viewport by DistanceMarginForLoad above and below; a 600-high
                    // viewport with the 200 margin gives a 1000-high band.
                    rectVisible.yMin -= DistanceMarginForLoad;
                    rectVisible.yMax += DistanceMarginForLoad;

                    rectPreload.yMin -= DistanceMarginForPreload;
                    rectPreload.yMax += DistanceMarginForPreload;

                    for (int i = 0; i < Parent.childCount; i++)
                    {
                        RectTransform child = Parent.GetChild(i) as RectTransform;


                        if (child)
                        {
                            Rect rectIcon = RectRelativeTo(child, (Transform)VisibleRect);
                            // A child overlapping the load band is activated; every other child is
                            // deactivated.
                            if (rectIcon.Overlaps(rectVisible))
                            {
                                child.gameObject.SetActive(true);
                            }
                            else if (rectIcon.Overlaps(rectPreload))
                            {
                                child.gameObject.SetActive(false);
                            }
                            else
                            {
                                child.gameObject.SetActive(false);
                            }
                        }
                    }
                }
            }
            // Recorded every frame, so the movement test compares against the previous frame.
            preParentY = Parent.localPosition.y;
            preParentChildCount = Parent.childCount;
        }
	}
}

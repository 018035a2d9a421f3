/*
 * Drag-to-scroll with inertia that moves every direct child of this transform instead of the
 * transform itself. While dragging, each pointer delta is scaled by SlipSpeed, restricted to the
 * Navigation axis, and added to the children's positions through OnSilping. On release, the delta
 * since the last drag event becomes _offsetToOriginal. While Issustained is set and no drag is
 * active, Update keeps applying that offset and decays it toward zero each frame. The child list
 * is rebuilt in OnEnable only.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;


namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/Common/EasyPageSlipBase")]
    public class EasyPageSlipBase : MonoBehaviour, IEventSystemHandler, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public enum Direction
        {
            Horizontal,
            Vertical
        }

        public Direction Navigation;

        public bool IsSliping { get; private set; }

        public float SlipSpeed = 0.3f;
        public bool Issustained = true;
        /// <summary>
        /// Each frame the offset keeps about 1 - deltaTime × damp of its size: deltaTime 0.02 with
        /// damp 5 keeps 90%. Lerp clamps its t at 1, so a product of 1 or more zeroes the offset at
        /// once.
        /// </summary>
        public float IssustainedDamp = 5f;
        List<Transform> childs = new List<Transform>();

        private Vector3 _curMousePosition;
        private Vector3 _offsetToOriginal;

        private void OnEnable()
        {
            childs.Clear();
            foreach (var item in transform)
            {
                childs.Add(item as Transform);
            }
        }

        #region IEasyPageSlip member

        public virtual void OnSilping(Direction navigation, Vector3 offsetToOriginal)
        {
            var count = childs.Count;
            for (var i = 0 ; i < count ; i++)
            {
                // Shifts each child's local position. Subclasses can override this to lay children
                // out differently.
                childs[i].localPosition += offsetToOriginal;
            }
        }

        public void Update()
        {
            if (Issustained && !IsSliping)
            {
                _offsetToOriginal = Vector3.Lerp(_offsetToOriginal, Vector3.zero, Time.deltaTime * IssustainedDamp);
                OnSilping(Navigation, _offsetToOriginal);
            }
        }
        #endregion

        #region IBeginDragHandler, IDragHandler, IEndDragHandler Members

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            IsSliping = true;
            _curMousePosition = Input.mousePosition;
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            IsSliping = false;
            // The release speed comes from the movement since the last OnDrag, scaled the same way
            // as drag deltas.
            _offsetToOriginal = (Input.mousePosition - _curMousePosition) * SlipSpeed;
            switch (Navigation)
            {
                case Direction.Horizontal:
                    _offsetToOriginal.y = 0;
                    break;
                case Direction.Vertical:
                    _offsetToOriginal.x = 0;
                    break;
            }
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!IsSliping)
                return;
            var offset = (Input.mousePosition - _curMousePosition) * SlipSpeed;
            _curMousePosition = Input.mousePosition;
            switch (Navigation)
            {
                case Direction.Horizontal:
                    offset.y = 0;
                    break;
                case Direction.Vertical:
                    offset.x = 0;
                    break;
            }

            OnSilping(Navigation, offset);
        }

        #endregion
    }
}

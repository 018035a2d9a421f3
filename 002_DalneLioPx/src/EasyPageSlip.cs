/*
 * A swipe-to-page component. Drags move ListTransform along one axis, and on release the list
 * snaps to the previous or next page. DOTween animates the snap from the old position. Init, run
 * from Awake, reads the page length from this RectTransform's sizeDelta and the page count from
 * ListTransform's children. _pageId is the current page, clamped to 0.._pageNum, and Slip turns it
 * into a target position. Optional start and end callbacks run around each snap, with start before
 * the move and end after the tween completes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using Object = UnityEngine.Object;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/Common/EasyPageSlip")]
    public class EasyPageSlip : MonoBehaviour, IEventSystemHandler, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public enum Direction
        {
            Horizontal,
            Vertical
        }

        /// <summary>
        /// When left unassigned, Init uses this transform's first child.
        /// </summary>
        public RectTransform ListTransform;
        public float Duration;
        public Direction Navigation;
        public Ease SlipEase = Ease.Linear;

        public Action OnLeftSlipStartEvent;
        public Action OnLeftSlipEndEvent;
        public Action OnRightSlipStartEvent;
        public Action OnRightSlipEndEvent;

        private float _offset;
        private Vector3 _startPosition;
        private Vector3 _curMousePosition;
        private float _pageLength;
        /// <summary>
        /// Highest page index, not the number of pages. Three children give pages 0 to 2.
        /// </summary>
        private int _pageNum;
        private int _pageId;

        public bool IsSliping { get; private set; }

        public void Init(int pageId = 0)
        {
            IsSliping = false;
            var rect = (RectTransform)transform;

            ListTransform = ListTransform ?? (RectTransform)rect.GetChild(0);
            _pageLength = rect.rect.width;

            switch (Navigation)
            {
                case Direction.Horizontal:
                    _pageLength = rect.sizeDelta.x;
                    _offset = ListTransform.localPosition.x;
                    break;
                case Direction.Vertical:
                    _pageLength = rect.sizeDelta.y;
                    _offset = ListTransform.localPosition.y;
                    break;
                default:
                    break;
            }

            _pageNum = ListTransform.childCount - 1;
            // Moves to the initial page with a tween. If pageId differs from the current _pageId,
            // the left or right listeners fire.
            OnSlipId(pageId);
        }

        public void Awake()
        {
            Init();
        }

        #region IBeginDragHandler, IDragHandler, IEndDragHandler Members

        public void OnBeginDrag(PointerEventData eventData)
        {
            IsSliping = true;
            // _startPosition decides the snap direction on release, while _curMousePosition tracks
            // the per-event delta for dragging.
            _startPosition = _curMousePosition = Input.mousePosition;
        }

        public void OnEndDrag(PointerEventData eventData)
        {
	        if (!IsSliping)
		        return;
            IsSliping = false;
            var endMousePos = Input.mousePosition;

            // A release within 2 units of the press counts as a tap. It snaps back to the current
            // page without any callbacks.
            if (Vector3.Distance(endMousePos, _startPosition) > 2f)
            {
                var offset = endMousePos - _startPosition;
                var direction = 0.0f;
                switch (Navigation)
                {
                    case Direction.Horizontal:
                        direction = offset.x;
                        break;
                    case Direction.Vertical:
                        // Vertical is negated, so dragging down works like dragging right. A
                        // positive direction goes to the previous page and anything else,
                        // including 0, goes to the next.
                        direction = -offset.y;
                        break;
                }

                if (direction > 0)
                    OnLeftSlip();
                else
                    OnRightSlip();
            }
            else
            {
                Slip(true);
            }
        }

        public void OnDrag(PointerEventData eventData)
        {
	        if(!IsSliping)
		        return;
            // Moves by the pointer delta since the last drag event, with the cross axis zeroed.
            var offset = Input.mousePosition - _curMousePosition;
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
            ListTransform.localPosition += offset;
        }

        #endregion

        #region IEasyPageSlip member

        /// <summary>
        /// Replaces the previous listeners rather than adding to them. Passing nothing clears both.
        /// </summary>
        public void AddLeftEventListener(Action callStart = null,Action callEnd = null)
        {
            OnLeftSlipStartEvent = callStart;
            OnLeftSlipEndEvent = callEnd;
        }

        public void AddRightEventListener(Action callStart = null, Action callEnd = null)
        {
            OnRightSlipStartEvent = callStart;
            OnRightSlipEndEvent = callEnd;
        }


        /// <summary>
        /// The listener set is chosen before id is clamped. A lower id uses the right listeners, a
        /// higher one uses the left listeners, and the same id uses none. Example: current 2, id 5,
        /// _pageNum 3 fires the left listeners and lands on page 3.
        /// </summary>
        public void OnSlipId(int id,bool isTween = true)
        {
            Action callStart,callEnd;
            if (_pageId > id)
            {
                callStart = OnRightSlipStartEvent;
                callEnd = OnRightSlipEndEvent;
            }
            else
            {
                callStart = OnLeftSlipStartEvent;
                callEnd = OnLeftSlipEndEvent;
            }

            if (_pageId == id)
            {
                callStart = null;
                callEnd = null;
            }
            _pageId = id;

            if (_pageId < 0)
                _pageId = 0;

            if (_pageId > _pageNum)
                _pageId = _pageNum;

			Slip(isTween, callStart, callEnd);
		}

        /// <summary>
        /// Advances one page, never past _pageNum, and fires the left listeners. This matches
        /// OnSlipId, which uses the left listeners for a higher id.
        /// </summary>
        public void OnRightSlip()
        {
	        if (_pageNum == 0)
	        {
		        _pageId = 0;
			}
	        else
	        {
				// This upper bound matches the _pageNum clamp in OnSlipId.
				var max = _pageNum;
				_pageId = _pageId >= max ? max : ++_pageId;
	        }

			Slip(true,OnLeftSlipStartEvent,OnLeftSlipEndEvent);
        }

        public void OnLeftSlip()
        {
            // Goes back one page, never below 0, and fires the right listeners.
            _pageId = _pageId < 1 ? 0 : --_pageId;
            Slip(true,OnRightSlipStartEvent,OnRightSlipEndEvent);
        }

        #endregion

        /// <summary>
        /// Sets the final position at once and tweens From the previous one, so localPosition
        /// already reads the target while the tween runs. Horizontal target: x = -pageLength ×
        /// (page + 0.5), so width 400 and page 1 give -600. Vertical uses the positive value.
        /// Without a tween, the end callback runs immediately.
        /// </summary>
        private void Slip(bool isTween, Action callStartEvent = null, Action callEndEvent = null)
        {
            if(callStartEvent != null)
                callStartEvent();

            var lastPos = ListTransform.localPosition;
            var endPos = ListTransform.localPosition;
            switch (Navigation)
            {
                case Direction.Horizontal:
                    endPos.x = - _pageLength * (_pageId + 0.5f);
                    break;
                case Direction.Vertical:
                    endPos.y = _pageLength * (_pageId + 0.5f);
                    break;
            }
            ListTransform.localPosition = endPos;
            if(isTween)
                ListTransform.DOLocalMove(lastPos, Duration).From().SetEase(SlipEase).OnComplete(() =>
            	{
	                callEndEvent?.Invoke();
            	});
            else
            {
	            callEndEvent?.Invoke();
            }
        }
    }
}

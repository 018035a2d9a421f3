/*
 * Holds slide settings and the middle reward panel for the act view. Init moves the panel back to
 * its anchor and points it at one act from StoryMainView.ActIds. SetMiddleRectActive shows or
 * hides that panel.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;

namespace DalneLio.Px
{
    [DisallowMultipleComponent]
    [AddComponentMenu("DalneLio/Px/ StoryActPanelSlip ")]
    public class StoryActDragView : MonoBehaviour
    {

        private const float OffsetX = 1500;

        public float Duration = 0.6f;

        public Ease SlipEase = Ease.OutBack;        // 滑动缓和方式

        public MessageEvent SlipOnBeginEvent;
        public MessageEvent SlipOnEndEvent;
        public StoryActRewardView MiddleRect;
        private Vector3 _curMousePosition;
        private Vector3 _startMousePosition;
        /// <summary>
        /// A horizontal shift of OffsetX, 1500 units, with no vertical part.
        /// </summary>
        private static readonly Vector3 Offset = new Vector3(OffsetX, 0, 0);
        private DG.Tweening.TweenCallback _onEndSlip = null;

        private bool _isSliping = false;	// 标记是否正在滑动
        private bool _interactable = true;

        public bool Interactable
        {
            get { return _interactable; }
            set { _interactable = value; }
        }

        public bool IsDraging
        {
            get;
            private set;
        }

        public void Init(int id)
        {
            // The panel returns to its anchor before it takes the new act.
            MiddleRect.rectTransform.anchoredPosition3D = Vector3.zero;
            Debug.Log("StoryActDragView Init id：", id);
            // ListId is the position of id in ActIds, and ActId is read back from that position,
            // so ActId equals id whenever id is in the list. For a missing id, IndexOf gives -1,
            // which the lookup cannot index.
            MiddleRect.ListId = StoryMainView.ActIds.IndexOf(id);
            MiddleRect.ActId = StoryMainView.ActIds[MiddleRect.ListId];
        }

        public void SetMiddleRectActive(bool isForward)
        {
            // true shows the middle panel and false hides it.
            MiddleRect.gameObject.SetActive(isForward);
        }

        public void SetRectActive(bool isForward)
        {
        }
    }
}

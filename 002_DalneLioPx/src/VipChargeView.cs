/*
 * Shows the player's VIP progress header and a three-page carousel of VipChargeItemView pages: the
 * middle page shows the selected level and the others wait 1920 units off screen on each side. The
 * linked list mirrors the pages' left-to-right order. Paging slides every page one slot, and after
 * the slide the page that wrapped around is refilled with the level beyond the far end and moved
 * to that end of the list. InitPanel has to run before paging, since the button handlers read the
 * current node it sets. A sliding flag blocks further clicks until the completion coroutine has
 * rotated the list.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ VipChargeView ")]
    public class VipChargeView : MonoBehaviour
    {
        private const float SlidDuration = 0.5F;
        private const float OutSceneDelta = 1920F;

        [SerializeField]
        private Text _curLevelText;
        [SerializeField]
        private Text _nextLevelText;
        [SerializeField]
        private Text _needDiamondText;
        [SerializeField]
        private Slider _diamondProgresSlider;
        [SerializeField]
        private Text _diamondProgressText;
        [SerializeField]
        private GameObject _normalLevelContentGo;
        [SerializeField]
        private GameObject _maxLevelTextGo;
        [SerializeField]
        private Button _preBtn;
        [SerializeField]
        private Button _nextBtn;

        /// <summary>
        /// InitPos treats elements 0 and 2 as the left and right off-screen pages.
        /// </summary>
        [SerializeField]
        private VipChargeItemView[] _vipItemArray;


        private bool _isSliding;
        private int _curVipLevel;
        /// <summary>
        /// The same pages as the array, in on-screen left-to-right order; this order rotates after
        /// each slide while the array stays fixed.
        /// </summary>
        private LinkedList<VipChargeItemView> _vipItems;
	    /// <summary>
	    /// Node of the page showing the selected level; paging and button visibility read its
	    /// VipLevelIndex.
	    /// </summary>
	    private LinkedListNode<VipChargeItemView> _curItemNode;
        /// <summary>
        /// Positions are laid out only once; later InitPanel calls keep the positions left by
        /// slides, which still match the list order.
        /// </summary>
        private bool _isPosInited;
        private VipModel _vipModel;

        #region MonoBehaviour
        private void Awake()
        {
            _vipItems = new LinkedList<VipChargeItemView>(_vipItemArray);
        }
        private void Start()
        {
            _nextBtn.onClick.AddListener(OnClickNextPage);
            _preBtn.onClick.AddListener(OnClickPrePage);
        }

        private void OnDestroy()
        {
            _nextBtn.onClick.RemoveListener(OnClickNextPage);
            _preBtn.onClick.RemoveListener(OnClickPrePage);
        }
        #endregion

        #region Data && Pos

        public void InitPanel()
        {
            // Cleared here so paging works even if a slide coroutine never finished, for example
            // because Unity stopped it when the object was disabled.
            _isSliding = false;
            if (!_isPosInited)
            {
                InitPos();
            }
            InitData();
            RefreshVipHeaderInfos();
            ResetPageButtonState();
        }

        private void InitData()
        {
            _vipModel = VipModel.Instance;
            _curVipLevel = _vipModel.Level;
            // Pages get consecutive indices starting one below the player's level. At level 3 they
            // show 2, 3 and 4, and the page with 3 becomes current. At level 0 the first page gets
            // -1, which InitItem rejects.
            int infoIndex = _curVipLevel - 1;
            for (var node = _vipItems.First; node != null; node = node.Next)
            {
                node.Value.InitItem(infoIndex);
                if (infoIndex == _curVipLevel)
                {
                    _curItemNode = node;
                }
                ++infoIndex;
            }
        }

        private void InitPos()
        {
            _isPosInited = true;
            for (int i = 0; i < _vipItemArray.Length; i++)
            {
                // Every page is centred first, so the offsets below are measured from zero.
                _vipItemArray[i].rectTransform().anchoredPosition = Vector2.zero;
            }
            _vipItemArray[0].MoveXTo(-OutSceneDelta);
            _vipItemArray[2].MoveXTo(OutSceneDelta);
        }

        private void RefreshVipHeaderInfos()
        {
            bool isMaxVipLevel = _curVipLevel >= _vipModel.LevelMax;
            _curLevelText.text = _vipModel.Level.ToString();
            if (!isMaxVipLevel)
            {
                _nextLevelText.text = (_vipModel.Level + 1).ToString();
                // With progress 300 of 500, this shows 200 still needed, a slider value of 0.6 and
                // "300/500". The float cast keeps the division from truncating to 0.
                _needDiamondText.text = (_vipModel.NeedProgress - _vipModel.Progress).ToString();
                _diamondProgresSlider.value = (float)_vipModel.Progress / _vipModel.NeedProgress;
                _diamondProgressText.text = string.Format("{0}/{1}", _vipModel.Progress, _vipModel.NeedProgress);
            }
            else
            {
                _diamondProgresSlider.value = 1.0f;
                _diamondProgressText.text = string.Empty;
            }
            _diamondProgressText.gameObject.SetActive(!isMaxVipLevel);
            _normalLevelContentGo.SetActive(!isMaxVipLevel);
            _maxLevelTextGo.SetActive(isMaxVipLevel);
        }

        private void ResetPageButtonState()
        {
            _preBtn.gameObject.SetActive(true);
            _nextBtn.gameObject.SetActive(true);
            // Previous is hidden at index 0 and next at LevelMax; the early return leaves next
            // visible in the first case.
            if (_curItemNode.Value.VipLevelIndex <= 0)
            {
                _preBtn.gameObject.SetActive(false);
                return;
            }
            if (_curItemNode.Value.VipLevelIndex >= _vipModel.LevelMax)
            {
                _nextBtn.gameObject.SetActive(false);
            }
        }
        #endregion

        #region Vip Sheet Pos Operations

        private void OnClickNextPage()
        {
            if (_isSliding) { return; }
            if (!IsLevelValide(_curItemNode.Value.VipLevelIndex + 1)) { return; }
            _isSliding = true;
            foreach (var vipItem in _vipItems)
            {
                float duration = SlidDuration;
                // Each page moves one slot left onto its predecessor's position. The leftmost page
                // has no predecessor, so it jumps with zero duration to the last page's position
                // on the right.
                var lastNode = _vipItems.Find(vipItem);
                var curNode = lastNode.Previous;
                if (lastNode.Equals(_vipItems.First))
                {
                    duration = 0;
                    curNode = _vipItems.Last;
                }
                if (curNode != null)
                {
                    vipItem.SlideTo(curNode.Value.rectTransform(), duration);
                }
            }
            StartCoroutine(CoCompleteSlide(true));
        }

        private void OnClickPrePage()
        {
            if (_isSliding) { return; }
            if (!IsLevelValide(_curItemNode.Value.VipLevelIndex - 1)) { return; }
            _isSliding = true;
            foreach (var vipItem in _vipItems)
            {
                float duration = SlidDuration;
                var lastNode = _vipItems.Find(vipItem);
                // Mirror of paging forward: each page moves one slot right, and the rightmost page
                // jumps to the first page's position on the left.
                var curNode = lastNode.Next;
                if (lastNode.Equals(_vipItems.Last))
                {
                    duration = 0;
                    curNode = _vipItems.First;
                }
                if (curNode != null)
                {
                    vipItem.SlideTo(curNode.Value.rectTransform(), duration);
                }
            }
            StartCoroutine(CoCompleteSlide(false));
        }

        IEnumerator CoCompleteSlide(bool isNext)
        {
            // Waits for the slide duration plus one frame's delta so the tweens have ended before
            // the list is rotated.
            yield return new WaitForSeconds(SlidDuration + Time.deltaTime);
            if (isNext)
            {
                OnCompleteSlideNext();
            }
            else
            {
                OnCompleteSlidePrevious();
            }
            _isSliding = false;
            ResetPageButtonState();
        }
        
        private void OnCompleteSlideNext()
        {
            _curItemNode = _curItemNode.Next;
            var firstNode = _vipItems.First;
            // The page that jumped to the right end gets the level after the current last page and
            // becomes the list's last node. For example, pages 2, 3, 4 with 3 current become 3, 4,
            // 5 with 4 current.
            firstNode.Value.InitItem(_vipItems.Last.Value.VipLevelIndex + 1);
            _vipItems.RemoveFirst();
            _vipItems.AddLast(firstNode);
        }

        private void OnCompleteSlidePrevious()
        {
            _curItemNode = _curItemNode.Previous;
            var lastNode = _vipItems.Last;
            // For example, pages 2, 3, 4 with 3 current become 1, 2, 3 with 2 current; the
            // recycled page gets the level below the old first page.
            lastNode.Value.InitItem(_vipItems.First.Value.VipLevelIndex - 1);
            _vipItems.RemoveLast();
            _vipItems.AddFirst(lastNode);
        }
        #endregion


        /// <summary>
        /// Inclusive range: every level from 0 through LevelMax counts as valid.
        /// </summary>
        public static bool IsLevelValide(int level)
        {
            return level >= 0 && level <= VipModel.Instance.LevelMax;
        }
    }
}

/*
 * Fills one VIP page from VipModel's info for a given level index: titles, prices, a pooled list
 * of description texts, a pooled grid of reward icons, and a buy button whose look and
 * clickability follow the gift's status. InitItem is the entry point, and it must run after Awake,
 * which caches the transforms the refresh methods use. Each list reuses existing children in
 * order, clones its template for any shortfall and hides leftovers, so repeated InitItem calls
 * only add or deactivate objects. VipChargeView moves the page with MoveXTo and SlideTo, and a
 * successful purchase runs InitItem again to show the new status.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ VipChargeItemView ")]
    public class VipChargeItemView : MonoBehaviour
    {
        [SerializeField]
        private Text _leftTitleText;
        [SerializeField]
        private GameObject _leftDescribeTextBase;
        [SerializeField]
        private Text _leftCurActiveLevelText;
        [SerializeField]
        private Scrollbar _leftDescribeScrollBar;


        [SerializeField]
        private Text _rightTitleText;
        [SerializeField]
        private Text _rightKilledDiamondText;
        [SerializeField]
        private Text _rightActualDiamondText;
        [SerializeField]
        private GameObject _rightRewardPosBase;
        [SerializeField]
        private GameObject _rightRewardItemPref;
        [SerializeField]
        private Button _rightBuyButton;
        [SerializeField]
        private ButtonSpriteGroup _spriteGroup;

        /// <summary>
        /// Holds the last tween started by SlideTo; only the newest is kept, and OnDestroy kills it
        /// so it stops driving this RectTransform.
        /// </summary>
        private Tweener _slideTweener;
        private RectTransform _rectTransform;

        private Transform _leftDescribeTextParentTr;
        private RectTransform _rightRewardItemParentTr;
        private Text _rightBuyButtonText;


        /// <summary>
        /// Info for the shown level, read from VipModel.Instance.VipInfos; it keeps the previous
        /// value when InitItem gets an out-of-range index.
        /// </summary>
        private VipInfo _vipInfo;
        /// <summary>
        /// Index this page was last asked to show. It is set even when out of range, because
        /// VipChargeView computes neighbouring levels and button states from it.
        /// </summary>
        public int VipLevelIndex { get; private set; }

        #region MonoBehaviour
        private void Awake()
        {
            _rectTransform = GetComponent<RectTransform>();
            // Description texts are siblings of the template, so the template itself is child 0
            // and is reused as the first line.
            _leftDescribeTextParentTr = _leftDescribeTextBase.transform.parent;
            // GetComponentInParent checks the object itself first, so it is asked of the base's
            // parent: the slots' parent, which holds the base and its clones.
            _rightRewardItemParentTr = _rightRewardPosBase.transform.parent.GetComponentInParent<RectTransform>();
            _rightBuyButtonText = _rightBuyButton.GetComponentInChildren<Text>();
        }

        private void OnDestroy()
        {
            if (_slideTweener != null)
            {
                _slideTweener.Kill();
            }
        }
        #endregion

        public void InitItem(int vipLevelIndex)
        {
            // The index is stored before the range check, so an out-of-range page keeps its old
            // content but still reports the new index.
            VipLevelIndex = vipLevelIndex;
            if (!VipChargeView.IsLevelValide(vipLevelIndex))
            {
                return;
            }
            _vipInfo = VipModel.Instance.VipInfos[VipLevelIndex];
            RefreshInfos();
            InitButtons();
        }

        public void SlideTo(RectTransform targetTr, float duration)
        {
            // The target's anchoredPosition is read once here, so the page heads to where the
            // target is at this call.
            _slideTweener = _rectTransform.DOAnchorPos(targetTr.anchoredPosition, duration);
        }

        public void MoveXTo(float deltaX)
        {
            // Relative move: -1920 from x = 0 puts the page at x = -1920.
            _rectTransform.anchoredPosition += Vector2.right * deltaX;
        }

        #region Refresh Res
        private void RefreshInfos()
        {
            _leftTitleText.text = string.Format(TxtConst.Instance.VipText, _vipInfo.Level);
            _leftCurActiveLevelText.text = string.Format(TxtConst.Instance.VipLeftFootStrFormat, VipModel.Instance.Level);
            RefreshDescribeList();
            _rightTitleText.text = string.Format(TxtConst.Instance.VipRightTitleStrFormat, _vipInfo.Level);
            _rightKilledDiamondText.text = _vipInfo.GiftOrginPrice.ToString();
            _rightActualDiamondText.text = _vipInfo.GiftPrice.ToString();
            RefreshRewardList();
        }

        private void RefreshDescribeList()
        {
            var strInfos = _vipInfo.Info;
            // The count is taken before any cloning, so the hiding loop below only visits children
            // that existed before. With 5 lines and 3 children, 0-2 are reused and 2 clones are
            // added; with 2 lines and 3 children, child 2 is hidden.
            int childCount = _leftDescribeTextParentTr.childCount;
            for (int i = 0; i < strInfos.Length; i++)
            {
                Transform child = null;
                if (i < childCount)
                {
                    child = _leftDescribeTextParentTr.GetChild(i);
                }
                if (child == null)
                {
                    child = GameObject.Instantiate(_leftDescribeTextBase).transform;
                    child.SetParent(_leftDescribeTextParentTr, false);
                }
                child.GetComponent<Text>().text = strInfos[i];
                // Reactivation is needed because an earlier, shorter list may have hidden this
                // child.
                child.gameObject.SetActive(true);
            }
            for (int i = strInfos.Length; i < childCount; ++i)
            {
                var child = _leftDescribeTextParentTr.GetChild(i);
                if (child)
                {
                    child.gameObject.SetActive(false);
                }
            }

            // StartCoroutine needs an active object; this check reads the parent's own active
            // flag.
            if (transform.parent.gameObject.activeSelf)
            {
                StartCoroutine(CoResetScrollPos());
            }
        }

        IEnumerator CoResetScrollPos()
        {
            // Waiting until the end of the frame lets the layout take in the new texts before the
            // scrollbar value is set to 1.
            yield return new WaitForEndOfFrame();
            _leftDescribeScrollBar.value = 1.0f;
        }

        private void RefreshRewardList()
        {
            var rewards = _vipInfo.Gift;
            // Same pooling as the description list, with clones of _rightRewardPosBase acting as
            // slots that each hold one RewardIcon.
            int childCount = _rightRewardItemParentTr.childCount;
            for (int i = 0; i < rewards.Count; i++)
            {
                Transform child = null;
                if (i < childCount)
                {
                    child = _rightRewardItemParentTr.GetChild(i);
                }
                if (child == null)
                {
                    child = GameObject.Instantiate(_rightRewardPosBase).transform;
                    child.SetParent(_rightRewardItemParentTr, false);
                }
                RewardIcon rewardIcon = null;
                if (child.childCount > 0)
                {
                    // The pages are filled while the VIP tab is hidden, so the icon is looked up
                    // among inactive objects too.
                    rewardIcon = child.GetComponentInChildren<RewardIcon>(true);
                }
                if(rewardIcon == null)
                {
                    // The icon prefab goes inside the slot and is scaled so its width matches the
                    // slot's. Scale is reset to one first, so a 200-wide icon in a 100-wide slot
                    // gives 200 / 100 = 2 and a scale of 1/2.
                    rewardIcon = child.gameObject.AddChild(_rightRewardItemPref).GetComponent<RewardIcon>();
                    var rtr = rewardIcon.GetComponent<RectTransform>();
                    rtr.localScale = Vector3.one;
                    float curIconWidth = rtr.rect.width;
                    float maxIconWidth = child.rectTransform().rect.width;
                    rtr.localScale /= (curIconWidth / maxIconWidth);
                    // A top-left pivot with a zero anchoredPosition puts the scaled icon's
                    // top-left corner on its anchor.
                    rtr.pivot = new Vector2(0, 1);
                    rtr.anchoredPosition = Vector2.zero;
                }
                // Icons found in reused slots are re-initialised with this level's reward, so no
                // stale reward stays shown.
                rewardIcon.Init(new RewardPreviewData(rewards[i]), true);
                child.gameObject.SetActive(true);
            }
            for (int i = rewards.Count; i < childCount;++i)
            {
                var child = _rightRewardItemParentTr.GetChild(i);
                if (child)
                {
                    child.gameObject.SetActive(false);
                }
            }

            if (transform.parent.gameObject.activeSelf)
            {
                StartCoroutine(CoResetRewardPos());
            }
        }

        IEnumerator CoResetRewardPos()
        {
            yield return new WaitForEndOfFrame();
            // Returns the reward grid to its start position after the layout has run for the new
            // slots.
            _rightRewardItemParentTr.anchoredPosition = Vector2.zero;
        }

        private void InitButtons()
        {

            // Listeners are cleared first because InitItem runs again on every recycle and
            // purchase; without this, each call would add another OnClickBuyVipGift.
            _rightBuyButton.onClick.RemoveAllListeners();
            bool isRewardable = true;
            bool isButtonTextVisible = true;
            // These defaults apply to any status the switch does not list: the current sprite, an
            // interactable button and visible text.
            Sprite useSp = _rightBuyButton.image.sprite;
            switch (_vipInfo.Status)
            {
                case GetStatus.GetAble:
                case GetStatus.NotGet:
                    _rightBuyButton.onClick.AddListener(OnClickBuyVipGift);
                    useSp = _spriteGroup.EnabledSprite;
                    break;
                case GetStatus.Gotten:
                    // Gotten hides the caption and disables the button; UnableGet disables it but
                    // keeps the caption.
                    isRewardable = isButtonTextVisible = false;
                    useSp = _spriteGroup.ClickedSprite;
                    break;
                case GetStatus.UnableGet:
                    isRewardable = false;
                    useSp = _spriteGroup.DisabledSprite;
                    break;
            }
            _rightBuyButton.interactable = isRewardable;
            _rightBuyButton.image.sprite = useSp;
            // Resizes the image to the pixel size of the chosen sprite.
            _rightBuyButton.image.SetNativeSize();
            _rightBuyButtonText.enabled = isButtonTextVisible;
        }

        private void OnClickBuyVipGift()
        {
            // The request is keyed by the info's Level. On success, the callback shows the granted
            // rewards and rebuilds this page from the model through InitItem; otherwise it shows
            // the response message as a warning.
            VipModel.Instance.BuyVipGift(_vipInfo.Level, (resp, rewards) =>
            {
                if (resp.IsSuccess)
                {
                    GeneralView.OpenRewardWindow(TxtConst.Instance.GetSuccessStr, rewards.ToArray(), () => { });
                    InitItem(_vipInfo.Level);
                }
                else
                {
                    TipsUtility.WarningTips(resp.Msg);
                }
            });
        }
        #endregion
    }
}

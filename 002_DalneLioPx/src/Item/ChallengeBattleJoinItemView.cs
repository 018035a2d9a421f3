/*
 * Fills one challenge entry from its OptionViewInfoTemplate with a title, a description and a row
 * of reward icons cloned from a template slot. It also shows the entry's red dot, lock mask,
 * unlock level and effect from the red-dot and unlock managers. InitItem sets the content once per
 * call, and RefreshLockAndRedDotState can run again whenever that state changes.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Item
{
    [AddComponentMenu("DalneLio/Px/ ChallengeBattleJoinItemView ")]
    public class ChallengeBattleJoinItemView : MonoBehaviour
    {
        [SerializeField] private Text _tittleText;
        [SerializeField] private Text _descriptionText;
        [SerializeField] private RectTransform _rewardItemsContainer;
        [SerializeField] private GameObject _rewardItemPrefab;

        [SerializeField] private GameObject _lockMask;
        [SerializeField] private Text _unlockLevelText;

        [SerializeField] private Button _joinButton;

        [SerializeField] private GameObject _redDotGo;

        [SerializeField] private  GameObject _fxGo;

        private GameObject _itemRootBaseGo;

        private string _tittle;
        private string _description;
        private IList<ItemModel> _listOfRewardItems;
        private float _normalRewardItemSize;

        private NodeViewEnum _curNodeType;
        

        private void Awake()
        {
            // The container's first child is the slot template. Its preferred width sets the slot
            // size, and it stays inactive, so it is never counted as a reward.
            _itemRootBaseGo = _rewardItemsContainer.GetChild(0).gameObject;
            _normalRewardItemSize = _itemRootBaseGo.GetComponent<LayoutElement>().preferredWidth;
            _itemRootBaseGo.SetActive(false);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void InitItem(NodeViewEnum challengeType)
        {
            OptionInfoType optionType = EnumConverter.NodeView2OptionInfoType(challengeType);
            // The dictionary needs an entry for the mapped option type; otherwise the indexer
            // throws.
            OptionViewInfoTemplate info = SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[optionType];

            _tittle = info.Name;
            _description = info.Info;
            _listOfRewardItems = info.Rewards;
            _curNodeType = challengeType;

            DisplayItemInfo();
        }

        /// <summary>
        /// 刷新是否解锁
        /// </summary>
        public void RefreshLockAndRedDotState()
        {
            bool isVisible = RedDotManager.GetReddotByNodeViewEnum(_curNodeType);
            _redDotGo.SetActive(isVisible);

            // islock is true for any status except Hidden; the mask is then hidden, the join
            // button enabled and the effect shown.
            bool islock = SingletonBase<UnlockManager>.Instance.GetUnlockStatus(_curNodeType, null) !=
                NodeViewUnlockStatus.Hidden;
            _lockMask.gameObject.SetActive(!islock);
            _joinButton.interactable = !_lockMask.activeSelf;
            _fxGo.SetActive(islock);

            int unlockLevel = SingletonBase<UnlockManager>.Instance.GetNodeViewUnlockLevel(_curNodeType);
            // The unlock level text is updated whether or not the entry is locked.
            _unlockLevelText.text = string.Format(TxtConst.Instance.ChallengeBattleJoinUnlockLevelFormatStr, unlockLevel);
        }

        private void DisplayItemInfo()
        {
            _tittleText.text = _tittle;
            _descriptionText.text = _description;

            int listLength = _listOfRewardItems.Count;
            for (int i = 0; i < listLength; ++i)
            {
                InitAnRewardItem(_listOfRewardItems[i]);
            }

            var hGroup = _rewardItemsContainer.GetComponent<HorizontalLayoutGroup>();
            // Example: three rewards with a 100-wide slot and spacing 10 give 300 + 20 = 320.
            float newContainerWidth = listLength * _normalRewardItemSize + (listLength - 1) * hGroup.spacing;
            _rewardItemsContainer.sizeDelta = new Vector2(newContainerWidth, _rewardItemsContainer.sizeDelta.y);
        }

        private void InitAnRewardItem(ItemModel item)
        {
            // Each reward gets a fresh clone of the inactive template slot, activated under the
            // container.
            GameObject wrapGo = GameObject.Instantiate(_itemRootBaseGo);
            wrapGo.transform.SetParent(_rewardItemsContainer, false);
            wrapGo.SetActive(true);

            var rewardItemGo = Utils.AddChild(wrapGo, _rewardItemPrefab);
            var reward = rewardItemGo.GetComponent<RewardIcon>();
            var rt = reward.GetComponent<RectTransform>();
            // Scales the icon so its width fits the slot: a 150-wide icon in a 100 slot gets scale
            // 1.5, so localScale is divided by 1.5.
            float scale = rt.rect.width / _normalRewardItemSize;
            rt.localScale /= scale;
            // A top-left pivot at anchored position zero places the resized icon in the slot's
            // corner.
            rt.pivot = new Vector2(0, 1);
            rt.anchoredPosition = Vector2.zero;

            reward.Init(new RewardPreviewData(item), false, null);
        }
    }
}

/*
 * Fills one wish-pool reward row: the reward icon, a title formatted from the item's name and its
 * two range bounds, a background chosen by item type, and a button that reports the row's index
 * and reward id to the caller.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px;
using DalneLio.Px.Item;
using System;

namespace DalneLio.Px
{
    public class ActivityWishPoolItemView : MonoBehaviour
    {
        [SerializeField]
        Text _titleText = null;

        [SerializeField]
        Text _getButtonText = null;

        [SerializeField]
        GameObject _rewardsRoot = null;

        [SerializeField]
        GameObject _rewardItemPrefab = null;

        [SerializeField]
        Button _getButton = null;

        [SerializeField]
        Image _bgPic=null;

        [SerializeField]
        Image _pointImage = null;

        /// <summary>
        /// A click passes the row index given here and the reward's Id to onSelect; whenever the
        /// button is assigned, it is shown and enabled.
        /// </summary>
        public void Init(WishPoolRewardData item, int index, Action<int, int> onSelect)
        {
            InitRewards(item);
            if (_getButton != null)
            {
                _getButton.onClick.AddListener(() => { onSelect(index, item.Id); });
                _getButton.gameObject.SetActive(true);
                _getButton.interactable = true;
            }
        }

        void ChangeBgPic(ItemModel rewardData)
        {
            if (_bgPic != null)
            {
                // Popcorn, diamond and gold each map to their own sprite under Resources/Activity;
                // any other item type uses the green one.
                switch (rewardData.Type)
                {
                    case ItemType.Popcorn:
                        _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_red");
                        break;
                    case ItemType.Diamond:
                        _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_blue");
                        break;
                    case ItemType.Gold:
                        _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_yellow");
                        break;
                    default:
                        _bgPic.sprite = Resources.Load<Sprite>("Activity/activity_itembg_green");
                        break;
                }
            }
        }

        private void InitRewards(WishPoolRewardData rewardData)
        {
            ChangeBgPic(rewardData.Item);

            // Only the first existing child is removed, and Destroy takes effect at the end of the
            // frame, so the old icon and the new one coexist until then.
            if (_rewardsRoot.transform.childCount > 0)
            {
                var oldTrans = _rewardsRoot.transform.GetChild(0);
                if (oldTrans != null)
                {
                    Destroy(oldTrans.gameObject);
                }
            }

            var icon = Utils.AddChild(_rewardsRoot, _rewardItemPrefab).GetComponent<RewardIcon>();
            icon.Init(new RewardPreviewData(rewardData.Item));
            icon.GetComponent<RectTransform>().localPosition = Vector3.zero;
            // Range must hold at least two values, the lower and upper bounds placed into the
            // format string.
            _titleText.text = string.Format(TxtConst.Instance.ActivityWishPoolSelectItemDescribleFormatStr, rewardData.Item.Name, rewardData.Range[0],rewardData.Range[1]);
        }

        void OnGetBtClick()
        {
            // Only plays the button-in sound.
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
        }
    }
}

/*
 * Fills one row of the recharge ranking. InitItem writes the player name and score, shows a rank
 * image for the top three or a number for any other place, and starts a coroutine that fills the
 * reward icons. The coroutine reuses the ItemIcon children already present and creates the missing
 * icons one per frame.
 */
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ActivityRechargeRankingRankItemView : MonoBehaviour
    {
        [SerializeField]
        private Transform _rewardParent;


        [SerializeField]
        private Image NOOneTwoThree;
        [SerializeField]
        private Text NOOther;

        [SerializeField]
        private Text _playerNameText;
        [SerializeField]
        private Text _rechargeNumText;

        ActivityRankingListItemData _itemData;

        public void InitItem(ActivityRankingListItemData itemData, int idx)
        {
            _itemData = itemData;
            _playerNameText.text = _itemData.RoleData.RoleName;
            _rechargeNumText.text = string.Format(TxtConst.Instance.ChargeNum, _itemData.Score);

            //奖励
            StartCoroutine(ReInitReward());

            NOOther.gameObject.SetActive(false);
            NOOneTwoThree.gameObject.SetActive(false);
            // idx is zero-based: idx 0 loads the rank image with suffix 1, and idx 5 hides the
            // image and shows the text 6.
            if (idx < 3)
            {
                NOImageHandle(idx + 1);
            }
            else
            {
                NOOther.gameObject.SetActive(true);
                NOOther.text = (idx + 1).ToString();
            }

        }
        /// <summary>
        /// Passing true to GetComponentsInChildren also finds inactive icons, so they are reused.
        /// Existing icons beyond datas.Count are left untouched, and the coroutine yields only
        /// after creating a new icon.
        /// </summary>
        IEnumerator ReInitReward()
        {
            var items = _rewardParent.GetComponentsInChildren<ItemIcon>(true);
            var datas = _itemData.RewardDatas;
            for (int i = 0; i < datas.Count; i++)
            {
                if (i < items.Length)
                {
                    items[i].Init(datas[i]);
                }
                else
                {
                    ItemIcon.CreateIcon(datas[i], _rewardParent);
                    yield return null;
                }
            }
        }


        void NOImageHandle(int paiming)
        {
            NOOneTwoThree.gameObject.SetActive(true);
            NOOneTwoThree.sprite = Resources.Load<Sprite>("Common/RankingIcon/ranking" + paiming);

        }
    }
}

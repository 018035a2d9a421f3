/*
 * Fills the bottom panel of the guild field-work team screen with the fixed rewards and the shard
 * icons of the heroes the activity needs. It also marks which of those heroes are in the current
 * team. Both lists of item icons are pooled: existing icons are hidden, then reused in order, and
 * new ones are created only for entries beyond the pool. InitView must run before
 * UpdateCanGetShardActiveState, because the latter stops when the shard icon count differs from
 * the needed hero list.
 */
using DalneLio.Px.Item;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// 区域活动定义数据的跳转界面
    /// </summary>
    public class GuildFieldWorkTeamBottomView : MonoBehaviour
    {
        /* Fields */
        [SerializeField]
		/// <summary> rewardParent 引用。 </summary>
		private Transform rewardParent;

        [SerializeField]
        /// <summary> canGetShardParent 引用。 </summary>
        private Transform canGetShardParent;

        /// <summary>
        /// Template cloned for each active-state marker. The clones are kept in activeStateIcons
        /// and parented onto the matching shard icon.
        /// </summary>
        [SerializeField]
        /// <summary>
        /// 条件满足时的显示指示
        /// </summary>
        private GameObject activeStateIcon;

        /// <summary>
        /// 显示是否装备激活状态的icons
        /// </summary>
        private List<GameObject> activeStateIcons = new List<GameObject>();

        /// <summary>
        /// 显示对应的英雄碎片的图标
        /// </summary>
        private List<ItemIcon> activeStateItemIcons = new List<ItemIcon>();

        /// <summary>
        /// 固定奖励的展示图标
        /// </summary>
        private List<ItemIcon> rewardItemIcons = new List<ItemIcon>();

        public void InitView()
        {
            List<ItemModel> rewardList = SingletonBase<GuildFieldWorkModel>.Instance.FixedRewards;

            for (int i = 0; i < rewardItemIcons.Count; i++)
            {
                rewardItemIcons[i].gameObject.SetActive(false);
            }

            // With 3 rewards and 2 pooled icons, the first two are reinitialized and shown. A
            // third is created under rewardParent with a 150 by 150 layout size and added to the
            // pool. Any pooled icon past the reward count stays hidden.
            for (int i = 0; i < rewardList.Count; i++)
            {
                if (i < rewardItemIcons.Count)
                {
                    rewardItemIcons[i].Init(rewardList[i], true, null);
                    rewardItemIcons[i].gameObject.SetActive(true);
                }
                else {
                    var itemIcon = ItemIcon.CreateIcon(rewardList[i], rewardParent, true, null);
                    var layoutElement = itemIcon.gameObject.AddComponent<LayoutElement>();
                    layoutElement.preferredWidth = 150;
                    layoutElement.preferredHeight = 150;
                    rewardItemIcons.Add(itemIcon);
                }
            }

            List<int> needHerosId = SingletonBase<GuildFieldWorkModel>.Instance.NeedHeros;

            for (int i = 0; i < activeStateItemIcons.Count; i++)
            {
                activeStateItemIcons[i].gameObject.SetActive(false);
            }

            // Each needed hero id is shown as that hero's shard item from BagModel. New icons go
            // under canGetShardParent at 170 by 170.
            for (int i = 0; i < needHerosId.Count; i++)
            {
                if (i < activeStateItemIcons.Count)
                {
                    activeStateItemIcons[i].Init(SingletonBase<BagModel>.Instance.GetItem(needHerosId[i], ItemType.Shard), false, null);
                    activeStateItemIcons[i].gameObject.SetActive(true);
                }
                else {
                    var itemIcon = ItemIcon.CreateIcon(SingletonBase<BagModel>.Instance.GetItem(needHerosId[i], ItemType.Shard), canGetShardParent, false, null);
                    activeStateItemIcons.Add(itemIcon);
                    var layoutElement = itemIcon.gameObject.AddComponent<LayoutElement>();
                    layoutElement.preferredWidth = 170;
                    layoutElement.preferredHeight = 170;
                }
            }
        }

        /// <summary>
        /// All markers are hidden first, so heroes removed from the team lose their marker on this
        /// refresh.
        /// </summary>
        public void UpdateCanGetShardActiveState() {

            for (int i = 0; i < activeStateIcons.Count; i++)
            {
                activeStateIcons[i].gameObject.SetActive(false);
            }

            List<int> needHerosId = SingletonBase<GuildFieldWorkModel>.Instance.NeedHeros;
            TeamModel myTeam = SingletonBase<GuildFieldWorkModel>.Instance.Team;

            // Shard icons are indexed by the same j as needHerosId, so a length mismatch would
            // misplace markers or index past the icon list. In that case all markers stay hidden.
            if (needHerosId.Count != activeStateItemIcons.Count)
            {
                return;
            }

            // For each team hero i that matches needed hero j, marker i is moved onto shard icon j
            // and shown. The marker pool is indexed by team position, so the hero in team slot 2
            // uses marker 2 wherever its shard icon sits.
            for (int i = 0; i < myTeam.Heros.Count; i++)
            {
                for (int j = 0; j < needHerosId.Count; j++)
                {
                    if (myTeam.Heros[i].Id == needHerosId[j])
                    {
                        if (i < activeStateIcons.Count)
                        {
                            activeStateIcons[i].transform.SetParent(activeStateItemIcons[j].transform, false);
                            activeStateIcons[i].gameObject.SetActive(true);
                        }
                        else
                        {
                            // When the pool has no marker at this team position, a new one is
                            // cloned from activeStateIcon and appended.
                            var icon = GameObject.Instantiate<GameObject>(activeStateIcon);
                            icon.transform.SetParent(activeStateItemIcons[j].transform, false);
                            activeStateIcons.Add(icon);
                            icon.SetActive(true);
                        }

                    }
                }
            }
        }
    }
}

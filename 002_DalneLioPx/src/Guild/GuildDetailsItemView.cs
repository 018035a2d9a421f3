/*
 * Fills one row of the guild member list and opens the member details dialog when that row is
 * clicked. ScrollCellIndex picks a member from the GuildModel singleton's MemberList by index, and
 * InitView copies the member's icon, name, level, VIP, job, logout time and contribution into the
 * row. When the dialog closes, the hall redraws its details panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;

namespace DalneLio.Px.Guild
{
    public class GuildDetailsItemView : MonoBehaviour
    {
        [SerializeField]
        private Button myButton;
        [SerializeField]
        private Image playerIconImage;
        [SerializeField]
        private Text playerNameText;
        [SerializeField]
        private Text playerLevelText;
        [SerializeField]
        private Text playerViplText;
        [SerializeField]
        private Text postText;
        [SerializeField]
        private Text recentLoginTime;
        [SerializeField]
        private Text contribution;

        /// <summary>
        /// Member last shown in this row; the click handler passes it to the details dialog.
        /// </summary>
        GuildMemberData guildMemberData;
        /// <summary>
        /// Set only in ScrollCellIndex; rows filled solely through InitView keep whatever value
        /// they had before.
        /// </summary>
        GuildModel guildModel;
        void Awake()
        {
            myButton.onClick.AddListener(MyButtonClick);
        }

        void ScrollCellIndex(int idx)
        {
            // The model is looked up lazily the first time a cell index is assigned.
            if (null == guildModel)
            {
                guildModel = SingletonBase<GuildModel>.Instance;
            }
            // An index at or past the end of the list, e.g. 10 with 10 members, logs an error and
            // leaves the row unchanged.
            if (idx >= guildModel.MemberList.Count)
            {
                Debug.LogError("这个越界不应该出现");
                return;
            }
            // Renames the GameObject by index, e.g. Item_3.
            string name = string.Format("Item_{0}", idx);
            GuildMemberData memberData = guildModel.MemberList[idx];
            InitView(memberData);
            this.gameObject.name = name;
        }

        public void InitView(GuildMemberData data)
        {
            guildMemberData = data;
            // The icon comes from the already loaded character bundle, named by the prefix plus
            // the member's Head; the sprite is assigned only in the callback.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
            Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
            Const.AssetNameHead + data.Head, s =>
            {
                playerIconImage.sprite = s;
            });
            playerNameText.text = guildMemberData.Name;
            playerLevelText.text = string.Format(TxtConst.Instance.PlayerLevel, guildMemberData.Level);
            playerViplText.text = guildMemberData.Vip.ToString();
            postText.text = TxtConst.Instance.GetGuildJobName(guildMemberData.Job);
            // The recent-login column shows LogoutTime formatted by TimeUtility.
            recentLoginTime.text = TimeUtility.TimeToDate(guildMemberData.LogoutTime);
            contribution.text = guildMemberData.Contribute.ToString();
        }

        void MyButtonClick()
        {
            // Closing the dialog makes the hall redraw the details panel, so any change to members
            // shows up in the list.
            GuildMemberDetailsDialog.Craete(GuildHallRootView.Instance.SecondaryParent, guildMemberData, guildModel, () => GuildHallRootView.Instance.UpdateDetailsPanel());
        }
    }
}

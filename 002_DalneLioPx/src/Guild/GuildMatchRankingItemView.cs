/*
 * Fills one row of the ranking list. The scroll view passes an index, and the row fetches its data
 * through GuildMatchRankingDialog's static lookup before showing the rank and either guild or role
 * details. Ranks covered by the medal images show the matching image, and later ranks show the
 * 1-based number as text. A null entry switches to the empty node. A guild entry shows its badge
 * sprite from Resources and its points. A role entry loads its head sprite from the loaded
 * character bundle and shows its win streak and VIP level.
 */
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Guild
{
    public class GuildMatchRankingItemView : MonoBehaviour
    {
        [SerializeField]
        Image[] NOOneTwoThree;//一二三名时 显示的图片
        [SerializeField]
        Text NOOther;
        [SerializeField]
        Image GuildIconImage;
        [SerializeField]
        Image PlayerIconImage;
        [SerializeField]
        Text _nameText;
        [SerializeField]
        Text _levelText;
        [SerializeField]
        Text _numText;
        [SerializeField]
        Text vipText;
        [SerializeField]
        GameObject normalNode;
        [SerializeField]
        GameObject nullNode;

        /// <summary>
        /// Holds a GuildMatchGuildRanking, a GuildMatchRoleRanking or null; ScrollCellIndex sets it
        /// before InitItemView reads it.
        /// </summary>
        object _data;

        private void ScrollCellIndex(int idx)
        {
            _data = GuildMatchRankingDialog.GetItemDataByIndex(idx);
            var itemName = string.Format("Item_{0}", idx);

            InitItemView(idx);
            gameObject.name = itemName;
        }

        public void InitItemView(int rankingIndex)
        {
           
             // The rank is drawn before the null check, so empty rows still show their position.
             ShowRanking(rankingIndex);
            if (_data == null)
            {
                normalNode.SetActive(false);
                nullNode.SetActive(true);
                return;
            }
            normalNode.SetActive(true);
            nullNode.SetActive(false);
            ShowUI();
        }
         private void ShowRanking(int rankingIndex)
        {
            NOOther.gameObject.SetActive(false);
            NOImageHandle(rankingIndex);

            // Example: with three images, index 2 shows the third image and index 3 hides all
            // images and shows "4".
            if (rankingIndex > NOOneTwoThree.Length - 1)
            {
                NOOther.gameObject.SetActive(true);
                NOOther.text = (rankingIndex+1).ToString();
                return;
            }
         
        }
        private void ShowUI()
        {
            if (_data is GuildMatchGuildRanking)
            {
                var guildData = _data as GuildMatchGuildRanking;
                GuildIconImage.gameObject.SetActive(true);
                PlayerIconImage.gameObject.SetActive(false);
                // The badge value picks the sprite by name, such as guildIcon_5 for badge 5.
                GuildIconImage.sprite = Resources.Load<Sprite>("Guild/Icon/guildIcon_" + guildData.Badge);
                _nameText.text = guildData.Name;
                _levelText.text = string.Format(TxtConst.Instance.GuildLevel, guildData.Level);
                _numText.text = guildData.Points.ToString();
                // The VIP block is hidden for guild rows and shown again for role rows, because
                // pooled rows switch between both kinds.
                vipText.transform.parent.gameObject.SetActive(false);
                return;
            }

            if (_data is GuildMatchRoleRanking)
            {
                var playerData = _data as GuildMatchRoleRanking;
                GuildIconImage.gameObject.SetActive(false);
                PlayerIconImage.gameObject.SetActive(true);
                // The sprite is assigned in the callback, so it can appear after the texts. The
                // character bundle must already be in BundleDic, or the dictionary lookup throws.
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + playerData.Head, (Sprite s) =>
                {
                    PlayerIconImage.sprite = s;
                });
                _nameText.text = playerData.Name;

                _levelText.text = string.Format(TxtConst.Instance.PlayerLevel, playerData.Level) ;
                _numText.text = string.Format(TxtConst.Instance.GuildMatchRankingContiWin,playerData.Streak);
                vipText.transform.parent.gameObject.SetActive(true);
                vipText.text = playerData.Vip.ToString();
            }

        
        }

         private void NOImageHandle(int paiming)
        {
            for (int i = 0; i < NOOneTwoThree.Length; i++)
            {
                // At most one image is shown, and only when paiming falls within the array; for
                // other ranks every image is hidden.
                bool isShow = i == paiming;
                NOOneTwoThree[i].gameObject.SetActive(isShow);
            }
        }
    }
}

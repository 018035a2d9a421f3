/*
 * Draws one row of the top-ranking list from PVPTopRankingWindow._rankingDatas. ScrollCellIndex
 * binds the record at the given index, fills portrait, name, guild, combat rating and badge, and
 * reports the index to the window's UpdateSlider. The displayed place is the row index plus one,
 * not a ranking field from the data.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.px.client;
using com.zenvovex.px.placeholders;
using Google.ProtocolBuffers.Collections;

namespace DalneLio.Px
{
    public class PVPRankingItem : MonoBehaviour
    {
        [SerializeField]
        private Image NOOneTwoThree;

        [SerializeField]
        private Text NOOther;

        [SerializeField]
        private Image RoleImage;

        [SerializeField]
        private Text TeamName;

        [SerializeField]
        private Text _guildName;
        [SerializeField]
        private Text RankingValue;
        
        private ArenaOpponentData opponentData;
        private void ScrollCellIndex(int idx)
        {
            // Out-of-range indices leave the row untouched, and UpdateSlider is not called.
            if (idx >= PVPTopRankingWindow._rankingDatas.Count)
                return;

            opponentData = PVPTopRankingWindow._rankingDatas[idx];

            var itemName = string.Format("Item_{0}", idx);
            InitItemView(idx);
            // Every bind reports its index to the window, so UpdateSlider runs once per row shown.
            PVPTopRankingWindow._Instance.UpdateSlider(idx);
            gameObject.name = itemName;
        }

        public void InitItemView(int paiming)
        {
            // There is no fallback portrait here, so each entry needs FirstHeroModel to be set.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                             opponentData.FirstHeroModel.HeroTemplate.Portrait,
                             s =>
                             {
                                 RoleImage.sprite = s;
                             });

            TeamName.text = opponentData.Name;
            _guildName.text = opponentData.GuildName;
            // The field named RankingValue displays the combat rating.
            RankingValue.text = opponentData.CombatRating.ToString();
            NOOther.gameObject.SetActive(false);
            NOOneTwoThree.gameObject.SetActive(false);
            // Indices 0–2 show the ranking1–ranking3 icons. Index 3 and above show text, so index
            // 3 reads "4".
            if (paiming < 3)
            {
                NOImageHandle(paiming + 1);
            }
            else
            {
                NOOther.gameObject.SetActive(true);
                NOOther.text = (paiming + 1).ToString();
            }
        }

        
        private void NOImageHandle(int paiming)
        {
            NOOneTwoThree.gameObject.SetActive(true);
            NOOneTwoThree.sprite = Resources.Load<Sprite>("Common/RankingIcon/ranking" + paiming);
        }
    }
}

/*
 * Shows the arena daily ranking reward. InitView takes the first two entries of
 * ArenaModel.ArenaRankRewardShow and puts them into the diamond and coin icons, with amounts
 * formatted by FormatNumberToWAN. The help button opens the daily-reward help text under PVPView.
 */
using DalneLio.Px.Guild;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class PVPDailyRankingAwardView : MonoBehaviour
    {
        public Button _helpBtn;
      
        public ItemIcon _diamondItemIcon;
        public ItemIcon _coinItemIcon;
        public Text _diamondnumText;
        public Text _coinnumText;
        void Start()
        {
            _helpBtn.onClick.AddListener(() =>
            {
                CommonHelpDialog.Craete(PVPView.Instance.transform, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.ArenaDailyReward));
            });
        }

        public  void InitView()
        {
            var arena = SingletonBase<ArenaModel>.Instance;
            List<ItemModel> arenaRankRewardShow = arena.ArenaRankRewardShow;
            // The list needs at least two entries. Index 0 is always shown as the diamond slot and
            // index 1 as the coin slot, by position only.
            _diamondItemIcon.Init(arenaRankRewardShow[0], false);
            _coinItemIcon.Init(arenaRankRewardShow[1], false);
            _diamondnumText.text = DataConvertUtility.FormatNumberToWAN(arenaRankRewardShow[0].Amount);
            _coinnumText.text = DataConvertUtility.FormatNumberToWAN(arenaRankRewardShow[1].Amount);
        }

    }
}

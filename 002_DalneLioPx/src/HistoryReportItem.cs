/*
 * Shows one replay row with names, VIP levels, ratings, a win or lose marker and both players'
 * head sprites from the character bundle. The replay data is kept for the report button, which
 * asks it for video detail and hands the result to the StarcraftView singleton's combat report on
 * success, or shows the response message as a warning on failure.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ HistoryReportItem ")]
    public class HistoryReportItem : MonoBehaviour
    {
        [SerializeField]
        private Text _leftPlayerName;

        [SerializeField]
        private Text _rightPlayerName;

        [SerializeField]
        private Text _leftVipText;

        [SerializeField]
        private Text _rightVipText;

        [SerializeField]
        private Text _leftRatingText;

        [SerializeField]
        private Text _rightRatingText;

        [SerializeField]
        private GameObject _winNode;


        [SerializeField]
        private GameObject _loseNode;

        [SerializeField]
        private Image _leftHeadImage;

        [SerializeField]
        private Image _rightHeadImage;

        private StarCraftBattleReplayData _data;

        public void Init(StarCraftBattleReplayData data)
        {
            _leftPlayerName.text = data.MyPlayerName;
            _rightPlayerName.text = data.EnemyPlayerName;
            // Appending string.Empty turns the numeric values into text.
            _leftVipText.text = data.MyVipLevel + string.Empty;
            _rightVipText.text = data.EnemyVipLevel + string.Empty;
            _leftRatingText.text = data.MyCombatRating + string.Empty;
            _rightRatingText.text = data.EnemyCombatRating + string.Empty;
            // Exactly one of the win and lose markers ends up active.
            _winNode.SetActive(data.IsMyWin);
            _loseNode.SetActive(!data.IsMyWin);

            // The sprite name is Const.AssetNameHead followed by the head id; the Image is
            // assigned inside the loader's callback rather than here.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + data.MyHeadId,
              (Sprite s) =>
              {
                  _leftHeadImage.sprite = s;
              });

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + data.EnemyHeadId,
             (Sprite s) =>
             {
                 _rightHeadImage.sprite = s;
             });

            _data = data;
        }

        /// <summary>
        /// Requires Init to have run, since _data is assigned only there.
        /// </summary>
        public void OnClickReportBtn()
        {
            _data.GetVideoDetail((res, videoData) =>
            {
                if (res.IsSuccess)
                {
                    Singleton<StarcraftView>.Instance.CombatReport.Init(videoData);
                    Singleton<StarcraftView>.Instance.CombatReport.ShowBattleReport();
                }
                else
                {
                    GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
                }
            });
        }

    }
}

/*
 * Fills one row of the PVP battle report list from the static list
 * PVPBattleReportView._rankingDatas. ScrollCellIndex receives a row index, stores that record in
 * _data and redraws the row through InitItemView. The replay button and the whole-row button both
 * read _data when clicked. The replay button raises the combat-enter event and asks ArenaModel for
 * the record. It then either enters combat or raises the combat-complete event and shows the
 * server message.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using com.zenvovex.px.client;
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.px.placeholders;
using Google.ProtocolBuffers.Collections;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class PVPBattleReportItemView : MonoBehaviour
    {
        public GameObject _winObj;
        public GameObject _loseObj;
        public GameObject _isUpRankingObj;
        public Image _playerIcon;
        public Text _playerNameText;
        public Text _playerLevelText;
        public Text _playerCombatRatingText;
        public Text _onlineTimeText;
        public Text _upRankingNumText;

        public Sprite upSprite;
        public Sprite downSprite;

        public Button _replayButton;
        public Button _thisItemButton;

        private ArenaHistoryData _data;

        void Awake()
        {
            // The listeners are added once, but they read _data only at click time, so they act on
            // whatever record this row was last bound to.
            _replayButton.onClick.AddListener(EnterAranaRecord);
            _thisItemButton.onClick.AddListener(() =>
            {
                PlayerDetailsDialog.Craete(PVPBattleReportView._instance.transform,_data.OpponentRoleId);
            });
        }

        private void ScrollCellIndex(int idx)
        {
            // An index past the end of the shared list is ignored, so the row keeps its previous
            // _data and visuals.
            if (idx >= PVPBattleReportView._rankingDatas.Count)
                return;

            _data = PVPBattleReportView._rankingDatas[idx];

            var itemName = string.Format("Item_{0}", idx);
            InitItemView();
            gameObject.name = itemName;
        }

        private void EnterAranaRecord()
        {
            // The enter event fires before the request; on failure the complete event is raised,
            // so listeners always get a closing event after the opening one.
            SingletonBase<GlobalMessage>.Instance.CombatEnterPVPEvent.Invoke();
            SingletonBase<ArenaModel>.Instance.ArenaRecord(_data, (responseInfo, BattleEvent) =>{
                if(responseInfo.Status == RequestStatus.SUCCESS)
                {
                    PVPView.Instance.EnterCombat();
                }
                else
                {
                    SingletonBase<GlobalMessage>.Instance.CombatCompleteEvent.Invoke();
                    TipsUtility.WarningTips(responseInfo.Msg);
                }
            });
        }

        public void InitItemView()
        {
            _winObj.SetActive(_data.PlayerWin);
            _loseObj.SetActive(!_data.PlayerWin);
            // When RankingDelta is 0, both the arrow and the number are hidden, and their sprite
            // and text are left as they were.
            _isUpRankingObj.SetActive(_data.RankingDelta==0?false:true);
            _upRankingNumText.gameObject.SetActive(!( _data.RankingDelta==0));

            // A negative delta means the rank number fell, which counts as moving up. Delta -3
            // gives upranking 3, the up sprite and a green "3". Delta 5 gives the down sprite and
            // a red "5".
            int upranking = -_data.RankingDelta;
            string numstr = Mathf.Abs(_data.RankingDelta).ToString();
            if (upranking>0)
            {
                _isUpRankingObj.GetComponent<Image>().sprite = upSprite;
                _upRankingNumText.text = DataConvertUtility.SetGreenColor(numstr);
            }
            else if (upranking < 0)
            {
                _isUpRankingObj.GetComponent<Image>().sprite = downSprite;
                _upRankingNumText.text = DataConvertUtility.SetRedColor(numstr);

            }



            // The portrait loads through a callback, with the asset name built as
            // Const.AssetNameHead plus OpponentHead.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                   Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                    Const.AssetNameHead + _data.OpponentHead,
                   s =>
                   {
                       _playerIcon.sprite = s;
                   }
                   );
            _playerNameText.text = _data.OpponentName;
            _playerLevelText.text = _data.OpponentLevel.ToString();
            _playerCombatRatingText.text = _data.OpponentCombatRating.ToString();
            // A Time below 60 shows the fixed TxtConst text. Anything else goes through
            // TimeUtility.TimeToDate; both are wrapped in parentheses.
            if(_data.Time < 60)
            {
                _onlineTimeText.text = string.Format("({0})",TxtConst.Instance.pvpCombatReportTime);
            }
            else
            {
                _onlineTimeText.text = string.Format("({0})", TimeUtility.TimeToDate(_data.Time));
            }
        }

    }
}

/*
 * Renders one recycled cell of the schedule list as either a round header or a match row with two
 * party sides. ScrollCellIndex takes a cell index, reads that entry from the static list
 * GuildMatchScheduleDialog builds and names the object after the index; entries with both roles
 * null are headers. The See button requests the battle record and, on success, switches to the
 * combat scene in guild replay mode.
 */
using com.zenvovex.px.protocol.protobuf;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchScheduleItemView : MonoBehaviour
    {
        public GameObject _RoundNode;
        public GameObject _ItemNode;
        public GameObject myLabelObj;
        public GameObject roundNullObj;
        public Button SeeButton;
        public Text _RoundTipText;

        public GuildMatchScheduleItemPartyView leftParty;
        public GuildMatchScheduleItemPartyView rightParty;

        /// <summary>
        /// Preferred heights for the two row types, applied to _layoutElement so header rows take
        /// less space than match rows.
        /// </summary>
        public float _roundElementPreferHeight = 53.3f;
        public float _itemElementPreferHeight = 178.58f;

        public LayoutElement _layoutElement;

        private GuildMatchResultData _guioGuildMatchResultData;


        public void Start()
        {
            if (SeeButton)
                SeeButton.onClick.AddListener(SeeButtonClick);
        }

        private void ScrollCellIndex(int idx)
        {
            // An index past the shared list is logged and leaves the cell unchanged.
            if (idx >= GuildMatchScheduleDialog._guildGuildMatchResultData.Count)
            {
                Debug.LogError("这个越界不应该出现");
                return;
            }

            string itemName = string.Format("Item_{0}", idx);
            InitItemView(GuildMatchScheduleDialog._guildGuildMatchResultData[idx]);
            gameObject.name = itemName;
        }

        public void InitItemView(GuildMatchResultData data)
        {
            _guioGuildMatchResultData = data;
            // Both roles null is the header entry CustomDataList inserts before each round.
            if (_guioGuildMatchResultData.OurRole == null && _guioGuildMatchResultData.EnemyRole == null)
            {
                _RoundNode.gameObject.SetActive(true);
                _ItemNode.gameObject.SetActive(false);
                _layoutElement.preferredHeight = _roundElementPreferHeight;
                _RoundTipText.text = string.Format(TxtConst.Instance.GuildMatchRoundTip,
                    _guioGuildMatchResultData.RoundIndex);
            }
            else
            {
                _RoundNode.gameObject.SetActive(false);
                _ItemNode.gameObject.SetActive(true);
                _layoutElement.preferredHeight = _itemElementPreferHeight;
                // With one side missing there is no battle to replay, so the See button is hidden
                // and the empty-round marker is shown.
                if (_guioGuildMatchResultData.OurRole == null || _guioGuildMatchResultData.EnemyRole == null)
                {
                    SeeButton.gameObject.SetActive(false);
                    roundNullObj.SetActive(true);
                }
                else
                {
                    SeeButton.gameObject.SetActive(true);
                    roundNullObj.SetActive(false);
                }
                // The "my" label appears only when our side is the current player.
                myLabelObj.SetActive(_guioGuildMatchResultData.OurRole != null && _guioGuildMatchResultData.OurRole.IsMyself);
                // The left side wins when IsOffensiveWin is true and the right side otherwise;
                // both get WinHpRemain, but only the winning side displays it.
                leftParty.InitPartyView(_guioGuildMatchResultData.OurRole,_guioGuildMatchResultData.IsOffensiveWin, _guioGuildMatchResultData.WinHpRemain);
                rightParty.InitPartyView(_guioGuildMatchResultData.EnemyRole,!_guioGuildMatchResultData.IsOffensiveWin,_guioGuildMatchResultData.WinHpRemain);
            }
        }
        private void SeeButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The record is requested for this row's result; failures go to the open schedule
            // dialog's handler with no match data.
            GuildMatchModel.Instance.GuildMatchRecord(_guioGuildMatchResultData,
                delegate(ResponseInfo responseInfo, BattleEvents BattleEvent)
                {
                    if (responseInfo.Status == RequestStatus.SUCCESS)
                    {
                        // The summary type and back target are set before ChangeScene so the
                        // combat scene opens as a guild replay.
                        CombatView.SummaryType = SummaryTypeEnum.GuildVideon;
                        WinSummaryView.BackType = WinSummaryView.BackToType.GuildVideon;
                        GameSceneController.Instance.ChangeScene(GameScene.Combat, PoolController.Pools.Combat);
                    }
                    else
                    {
                        GuildMatchScheduleDialog.Instance.NetCallBackHandle(responseInfo, null);
                    }
                    
                });
        }
        
    }
}

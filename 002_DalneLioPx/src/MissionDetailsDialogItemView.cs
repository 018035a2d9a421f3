/*
 * Shows one difficulty row in the mission dialog. InitItemView stores the mission, its act data
 * and the owning dialog, sets the difficulty label and shows the sweep button and lock overlay. A
 * tap on the row starts the battle through MissionView.IntoMission if the row is unlocked and
 * attempts remain. Sweep sends a request through the model; on success it shows the rewards, and
 * closing the reward window also closes the dialog.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using com.zenvovex.px.protocol;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using Object = UnityEngine.Object;

namespace DalneLio.Px
{
    public class MissionDetailsDialogItemView : MonoBehaviour
    {
        public Button myItemButton;
        public Button sweepButton;
        public Text difficultLevelText;
        public GameObject lockNode;

        private MissionModel _missonModel;
        private MissionActData _ActData;
        private MissionDetailsDialog _dialog;

        void Awake()
        {
            myItemButton.onClick.AddListener(OnMyItemButtonClick);
            sweepButton.onClick.AddListener(OnSweeepButtonClick);
        }

        /// <summary>
        /// Unity calls Reset in the editor when the component is added or reset. It expects child
        /// objects named "Button", "DifficultyLevel" and "LockNode".
        /// </summary>
        void Reset()
        {
            myItemButton = transform.GetComponent<Button>();
            sweepButton = transform.Find("Button").GetComponent<Button>();
            difficultLevelText = transform.Find("DifficultyLevel").GetComponent<Text>();
            lockNode = transform.Find("LockNode").gameObject;
        }

        public void InitItemView(MissionDetailsDialog dialog, MissionModel missonModel, MissionActData ActData)
        {
            _missonModel = missonModel;
            _ActData = ActData;
            _dialog = dialog;
            // ActData.Index is used directly as an index into the difficulty names, so it must be
            // within that array.
            difficultLevelText.text = TxtConst.Instance.MissionDifficultLevelStrs[ActData.Index];
            sweepButton.gameObject.SetActive(_ActData.ShowSweep);
            lockNode.SetActive(!_ActData.IsUnlock);
        }

        void OnMyItemButtonClick()
        {
            //未解锁
            if (!_ActData.IsUnlock)
            {
                // The tip names the difficulty one below this row together with the required
                // level; for example, a locked row with Index 2 names difficulty 1. Locked rows
                // therefore need an Index of at least 1.
                TipsUtility.WarningTips(string.Format(TxtConst.Instance.MissionDetailLockTips,
                    TxtConst.Instance.MissionDifficultLevelStrs[_ActData.Index - 1],
                    _ActData.UnlockReqLevel), null);
                return;
            }
            //次数没了
            if (_missonModel.LastTimes == 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.MissionTimesRunoutTips, null);
                return;
            }
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0f);
            MissionView.Instance.IntoMission(_missonModel, _ActData.Index);
        }

        void OnSweeepButtonClick()
        {
            if (_missonModel.LastTimes == 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.MissionTimesRunoutTips, null);
                return;
            }
            // Sweeping checks only attempts; whether the button can be pressed at all depends on
            // ShowSweep.
            _missonModel.SweepMission(_ActData.Index, (responseInfo, rewardList) =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        GeneralView.OpenRewardWindow(TxtConst.Instance.MissionRewardWindowTitle, rewardList.ToArray(),
                            () =>
                            {
                                // Closing the dialog returns to the mission list, and
                                // MissionView.Init rebinds the cards so they show the new counts.
                                _dialog.CloseBtn_Click();
                            });
                        break;
                    // Both CLIENT_FORBIDDEN and every other failure show the server message.
                    case RequestStatus.CLIENT_FORBIDDEN:
                        TipsUtility.WarningTips(responseInfo.Msg, null);
                        break;
                    default:
                        TipsUtility.WarningTips(responseInfo.Msg, null);
                        break;
                }
            });
        }
    }
}

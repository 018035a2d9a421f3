/*
 * Hosts the battle report list. Awake publishes the instance as _instance for the rows and wires
 * the close button. InitView keeps the close callback, swaps in the static _rankingDatas that each
 * row reads, then resizes the scroll rect and refills it from index 0. Closing plays a sound, runs
 * the callback and destroys the view.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.px.client;
using com.zenvovex.px.placeholders;
using Google.ProtocolBuffers;

namespace DalneLio.Px
{
    public class PVPBattleReportView : MonoBehaviour
    {
        public LoopVerticalScrollRect _LoppScrollRect;
        public GameObject _NetWaitObj;
        public GameObject _nullObj;
        public Button CloseButton;

        private UnityEngine.Events.UnityAction _PVPViewAction;
        public static PVPBattleReportView _instance;

        /// <summary>
        /// The caller's list is stored by reference rather than copied, so row views see later
        /// changes to it.
        /// </summary>
        public static List<ArenaHistoryData> _rankingDatas = new List<ArenaHistoryData>();
        void Awake()
        {
            _instance = this;
            CloseButton.onClick.AddListener(CloseButtonClick);
        }

        public void InitView(List<ArenaHistoryData> datas, UnityAction action)
        {
            _PVPViewAction = action;
            _rankingDatas = datas;
            UpdataView();
        }

        private void UpdataView()
        {
            // The empty-list placeholder shows only when there are no records.
            _nullObj.SetActive(_rankingDatas.Count == 0);
            _LoppScrollRect.totalCount = _rankingDatas.Count;
            _LoppScrollRect.RefillCells(0);
        }

        private void CloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            _PVPViewAction.SafeInvoke();
            Destroy(this.gameObject);
        }

    }
}

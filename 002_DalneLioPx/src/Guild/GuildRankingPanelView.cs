/*
 * Loads the guild ranking into a loop scroll list in 20-entry pages. Enabling the panel fetches
 * entries 0–19 and refills the cells. As items are reported through InitedNewItem, reaching the
 * last counted row fetches the next page down, and scrolling up onto an index ending in 19 fetches
 * the page ending there. Each reply points the hall root view at the model's summary list and
 * resets the scroll total count.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Guild {
    /// <summary>
    /// 从网络请求后 分批加载 自动UI刷新 
    /// 第一批 20 
    /// 尾批  ? 1-20 
    /// </summary>
    public class GuildRankingPanelView : MonoBehaviour {
        #region inspector 
        [SerializeField]
        private LoopScrollRect _loopScrollRect;
        [SerializeField]
        private VerticalLayoutGroup verticalLayoutGroup;
        [SerializeField]
        private RectTransform contentRT;

        [SerializeField]
        private GameObject guildRankingItemPrefab;
        #endregion

        private GuildHallRootView _guildHallRootView;
        /// <summary>
        /// Static, so the last reported index is shared by every panel instance and is kept when
        /// the panel is disabled and enabled again.
        /// </summary>
        private static int initItemPreIndex=0;
        private void Awake() {
            _loopScrollRect.totalCount = 0;
        }

        private void OnEnable() {
            if (!_guildHallRootView) {
                _guildHallRootView = GuildHallRootView.Instance;
            }
            UpdateNetData(true, 0, 20, () => {
                ReInitList();
            });
        }

      

        #region Net 

        /// <summary>
        /// 从网络更新数据 
        /// </summary>
        /// <param name="dirIsDown">是否是向下划</param>
        private void UpdateNetData(bool dirIsDown, int begin, int length, UnityAction successCallBack) {
            SingletonBase<GuildModel>.Instance.GetGuildList(begin,length,true, (ResponseInfo responseInfo, bool isUpdated, bool isEnd) => {
                switch (responseInfo.Status) {
                    case RequestStatus.SUCCESS:
                        _guildHallRootView._SummaryDataList = SingletonBase<GuildModel>.Instance.GuildSummaryDataList;
                        if (dirIsDown) {
                            // Scrolling down, the count grows to begin + length unless the server
                            // reports the end; for example, begin 20 and length 20 give 40.
                            _loopScrollRect.totalCount = isEnd ? _guildHallRootView._SummaryDataList.Count : begin + length;
                        } else {
                            // Scrolling up, it is begin + length + 7, capped by the loaded list:
                            // begin 20 gives 47, or fewer if fewer entries are loaded.
                            _loopScrollRect.totalCount = isEnd ? _guildHallRootView._SummaryDataList.Count : Mathf.Clamp(begin + length + 7, 0, _guildHallRootView._SummaryDataList.Count);
                        }
                        
                        successCallBack.SafeInvoke();
                        break;
                    case RequestStatus.CLIENT_FORBIDDEN:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                    case RequestStatus.OUT_GUILD:
                        TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                        GuildHallRootView.Instance.CloseButtonClick();
                        break;
                    default:
                        Debug.LogError("不应该出现这个错误码");
                        break;
                }
            });
        }
        #endregion

        public void InitedNewItem(int idx) {
            //从下往前划 才 需要加载数据 
            if (idx%20==19 && initItemPreIndex > idx && idx!=0) {
                _loopScrollRect.StopMovement();
                initItemPreIndex = idx;
                UpdateNetData(false, Mathf.Clamp(idx-20+1,0,100000), 20, null);
            } 
            initItemPreIndex = idx;
            // Reaching the last counted row stops the scroll and requests the next 20 after it.
            // With a count of 20, idx 19 fetches from 20.
            if (idx == _loopScrollRect.totalCount-1) {
                _loopScrollRect.StopMovement();
                UpdateNetData(true, idx+1, 20, null);
            }

        }

        private void ReInitList() {
            _loopScrollRect.RefillCells();
        }
    }
}

/*
 * Shows the rounds of one match in a recycled scroll list, with a guild tab and a personal tab,
 * plus a countdown to the next start. Create loads the prefab from Resources, instantiates it and
 * calls InitView, which picks one entry of MatchTotalResultArray and calls UpdataView. UpdataView
 * flattens the selected tab's rounds into the static _guildGuildMatchResultData, which item views
 * read by index, then sets the end tip, member counter and tips and refills the list. When the
 * countdown ends, results are requested again and NetCallBackHandle reruns InitView with the same
 * index. Closing calls SetState(true) on the root view and destroys the dialog.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchScheduleDialog : MonoBehaviour
    {
        [SerializeField]
        private ToggleGroup toggleGroup;
        /// <summary>
        /// Index 0 is the guild tab and index 1 the personal tab; panelIndex selects between them.
        /// </summary>
        [SerializeField]
        [Header("guildSchedule, personSchedule")]
        private Toggle[] Toggles;
        /// <summary>
        /// Parallel to Toggles: the normal-state object is shown while its toggle is off.
        /// </summary>
        [SerializeField]
        private GameObject[] ToggleNormals;
        public Text NextStartTimeText;
        public Text RemainPersonNumText;
        public Text TipsText;
        public GameObject endTipObj;

        /// <summary>
        /// Current tab; reset to 0 on disable.
        /// </summary>
        private int panelIndex;

        public LoopScrollRect _LoopScrollRect;

        public Button CloseButton;

        private IEnumerator countdownTime;
        private GuildMatchModel _guildMatchModel;

        private GuildMatchResultTotalData _listData;

        private GuildMatchData _data;
        private int _matchIndex;

        /// <summary>
        /// Set in Awake so item views can route failed requests to NetCallBackHandle.
        /// </summary>
        public static GuildMatchScheduleDialog Instance;


        /// <summary>
        /// Static so recycled item views can read rows by cell index; rebuilt by CustomDataList on
        /// every UpdataView.
        /// </summary>
        public static List<GuildMatchResultData> _guildGuildMatchResultData = new List<GuildMatchResultData>();
        
        
        private void Awake()
        {
            // Keeps the list empty until data arrives.
            _LoopScrollRect.totalCount = 0;
            CloseButton.onClick.AddListener(CloseButtonClick);
            Instance = this;
        }

        public void OnEnable()
        {
            // Awake and OnEnable run while the prefab is instantiated, before Create calls
            // InitView, so on first open _listData is still null and UpdataView returns early.
            Toggles[panelIndex].isOn = true;
            OnTabToggleChange(true,panelIndex);
            if (_guildMatchModel == null)
            {
                _guildMatchModel = GuildMatchModel.Instance;
            }
        }

        private void OnDisable()
        {
            panelIndex = 0;
        }

        /// <summary>
        /// On success InitView is rerun with the stored match index and the new data. It is the
        /// callback for the countdown's results request and for item views' failures.
        /// </summary>
        public void NetCallBackHandle(ResponseInfo responseInfo,GuildMatchData matchData)
        {
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    InitView(_matchIndex,matchData);
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;                
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                    CloseButtonClick();
                    GuildMatchRootView.Instance.OnCloseButtonClick();
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }

        public static void Create(Transform parent, int matchIndex, GuildMatchData data)
        {
            GameObject prefabGo = Resources.Load<GameObject>("Guild/GuildMatchScheduleDialog");
            GameObject dialog = Instantiate(prefabGo);
            dialog.transform.SetParent(parent,false);
            dialog.GetComponent<GuildMatchScheduleDialog>().InitView(matchIndex,data);
        }

        private void InitView(int matchIndex,GuildMatchData data)
        {
            _listData = data.MatchTotalResultArray[matchIndex];
            _data = data;
            _matchIndex = matchIndex;
            // The personal tab is offered only when the player joined this match.
            Toggles[1].gameObject.SetActive(_listData.IsPlayerJoin);
            UpdataView();
        }

        private void UpdataView()
        {
            if (_listData == null)
            {
                return;
            }

            CustomDataList();
            if (_listData.IsPlayerJoin)
            {
                RemainPersonNumText.gameObject.SetActive(true);
                // Shown as remaining over total members, for example "3/10".
                RemainPersonNumText.text = string.Format("{0}/{1}",_listData.LastMemberCount,_listData.TotalMemberCount);
            }
            else
            {
                RemainPersonNumText.gameObject.SetActive(false);
            }
            TipsText.gameObject.SetActive(false);

            // The guild tab uses the match's End flag and the personal tab uses IsPlayerEnd. When
            // finished, the end tip replaces the countdown.
            if (panelIndex == 0 && _listData.End || panelIndex == 1 && _listData.IsPlayerEnd)
            {
                endTipObj.SetActive(true);
                NextStartTimeText.transform.parent.gameObject.SetActive(false);
                if (countdownTime != null)
                {
                    CoroutineUtil.StopMonoCoroutine(countdownTime);
                }
            }
            else
            {
                endTipObj.SetActive(false);
                NextStartTimeText.transform.parent.gameObject.SetActive(true);
                // Shows the start time as a date; the countdown below then writes its ticking
                // value into the same text.
                NextStartTimeText.text = TimeUtility.TimeToDate(_data.CountDown);
                
                CountDownTime();

            }

             // Losing tips: the guild tab shows one when the guild's match ended without a win,
             // the personal tab another when the player's ended without a win.
             if (panelIndex == 0 && _listData.End && !_listData.IsWin)
            {
                TipsText.gameObject.SetActive(true);
                TipsText.text = TxtConst.Instance.GuildMatchScheTips1;
            }

            if (panelIndex == 1 && _listData.IsPlayerEnd && !_listData.IsPlayerWin)
            {
                TipsText.gameObject.SetActive(true);
                TipsText.text = TxtConst.Instance.GuildMatchScheTips2;
            }



            _LoopScrollRect.totalCount = _guildGuildMatchResultData.Count;
            // Rebuilds the visible cells from the first entry, so switching tab starts at the top.
            _LoopScrollRect.RefillCells(0);

        }

        private void CountDownTime()
        {
            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }

            // When the countdown ends, fresh results are requested and the coroutine is stopped.
            countdownTime = TimeUtility.Countdown(_data.CountDown, null, string.Empty, delegate
            {
                _guildMatchModel.GetGuildMatchResults(NetCallBackHandle);
                if (countdownTime != null)
                {
                    StopCoroutine(countdownTime);
                }
            }, times =>
            {
                NextStartTimeText.text = times;
            });
            StartCoroutine(countdownTime);
        }

        /// <summary>
        /// Rounds are read from last to first, so the newest round is at the top. Each round starts
        /// with a header entry whose roles are null and whose RoundIndex is its number. Example:
        /// rounds with 3 and 2 matches give header 2, its 2 matches, header 1, its 3 matches, 7
        /// entries in all.
        /// </summary>
        private void CustomDataList()
        {
            _guildGuildMatchResultData.Clear();
            List<List<GuildMatchResultData>> listData = new List<List<GuildMatchResultData>>();
            if (panelIndex == 0)
            {
                listData = _listData.GuildMatchResultList;
            }
            else
            {
                listData = _listData.PlayerMatchResultList;
            }
            for (int i = listData.Count-1; i >= 0; i--)
            {
                _guildGuildMatchResultData.Add(new GuildMatchResultData
                {
                    OurRole = null,
                    EnemyRole = null,
                    RoundIndex = i + 1
                });
                for (int j = 0; j < listData[i].Count; j++)
                {
                    _guildGuildMatchResultData.Add(listData[i][j]);
                }
            }
        }

        public void Start()
        {
            for (int i = 0; i < Toggles.Length; i++)
            {
                // The index is passed as a parameter so each listener keeps its own value; a
                // lambda over the loop variable i would share one variable.
                TabToggleAddListener(Toggles[i], i);
            }
        }

        private void TabToggleAddListener(Toggle toggleButton, int index)
        {
            toggleButton.onValueChanged.AddListener(delegate(bool isOn)
            {
                OnTabToggleChange(isOn, index);
            });
        }

        private void OnTabToggleChange(bool isOn, int index)
        {
            // Turning a tab on records it, swaps to the selected graphic and rebuilds the list;
            // turning it off only restores the normal graphic.
            if (isOn)
            {
                panelIndex = index;
                Toggles[index].graphic.gameObject.SetActive(true);
                ToggleNormals[index].SetActive(false);
                UpdataView();
            }
            else
            {
                Toggles[index].graphic.gameObject.SetActive(false);
                ToggleNormals[index].SetActive(true);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void CloseButtonClick()
        {
            // Shows the root view again, which refetches match status, before this dialog is
            // destroyed.
            GuildMatchRootView.Instance.SetState(true);
            Destroy(gameObject);
        }

    }
}

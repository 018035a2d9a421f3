/*
 * Knockout-bracket result dialog for the guild match. Awake grays every bracket line and hides the
 * three schedule buttons. InitView fills the guild slots, lights the lines for slots that have
 * advanced, shows schedule buttons for matches that have results, and starts a countdown to the
 * next start. When the countdown ends it requests GetGuildMatchResults and runs InitView again
 * with the new data. A schedule button fetches results, opens GuildMatchScheduleDialog for the
 * chosen match and destroys this dialog.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

namespace DalneLio.Px.Guild
{
    public class GuildMatchChampionDialog : MonoBehaviour
    {
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Image[] upGradLines1;
        [SerializeField]
        private Image[] upGradLines2;
        [SerializeField]
        private Image[] upGradLines3;
        [SerializeField]
        private GameObject leftSeeButton;
        [SerializeField]
        private GameObject rightSeeButton;
        [SerializeField]
        private GameObject endSeeButton;
        [SerializeField]
        private Text nextStartTimeText;
        [SerializeField]
        private GuildMatchChampionDialogItemView[] guildItemViews;

        /// <summary>
        /// Handle of the running countdown coroutine. It is kept so that a new InitView stops the
        /// old countdown first.
        /// </summary>
        private IEnumerator countdownTime;

        private GuildMatchData _data;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
            leftSeeButton.GetComponent<Button>().onClick.AddListener(() =>
            {
                SeeScheduleButtonClick(KoMatchIndex.SemiFinalLeft);
            });
            rightSeeButton.GetComponent<Button>().onClick.AddListener(() =>
            {
                SeeScheduleButtonClick(KoMatchIndex.SemiFinalRight);
            });
            endSeeButton.GetComponent<Button>().onClick.AddListener(() =>
            {
                SeeScheduleButtonClick(KoMatchIndex.Final);
            });

            // upGradLines2 and upGradLines3 are indexed by upGradLines1's length, so all three
            // arrays need at least that many entries.
            for (int i = 0; i < upGradLines1.Length; i++)
            {
                upGradLines1[i].material = Const.GetUIGrayMaterial();
                upGradLines2[i].material = Const.GetUIGrayMaterial();
                upGradLines3[i].material = Const.GetUIGrayMaterial();
            }

            leftSeeButton.SetActive(false);
            rightSeeButton.SetActive(false);
            endSeeButton.SetActive(false);
        }

        public static void Create(Transform parent, GuildMatchData data)
        {
            var prefab = Resources.Load<GameObject>("Guild/GuildMatchChampionDialog");
            GameObject go = Instantiate(prefab);
            go.transform.SetParent(parent, false);
            go.GetComponent<GuildMatchChampionDialog>().InitView(data);
        }

        public void InitView(GuildMatchData data)
        {
            _data = data;
            // There is one item view per GuildInfoArray entry, so guildItemViews must be at least
            // as long. Null entries show the placeholder.
            for (int i = 0; i < data.GuildInfoArray.Length; i++)
            {
                guildItemViews[i].InitItem(data.GuildInfoArray[i]);
            }

            nextStartTimeText.text = string.Format(TxtConst.Instance.GuildMatchChampNextStartTime, data.CountDown);

            CountDownTime();
            UpGradLineShow();
            SeeButtonsShow();
        }

        private void CountDownTime()
        {
            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }

            // A finished match shows the end text and starts no countdown.
            if (_data.IsEnd)
            {
                nextStartTimeText.text = TxtConst.Instance.GuildMatchChampNextStartEnd;
                return;
            }

            // When the countdown finishes, results are requested again and NetCallBackHandle runs
            // InitView on success, which starts a new countdown. Each tick rewrites the time text.
            countdownTime = TimeUtility.Countdown(_data.CountDown, null, string.Empty, () =>
            {
                //请求一次信息更新
                GuildMatchModel.Instance.GetGuildMatchResults(NetCallBackHandle);
                if (countdownTime != null)
                {
                    StopCoroutine(countdownTime);
                }
            }, times =>
            {
                nextStartTimeText.text = string.Format(TxtConst.Instance.GuildMatchChampNextStartTime, times);
            });
            StartCoroutine(countdownTime);
        }

        /// <summary>
        /// Overload used for the results callback. Failures go to the single-argument handler.
        /// </summary>
        private void NetCallBackHandle(ResponseInfo responseInfo, GuildMatchData matchData)
        {
            if (responseInfo.Status == RequestStatus.SUCCESS)
            {
                InitView(matchData);
            }
            else
            {
                NetCallBackHandle(responseInfo);
            }
        }

        /// <summary>
        /// Each group lights line [2] when its advancing slot is filled, then line [0] or [1]
        /// depending on which earlier slot it equals. Slot 4 is checked against slot 0, slot 5
        /// against slot 2 and slot 6 against slot 4. If slot 4 equals slot 0, upGradLines1[2] and
        /// upGradLines1[0] lose the gray material. Nothing here grays a line again, so a refreshed
        /// InitView can only light more.
        /// </summary>
        private void UpGradLineShow()
        {
            if (_data.GuildInfoArray[4] != null)
            {
                upGradLines1[2].material = null;
                if (_data.GuildInfoArray[0] == _data.GuildInfoArray[4])
                {
                    upGradLines1[0].material = null;
                }
                else
                {
                    upGradLines1[1].material = null;
                }
            }
            if (_data.GuildInfoArray[5] != null)
            {
                upGradLines2[2].material = null;
                if (_data.GuildInfoArray[2] == _data.GuildInfoArray[5])
                {
                    upGradLines2[0].material = null;
                }
                else
                {
                    upGradLines2[1].material = null;
                }
            }
            if (_data.GuildInfoArray[6] != null)
            {
                upGradLines3[2].material = null;
                if (_data.GuildInfoArray[4] == _data.GuildInfoArray[6])
                {
                    upGradLines3[0].material = null;
                }
                else
                {
                    upGradLines3[1].material = null;
                }
            }
        }
        /// <summary>
        /// Result slots 0, 1 and 2 show the left semi-final, right semi-final and final buttons.
        /// Null slots and indices above 2 are skipped.
        /// </summary>
        private void SeeButtonsShow()
        {
            for (int i = 0; i < _data.MatchTotalResultArray.Length; i++)
            {
                if (_data.MatchTotalResultArray[i] == null) continue;
                switch (i)
                {
                    case 0:
                        leftSeeButton.SetActive(true);
                        break;
                    case 1:
                        rightSeeButton.SetActive(true);
                        break;
                    case 2:
                        endSeeButton.SetActive(true);
                        break;
                }
            }
        }

        private void CloseButtonClick()
        {
            // The match root view is re-enabled before this dialog is destroyed.
            GuildMatchRootView.Instance.SetState(true);
            Destroy(gameObject);
        }

        /// <summary>
        /// 查看赛程
        /// </summary>
        private void SeeScheduleButtonClick(KoMatchIndex index)
        {
            // Fresh results are fetched before the schedule opens. The match index is passed as
            // its int value.
            GuildMatchModel.Instance.GetGuildMatchResults((responseInfo, matchData) =>
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    GuildMatchScheduleDialog.Create(GuildMatchRootView.Instance.SecondaryParent, (int)index, matchData);
                    // This path destroys the dialog without re-enabling the match root view,
                    // unlike CloseButtonClick.
                    Destroy(gameObject);
                }
                else
                {
                    NetCallBackHandle(responseInfo);
                }
            });
        }

        private void NetCallBackHandle(ResponseInfo responseInfo)
        {
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.OUT_GUILD:
                    // OUT_GUILD closes this dialog first, then the match view and the hall view.
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                    CloseButtonClick();
                    GuildMatchRootView.Instance.OnCloseButtonClick();
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                default:
                    // Other statuses show the server message and are also logged.
                    TipsUtility.WarningTips(responseInfo.Msg);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }
    }
}

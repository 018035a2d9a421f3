/*
 * Drives the guild match main screen: it shows the buttons and tips that fit the current match
 * stage, runs a countdown to the next stage, and opens secondary dialogs under SecondaryParent.
 * UpdataMatchStatus asks the shared GuildMatchModel for fresh status, and on success InitView
 * hides every stage element and then turns on only the ones the stage allows. The countdown
 * started by InitView calls UpdataMatchStatus again when it runs out, so the screen refreshes
 * itself at each stage change. Opening a dialog calls SetState(false), which hides the foreground
 * and stops the countdown; SetState(true) shows it again and refetches status. Failed requests go
 * to NetCallBackHandle, which shows a warning and, when the player has left the guild, closes this
 * view and the guild hall.
 */
using System.Collections;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildMatchRootView : NodeView
    {
        /// <summary>
        /// Animated on open and close and toggled by SetState; its activeSelf also decides whether
        /// a status response may rebuild the view.
        /// </summary>
        [SerializeField]
        private Transform foreGround;
        [SerializeField]
        private CanvasGroup backGround;

        [SerializeField]
        private Button _closeButton;//关闭按钮

        /// <summary>
        /// Shown or hidden from the red dot manager's match flag on every InitView.
        /// </summary>
        public GameObject _applyBtnRedObj;//报名按钮上的红点。
        [SerializeField]
        private Button _RankingButton;//排行榜按钮
        [SerializeField]
        private Button _RecallingYesterdayButton;//回顾昨日按钮
        [SerializeField]
        private Button _StoreButton;//商店按钮
        [SerializeField]
        private Button _HelpButton;//帮助按钮
        [SerializeField]
        private Button _ApplyButton;//报名按钮
        [SerializeField]
        private Button _AdjustButton;//调整按钮
        [SerializeField]
        private Button _SeeButton;//查看按钮

        [SerializeField]
        private GameObject applyTipObj;//报名提示
        [SerializeField]
        private GameObject todayRaceOverTipsObj;//今日比赛结束Obj
        [SerializeField]
        private GameObject nextRaceTipsObj;//下一场比赛Obj
        public Text nextRaceTipText;//下一场倒计时

        [SerializeField]
        private GuildMatchParticipationListView participationListView;//参赛

        /// <summary>
        /// Starts true, so the first OnEnable only subscribes to GuildMatchReady and returns
        /// without fetching status; every later enable refreshes.
        /// </summary>
        private bool isPoolInit = true;

        public Transform SecondaryParent;//二级弹窗父物体。

        /// <summary>
        /// Keeps the running countdown coroutine so CountDownTime and SetState(false) can stop it
        /// before another starts; otherwise two countdowns could write nextRaceTipText at once.
        /// </summary>
        private IEnumerator countdownTime;
        private GameObject ConfirmWindow;
        private GuildMatchModel _guildMatchModel;

#region 单例相关代码
        /// <summary>
        /// Found lazily in the scene on first access; OnDestroy clears it, so the next access
        /// searches the scene again.
        /// </summary>
        private static GuildMatchRootView _instance;

        public static GuildMatchRootView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(GuildMatchRootView)) as GuildMatchRootView;

                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(GuildMatchRootView) +
                                       " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }
#endregion

        public void OnDestroy()
        {
            _instance = null;
        }

        /// <summary>
        /// 赋予相应的按钮监听方法
        /// </summary>
        private void Awake()
        {
            // Lets the canvas render and take input through the main camera.
            this.GetComponent<Canvas>().worldCamera = Camera.main;

            _closeButton.onClick.AddListener(OnCloseButtonClick);
            _RecallingYesterdayButton.onClick.AddListener(OnRecallingYesterdayButtonClick);
            _StoreButton.onClick.AddListener(OnStoreButtonClick);
            _RankingButton.onClick.AddListener(OnTopRankingButtonClick);
            _HelpButton.onClick.AddListener(OnHelpButtonClick);
            _ApplyButton.onClick.AddListener(OnApplyButtonClick);
            _AdjustButton.onClick.AddListener(OnAdjustButtonClick);
            _SeeButton.onClick.AddListener(OnSeeButtonClick);

            // Replaces any value given to the public field with the first Text under
            // nextRaceTipsObj, then clears it and hides the tip until a timed stage shows it.
            nextRaceTipText = nextRaceTipsObj.GetComponentInChildren<Text>();
            nextRaceTipText.text = string.Empty;
            nextRaceTipsObj.SetActive(false);
        }

        private void OnDisable()
        {
            // Pairs with the subscription in OnEnable, so each enable adds exactly one listener
            // and a hidden view does not rebuild on GuildMatchReady.
            GlobalMessage.Instance.GuildMatchReady.RemoveListener(MatchStateChanged);
        }

        public void OnEnable()
        {
            GlobalMessage.Instance.GuildMatchReady.AddListener(MatchStateChanged);
            if(isPoolInit)
            {
                isPoolInit = false;
                return;
            }
            // The model is fetched lazily here because the first OnEnable returns before this
            // point.
            if (_guildMatchModel == null)
            {
                _guildMatchModel = GuildMatchModel.Instance;
            }
            UpdataMatchStatus();
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // Plays the rising animation on the foreground and background and passes the open
            // callback on to it.
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, callback);
        }

        /// <summary>
        /// 先初始化,在关闭或开启时候重置一些UI状态
        /// </summary>
        private void ResetElementUIState()
        {
            // Every stage-dependent element starts hidden, so InitView only has to turn on what
            // the current stage needs; without this, buttons from the previous stage would stay
            // visible.
            _ApplyButton.gameObject.SetActive(false);
            _AdjustButton.gameObject.SetActive(false);
            _SeeButton.gameObject.SetActive(false);
            todayRaceOverTipsObj.SetActive(false);
            nextRaceTipsObj.SetActive(false);
        }

        public void MatchStateChanged()
        {
            InitView();
        }

        private void InitView()
        {
            ResetElementUIState();
            _applyBtnRedObj.SetActive(RedDotManager.GetGuildRedDot(GuildFunctionId.Match));
            // When the match is closed, only the model's close text is shown and all stage
            // elements stay hidden; the participation list is still refreshed below.
            if (!_guildMatchModel.IsOpen)
            {
                applyTipObj.GetComponent<Text>().text = _guildMatchModel.CloseInfo;

            }
            else
            {
                applyTipObj.GetComponent<Text>().text = TxtConst.Instance.GuildMatchApplyTips;
                switch (_guildMatchModel.Status)
                {
                    // Waiting stage: only the tip that today's race is over is shown, with no
                    // countdown or buttons.
                    case GuildMatchStatuses.WAIT_STATUS://准备阶段

                        todayRaceOverTipsObj.SetActive(true);
                        break;
                    // Sign-up stage: the countdown to the next race runs, and a player not yet
                    // entered gets the apply button. In a KO match the guild also needs a score
                    // above zero and a ranking of 4 or better, for example score 120 at rank 3
                    // shows it, while score 0 at rank 1 or score 50 at rank 5 hides it. A player
                    // already entered gets the adjust button instead.
                    case GuildMatchStatuses.SIGN_UP_STATUS://报名阶段
                        CountDownTime(TxtConst.Instance.GuildMatchNextRaceTimeTips);
                        nextRaceTipsObj.SetActive(true);
                        if (!_guildMatchModel.IsPlayerInMatch)
                        {
                            if (_guildMatchModel.MatchType == GuildMatchTypes.KO_MATCH)
                            {
                                if (_guildMatchModel.GuildScore > 0 && _guildMatchModel.GuildRanking <= 4)
                                {
                                   _ApplyButton.gameObject.SetActive(true);
                                }
                                else
                                {
                                    _ApplyButton.gameObject.SetActive(false);
                                }
                            }
                            else
                            {
                                _ApplyButton.gameObject.SetActive(true);
                            }
                        }
                        else
                        {
                            _AdjustButton.gameObject.SetActive(true);
                        }
                        break;
                    // Combat stage: the countdown uses the war-start text and no action button is
                    // shown.
                    case GuildMatchStatuses.COMBAT_STATUS://战斗阶段
                        CountDownTime(TxtConst.Instance.GuildMatchWartStartTimeTips);
                        nextRaceTipsObj.SetActive(true);
                        break;
                    // Rest stage: the countdown runs and the see button opens the results.
                    case GuildMatchStatuses.REST_STATUS://结束阶段
                        CountDownTime(TxtConst.Instance.GuildMatchNextRaceTimeTips);
                        _SeeButton.gameObject.SetActive(true);
                        nextRaceTipsObj.SetActive(true);
                        break;
                }
            }
            // Runs for every stage, including a closed match.
            participationListView.Init();
        }


        /// <summary>
        /// 倒计时
        /// </summary>
        private void CountDownTime(string tips)
        {
            // Cleared first so a time left over from the previous stage is not shown before the
            // first tick.
            nextRaceTipText.text = string.Empty;
            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }
            // Counts down from the model's CountDown. Each tick formats tips, whose {0} is filled
            // with the remaining time in green; when the countdown ends, status is fetched again,
            // which rebuilds the view for the new stage.
            countdownTime = TimeUtility.Countdown(_guildMatchModel.CountDown,null,string.Empty, delegate
            {
                UpdataMatchStatus();
            }, times =>
            {
                nextRaceTipText.text = string.Format(tips, DataConvertUtility.SetGreenColor(times));
            });
            StartCoroutine(countdownTime);
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        public void OnCloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        /// <summary>
        /// Plays the closing animation and hands the close callback to it.
        /// </summary>
        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
        }

        /// <summary>
        /// 错误码处理
        /// </summary>
        /// <param name="responseInfo"></param>
        private void NetCallBackHandle(ResponseInfo responseInfo)
        {
            // SUCCESS does nothing here, because callers handle success themselves. OUT_GUILD also
            // closes this view and the guild hall behind it. Codes with no case show the server
            // message and log an error.
            switch (responseInfo.Status)
            {
            case RequestStatus.SUCCESS:
                break;
            case RequestStatus.CLIENT_FORBIDDEN:
                TipsUtility.WarningTips(responseInfo.Msg);
                break;
            case RequestStatus.NO_MATCH:
                TipsUtility.WarningTips(TxtConst.Instance.GuildNoMatchTips);
                break;
            case RequestStatus.OUT_GUILD:
                TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                OnCloseButtonClick();
                GuildHallRootView.Instance.CloseButtonClick();
                break;
            case RequestStatus.MATCH_NOT_START:
                TipsUtility.WarningTips(TxtConst.Instance.GuildMatchNotStartTip);
                break;
            case RequestStatus.NO_MEMBER_SIGN_UP:
                TipsUtility.WarningTips(TxtConst.Instance.GuildMatchNO_MEMBER_SIGN_UPTip);
                break;
            default:
                TipsUtility.WarningTips(responseInfo.Msg);
                Debug.LogError("不应该出现这个错误码");
                break;
        }
        }

        /// <summary>
        /// 报名按钮
        /// </summary>
        private void OnApplyButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // On success the view is rebuilt from the model, and then the adjust dialog opens;
            // OnAdjustButtonClick calls SetState(false), which hides the foreground and stops any
            // countdown InitView has just started.
            _guildMatchModel.GuildMatchSignUp(delegate(ResponseInfo responseInfo)
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    InitView();
                    OnAdjustButtonClick();
                }
                else
                {
                    NetCallBackHandle(responseInfo);
                }
            });
        }

        /// <summary>
        /// 回顾昨日
        /// </summary>
        private void OnRecallingYesterdayButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The previous day's results are locked during the rest and combat stages and give a
            // tip instead.
            if (_guildMatchModel.Status == GuildMatchStatuses.REST_STATUS || _guildMatchModel.Status == GuildMatchStatuses.COMBAT_STATUS)
            {
                TipsUtility.WarningTips(TxtConst.Instance.GuildMatchRecallingYesterdayLockTip);
                return;
            }
            EnterMatch();
        }

        /// <summary>
        /// 调整
        /// </summary>
        private void OnAdjustButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The main view is hidden and its countdown stopped before the adjust dialog is
            // created.
            SetState(false);
            GuildMatchAdjustTeamsDialog.Create(SecondaryParent);
        }

        /// <summary>
        /// 查看
        /// </summary>
        private void OnSeeButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            EnterMatch();
        }

        /// <summary>
        /// Public so other views can open the results; it fetches the model itself because it may
        /// run before OnEnable has set it. It does nothing during combat. A KO match opens the
        /// champion dialog; any other type opens the schedule dialog at match index 0.
        /// </summary>
        public void EnterMatch()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (_guildMatchModel == null)
            {
                _guildMatchModel = GuildMatchModel.Instance;
            }
            if (_guildMatchModel.Status == GuildMatchStatuses.COMBAT_STATUS)
            {
                return;
            }
            _guildMatchModel.GetGuildMatchResults(delegate(ResponseInfo responseInfo, GuildMatchData matchData)
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    SetState(false);
                            if (matchData.Type == GuildMatchTypes.KO_MATCH)
                            {
                                GuildMatchChampionDialog.Create(SecondaryParent,matchData);
                            }
                            else
                            {
                                GuildMatchScheduleDialog.Create(SecondaryParent, 0,matchData);
                            }
                }
                else
                {
                    NetCallBackHandle(responseInfo);
                }
            });
        }

        /// <summary>
        /// 打开兑换商店
        /// </summary>
        private void OnStoreButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            SetState(false);
            GuildMatchExchangeDialog.Create(SecondaryParent);
        }
        
  
        /// <summary>
        /// 打开排行榜
        /// </summary>
        private void OnTopRankingButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The ranking dialog opens only after the list has loaded; a failed request leaves the
            // main view visible.
            _guildMatchModel.GuildMatchRankingList(delegate(ResponseInfo responseInfo,List<GuildMatchRankingData> rankingData)
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    SetState(false);
                    GuildMatchRankingDialog.Create(SecondaryParent,rankingData);
                }
                else
                {
                    NetCallBackHandle(responseInfo);
                }
            });
        } 

        /// <summary>
        /// 设置本界面开启关闭时候的状态
        /// </summary>
        /// <param name="showEnebled"></param>
        public void SetState(bool showEnebled)
        {
            // Passing true shows the foreground and refetches status, and the rebuild restarts the
            // countdown. Passing false hides it and stops the countdown so it cannot refresh a
            // hidden screen.
            foreGround.gameObject.SetActive(showEnebled);
            if(!showEnebled)
            {
                if (countdownTime != null)
                {
                    StopCoroutine(countdownTime);
                }
            }
            else
            {
                UpdataMatchStatus();
            }

        }

        private void UpdataMatchStatus()
        {
            // The view is rebuilt only while the foreground is visible, so a response that arrives
            // while a dialog is open does not restart the countdown behind it.
            _guildMatchModel.GuildMatchStatus(delegate(ResponseInfo responseInfo)
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    if(foreGround.gameObject.activeSelf)
                    InitView();
                }
                else
                {
                    NetCallBackHandle(responseInfo);
                }
            });
        }

        /// <summary>
        /// 打开帮助文档
        /// </summary>
        private void OnHelpButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The help dialog gets its own canvas with overrideSorting, order 10 in the main UI
            // sorting layer, so it draws above this view; the GraphicRaycaster lets its controls
            // receive clicks on that nested canvas.
            var dialog = CommonHelpDialog.Craete(SecondaryParent, TemplateCenter.Instance.GetHelpInfo(HelpInfoId.GuildMatch));
            Canvas dialogCanvas = dialog.AddComponent<Canvas>();
            dialogCanvas.overrideSorting = true;
            dialogCanvas.sortingLayerName = LayersSortingLayersManager.Instance.MainUISLName;
            dialogCanvas.sortingOrder = 10;
            dialog.AddComponent<GraphicRaycaster>();
        }

        /// <summary>
        /// After a reconnect the stage may have changed, so status is fetched again.
        /// </summary>
        public override void OnReconnected()
        {
            UpdataMatchStatus();
        }

    }
}

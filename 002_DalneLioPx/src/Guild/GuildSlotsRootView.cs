/*
 * Screen controller for guild slots: OnOpen fetches the slots model, plays the open animation,
 * places the reels from SlotsResult and fills the labels. Start and change clicks set isLockAnima,
 * send a request through the model and refresh labels in NetCallBackHandler; on success they hand
 * the returned stop targets to GuildSlotsView. The reels' end callback clears the lock and
 * recomputes the change button. Direct exchange claims the reward, then resets the reels and
 * redraws once the reward window closes.
 */
using UnityEngine;
using DalneLio.Px.Guild;
using Assets.Scripts.Guild.GuildSlots;
using DalneLio;
using UnityEngine.Events;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildSlotsRootView :NodeView {

        [SerializeField]
        private Transform foreGround;

        [SerializeField]
        private CanvasGroup backGround;

        [SerializeField]
        private GameObject waitStateObj;

        [SerializeField]
        private GameObject runingStateObj;

        [SerializeField]
        private GameObject rewardInfoDialog;

        [SerializeField]
        private Toggle jumpAnimaToggle;

        [SerializeField]
        private Button StartButton;

        [SerializeField]
        private Button _closeButton;

        [SerializeField]
        private Button _rewardButton;

        [SerializeField]
        private Button _helpButton;

        [SerializeField]
        private Button _directExchangeButton;

        [SerializeField]
        private Button _changeButton;

        [SerializeField]
        private Text _remainTimesText;

        [SerializeField]
        private Text _freeChangeTimesText;

        [SerializeField]
        private Text _freeButtonFreeTimesText;

        [SerializeField]
        private Text _freeButtonDiamondNumText;

        [SerializeField]
        private Text _changeTypeText;

        [SerializeField]
        private GuildSlotsView _guildSlotsView;

        private GuildModel _guildModel;
        private GuildSlotsModel _guildSlotsModel;

        /// <summary>
        /// Mirrors the toggle and decides whether the next spin jumps straight to the stopped
        /// reels.
        /// </summary>
        private bool isJumpAnima;
        /// <summary>
        /// Held from the moment a start or change request is sent until the reels' end callback, a
        /// failed request or a reconnect. While it is set, start, change and close clicks return
        /// early, so no second request overlaps.
        /// </summary>
        private bool isLockAnima;

        public void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
            StartButton.onClick.AddListener(StartSlotsClick);
            _closeButton.onClick.AddListener(CloseButtonClick);
            _rewardButton.onClick.AddListener(RewardButtonClick);
            _helpButton.onClick.AddListener(HelpButtonClick);

            _directExchangeButton.onClick.AddListener(DirectExchangeButtonClick);
            _changeButton.onClick.AddListener(ChangeButtonClick);
            // The toggle is set before its listener is added, so this initial value does not fire
            // JumpAnimaToggleChange.
            jumpAnimaToggle.isOn = isJumpAnima;
            jumpAnimaToggle.onValueChanged.AddListener(JumpAnimaToggleChange);
        }

        private void OnSpawned()
        {
            //发布进入OnSpawned
            SingletonBase<GlobalMessage>.Instance.EnterGuildSlots.Invoke();

        }

        private void OnEnable()
        {
            _guildModel = SingletonBase<GuildModel>.Instance;

        }

        public void StartSlotsClick()
        {
            if (isLockAnima)
            {
                return;
            }

            // Zero remaining pulls warns and returns before the lock is taken, so the screen stays
            // usable.
            if (_guildSlotsModel.PullLastTime == 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.GuildSlotsTimesRunoutTips);
                return;
            }
            isLockAnima = true;
            _guildSlotsModel.GuildSlotsPlay(
                delegate(ResponseInfo responseInfo,List<int> slotItems) 
                {
                    // Runs first on every status, so on success the counters are redrawn before
                    // the reels start.
                    NetCallBackHandler(responseInfo);
                    if (responseInfo.Status== RequestStatus.SUCCESS)
                    {
                        RuningSlots(slotItems);
                    }
                    else
                    {
                        // Only the failure path unlocks here; on success the lock stays until the
                        // reels finish.
                        isLockAnima = false;
                    }
                }
            );
        }

        private void RuningSlots(List<int> stopTarget)
        {
            // The end callback comes after the last reel stops, or, when skipping, right after
            // every reel is set. It recomputes the change button from the new CurrentLuckyNum.
            _guildSlotsView.StartSlots(stopTarget,isJumpAnima, delegate()
            {
                isLockAnima = false;
                FreeChangeButtonState();
            });
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {

            // The model is fetched on open rather than in Awake; the start, change and exchange
            // handlers rely on it having been set here.
            _guildSlotsModel = SingletonBase<GuildSlotsModel>.Instance;
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, callback);

            _guildSlotsView.Init(_guildSlotsModel.SlotsResult);
            InitView();
        }

        private void InitView()
        {
            string tempText = string.Format("{0}/{1}", _guildSlotsModel.PullLastTime, _guildSlotsModel.PullMaxTimes);

            // Remaining pulls show green while any are left and red at zero; the free-change
            // counter below follows the same rule.
            _remainTimesText.text = _guildSlotsModel.PullLastTime != 0 ? DataConvertUtility.SetGreenColor(tempText) : DataConvertUtility.SetRedColor(tempText);
            
            string tempText2 = string.Format("{0}/{1}", _guildSlotsModel.FreeChangeLastTimes, _guildSlotsModel.FreeChangeMaxTimes);
            _freeChangeTimesText.text = _guildSlotsModel.FreeChangeLastTimes != 0 ? DataConvertUtility.SetGreenColor(tempText2) : DataConvertUtility.SetRedColor(tempText2);

            // IsPull false shows the waiting panel; true shows the running panel with the change
            // controls.
            if (!_guildSlotsModel.IsPull)
            {
                waitStateObj.SetActive(true);
                runingStateObj.SetActive(false);
            }
            else
            {
                waitStateObj.SetActive(false);
                runingStateObj.SetActive(true);
                // With no free changes left, the button shows the diamond ChangeCost and the first
                // change-type text. Otherwise it shows free changes as remaining/max and the
                // second text.
                if (_guildSlotsModel.FreeChangeLastTimes <= 0)
                {
                    _freeButtonFreeTimesText.gameObject.SetActive(false);
                    _freeButtonDiamondNumText.gameObject.SetActive(true);
                    _freeButtonDiamondNumText.text = _guildSlotsModel.ChangeCost.ToString();
                    _changeTypeText.text = TxtConst.Instance.GuildSlotsChangeType1;

                }
                else
                {
                    _freeButtonFreeTimesText.gameObject.SetActive(true);
                    _freeButtonDiamondNumText.gameObject.SetActive(false);
                    _freeButtonFreeTimesText.text = string.Format("{0}/{1}", _guildSlotsModel.FreeChangeLastTimes, _guildSlotsModel.FreeChangeMaxTimes);
                    _changeTypeText.text = TxtConst.Instance.GuildSlotsChangeType2;

                }

                FreeChangeButtonState();
            }

        }

        private void FreeChangeButtonState()
        {
            // Example: CurrentLuckyNum 6 equals MaxSlotsNum, so the button is grayed and the
            // second call is skipped. With 4, the first call enables it and IsChangeMax then
            // decides.
            SetChangeButtonState(_guildSlotsView.CurrentLuckyNum == GuildSlotsView.MaxSlotsNum);

            if (_guildSlotsView.CurrentLuckyNum != GuildSlotsView.MaxSlotsNum)
            {
                SetChangeButtonState(_guildSlotsModel.IsChangeMax);
            }

        }

        private void SetChangeButtonState(bool isDisable)
        {
            if (isDisable)
            {
                // Disabling the Button component stops clicks and the shared gray material marks
                // it; null restores the Image's default material.
                _changeButton.enabled = false;
                _changeButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
            }
            else
            {
                _changeButton.enabled = true;
                _changeButton.GetComponent<Image>().material = null;
            }

        }
        private void CloseButtonClick()
        {
            // The sound plays even when the lock makes the click return.
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            if (isLockAnima)
            {
                return;
            }

            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        private void HelpButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            CommonHelpDialog.Craete(transform, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.GuildSlots));
        }
        /// <summary>
        /// 直接兑换
        /// </summary>
        private void DirectExchangeButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            // On success the reward window opens with the returned items. The reels are reset to
            // SlotsResult, with CurrentLuckyNum back at 0, and the labels redrawn only after that
            // window is closed.
            _guildSlotsModel.GuildSlotsAccept(
                delegate(ResponseInfo responseInfo,List<ItemModel> items ) 
                {
                    NetCallBackHandler(responseInfo);
                    if (responseInfo.Status == RequestStatus.SUCCESS)
                    {
                        GeneralView.OpenRewardWindow(TxtConst.Instance.GuildSlotsRewardTitle, items.ToArray(), delegate()
                        {
                            _guildSlotsView.Reset(_guildSlotsModel.SlotsResult);
                            InitView();
                        });

                    }
                }
            );

        }

        private void NetCallBackHandler(ResponseInfo responseInfo)
        {
            // Success redraws the labels, and an out-of-guild status warns and closes through
            // GuildGiftRootView's close handler. Every other status shows the server message.
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    InitView();
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                     TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                    GuildGiftRootView.Instance.CloseButtonClick();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
            }
      
        }
        private void ChangeButtonClick()
        {

            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);

            if (isLockAnima)
            {
                return;
            }
            
            // Same lock pattern as StartSlotsClick, but with no remaining-count check before the
            // request.
            isLockAnima = true;
            _guildSlotsModel.GuildSlotsChange(
                delegate(ResponseInfo responseInfo, List<int> items) 
                {
                    NetCallBackHandler(responseInfo);
                    if (responseInfo.Status == RequestStatus.SUCCESS)
                    {
                        RuningSlots(items);
                    }
                    else
                    {
                        TipsUtility.WarningTips(responseInfo.Msg);
                        isLockAnima = false;
                    }

                }
            );
        }

        public override void OnReconnected()
        {
           // Clears the lock without waiting for any pending callback, so start, change and close
           // respond again after a reconnect.
           isLockAnima = false;
        }

        private void JumpAnimaToggleChange(bool isOn)
        {
            isJumpAnima = isOn;
        }

        private void RewardButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            // The dialog is filled before it is shown, so its icons reflect the model's current
            // LuckyReward.
            rewardInfoDialog.GetComponent<GuildSlotsRewardInfoDialog>().InitDialog();
            rewardInfoDialog.SetActive(true);
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
        }
    }
}

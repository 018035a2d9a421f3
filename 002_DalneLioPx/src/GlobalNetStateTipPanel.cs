/*
 * Shows a network-activity tip driven by connection-state events from NetManager and HTTP-state
 * events from NetHttpUtil, subscribed in Start and removed in OnDestroy. The handlers mostly
 * record a pending action in tipNeedShowType, and Update carries it out on a later frame. RealTime
 * reveals the message frame at once. Delay reveals it after more than 3 seconds. NeedClose hides
 * everything after more than 0.2 seconds. The panel and the frame are toggled separately, so while
 * connecting the panel can be active with its frame still hidden. Both timers are zeroed whenever
 * a close is requested.
 */
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GlobalNetStateTipPanel ")]
    public class GlobalNetStateTipPanel : Singleton<GlobalNetStateTipPanel>
    {
        /// <summary>
        /// Seconds a Delay request must stay pending before Update reveals the frame; the
        /// comparison is strict, so the time must exceed this value.
        /// </summary>
        private const float WattingShowTimeLimit = 3f;
        /// <summary>
        /// Seconds a NeedClose request waits before Update hides the panel, again compared
        /// strictly.
        /// </summary>
        private const float WattingCloseTimeDelay = 0.2f;
        [SerializeField] private GameObject _tipPanel;
        /// <summary>
        /// Message frame inside the panel, switched by ShowTip independently of _tipPanel.
        /// </summary>
        [SerializeField] private GameObject _tipFrame;
        [SerializeField] private Text _showText;
        private bool _isShowing;
        /// <summary>
        /// Pending action consumed by Update; it starts as the enum default and is reset to None
        /// once carried out.
        /// </summary>
        private TipsShowType tipNeedShowType;
        private float _waittingForShowTime;
        private float _wattingForClose;

        /// <summary>
        /// Removes the handlers from the static events so they stop calling into this destroyed
        /// component.
        /// </summary>
        void OnDestroy()
        {
            NetManager.OnConnectionStateChange -= OnConnectionStateChange;
            NetHttpUtil.OnHttpStateChange -= OnHttpStateChange;
        }

        void Start()
        {
            NetManager.OnConnectionStateChange += OnConnectionStateChange;
            NetHttpUtil.OnHttpStateChange += OnHttpStateChange;
        }

        /// <summary>
        /// Both branches activate the panel; isNeedMsg only decides whether the frame is visible. A
        /// null text falls back to HintNetMsgSending, which is what Update's Show(true) displays.
        /// </summary>
        private void Show(bool isNeedMsg, string text = null)
        {
            if (isNeedMsg)
            {
                _tipPanel.SetActive(true);
                ShowTip(true);
            }
            else
            {
                _tipPanel.SetActive(true);
                ShowTip(false);
            }

            _showText.text = text ?? TxtConst.Instance.HintNetMsgSending;
        }

        /// <summary>
        /// Hides the panel immediately but leaves tipNeedShowType unchanged, so a pending Delay or
        /// RealTime is still acted on by Update.
        /// </summary>
        private void Close()
        {
            _tipPanel.SetActive(false);
            _tipFrame.SetActive(false);
        }

        private void OnConnectionStateChange(ConnectionStateData state)
        {
            switch (state.ConnectionState)
            {
                case ConnectionStateData.ConnectionStateEnum.NotConnect:
                    Close();
                    break;
                // Shows the panel without its frame; RealTime makes the next Update reveal the
                // frame.
                case ConnectionStateData.ConnectionStateEnum.Connecting:
                    Show(false, TxtConst.Instance.HintNetConnecting);
                    tipNeedShowType = TipsShowType.RealTime;
                    break;
                case ConnectionStateData.ConnectionStateEnum.Connected:
                    // While a message is being sent, None starts a delayed show, and a pending
                    // close becomes RealTime so the tip stays up. Delay and RealTime are left as
                    // they are.
                    if (state.ConnectedStatus == ConnectionStateData.ConnectedStateEnum.MsgSending)
                    {
                        if (tipNeedShowType == TipsShowType.None)
                        {
                            tipNeedShowType = TipsShowType.Delay;
                        }
                        else if (tipNeedShowType == TipsShowType.NeedClose)
                        {
                            tipNeedShowType = TipsShowType.RealTime;
                        }
                    }
                    else
                    {
                        // Any other Connected status requests a close and restarts both timers.
                        tipNeedShowType = TipsShowType.NeedClose;
                        _waittingForShowTime = 0f;
                        _wattingForClose = 0f;
                    }
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Acts only when showHint is true. NotConnect requests a close, and Connecting shows the
        /// panel and schedules the frame after the delay; other states are ignored.
        /// </summary>
        private void OnHttpStateChange(NetHttpUtil.HttpState state, bool showHint)
        {
            switch (state)
            {
                case NetHttpUtil.HttpState.NotConnect:
                    if (showHint)
                    {
                        tipNeedShowType = TipsShowType.NeedClose;
                        _waittingForShowTime = 0f;
                        _wattingForClose = 0f;
                    }
                    break;
                case NetHttpUtil.HttpState.Connecting:
                    if (showHint)
                    {
                        Show(false, TxtConst.Instance.HintNetConnecting);
                        tipNeedShowType = TipsShowType.Delay;
                    }
                    break;
                default:
                    break;
            }
        }

        private void ShowTip(bool isShow)
        {
            _tipFrame.SetActive(isShow);
        }

        /// <summary>
        /// Time.deltaTime is added only in the matching state. At 60 fps (about 0.0167 s a frame),
        /// Delay needs about 181 frames and NeedClose about 13 frames.
        /// </summary>
        void Update()
        {
            switch (tipNeedShowType)
            {
                case TipsShowType.None:
                    break;
                case TipsShowType.NeedClose:
                    _wattingForClose += Time.deltaTime;
                    if (_wattingForClose > WattingCloseTimeDelay)
                    {
                        tipNeedShowType = TipsShowType.None;
                        Close();
                    }
                    break;
                case TipsShowType.Delay:
                    _waittingForShowTime += Time.deltaTime;
                    if (_waittingForShowTime > WattingShowTimeLimit)
                    {
                        tipNeedShowType = TipsShowType.None;
                        // If the panel was closed in the meantime, it is reopened with the default
                        // sending text; otherwise only the frame is revealed and the existing text
                        // is kept.
                        if (!_tipPanel.activeSelf)
                        {
                            Show(true);
                        }
                        else
                        {
                            ShowTip(true);
                        }
                    }
                    break;
                // RealTime is consumed within a single frame.
                case TipsShowType.RealTime:
                    tipNeedShowType = TipsShowType.None;
                    ShowTip(true);
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }
    }
}

/*
 * Shows a pop-up for one guild research entry and lets the player pay coins or diamonds to advance
 * it. Craete instantiates the prefab and hands it a GuildResearchData, the slot index and a close
 * callback. Every redraw first hides all state nodes, then enables those for exactly one of three
 * states: locked, at max level, or researchable. Research requests go through GuildModel, and
 * their replies return to NetCallBackHandler. Depending on the status, it redraws, shows a tip,
 * fetches guild info again or closes the research screen.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px.Guild
{
    public class GuildResearchDialog : MonoBehaviour
    {
        [SerializeField]
        private Text nameText;
        [SerializeField]
        private Text levelText;
        [SerializeField]
        private Text currentLevelEffectText;
        [SerializeField]
        private Text nextLevelEffectText;
        [SerializeField]
        private Text coinCostText;
        [SerializeField]
        private Text diamondCostText;
        [SerializeField]
        private Text todayRemainTimesText;
        [SerializeField]
        private Text lockCondition1Text;
        [SerializeField]
        private Text lockCondition2Text;
        [SerializeField]
        private Text expText;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Button coinButton;
        [SerializeField]
        private Button diamondButton;
        public Image IconImage;
        public Slider ExpSlider;
        /// <summary>
        /// _index picks the icon resource; it is the slot position passed by the caller, not a
        /// value taken from the research data.
        /// </summary>
        public int _index;

        public GameObject lockTipObj;
        public GameObject lockNode;
        public GameObject normalNode;
        public GameObject maxLevelNode;

        private GuildModel _guildModel;
        private GuildResearchData _guildResearchData;
        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
            coinButton.onClick.AddListener(CoinButtonClick);
            diamondButton.onClick.AddListener(DiamondButtonClick);
        }
        public static void Craete(Transform parent, GuildResearchData guildResearchData, int index, UnityAction closeCallBack)
        {
            var dialog = Resources.Load<GameObject>("Guild/GuildResearchDialog");
            var obj = Instantiate(dialog);
            // Passing false keeps the prefab's local layout under the new parent instead of
            // preserving its world position.
            obj.transform.SetParent(parent, false);
            var view = obj.GetComponent<GuildResearchDialog>();
            view.InitView(guildResearchData, index, closeCallBack);
        }
        /// <summary>
        /// Invoked just before the dialog destroys itself; the research root view passes its own
        /// UpdateView here, so its slot list is redrawn.
        /// </summary>
        private UnityAction closeCallBack;
        public void InitView(GuildResearchData guildResearchData, int index, UnityAction closeAction)
        {
            _guildModel = GuildModel.Instance;
            _index = index;
            closeCallBack = closeAction;
            _guildResearchData = guildResearchData;
            UpdateView();
        }
        private void UpdateView()
        {
            SetUIState();
        }

        #region 状态设置
        private void DisableAll()
        {
            lockTipObj.SetActive(false);
            levelText.gameObject.SetActive(false);
            lockNode.SetActive(false);
            normalNode.SetActive(false);
            maxLevelNode.SetActive(false);
            nextLevelEffectText.transform.parent.gameObject.SetActive(false);
        }
        private void SetUIState()
        {
            // Every state-specific node is hidden first, so moving from the normal state to max
            // level after a research leaves no stale nodes visible.
            DisableAll();
            nameText.text = _guildResearchData.Name;
            levelText.text = string.Format(TxtConst.Instance.GuildLevel, _guildResearchData.Level);
            ShowResearchLevelInfo(_guildResearchData.CurrentLevelValue, currentLevelEffectText);
            // The 1f factor makes the division floating-point, so integer counts such as 30 of 120
            // give 0.25 rather than 0.
            ExpSlider.value = _guildResearchData.Exp / (_guildResearchData.MaxExp * 1f);
            expText.text = string.Format("{0}/{1}", _guildResearchData.Exp, _guildResearchData.MaxExp);
            IconImage.sprite = Resources.Load<Sprite>("Guild/GuildResearchIcon/guild_research_" + _index);
            /*第一步：判断是否已解锁，未解锁显示锁住
              第二步：判断是否达到等级上限，特殊样式
              第三步：可以研究
              */
            if (!_guildResearchData.IsUnlock)
            {
                ShowLockState();
            }
            else if (_guildResearchData.Level >= _guildResearchData.MaxLevel)
            {
                // The max-level state shows the level but keeps the next-level effect hidden,
                // because DisableAll turned its parent off.
                maxLevelNode.SetActive(true);
                levelText.gameObject.SetActive(true);
            }
            else
            {
                ShowNormalState();
            }
        }

        private void ShowLockState()
        {
            lockNode.SetActive(true);
            // Only reached for locked entries, which must list at least one prerequisite; a third
            // or later prerequisite is not displayed.
            GuildResearchPreData firstPreData = _guildResearchData.PreResearchInfos[0];
            ShowLockStateFormat(firstPreData, lockCondition1Text);
            if (_guildResearchData.PreResearchInfos.Count > 1)
            {
                lockCondition2Text.gameObject.SetActive(true);
                GuildResearchPreData secondPreData = _guildResearchData.PreResearchInfos[1];
                ShowLockStateFormat(secondPreData, lockCondition2Text);
            }
            else
            {
                lockCondition2Text.gameObject.SetActive(false);
            }
            lockTipObj.SetActive(true);
        }
        private void ShowLockStateFormat(GuildResearchPreData data, Text conditionText)
        {
            string str = "";
            // A met condition puts NeedLevel in place of the current level. A current level of 7
            // against a need of 5 is shown with 5 twice, in green, while a current level of 3 is
            // shown as 3, in gray.
            if (data.NeedLevel <= data.CurrentResearchLevel)
            {
                str = string.Format(TxtConst.Instance.GuildReseachUnlockConditionLabel, data.Name, data.NeedLevel, data.NeedLevel);
                conditionText.text = DataConvertUtility.SetGreenColor(str);
            }
            else
            {
                str = string.Format(TxtConst.Instance.GuildReseachUnlockConditionLabel, data.Name, data.NeedLevel, data.CurrentResearchLevel);
                conditionText.text = DataConvertUtility.SetGrayColor(str);
            }
        }

        private void ShowResearchLevelInfo(List<int> levelValues, Text text)
        {
            // LevelInfo is a format string from the data. With two or more values, only the first
            // two fill its placeholders. The list must hold at least one value.
            if (levelValues.Count > 1)
            {
                text.text = string.Format(_guildResearchData.LevelInfo, levelValues[0], levelValues[1]);
            }
            else
            {
                text.text = string.Format(_guildResearchData.LevelInfo, levelValues[0]);
            }
        }

        private void ShowNormalState()
        {
            normalNode.SetActive(true);
            levelText.gameObject.SetActive(true);
            nextLevelEffectText.transform.parent.gameObject.SetActive(true);
            ShowResearchLevelInfo(_guildResearchData.NextLevelValue, nextLevelEffectText);
            // The research root view builds the same remaining-times label from the same two model
            // fields.
            var todayTimesTip = string.Format(TxtConst.Instance.ResearchTodayTimesLabel, _guildModel.LastResearchTimes, _guildModel.ResearchMaxTimes);
            todayRemainTimesText.text = todayTimesTip;
            coinCostText.text = _guildResearchData.GoldCost.ToString();
            diamondCostText.text = _guildResearchData.DiamondCost.ToString();
            // Running out of attempts only tints both buttons with the gray material; clicks still
            // send the request, and the server's reply decides the outcome.
            if (_guildModel.LastResearchTimes == 0)
            {
                coinButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
                diamondButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
            }
            else
            {
                coinButton.GetComponent<Image>().material = null;
                diamondButton.GetComponent<Image>().material = null;
            }
        }
        #endregion

        #region UI事件处理
        private void CloseButtonClick()
        {
            // The close callback is invoked first; the dialog object is then destroyed at the end
            // of the frame.
            closeCallBack.SafeInvoke();
            Destroy(gameObject);
        }

        private void CoinButtonClick()
        {
            // false selects coin payment; the diamond button passes true.
            GuildModel.Instance.GuildResearch(_guildResearchData.Type, false, NetCallBackHandler);
        }
        private void DiamondButtonClick()
        {
            GuildModel.Instance.GuildResearch(_guildResearchData.Type, true, NetCallBackHandler);
        }
        private void NetCallBackHandler(ResponseInfo responseInfo)
        {
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    // The redraw reads _guildResearchData again, so it shows whatever values that
                    // object now holds.
                    UpdateView();
                    TipsUtility.WarningTips(TxtConst.Instance.AddResearchSuccessTips);
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.GUILD_RESEARCH_FULL:
                case RequestStatus.GUILD_RESEARCH_DAY_LIMIT:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    // On full or day-limit errors the guild info is fetched again. A successful
                    // reply only redraws the view; other replies go through this same handler.
                    GuildModel.Instance.GuildInfo(info =>
                    {
                        if (info.Status == RequestStatus.SUCCESS) UpdateView();
                        else NetCallBackHandler(info);
                    }); break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                    // Leaving the guild closes the whole research screen through its singleton,
                    // which in turn makes the guild window choose again which child to show.
                    GuildResearchRootView.Instance.CloseButtonClick();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    Debug.LogError("不应该出现这个错误码"); break;
            }
        }
        #endregion
    }
}

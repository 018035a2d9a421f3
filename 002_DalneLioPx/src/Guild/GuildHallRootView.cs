/*
 * Root of the guild hall screen. It has three tabs, each showing one panel, and handles the open
 * and close animations and the application red dot. Toggles and Panels are parallel arrays indexed
 * by tab in the order given in their headers, and panelIndex records the chosen tab. Instance is a
 * scene singleton that is found lazily and cleared on destroy. Panels use it to reach
 * SecondaryParent, the red dot, and the refresh and close methods. OnOpen selects a tab from its
 * parameter. After the first enable, each enable refetches guild info, sets the application tab's
 * visibility by job, and redraws details when tab 0 is chosen.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// 也是有3个开关页面，对应3个view 
    /// </summary>
    public class GuildHallRootView : NodeView
    {
        [SerializeField]
        private Canvas _canvas;
        [SerializeField]
        private CanvasGroup backgroundObj;
        [SerializeField]
        private GameObject foregroundObj;


        [SerializeField]
        private UnityEngine.UI.ToggleGroup toggleGroup;

        [SerializeField]
        private GameObject waitingLoad;

        [SerializeField]
        [Header("guildDetails, guildRanking,applyList, ")]
        private Toggle[] Toggles;

        [Header("guildDetails, guildRanking,applyList,")]
        [SerializeField]
        private GameObject[] Panels;
        [SerializeField]
        private Button closeButton;

        public Transform SecondaryParent;
        public GameObject applyRotPointObj;

        // 玩家当前选择的导航
        int panelIndex;

        private bool isPoolSpane = true;

        private GuildHomeView _guildHomeView;

        /// <summary>
        /// Cached instance; when null, the Instance getter searches the scene with
        /// FindObjectOfType, which returns null if no such object exists.
        /// </summary>
        private static GuildHallRootView _instance;
        public List<GuildSummaryData> _SummaryDataList = new List<GuildSummaryData>();

        public static GuildHallRootView Instance   
        {
            get
            {
                if (_instance == null)
                {
                    _instance = (GuildHallRootView)FindObjectOfType(typeof(GuildHallRootView));
                }
                return _instance;
            }
        }


        public void OnDestroy()
        {
            // Clearing the cache makes the next Instance access search again instead of keeping a
            // destroyed object.
            _instance = null;
        }

        public void Awake()
        {
            _canvas.worldCamera = Camera.main;
            closeButton.onClick.AddListener(CloseButtonClick);
            // Hides every panel and tab highlight until a tab is chosen; Toggles must have at
            // least as many entries as Panels.
            for (int i = 0; i < Panels.Length; i++)
            {
                Panels[i].SetActive(false);
                Toggles[i].graphic.gameObject.SetActive(false);
            }
        }

        public void Start()
        {
            // Listeners are added here, and only then is the tab in panelIndex (possibly set by
            // OnOpen) shown and its toggle turned on.
            for (int i = 0; i < Toggles.Length; i++)
            {
                TabToggleAddListener(Toggles[i], i);
            }
            SetLayerPanelAlpha((int)panelIndex);
            // Turning the toggle on fires OnTabToggleChange through the listener when the value
            // actually changes.
            Toggles[panelIndex].isOn = true;
        }
        /// <summary>
        /// Shows only the panel and highlight at the given index, e.g. 1 shows the ranking panel
        /// alone.
        /// </summary>
        private void SetLayerPanelAlpha(int Enum)
        {
            for (int i = 0; i < Panels.Length; i++)
            {
                Panels[i].SetActive(i == Enum);
                Toggles[i].graphic.gameObject.SetActive(i == Enum);
            }
        }

        void TabToggleAddListener(Toggle toggleButton, int index)
        {
            // Each listener captures its own index so the handler knows which panel belongs to the
            // toggle.
            toggleButton.onValueChanged.AddListener((isOn) => OnTabToggleChange(isOn, index));
        }

        /// <summary>
        /// Every change shows or hides that toggle's own panel and highlight; only turning a toggle
        /// on updates panelIndex and plays the tab sound.
        /// </summary>
        void OnTabToggleChange(bool isOn, int index)
        {
            PageChange(isOn, Panels[index]);
            if (isOn)
            {
                panelIndex = index;
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab, 0);
                Toggles[index].graphic.gameObject.SetActive(true);
            }
            else 
            { 
                Toggles[index].graphic.gameObject.SetActive(false); 
            }
        }

        void PageChange(bool isOn, GameObject obj)
        {
            obj.SetActive(isOn);
        }

        void OnDisable()
        {
            // Removed on disable and re-added in OnEnable, so the listener is never registered
            // twice.
            SingletonBase<GlobalMessage>.Instance.NewGuildApplication.RemoveListener(UpdateApplyRed);
        }

        void UpdateApplyRed()
        {
            applyRotPointObj.SetActive(SingletonBase<GuildModel>.Instance.HaveApply);
        }

        public void OnEnable()
        {
            SingletonBase<GlobalMessage>.Instance.NewGuildApplication.AddListener(UpdateApplyRed);

            // The first enable only subscribes and returns; guild info is requested from the
            // second enable on.
            if (isPoolSpane)
            {
                isPoolSpane = false;
                return;
            }
            if (!SingletonBase<GuildModel>.Instance.HasGuild)
            {
                CloseButtonClick();
                return;
            }
            // The loading indicator stays up until the callback, which hides it for every status.
            waitingLoad.gameObject.SetActive(true);
            SingletonBase<GuildModel>.Instance.GuildInfo(responseInfo =>
            {
                // The red dot is updated before the status is checked, so it refreshes even on
                // failure.
                UpdateApplyRed();
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        UpdatePlayerGuildHallPermission();
                        // Only the details panel is redrawn here, and only while it is the current
                        // tab.
                        if (panelIndex == 0)
                        {
                            Panels[panelIndex].GetComponent<GuildDetailsPanelView>().InitView();
                        }
                        break;
                    case RequestStatus.CLIENT_FORBIDDEN:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                    default:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        Debug.LogError("不应该出现这个错误码");
                        break;
                }
                waitingLoad.gameObject.SetActive(false);

            }
            );

        }


        public void RankingPanelInitedNewItem(int idx)
        {
            // Index 1 must carry a GuildRankingPanelView, matching the tab order.
            Panels[1].GetComponent<GuildRankingPanelView>().InitedNewItem(idx);
        }


        public void UpdateDetailsPanel()
        {
            // Index 0 must carry the GuildDetailsPanelView.
            Panels[0].GetComponent<GuildDetailsPanelView>().UpdateUIView();
        }

        public void UpdateApplyListPanel()
        {
            // Refreshes the red dot first, then the list at index 2, which must be the
            // GuildApplyListPanelView.
            UpdateApplyRed();
            Panels[2].GetComponent<GuildApplyListPanelView>().UpdateList();
        }

        /// <summary>
        /// The last tab (the application list) is shown for every job except Normal.
        /// </summary>
        public void UpdatePlayerGuildHallPermission()
        {
            if (SingletonBase<GuildModel>.Instance.PlayerJob != GuildMemberJob.Normal)
            {
                Toggles[Toggles.Length - 1].gameObject.SetActive(true);
            }
            else
            {
                Toggles[Toggles.Length - 1].gameObject.SetActive(false);
                // A Normal member sitting on the application tab is moved to the first tab, and
                // the last panel is hidden explicitly.
                if (panelIndex == Toggles.Length - 1)
                {
                    // 把它设置为第一个选项卡
                    Toggles[0].isOn = true;
                    Panels[Toggles.Length - 1].SetActive(false);
                }
            }
        }


        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            // The parameter must be a GuildHallRootViewOpenParam; any other value makes the cast
            // return null and the SubTabType access throws.
            var particularParam = param as GuildHallRootViewOpenParam;
            int guildHallViewTabType = (int)particularParam.SubTabType;
            Toggles[guildHallViewTabType].isOn = true;
            // SubTabType's numeric value is used as the tab index, and Start later reads
            // panelIndex to show that panel.
            panelIndex = guildHallViewTabType;
            AnimationUtility.AnimaBGfdFGrise(foregroundObj, backgroundObj, Vector3.zero, callback);
        }

        public override void OnClose(UnityAction callback)
        {
            // After the close animation, the foreground is reset to the origin, the close sound
            // plays, and then the caller's callback runs.
            AnimationUtility.AnimaBGfdFGdecraece(foregroundObj, backgroundObj, ()=> { foregroundObj.transform.localPosition = Vector3.zero; Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut, 0); callback.SafeInvoke(); });
        }

        public void CloseButtonClick()
        {
            // Updates the home view's guild state before the node view is closed.
            GuildHomeView.Instance._nodeView.ChangePlayerGuildState();
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }
    }

    /// <summary>
    /// Carries the tab that OnOpen should select.
    /// </summary>
    public class GuildHallRootViewOpenParam : INodeViewParam
    {
        public GuildHallViewTabType SubTabType;
        public GuildHallRootViewOpenParam(GuildHallViewTabType subTabType)
        {
            SubTabType = subTabType;
        }
    }
}

/*
 * Shows the guild research screen: a row of slot views, the day's remaining research count and a
 * banner image. Each slot is bound to the research entry at its position in GuildModel. Clicking a
 * slot opens a GuildResearchDialog under SecondaryParent, and closing that dialog calls
 * UpdateView, so the slots and the count are redrawn. A lazily found static instance lets the
 * dialog close this screen when the player is no longer in a guild.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;

namespace DalneLio.Px.Guild
{
    public class GuildResearchRootView : NodeView
    {
        [SerializeField]
        private Canvas _canvas;
        [SerializeField]
        private CanvasGroup backgroundObj;
        [SerializeField]
        private GameObject foregroundObj;
        public Transform SecondaryParent;
        [SerializeField]
        private Text remainTimesText;
        [SerializeField]
        private Image _hotImage;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Button helpButton;
        private GuildModel _guildModel;
        public GuildResearchSlotsItemView[] _SlotsItemViews;

        private GuildHomeView _guildHomeView;

        private static GuildResearchRootView _instance;
        public static GuildResearchRootView Instance
        {
            get
            {
                // The instance is looked up in the scene on first use and cleared in OnDestroy, so
                // a destroyed screen is not handed out later.
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(GuildResearchRootView)) as GuildResearchRootView;
                }
                return _instance;
            }
        }
        public void OnDestroy()
        {
            _instance = null;
        }
        public void Awake()
        {
            _canvas.worldCamera = Camera.main;
            closeButton.onClick.AddListener(CloseButtonClick);
            helpButton.onClick.AddListener(HelpButton_Click);
        }

        private void HelpButton_Click()
        {
            var helpObj = CommonHelpDialog.CreateHasCanvas(transform, TemplateCenter.Instance.GetHelpInfo(HelpInfoId.GuildResearch), 100);
        }
        public void OnSpawned()
        {

        }
        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            foregroundObj.SetActive(true);
            UpdateView();
            AnimationUtility.AnimaBGfdFGrise(foregroundObj, backgroundObj, Vector3.zero, callback);
        }
        private void UpdateView()
        {
            var model = GuildModel.Instance;

            // The banner sprite arrives through a callback from an already loaded bundle, so it
            // may be assigned after the rest of UpdateView has run.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName], "guild_image_1",
                (s) => {
                    _hotImage.sprite = s;
                });

            var todayTimesTip = string.Format(TxtConst.Instance.ResearchTodayTimesLabel, model.LastResearchTimes, model.ResearchMaxTimes);
            remainTimesText.text = todayTimesTip;
            for (int i = 0; i < _SlotsItemViews.Length; i++)
            {
                // Slot i gets the research entry for index i. The same i selects its icon and is
                // passed on to the dialog.
                var resear = model.GetResearchDataBySlotsIndex(i);
                _SlotsItemViews[i].Init(i, resear, SlotItemClick);
            }
        }
        public void SlotItemClick(GuildResearchSlotsItemView slotView, int index)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            GuildResearchDialog.Craete(SecondaryParent, slotView._data, index, UpdateView);
        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foregroundObj.gameObject, backgroundObj, callback);
        }
        public void CloseButtonClick()
        {

            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            GeneralView.Instance.CloseCurrentNodeView();
            // After closing, the guild window checks again whether the player has a guild. After
            // leaving the guild, this switches it to the root view.
            GuildHomeView.Instance._nodeView.ChangePlayerGuildState();
        }


    }

}

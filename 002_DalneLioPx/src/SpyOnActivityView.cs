/*
 * Drives the SpyOn activity screen. InitView fills chest scores, chest sprites and red dots,
 * per-type remaining counts, and the free-draw and diamond labels from the ActivitySpyOnModel
 * singleton. It then asks the model to refresh, and that reply updates only the marquee. The
 * single and multi draw buttons send requests whose callbacks spawn a pooled result view and
 * always rebuild the screen. A chest click opens a reward window whose close button is wired by
 * claim state, and a successful claim also rebuilds the screen. The reset and reward-detail
 * dialogs open from here, and opening the score rank hides this screen.
 */
using System.Collections.Generic;
using DalneLio.Px;
using DalneLio.Px.Item;
using DalneLio.Px.PhoneBoothView;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ SpyOnActivityView ")]
    public class SpyOnActivityView : ActivityBase
    {
        [Header("SpyOn视图组件")]
        public List<Text> ChestScoreTextList; 
        /// <summary>
        /// Each tap shows the remaining count looked up by its own SpyOnType.
        /// </summary>
        public List<SpyOnTap> SpyonTapList; 
        [SerializeField]
        private Image _hotImage;
        /// <summary>
        /// Built from a Resources prefab on the first reward-content click and reused on every
        /// later click.
        /// </summary>
        private GameObject _spyOnRewardDialog;
        public Text OnceFreeText;
        public GameObject OnceDiamondGo;
        public Text OnceDiamondText;
        public Text TenthDiamondText;
        public Text DrawCountText;
        /// <summary>
        /// Set by the first instance to run Awake; later instances leave it pointing at that first
        /// one.
        /// </summary>
        public static SpyOnActivityView Intance; 
 
       /// <summary>
       /// The reward window most recently opened by a chest click.
       /// </summary>
       private RewardWindowView _rewardShowWindow;
            /// <summary>
            /// Scene object that OnClickResetBtn switches on; it must carry a SpyOnResetDialog
            /// component.
            /// </summary>
            [SerializeField]
            private GameObject _spyOnResetDialog;
 

        public List<Image> ChestBtnImages = new List<Image>();
        /// <summary>
        /// For each chest, DisabledSprite is shown once its reward has been taken and EnabledSprite
        /// otherwise.
        /// </summary>
        public List<ButtonSpriteGroup> ChestSpriteGroups = new List<ButtonSpriteGroup>();



        void Start()
        {

            // The sprite arrives through a callback, so _hotImage keeps its previous sprite until
            // the bundle lookup delivers this one.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName], "activity_bg_spyon", s =>
            {
                _hotImage.sprite = s;
            });
        }

        void Awake()
        {
            // Only the first instance registers itself, but base Awake runs for every instance.
            if (Intance == null)
            {
                Intance = this;
            }
            base.Awake();
        }

        public override void InitView()
        {
            // These labels come from whatever the model holds now; the refresh callback below
            // updates only the marquee, not these labels.
            InitViewData(SingletonBase<ActivitySpyOnModel>.Instance.TimeData, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.SpyOn));
            //模型数据刷新 
            SingletonBase<ActivitySpyOnModel>.Instance.RefreshData(OnPullActivityDataComplete);

            base.InitView();
        }

        protected override void InitViewData(ActivityTimeData timeData, string helpInfo)
        {
            for (int i = 0; i < ChestScoreTextList.Count; i++)
            {

               ChestScoreTextList[i].text = SingletonBase<ActivitySpyOnModel>.Instance.PointReward.Rewards[i].NeedNumber+string.Empty;
                // Gotten shows the disabled sprite with no red dot, GetAble shows the enabled
                // sprite with a red dot, and any other state shows the enabled sprite with no dot.
                // Each image needs a child named RedDot.
                switch (SingletonBase<ActivitySpyOnModel>.Instance.PointReward.Rewards[i].GetState)
                {
                    case GetStatus.Gotten:
                        ChestBtnImages[i].sprite = ChestSpriteGroups[i].DisabledSprite;
                        ChestBtnImages[i].transform.FindChild("RedDot").gameObject.SetActive(false);
                        break;
                    case GetStatus.GetAble:
                        ChestBtnImages[i].transform.FindChild("RedDot").gameObject.SetActive(true);
                        ChestBtnImages[i].sprite = ChestSpriteGroups[i].EnabledSprite;
                        break;
                    default:
                        ChestBtnImages[i].transform.FindChild("RedDot").gameObject.SetActive(false);
                        ChestBtnImages[i].sprite = ChestSpriteGroups[i].EnabledSprite;
                        break;
                }
            }
            for (int i = 0; i < SpyonTapList.Count; i++)
            {
               SpyonTapList[i].SetNumText( SingletonBase<ActivitySpyOnModel>.Instance.InfoLastAmount[SpyonTapList[i].SpyOnType]);
            }

            // Reads as remaining over maximum: with 2 of 3 free draws left, the label is followed
            // by 2/3.
            OnceFreeText.text = TxtConst.Instance.PhoneBoothDrawFreeLabel + SingletonBase<ActivitySpyOnModel>.Instance.LastFreeTimes + "/" + SingletonBase<ActivitySpyOnModel>.Instance.MaxFreeTimes;
            OnceDiamondText.text = SingletonBase<ActivitySpyOnModel>.Instance.SingleDrawPrice+string.Empty;
            TenthDiamondText.text = SingletonBase<ActivitySpyOnModel>.Instance.MultiDrawPrice + string.Empty;
             DrawCountText.text = string.Format(TxtConst.Instance.SpyOnMultiDrawCount, SingletonBase<ActivitySpyOnModel>.Instance.MultiDrawCount);
            // With one or more free draws left, the free label replaces the diamond price; at 0
            // the price shows instead.
            if (SingletonBase<ActivitySpyOnModel>.Instance.LastFreeTimes>=1)
            {
                OnceFreeText.gameObject.SetActive(true);
                OnceDiamondGo.SetActive(false);
            }
            else
            {
                OnceFreeText.gameObject.SetActive(false);
                OnceDiamondGo.SetActive(true);
            }

           
            base.InitViewData(timeData, helpInfo);
        }

        void OnPullActivityDataComplete(ResponseInfo res)
        {
            // Success fills the marquee and failure shows the server message. An EXPIRED status
            // fills the marquee as well, even when the request failed.
            if (res.IsSuccess)
            {
                InitMarqueeData(SingletonBase<ActivitySpyOnModel>.Instance.Marquees);
            }
            else
            {
                TipsUtility.WarningTips(res.Msg);
            }
            if (res.Status == RequestStatus.EXPIRED)
            {
                InitMarqueeData(SingletonBase<ActivitySpyOnModel>.Instance.Marquees);
            }
        }

        public void OnClickRewardContent(SpyOnTap tap)
        {
            // The dialog is instantiated only once. On each open it is reparented under this view
            // with its local transform kept.
            if (_spyOnRewardDialog == null)
            {
                var resource = Resources.Load("Activity/ActivitySpyon/SpyOnRewardDialog") as GameObject;
                _spyOnRewardDialog = Instantiate(resource);
            }
            var itemModels = SingletonBase<ActivitySpyOnModel>.Instance.InfoRewards[tap.SpyOnType];
            _spyOnRewardDialog.GetComponent<SpyOnRewardDialog>().InitDialog(itemModels);
            _spyOnRewardDialog.transform.SetParent(this.transform, false);
            _spyOnRewardDialog.SetActive(true);
        }

        /// <summary>
        /// Opens the detail window for the chest at index and wires its close button by claim
        /// state. Only GetAble sends a claim; Gotten and UnableGet just show a warning tip, and any
        /// other state leaves the button as it is.
        /// </summary>
        public void OnClickScoreChest(int index)
        {
            var data = SingletonBase<ActivitySpyOnModel>.Instance.PointReward.Rewards[index];
            ItemModel[] REWARD = new ItemModel[data.Rewards.Count];
            for (int i = 0; i < data.Rewards.Count; i++)
            {
                REWARD[i] = data.Rewards[i];
            }
            _rewardShowWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.RewardDetails, REWARD, null).GetComponent<RewardWindowView>();
            _rewardShowWindow.FxObj.SetActive(false);
            switch (data.GetState)
            {
                case GetStatus.GetAble:
                    _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.StoryShowChestWindowButtonText;
                    _rewardShowWindow.CloseButton.image.color = Color.green;
                    // AddListener appends to the button's existing listeners rather than replacing
                    // them, and the captured index picks the chest to claim.
                    _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                   {
                       SingletonBase<ActivitySpyOnModel>.Instance.PointReward.GetReward(index, GetRewardCallback); 
                   });
                    break;
                case GetStatus.Gotten:
                    _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.DailyTaskGetButtonState;
                    _rewardShowWindow.CloseButton.image.color = Color.gray;
                    _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                    {
                        TipsUtility.WarningTips(TxtConst.Instance.StoryShowChestWindowGetRepeat);
                    });
                    break;
                case GetStatus.UnableGet:
                    _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.StoryShowChestWindowButtonText;
                    _rewardShowWindow.CloseButton.image.color = Color.gray;
                    _rewardShowWindow.CloseButton.onClick.AddListener(
                        () =>
                        {
                            TipsUtility.WarningTips(TxtConst.Instance.ScoreNotEnough);
                        });
                    break;
            }



        }

        void GetRewardCallback(ResponseInfo info, List<ItemModel> list)
        {
            // On success the whole screen is rebuilt to show the new chest states. On failure the
            // message is shown, and an EXPIRED status also triggers a rebuild.
            if (info.IsSuccess)
            {
                TipsUtility.WarningTips(TxtConst.Instance.ActivityGetRewardWindowTitle);

                InitView();
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }
            if (info.Status == RequestStatus.EXPIRED)
            {
                InitView();
            }
        }

        public void OnClickSpyOnSingle()
        {
            // false asks for a single draw, while OnClickSpyOnMulti passes true.
            SingletonBase<ActivitySpyOnModel>.Instance.DrawInfo(false, OnSpyOnSingleCallBack);
        }

        void OnSpyOnSingleCallBack(ResponseInfo res, int score, List<DrawResult> list)
        {
            // Only the first result is displayed, and the score gained goes into the result view's
            // tip. InitView runs after both success and failure so that prices and free counts are
            // redrawn.
            if (res.IsSuccess)
            {
                 var resultedView = GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
                var handler=new PhoneBoothResultedViewSpyOnAgainHndler(list,resultedView);
                resultedView.InitResultViewSingleOrFree(list[0], null, handler);
                resultedView.SetTipStr(string.Format(TxtConst.Instance.SpyOnAchieveScore, score));
            }
            else
            {
                TipsUtility.WarningTips(res.Msg);
            }
            InitView();
        }

        public void OnClickSpyOnMulti()
        {
            SingletonBase<ActivitySpyOnModel>.Instance.DrawInfo(true, OnSpyOnMultiCallBack);
        }

        void OnSpyOnMultiCallBack(ResponseInfo res, int score, List<DrawResult> list)
        {
            if (res.IsSuccess)
            {
               var resultedView= GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
               var handler=new PhoneBoothResultedViewSpyOnAgainHndler(list,resultedView);
                // The whole list, not just its first entry, goes to the multi-draw layout.
                resultedView.InitResultViewFiveDraw(list, null,handler);
                resultedView.SetTipStr(string.Format(TxtConst.Instance.SpyOnAchieveScore, score));
            }
            else
            {
                TipsUtility.WarningTips(res.Msg);
            }
            InitView();
        }


        /// <summary>
        /// Spawns the pooled result canvas under the scene root, resets its local position and
        /// scale, and points its Canvas at the main camera. The pooled object must carry a Canvas
        /// on its root.
        /// </summary>
        GameObject GenericObject()
        {
            GameObject resultObj = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            resultObj.transform.SetParent(transform.root, false);
            resultObj.transform.localPosition = Vector3.zero;
            resultObj.transform.localScale = Vector3.one;
            resultObj.GetComponent<Canvas>().worldCamera = Camera.main;
            return resultObj;
        }

        public void OnClickScoreRank()
        {
            var resultpool = PoolController.Spawn("ActivityScoreRankUICanvas");
            resultpool.SetParent(Singleton<GeneralView>.Instance.transform, false);
            ActivityScoreRank itemView = resultpool.GetComponent<ActivityScoreRank>();
            // This view passes itself to the rank view and is hidden even when no
            // ActivityScoreRank component is found.
            if (itemView != null)
            {
                itemView.InitView(gameObject,SingletonBase<ActivitySpyOnModel>.Instance.RankingList,false);
            }
            gameObject.SetActive(false);
        }


        public void OnClickResetBtn()
        {
            // The reset dialog does not open once the summed remaining counts reach MaxInfoAmount;
            // for example, a total of 10 against a maximum of 10 only shows the full tip.
            if (SingletonBase<ActivitySpyOnModel>.Instance.CountTotalLastAmount() >=SingletonBase<ActivitySpyOnModel>.Instance.MaxInfoAmount)
            {
                TipsUtility.WarningTips(TxtConst.Instance.SpyOnRewardFullTips);
                return;
            }
            _spyOnResetDialog.SetActive(true);
            // Passing this view lets the dialog rebuild it after a confirmed reset.
            _spyOnResetDialog.GetComponent<SpyOnResetDialog>().InitDialog(this);
        }

        public override void OnClickHelpBtn()
        {
            base.OnClickHelpBtn();
        }

        public override void OnClickClose()
        {
            base.OnClickClose();
            
        }
    }
}

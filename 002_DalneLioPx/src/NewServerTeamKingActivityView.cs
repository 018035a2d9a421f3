/*
 * Shows the rewards of a ranking activity and counts down to its end. `InitView` takes the node
 * view and type template, then stores the type's entries in a static list. The
 * `NewServerTeamKingItemView` rows read that list by index as the loop scroll rect fills them.
 * `InitView` also loads the rank images, hides the tip background after 2 seconds and starts a
 * countdown on the shared `CoroutineUtil` runner. The ranking and character buttons open another
 * view and then close this window. Closing re-enables the home world root and destroys the window,
 * and `OnDestroy` then stops the countdown.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Home;

namespace DalneLio.Px
{
    public class NewServerTeamKingActivityView : MonoBehaviour
    {
        public LoopVerticalScrollRect _loopScrollRect;
        private NodeViewEnum _thisNodeView;
        /// <summary>
        /// The character-details button always opens the hero with this id.
        /// </summary>
        private int _charid = 16;
        [Space(10)]
        public Button _closeButton;
        [Space(10)]
        public Button _SeeRankingButton;
        [Space(10)]
        public Button _GotoRoleDetialButton;
        [Space(10)]
        public Image[] Images;
        [Space(10)]
        public Text _RankingText;
        public GameObject TipBGObj;
        [Space(10)]
        public Text _acvityTimeText;
        public Text _endTimetext;

        private int _type = 25;
        private IEnumerator countdownTime;
        /// <summary>
        /// Static so row views can read the entries without a reference to this window; each
        /// `InitView` replaces it.
        /// </summary>
        public static List<ActivityData> _activityDatas;
        /// <summary>
        /// 60 × 60 × 100 = 360000 is only an initial value; `InitView` overwrites it with the
        /// template's `CountDown`.
        /// </summary>
        private int CountTime = 60 * 60 * 100;


        void Awake() {
            Canvas c = GetComponent<Canvas>();
            c.worldCamera = Camera.main;
            // The tip background is shown as the window opens, and `InitView` schedules it to hide
            // 2 seconds later.
            TipBGObj.SetActive(true);
        }

        void Start()
        {
            _closeButton.onClick.AddListener(OnClickClose);
            _SeeRankingButton.onClick.AddListener(SeeRankingButton_Click);
            _GotoRoleDetialButton.onClick.AddListener(GotoRoleDetialButton_Click);
        }

        void OnDestroy()
        {
            _closeButton.onClick.RemoveAllListeners();
            if (countdownTime != null)
            {
                // The countdown runs on `CoroutineUtil`, not on this object, so destroying the
                // window alone would leave it running.
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }
        }

        public void InitView(NodeViewEnum nodeView,ActivityTypeInfoTemplate temlate)
        {
            _type = temlate.TypeId;
            _thisNodeView = nodeView;
            _activityDatas = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(_type);
            HomeView.Instance.EnableWorldRoot(false);
            // The type info is found by the node view's integer value and then by type id.
            _acvityTimeText.text = string.Format(TxtConst.Instance.ActivityDateLabelFormat, SingletonBase<TemplateCenter>.Instance.ActivityTypeInfoTemplateDic[(int)nodeView][_type].TimeInfo);
            // `totalCount` must be set before `RefillCells(0)` so the scroll rect rebuilds cells
            // from index 0 for the current entry count.
            _loopScrollRect.totalCount = _activityDatas.Count;
            _loopScrollRect.RefillCells(0);
            for (int i = 0; i < Images.Length; i++) {
                int locali = i;
                // Each image gets the bundle sprite `activity_rank_newserver_<index>`, and
                // `locali` keeps each callback on its own slot.
                AssetBundleLoader.Instance.GetAssetFromLoadedBundle<Sprite>(AssetBundleLoader.Instance.BundleDic[Const.OtherUIBundleName], "activity_rank_newserver_" + i,
                    (s) => { Images[locali].sprite = s;Images[locali].SetNativeSize(); } );
            }
            DOVirtual.DelayedCall(2f, () => {
                TipBGObj.SetActive(false);
            });
            _RankingText.text = SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(_type).TextInfos[0];
            CountTime = temlate.CountDown;
            // Cleared so no earlier countdown text shows before the new timer writes one.
            _endTimetext.text = string.Empty;
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }
            // Only a positive countdown starts a timer; zero or negative is just logged as an
            // error.
            if (CountTime > 0)
            {
                CountDownTime(CountTime, TxtConst.Instance.ActivityCountdownLabel);
            }
            else
            {
                Debug.LogError("倒计时已经为 <0 了，不处理会造成死循环");
            }
        }


        void CountDownTime(float remainTime, string tips)
        {
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }
            // The first callback updates `DailyTaskView` when an instance exists. The second
            // callback writes the time strings it receives into the end-time label.
            countdownTime = TimeUtility.CountdownChinese2(remainTime, tips, delegate
            {
                if (DailyTaskView.Instance)
                    DailyTaskView.Instance.UpdateView();
            }, times =>
            {
                _endTimetext.text = times;
            });
            CoroutineUtil.Instance.StartCoroutine(countdownTime);
        }

        void SeeRankingButton_Click() {
            // Each listed node view opens its own ranking screen; any other value opens nothing,
            // but the window still closes.
            switch (_thisNodeView) {
                case NodeViewEnum.NewServerTeamRanking:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Ranking, new RankingWindowOpenParam(RankingLists.LEVEL_RANKING));
                    break;
                case NodeViewEnum.ArenaRanking:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Arena, new PVPOpenParam(ArenaSubTabEnum.Ranking));
                    break;
                case NodeViewEnum.HeroRatingRanking:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Ranking, new RankingWindowOpenParam(RankingLists.HERO_RATING_RANKING));
                    break;
                case NodeViewEnum.PayRanking:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Ranking, new RankingWindowOpenParam(RankingLists.PAY_RANKING));
                    break;
            }
            OnClickClose();
        }
        void GotoRoleDetialButton_Click() {
            Singleton<GeneralView>.Instance.OpenNodeView
                (NodeViewEnum.CharacterDetails, new CharacterDetailsWindowOpenParam(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_charid),false));
            OnClickClose();
        }


        void OnClickClose()
        {
            HomeView.Instance.EnableWorldRoot(true);
            Destroy(this.gameObject);
        }
    }
}

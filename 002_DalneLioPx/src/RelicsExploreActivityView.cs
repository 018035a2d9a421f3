/*
 * Main panel of the relic-explore activity, driven by the ActivityReliqueModel singleton. InitView
 * stores the model, runs the base setup with the activity's time data and help text, and asks the
 * server to refresh marquee data. It then draws the panel with UpdateView. Random and direct
 * explores both call the model, open a result dialog for the returned relic index on success and
 * redraw the panel. The ranking button swaps this panel for a pooled ranking canvas.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	public class RelicsExploreActivityView : ActivityBase
    {
        [SerializeField] private RelicsExploreActivityItemView[] _activityItemView;
        [SerializeField] private Button _rankingButton;
        [SerializeField] private Button _combatButton;
        [SerializeField] private Text _combatCostText;
        [SerializeField] private Text _freeTimesText;
        [SerializeField] private ItemIcon[] _rewardIcons;
        private ActivityReliqueModel _reliqueModel;
        [SerializeField] private RawImage _hotImage;

        /// <summary>
        /// The background texture is fetched from an already loaded bundle and assigned when the
        /// callback fires.
        /// </summary>
        void Start()
        {
            _rankingButton.onClick.AddListener(RankingButton_Click);
            _combatButton.onClick.AddListener(CombatButton_Click);

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Texture>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName],
                     "activity_bg_explore", (s) =>
                     {
                         _hotImage.texture = s;
                     });
        }

        /// <summary>
        /// The result dialog is opened with the relic at the index returned by the server. The
        /// panel is then redrawn so costs, free counts and buff states reflect the explore.
        /// </summary>
        private void CombatButton_Click()
        {
            _reliqueModel.RandomExplore((response, index, rewardList, eventList) =>
            {
                if (response.IsSuccess)
                {
                    RelicsExploreResultDialog.Craete(transform, _reliqueModel.ReliqueDatas[index], rewardList, eventList);
                    UpdateView();
                }
                else
                {
                    TipsUtility.WarningTips(response.Msg, Singleton<GameEventCenter>.Instance.transform);
                }
            });
        }

        /// <summary>
        /// This panel's GameObject is handed to the ranking view and then deactivated.
        /// </summary>
        private void RankingButton_Click()
        {
            var go = PoolController.Spawn("ActivityScoreRankUICanvas");
            go.SetParent(Singleton<GeneralView>.Instance.transform, false);
            var script = go.GetComponent<ActivityScoreRank>();
            if (script != null)
            {
                script.InitView(gameObject, _reliqueModel.RankingList, false);
            }
            gameObject.SetActive(false);
        }

        /// <summary>
        /// Only the marquee is rebuilt from refreshed data. A failure shows the server message as a
        /// warning.
        /// </summary>
        private void PullScrollerData()
        {
            _reliqueModel.RefreshData((response) =>
            {
                if (response.IsSuccess)
                {
                    InitMarqueeData(_reliqueModel.Marquees);
                }
                else
                {
                    TipsUtility.WarningTips(response.Msg, Singleton<GameEventCenter>.Instance.transform);
                }
            });
        }

        /// <summary>
        /// _reliqueModel is assigned before anything else, because every other method here reads
        /// it.
        /// </summary>
        public override void InitView()
        {
            _reliqueModel = SingletonBase<ActivityReliqueModel>.Instance;
            base.InitView();
            InitViewData(_reliqueModel.TimeData, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.Relique));
            PullScrollerData();
            UpdateView();
        }

        private void UpdateView()
        {
            // Zero or fewer free explores left shows the paid price. Otherwise the free counter is
            // shown, for example "2/3" for two of three remaining, and the price group is hidden.
            if (_reliqueModel.LastFreeTimes <= 0)
            {
                _combatCostText.text = _reliqueModel.CurrentRandomPrice.ToString();
                _combatCostText.transform.parent.gameObject.SetActive(true);
                _freeTimesText.gameObject.SetActive(false);
            }
            else
            {
                _freeTimesText.gameObject.SetActive(true);
                _freeTimesText.text = string.Format(TxtConst.Instance.PhoneBoothDrawFreeLabel + " {0}/{1}", _reliqueModel.LastFreeTimes, _reliqueModel.MaxFreeTimes);
                _combatCostText.transform.parent.gameObject.SetActive(false);
            }

            // Cards map to ReliqueDatas by position, so the model needs at least as many relics as
            // there are card views.
            for (var i = 0; i < _activityItemView.Length; i++)
            {
                _activityItemView[i].InitView(_reliqueModel.ReliqueDatas[i], ItemDirectButton_CallBack, ItemInfoButton_CallBack);
            }

            // Each reward icon shows TotalBuffs at the same index. It stays in normal colour only
            // when CurrentOwnerBuffs contains that buff's event type, and is grayed out otherwise.
            for (var i = 0; i < _rewardIcons.Length; i++)
            {
                var itemModel = _reliqueModel.TotalBuffs[i] as FakeItemModel;
                _rewardIcons[i].Init(_reliqueModel.TotalBuffs[i]);
                if (_reliqueModel.CurrentOwnerBuffs.Contains(itemModel.GetFakeItemExtension<ReliqueBuffFIE>().EventType))
                {
                    _rewardIcons[i].gameObject.SetChildUIToNormalColor();
                }
                else
                {
                    _rewardIcons[i].gameObject.SetChildUIToGrayColor();
                }
            }
        }

        private void ItemInfoButton_CallBack(int index)
        {
            RelicsExploreDetailedDialog.Craete(transform,_reliqueModel.ReliqueDatas[index]);
        }

        /// <summary>
        /// Receives the relic Index from a card and explores that relic directly. The result is
        /// handled the same way as a random explore.
        /// </summary>
        private void ItemDirectButton_CallBack(int id)
        {
            _reliqueModel.DirectExplore(id, (response, index, rewardList, eventList) =>
            {
                if (response.IsSuccess)
                {
                    RelicsExploreResultDialog.Craete(transform, _reliqueModel.ReliqueDatas[index], rewardList, eventList);
                    UpdateView();
                }
                else
                {
                    TipsUtility.WarningTips(response.Msg, Singleton<GameEventCenter>.Instance.transform);
                }
            });
        }
    }
}

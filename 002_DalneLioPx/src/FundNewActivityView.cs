/*
 * Shows a fund-style activity panel with three parts: a buy button for the type's tag-0 entry, a
 * grid of item views built from its tag-1 entries, and a row of chest views with a mask sized by
 * how many chests report UnableGet. Init loads the data for a type id. InitActivitys then rebuilds
 * the grid and chests, and SetBuyBtState sets up the buy controls. A successful purchase or chest
 * claim ends in OnGetReward, which is also handed to every grid item as its callback. OnGetReward
 * asks ActivityView to pull fresh data before rebuilding this view. Init must run first, because
 * every other method reads the fields it sets.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DalneLio.Px.Item;
using System;

namespace DalneLio.Px
{
    public class FundNewActivityView : BaseActivityView
    {
        #region InspectorFields

        [SerializeField]
        private Button _buyButton;
        [SerializeField]
        private GridLayoutGroup _listRoot;

        public GameObject _costNode;
        [SerializeField]
        private GameObject _fundItemPrefab;
        [SerializeField]
        private Image _titleImage;
        public FundNewActivityChessItemView[] ChessItemViews;
        public Text CosText;

        #endregion

        #region Fields
        /// <summary>
        /// Replaced by Init's argument before any data is read.
        /// </summary>
        private int _type = 8;
        private ActivityData _buyData;
        private List<ActivityData> _activityDatas;
        private ActivityCrowdfundingModel _crowdFundingModel;
        /// <summary>
        /// Authored height of the grid's RectTransform, captured on the first rebuild; zero means
        /// it has not been captured yet.
        /// </summary>
        private float _initScrollRectSizeY;
        private int _id;

        public Image _chessMask;

        private RewardWindowView _rewardShowWindow;
        #endregion


        #region OverrideMethods

        private void Awake()
        {
        }

        #endregion

        #region PublicMethods

        public void Init(int typeId)
        {
            _type = typeId;
            // Uses only the first tag-0 entry, so an empty list throws here.
            _buyData = ActivityModel.Instance.GetActivityDataListByTypeIdAndTagId(_type, 0)[0];
            _activityDatas = ActivityModel.Instance.GetActivityDataListByTypeIdAndTagId(_type, 1);
            List<string> list = TemplateCenter.Instance.GetActivityPictureByTypeId(_type);
            // Indexer lookup, so a type with no crowdfunding entry throws.
            _crowdFundingModel = ActivityModel.Instance.CrowdfundingModelDic[_type];
            InitActivitys();
            SetBuyBtState();
        }
        private void SetBuyBtState()
        {
            _buyButton.gameObject.SetActive(_buyData.Template.Tag == 0);
            _costNode.SetActive(_buyData.Template.Tag == 0);
            if (_buyData.Template.Tag == 0)
            {
                CosText.text = _buyData.Template.Price[0].Amount.ToString();
            }
            // Removing before adding keeps exactly one OnBtBuy listener, since this runs on every
            // refresh.
            _buyButton.onClick.RemoveListener(OnBtBuy);
            _buyButton.onClick.AddListener(OnBtBuy);
            // These calls replace the tag-based visibility set above, so the final state depends
            // only on whether the entry is Gotten; CosText is still filled only for tag 0.
            _buyButton.gameObject.SetActive(!(_buyData.GetStatus == GetStatus.Gotten));
            _costNode.SetActive(!(_buyData.GetStatus == GetStatus.Gotten));
        }
        private void OnBtBuy()
        {
            // Without a month card the player gets a warning and no purchase request is sent.
            if (!VipModel.Instance.HaveMonthCard)
            {
                TipsUtility.WarningTips(TxtConst.Instance.NotHaveMonthCardTips);
                return;
            }
            ActivityModel.Instance.ActivityBuy(_buyData.Type, _buyData.Id, OnGetAward);
        }
        private void OnGetAward(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            if (isSuccess && rewards != null && rewards.Count >= 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.ActivityBuySuccessTipTitle);
                OnGetReward();
            }
            else
            {
                TipsUtility.WarningTips(msg);
            }
        }
        /// <summary>
        /// Result handler for chest claims; on failure it shows a fixed failure tip instead of the
        /// server message.
        /// </summary>
        private void OnGetAward2(bool isSuccess, IList<ItemModel> rewards, string msg)
        {
            if (isSuccess && rewards != null && rewards.Count >= 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.GetSuccessStr);
                OnGetReward();
            }
            else

            {
                TipsUtility.WarningTips(TxtConst.Instance.ActivityBuyFaildTip);
            }
        }
        void OnPicLoadSuccess(Texture texture)
        {
        }
        private void OnDestroy()
        {
        }

        private void InitActivitys()
        {
            _activityDatas = ActivityModel.Instance.GetActivityDataListByTypeIdAndTagId(_type, 1);
            float scrollRectSizeY = 0;

            // Destroy is deferred to the end of the frame, so childCount does not shrink during
            // this loop and every old child is visited.
            for (int j = 0; j < _listRoot.transform.childCount; ++j)
            {
                Destroy(_listRoot.transform.GetChild(j).gameObject);
            }

            for (int i = 0; i < _activityDatas.Count; ++i)
            {
                ActivityDetailItemView item = Utils.AddChild(_listRoot.gameObject, _fundItemPrefab).GetComponent<ActivityDetailItemView>();
                item.dedaultUseGetText = true;
                item.Init(_activityDatas[i], OnGetReward);
                // Ends as cell height times (count + 1): three entries with a 100 cell height give
                // 400, and no entries leave 0.
                scrollRectSizeY = _listRoot.cellSize.y * (i + 2);
                _listRoot.CalculateLayoutInputVertical();
            }

            RectTransform scrollRectTransform = _listRoot.GetComponent<RectTransform>();
            // Later rebuilds reset the height to the captured value before comparing, so the grid
            // can shrink again after growing.
            if (_initScrollRectSizeY == 0)
            {
                _initScrollRectSizeY = scrollRectTransform.sizeDelta.y;
            }
            scrollRectTransform.sizeDelta = new Vector2(scrollRectTransform.sizeDelta.x, _initScrollRectSizeY);
            // The height only grows when the content needs more than the authored height.
            if (scrollRectSizeY > scrollRectTransform.sizeDelta.y)
            {
                scrollRectTransform.sizeDelta = new Vector2(scrollRectTransform.sizeDelta.x, scrollRectSizeY);
                scrollRectTransform.localPosition = new Vector3(scrollRectTransform.localPosition.x, -10000);
            }


            int Pics = 0;
            // Chest views and Datas are matched by index, so Datas needs at least as many entries
            // as there are views.
            for (int i = 0; i < ChessItemViews.Length; i++)
            {
                ChessItemViews[i].InitView(_crowdFundingModel.Datas[i]);

                if (_crowdFundingModel.Datas[i].GetStatus == GetStatus.UnableGet)
                {
                    Pics++;
                }
            }

            // Width is 160 per UnableGet chest minus 45; two such chests give 275.
            _chessMask.rectTransform.sizeDelta = new Vector2(160 * Pics - 45, _chessMask.rectTransform.sizeDelta.y);
        }

        private void OnGetReward()
        {
            // Fresh data is pulled before this view rebuilds from the model.
            ActivityView.Instance.PullActivitys();
            ActivityView.Instance.RefreshDots();
            InitActivitys();
            SetBuyBtState();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }

        /// <summary>
        /// Opens the reward preview for chest i, and the close button's behaviour depends on the
        /// chest's status.
        /// </summary>
        public void ShowChest(int i)
        {
            GetStatus state = _crowdFundingModel.Datas[i].GetStatus;

            if (state == GetStatus.UnableGet)
            {
                _rewardShowWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.StoryShowChestWindowTitle, _crowdFundingModel.Datas[i].Rewards.ToArray()).GetComponent<RewardWindowView>();
                _rewardShowWindow.FxObj.SetActive(false);
                // For UnableGet the close button sends a claim for the chest's Index, and the
                // result goes to OnGetAward2; the lambda captures i.
                _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                {
                    _crowdFundingModel.CrowdFundingGet(_crowdFundingModel.Datas[i].Index, (ResponseInfo, rewardList) =>
                    {
                        OnGetAward2(ResponseInfo.Status == RequestStatus.SUCCESS, rewardList, ResponseInfo.Msg);
                    });
                });

                _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.StoryShowChestWindowButtonText;
            }
            else if (state == GetStatus.Gotten)
            {
                _rewardShowWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.StoryShowChestWindowTitle, _crowdFundingModel.Datas[i].Rewards.ToArray()).GetComponent<RewardWindowView>();
                _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.ActivityGetButtonGotten;
                // A chest that is already Gotten gets a gray button that only warns about a repeat
                // claim.
                _rewardShowWindow.CloseButton.image.color = Color.gray;
                _rewardShowWindow.FxObj.SetActive(false);
                _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                {
                    TipsUtility.WarningTips(TxtConst.Instance.StoryShowChestWindowGetRepeat);
                });
            }
            else
            {
                _rewardShowWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.StoryShowChestWindowTitle, _crowdFundingModel.Datas[i].Rewards.ToArray()).GetComponent<RewardWindowView>();
                _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.StoryShowChestWindowButtonText;
                // Any other status also gets a gray button, and clicking it shows the chest's Info
                // text.
                _rewardShowWindow.CloseButton.image.color = Color.gray;
                _rewardShowWindow.FxObj.SetActive(false);
                _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                {
                    TipsUtility.WarningTips(_crowdFundingModel.Datas[i].Info);
                });
            }
        }


        #endregion
    }
}

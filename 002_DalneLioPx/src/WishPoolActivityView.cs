/*
 * Drives a wish-pool activity page with four parts: a banner image, a strip showing every reward
 * in the pool, a row of slots where the player picks a reward for a time window, and a detail list
 * to choose from. Init reads the activity's WishPoolModel by TypeId and rebuilds the slots from
 * it. A one-second coroutine compares each slot's status with the snapshot taken at Init and calls
 * Init again when any slot changes. Server replies to selecting or claiming also go through
 * PullDataAndRefreshWindow, so every refresh path ends in the same Init.
 */
using DalneLio.Px;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class WishPoolActivityView : BaseActivityView
    {
        [SerializeField]
        Text _activityTimeText;

        [SerializeField]
        Image _image;

        [SerializeField]
        Button _helpButton;

        [SerializeField]
        Text _rewardLabelText;

        [Header("奖励池概况Panel")]
        [SerializeField]
        RectTransform _generalRewardPoolContainer;

        [SerializeField]
        GameObject _generalRewardRootBase;

        [SerializeField]
        HorizontalLayoutGroup _containerHorizontalLayout;

        [SerializeField]
        LayoutElement _itemElementLayout;

        [Header("选择奖励Panel")]
        [SerializeField]
        Button _buttonGet;

        [SerializeField]
        Text _notifySelectText;

        [SerializeField]
        Text _activityStopText;

        [SerializeField]
        GameObject[] _rewardsRoot;

        [SerializeField]
        Button[] _selectButtons;

        [SerializeField]
        Text[] _selectDescribeText;

        [SerializeField]
        GameObject[] _plusImgGo;

        [SerializeField]
        GameObject[] _crossImgGo;

        [SerializeField]
        GameObject _rewardItemPrefab;

        [Header("选择详情列表Panel")]
        [SerializeField]
        GameObject _selectDetailPanel;

        [SerializeField]
        Button _detailCloseButton;

        [SerializeField]
        GridLayoutGroup _listRoot;

        [SerializeField]
        GameObject _selectDetailItemPrefab;

        /// <summary>
        /// Designed height of the detail list, captured the first time the panel opens; zero means
        /// it has not been captured yet. Each later opening resets the list to this height before
        /// growing it.
        /// </summary>
        float _initScrollRectSizeY;

        WishPoolModel _activityData;

        /// <summary>
        /// Per-slot statuses as they were at the last Init. CoCheckState compares the live statuses
        /// against this snapshot.
        /// </summary>
        GetStatus[] _localStatus;

        /// <summary>
        /// Holds the single polling coroutine, so repeated Init calls do not start more pollers.
        /// </summary>
        Coroutine _statusChecker;

        /// <summary>
        /// Set once the pool strip has been built. Later Init calls skip building it again, so the
        /// items are not duplicated.
        /// </summary>
        bool _inited = false;

        /// <summary>
        /// Order matters here. InitDisplay must strip the old click listeners before
        /// InitRewardsButtons adds new ones, and _activityData must be loaded before anything reads
        /// it.
        /// </summary>
        public void Init()
        {
            InitDisplay();

            _activityData = ActivityModel.Instance.WishPoolModelDic[TypeId];
            InitGeneralPoolRewards(_activityData.RewardList);
            InitRewardsButtons(_activityData.RewardPool);

            // Only the first picture listed for this activity type is used.
            string url = SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(TypeId)[0];
            StartCoroutine(NetHttpUtil.GetLocalTexture(url, OnPicLoadSuccess));

            SetGetBtState();
            InitLoopCheckState();
        }

        void InitLoopCheckState()
        {
            // The snapshot is rebuilt on every Init, so after a refresh the poller compares
            // against the new states instead of refreshing again every second.
            _localStatus = new GetStatus[_activityData.RewardPool.Length];
            for (int i = 0; i < _localStatus.Length; i++)
            {
                _localStatus[i] = _activityData.WishPoolGetStatus(i);
            }

            if (_statusChecker != null) return;

            _statusChecker = StartCoroutine(CoCheckState());
        }

        IEnumerator CoCheckState()
        {
            while (true)
            {
                yield return new WaitForSeconds(1);

                for (int i = 0; i < _localStatus.Length; ++i)
                {
                    if (_localStatus[i] != _activityData.WishPoolGetStatus(i))
                    {
                        // The refresh re-runs Init and rebuilds the snapshot. The break prevents
                        // more than one refresh per tick.
                        PullDataAndRefreshWindow();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Resets every slot to blank and removes all its click handlers. InitAnRewardButton adds a
        /// handler on each Init, so without this a click would fire every stale handler. The other
        /// slot arrays are indexed by the button count, so they need at least as many entries.
        /// </summary>
        void InitDisplay()
        {
            for (int i = 0; i < _selectButtons.Length; ++i)
            {
                _rewardsRoot[i].SetActive(false);
                _crossImgGo[i].SetActive(false);
                _plusImgGo[i].SetActive(false);

                _selectDescribeText[i].text = string.Empty;
                _selectButtons[i].image.color = Color.white;
                _selectButtons[i].onClick.RemoveAllListeners();
            }
        }

        void OnPicLoadSuccess(Texture texture)
        {
            // Each Init starts another load, but only the first texture to arrive becomes the
            // sprite; later ones are ignored.
            if (_image.sprite != null) return;

            // Covers the whole texture, with the pivot at the bottom-left corner.
            _image.sprite = Sprite.Create(
                    (Texture2D)texture,
                    new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            _image.enabled = true;
            _image.SetNativeSize();
            _image.color = Color.white;
        }

        void OnDestroy()
        {
            if (_image.sprite != null)
            {
                // Frees the texture behind the sprite built in OnPicLoadSuccess.
                Destroy(_image.sprite.texture);
            }

            if (_statusChecker != null)
            {
                StopCoroutine(_statusChecker);
            }
        }

        void InitGeneralPoolRewards(List<WishPoolRewardData> rewardData)
        {
            if (_inited) return;
            _inited = true;

            var amount = rewardData.Count;
            for (int i = 0; i < amount; i++)
            {
                InitAnRewardItem(rewardData[i].Item);
            }

            // Sizes the strip to fit its children: 5 items of preferred width 100 with spacing 10
            // give 500 + 40 = 540. Only the width changes.
            var layWidth = (amount * _itemElementLayout.preferredWidth) + ((amount - 1) * _containerHorizontalLayout.spacing);
            _generalRewardPoolContainer.sizeDelta = new Vector2(layWidth, _generalRewardPoolContainer.sizeDelta.y);
        }

        void InitAnRewardItem(ItemModel item)
        {
            var go = Instantiate(_generalRewardRootBase);
            go.transform.SetParent(_generalRewardPoolContainer, false);
            go.SetActive(true);
            var generalRewardItem = Utils.AddChild(go, _rewardItemPrefab).GetComponent<RewardIcon>();
            var rectTrans = generalRewardItem.GetComponent<RectTransform>();
            // Shrinks the icon to the layout's preferred width. A rect 150 wide with a preferred
            // width of 100 gives a scale of 1.5, and dividing by it draws the icon 100 wide.
            var scale = rectTrans.rect.width / _itemElementLayout.preferredWidth;
            rectTrans.localScale /= scale;
            // A top-left pivot at zero anchored position pins the icon's corner to its anchor
            // inside the wrapper.
            rectTrans.pivot = new Vector2(0, 1);
            rectTrans.anchoredPosition = Vector2.zero;
            generalRewardItem.Init(new RewardPreviewData(item), false, null);
        }

        /// <summary>
        /// Slots beyond the reward count are hidden. The start and end time arrays are indexed by
        /// the same slot number as the rewards.
        /// </summary>
        void InitRewardsButtons(WishPoolRewardData[] rewardData)
        {
            var rewardSetTimeStartPoints = _activityData.RewardSetTimeStart;
            var rewardSetTimeEndPoints = _activityData.RewardSetTimeEnd;

            for (int i = 0; i < _rewardsRoot.Length; ++i)
            {
                if (i <= rewardData.Length - 1)
                {
                    InitAnRewardButton(i, rewardData[i], _activityData.WishPoolGetStatus(i),
                        rewardSetTimeStartPoints[i], rewardSetTimeEndPoints[i]);
                }
                else
                {
                    _rewardsRoot[i].SetActive(false);
                }
            }
        }

        /// <summary>
        /// Turns seconds into "h:mm", dropping leftover seconds. For example, 45000 gives 12 hours
        /// and 1800 / 60 = 30 minutes, so "12:30". Hours do not wrap, so 90000 gives "25:00".
        /// </summary>
        string GetTimeString(int time)
        {

            int hs = time / 3600;
            int mins = (time % 3600) / 60;
            return $"{hs}:{mins.ToString("00")}";
        }

        void InitAnRewardButton(int i,
            WishPoolRewardData reward, GetStatus state, int startTime, int endTime)
        {
            var crossObj = _crossImgGo[i];
            var plusObj = _plusImgGo[i];
            var rewardPanel = _rewardsRoot[i];
            var selectText = _selectDescribeText[i];
            var selectButton = _selectButtons[i];

            // Once the activity has stopped, every slot that was not already claimed shows a cross
            // and no text, and gets no click handler.
            if (_activityData.IsActivityStop && state != GetStatus.Gotten)
            {
                crossObj.SetActive(true);
                selectText.gameObject.SetActive(false);
            }
            else
            {
                switch (state)
                {
                    case GetStatus.UnableGet:
                        //失效
                        {
                            crossObj.SetActive(true);
                            selectText.text = $"<color=red>{TxtConst.Instance.ActivityWishPoolOutTimeStr}</color>";
                            selectButton.onClick.AddListener(() =>
                            {
                                TipsUtility.WarningTips(TxtConst.Instance.ActivityWishPoolNotifyOutTimeStr, null);
                            });
                        }
                        break;
                    case GetStatus.Gotten:
                        {
                            rewardPanel.SetActive(true);
                            // The reward's two Range values fill the amount format.
                            selectText.text = $"<color=white>{string.Format(TxtConst.Instance.ActivityWishPoolGetAmountFormatStr, reward.Range[0], reward.Range[1])}</color>";

                            DisplayAnRewardItem(rewardPanel, reward.Item);

                            // Makes the button image fully transparent, so the reward icon behind
                            // it shows while the button still takes clicks.
                            _selectButtons[i].image.color = new Color(0, 0, 0, 0);
                            selectButton.onClick.AddListener(() =>
                            {
                                TipsUtility.WarningTips(TxtConst.Instance.ActivityWishPoolNotifyAlreadSelectedStr, null);
                            });
                        }
                        break;
                    case GetStatus.GetAble:
                        //可选择
                        {
                            plusObj.SetActive(true);
                            var selectTimeStr = string.Format(Const.ActivityWishPoolSelectTimeFormatStr, GetTimeString(startTime), GetTimeString(endTime));
                            selectText.text = $"<color=lime>{selectTimeStr}</color>";

                            // The lambda captures the method parameter i, so each button opens the
                            // list for its own slot.
                            selectButton.onClick.AddListener(() =>
                            {
                                OnClickSelectOpenDetailPanel(i);
                            });
                        }
                        break;
                    case GetStatus.NotGet:
                        //未到选择时间
                        {
                            // Looks the same as the selectable case; only the click response
                            // differs.
                            plusObj.SetActive(true);
                            var selectTimeStr = string.Format(Const.ActivityWishPoolSelectTimeFormatStr, GetTimeString(startTime), GetTimeString(endTime));
                            selectText.text = $"<color=lime>{selectTimeStr}</color>";

                            selectButton.onClick.AddListener(() =>
                            {
                                TipsUtility.WarningTips(TxtConst.Instance.ActivityWishPoolNotifyTooEarlyStr, null);
                            });
                        }
                        break;
                }
            }
        }

        void DisplayAnRewardItem(GameObject root, ItemModel reward)
        {
            // Replaces the icon from a previous Init; only the first child is removed.
            if (root.transform.childCount != 0)
                Destroy(root.transform.GetChild(0).gameObject);

            var generalRewardItem = Utils.AddChild(root, _rewardItemPrefab).GetComponent<RewardIcon>();
            // The chosen reward is drawn 15% larger than the original prefab.
            generalRewardItem.transform.localScale *= 1.15f;
            generalRewardItem.Init(new RewardPreviewData(reward), false, null);
            generalRewardItem.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
        }

        void SetGetBtState()
        {
            // Removing before adding keeps exactly one handler on the button across repeated Init
            // calls.
            _helpButton.onClick.RemoveListener(OnClickHelp);
            _helpButton.onClick.AddListener(OnClickHelp);

            var isGetAble = _activityData.RewardStatus == GetStatus.GetAble;
            _buttonGet.gameObject.SetActive(isGetAble);
            // Exactly one of three things is shown: the claim button, the pick prompt, or the
            // stopped notice.
            _notifySelectText.gameObject.SetActive(!isGetAble && !_activityData.IsActivityStop);
            _activityStopText.gameObject.SetActive(!isGetAble && _activityData.IsActivityStop);

            _buttonGet.onClick.RemoveListener(OnClickGet);
            if (isGetAble)
            {
                _buttonGet.onClick.AddListener(OnClickGet);
            }

            _detailCloseButton.onClick.RemoveListener(OnClickCloseDetailPanel);
            _detailCloseButton.onClick.AddListener(OnClickCloseDetailPanel);

            _activityTimeText.text = string.Format(
                TxtConst.Instance.ActivityDateLabelFormat,
                SingletonBase<TemplateCenter>.Instance.GetActivityOpenCloseTimeByTypeId(TypeId));
        }

        void OnClickHelp()
        {
            var findView = GetComponentInParent<ActivityView>();
            if (findView != null)
            {
                // The help dialog is parented to the enclosing ActivityView rather than to this
                // page.
                Guild.CommonHelpDialog.Craete(findView.transform, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.ActivityWishPool));
            }
            else
            {
                Debug.LogWarning("Help parent gameobject NOT found!");
            }
        }

        void OnClickSelectOpenDetailPanel(int posIndex)
        {
            _selectDetailPanel.gameObject.SetActive(true);
            InitSelectDtailPanel(posIndex, _activityData.RewardList);
        }

        void OnClickCloseDetailPanel()
        {
            CloseDetailPanel();
        }

        void CloseDetailPanel()
        {
            _selectDetailPanel.gameObject.SetActive(false);
        }

        /// <summary>
        /// Rebuilds the rows for one slot: each row gets posIndex and calls OnClickSelectReward
        /// when picked. Destroy is deferred to the end of the frame, so old rows still exist while
        /// new ones are added; that is why the height comes from the row count and not from
        /// childCount.
        /// </summary>
        void InitSelectDtailPanel(int posIndex, List<WishPoolRewardData> _activityDatas)
        {
            float alignHeight = 0;

            for (int i = 0; i < _listRoot.transform.childCount; ++i)
            {
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }

            // The visibility checker on the list's parent is off while rows are added and on again
            // afterwards. The code requires that component to be present.
            var alignment = _listRoot.transform.parent.GetComponent<ScrollRectItemVisableChecker>();
            alignment.enabled = false;

            _listRoot.GetComponent<LayoutGroup>().enabled = true;
            for (int i = 0; i < _activityDatas.Count; ++i)
            {
                var itemView = Utils.AddChild(_listRoot.gameObject,
                        _selectDetailItemPrefab).GetComponent<ActivityWishPoolItemView>();

                itemView.Init(_activityDatas[i], posIndex, OnClickSelectReward);
                // Ends as the full list height: every row, the spacing between rows and the
                // padding.
                alignHeight = GetListHeight(i + 1);
                _listRoot.CalculateLayoutInputVertical();
            }
            alignment.enabled = true;

            var scrollRectSize = _listRoot.GetComponent<RectTransform>();
            if (_initScrollRectSizeY == 0)
                _initScrollRectSizeY = scrollRectSize.sizeDelta.y;
            scrollRectSize.sizeDelta = new Vector2(scrollRectSize.sizeDelta.x, _initScrollRectSizeY);

            // The list only grows: a list shorter than the designed height keeps the designed
            // height.
            if (alignHeight > scrollRectSize.sizeDelta.y)
            {
                scrollRectSize.sizeDelta = new Vector2(scrollRectSize.sizeDelta.x, alignHeight);
                scrollRectSize.localPosition = new Vector3(scrollRectSize.localPosition.x, -10000);
            }
        }

        /// <summary>
        /// Predicts the grid height for count cells. With a fixed 3 columns and 7 cells there are 3
        /// rows; with vertical padding 20, cell height 100 and row spacing 10 this gives 20 + 300 +
        /// 20 = 340. Without a fixed column count, columns are worked out from the width: for width
        /// 500, horizontal padding 20, spacing 10 and cell width 150, the sum is (490.001) / 160,
        /// so 3 columns. The 0.001 keeps an exact fit from losing a column to float rounding.
        /// </summary>
        float GetListHeight(int count)
        {
            var width = ((RectTransform)_listRoot.transform).rect.width;
            int columns = _listRoot.constraint == GridLayoutGroup.Constraint.FixedColumnCount
                ? _listRoot.constraintCount
                : Mathf.Max(1, Mathf.FloorToInt((width - _listRoot.padding.horizontal + _listRoot.spacing.x + 0.001f) / (_listRoot.cellSize.x + _listRoot.spacing.x)));
            int rows = Mathf.CeilToInt(count / (float)Mathf.Max(1, columns));
            return _listRoot.padding.vertical + rows * _listRoot.cellSize.y + Mathf.Max(0, rows - 1) * _listRoot.spacing.y;
        }

        /// <summary>
        /// On success the page refreshes and the list closes. On failure the server message is
        /// shown and the list stays open.
        /// </summary>
        void OnClickSelectReward(int index, int rewardId)
        {
            _activityData.WishPoolSet(index, rewardId, (respInfo) =>
            {
                if (respInfo.Status == RequestStatus.SUCCESS)
                {
                    PullDataAndRefreshWindow();
                    CloseDetailPanel();
                }
                else
                {
                    TipsUtility.WarningTips(respInfo.Msg, null);
                }
            });
        }

        void OnClickGet()
        {
            _activityData.WishPoolGet(OnGetAward);
        }

        void OnGetAward(ResponseInfo respInfo, IList<ItemModel> rewards)
        {
            if (respInfo.Status == RequestStatus.SUCCESS
                && rewards.Count >= 0)
            {
                GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle,
                                                              rewards.ToArray(),
                                                              OnAwardWindowClose);

                // The page refreshes right away instead of waiting for the reward window to close.
                PullDataAndRefreshWindow();
            }
            else
            {
                TipsUtility.WarningTips(respInfo.Msg, null);
            }
        }

        void OnAwardWindowClose()
        {

        }

        void PullDataAndRefreshWindow()
        {
            // Init does not rebuild the pool strip, because _inited is already set.
            ActivityView.Instance.RefreshDots();
            Init();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            // TypeId must be set before Init, because Init looks up the model by it.
            TypeId = typeId;
            Init();
        }
    }
}

/*
 * Runs the ranking window: a row of tab toggles, one per ranking type, and a looping list of rows.
 * Selecting a tab stores its index in the static rankingTypeIndex and requests that list from
 * RankingModel. On success the rows go into the static _rankingDatas, which item views read
 * through GetItemDataByIndex, while the player's own record goes to myRankingItem. Column headings
 * come from TemplateCenter, keyed by the same index cast to TORankingLists, so the toggle order
 * must match that enum.
 */
namespace DalneLio.Px
{
    using System;
    using System.Collections.Generic;

    using UnityEngine;
    using UnityEngine.UI;

    public class RankingRootView : NodeView
    {
        [SerializeField]
        private GameObject foreGround;

        [SerializeField]
        private CanvasGroup backGround;

        [SerializeField]
        private ToggleGroup rankingToggleGroup;

        /// <summary>
        /// The array index of each toggle is cast directly to TORankingLists, so the inspector
        /// order sets which ranking each tab requests.
        /// </summary>
        [Header("队等级、队战力、特工战力、人数、充钻数量")]
        [SerializeField]
        private Toggle[] rankingToggles;

        [SerializeField]
        private GameObject[] rankingToggleNormals;

        public Button CloseButton;

        public Text colum3Text;
        public Text colum4Text;

        public RankingCommonItemView myRankingItem;

        public GameObject _NetWaitObj;
        public GameObject _nullObj;
        public LoopVerticalScrollRect _LoppScrollRect;
        private RankingListItemData _myRankingListItemData;
        public Image _foreBg;
        /// <summary>
        /// Static, so it outlives the window; OnOpen always overwrites it from the open parameter
        /// or with 0.
        /// </summary>
        private static int rankingTypeIndex = 0;

        /// <summary>
        /// Static so row views can read it without a reference to this window; it is replaced
        /// wholesale by each successful request.
        /// </summary>
        private static List<RankingListItemData> _rankingDatas = new List<RankingListItemData>();
        public static RankingListItemData GetItemDataByIndex(int index)
        {
            if (index >= _rankingDatas.Count)
            {
                Debug.LogError("Bug  不应该有这个越界");
                return null;
            }
            return _rankingDatas[index];
        }

        private static RankingRootView _instance;

        /// <summary>
        /// Found lazily with FindObjectOfType and cached until OnDestroy clears it; logs an error
        /// and returns null when no window exists.
        /// </summary>
        public static RankingRootView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(RankingRootView)) as RankingRootView;

                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(RankingRootView) +
                                       " is needed in the scene, but there is none.");
                    }
                }

                return _instance;
            }
        }

        public void OnDestroy()
        {
            _instance = null;
        }

        void Awake()
        {
            _foreBg.sprite = Resources.Load<Sprite>("characer_bommon");
            CloseButton.onClick.AddListener(CloseButtonClick);
        }

        /// <summary>
        /// Calls the change handler directly because a toggle that is already on does not fire
        /// onValueChanged when set on again.
        /// </summary>
        public void InitView()
        {
            rankingToggles[rankingTypeIndex].isOn = true;
            OnMatchPhaseTabToggleChange(true, rankingTypeIndex);
            ShowLabel();
        }

        public void Start()
        {
            for (var i = 0; i < rankingToggles.Length; i++)
            {
                MatchPhaseTabToggleAddListener(rankingToggles[i], i);

            }
        }

        /// <summary>
        /// Taking index as a parameter gives each lambda its own copy; capturing the for-loop
        /// variable directly would give every toggle the same final value.
        /// </summary>
        private void MatchPhaseTabToggleAddListener(Toggle toggleButton, int index)
        {
            toggleButton.onValueChanged.AddListener((isOn) => OnMatchPhaseTabToggleChange(isOn, index));
        }

        /// <summary>
        /// Selecting a tab swaps in its selected graphic, hides its normal state and requests that
        /// list; deselecting reverses the swap.
        /// </summary>
        private void OnMatchPhaseTabToggleChange(bool isOn, int index)
        {
            if (isOn)
            {
                rankingTypeIndex = index;
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
                rankingToggles[index].graphic.gameObject.SetActive(true);
                rankingToggleNormals[index].SetActive(false);
                NetWorkHandler();
            }
            else
            {
                rankingToggles[index].graphic.gameObject.SetActive(false);
                rankingToggleNormals[index].SetActive(true);
            }
        }

        /// <summary>
        /// 显示上面的Label
        /// </summary>
        private void ShowLabel()
        {
            // Throws if RankingInfoDic has no entry for the current type.
            var rankingLists = (com.garratia.trash.TORankingLists)rankingTypeIndex;
            var dic = SingletonBase<TemplateCenter>.Instance.RankingInfoDic;
            colum3Text.text = dic[rankingLists].Info1;
            colum4Text.text = dic[rankingLists].Info2;
        }


        /// <summary>
        /// Stores the response and redraws; _rankingDatas then refers to the list from the
        /// response.
        /// </summary>
        private void InitView(List<RankingListItemData> rankingDatas, RankingListItemData rankingListItemData)
        {
            _rankingDatas = rankingDatas;
            _myRankingListItemData = rankingListItemData;
            UpdataView();
        }

        private void UpdataView()
        {
            // The empty-state object shows only when the list has no rows, and the list is
            // refilled from its first row.
            _nullObj.SetActive(_rankingDatas.Count == 0);
            _LoppScrollRect.totalCount = _rankingDatas.Count;
            _LoppScrollRect.RefillCells(0);
            ShowLabel();
            myRankingItem.InitItemView(_myRankingListItemData);
        }



        private void CloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            if (param != null)
            {
                // The open parameter must be a RankingWindowOpenParam; its SubRankTab becomes the
                // starting tab index.
                rankingTypeIndex = (int)(param as RankingWindowOpenParam).SubRankTab;
            }
            else
            {
                rankingTypeIndex = 0;
            }

            InitView();
            NetWorkHandler();
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, callback);
        }

        /// <summary>
        /// The wait indicator stays up until the response arrives and is hidden for both success
        /// and failure.
        /// </summary>
        private void NetWorkHandler()
        {
            _NetWaitObj.SetActive(true);
            SingletonBase<RankingModel>.Instance.GetRankingList((com.garratia.trash.TORankingLists)rankingTypeIndex, (responseInfo, rankingDatas, rankingData) =>
            {
                _NetWaitObj.SetActive(false);
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    InitView(rankingDatas, rankingData);
                }
                else
                {
                    TipsUtility.WarningTips(responseInfo.Msg);
                }
            });
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
        }

        /// <summary>
        /// Redraws from the cached static data instead of requesting again, and drops any wait
        /// indicator left from a request in flight.
        /// </summary>
        public override void OnReconnected()
        {
            UpdataView();
            _NetWaitObj.SetActive(false);
        }
    }

    /// <summary>
    /// Open parameter that names the ranking tab to start on.
    /// </summary>
    public class RankingWindowOpenParam : INodeViewParam
    {
        public com.garratia.trash.TORankingLists SubRankTab;

        public RankingWindowOpenParam(com.garratia.trash.TORankingLists subRankTab)
        {
            this.SubRankTab = subRankTab;
        }
    }
}

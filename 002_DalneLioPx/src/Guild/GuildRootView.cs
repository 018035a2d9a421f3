/*
 * Lists guilds for a player without one and offers create, search and quick join. The list is a
 * LoopScrollRect paged 20 entries at a time: InitView loads the first page, and InitedNewItem
 * fetches more when the last counted cell is reached or when a page is entered while scrolling
 * upward. A search replaces the shown list with its results and disables the scroll rect, which
 * also stops paging until the return button restores the model's full list. Create and quick join
 * report back through the GuildNodeView, which swaps to the guild home once the player has a
 * guild.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;

namespace DalneLio.Px.Guild
{
    public class GuildRootView : MonoBehaviour
    {
        public Transform UIRoot;
        public static bool isLock;
        [SerializeField]
        private Button createButton;
        [SerializeField]
        private Button searchButton;
        [SerializeField]
        private Button quickJoinButton;
        [SerializeField]
        private LoopScrollRect _loopScrollRect;
        [SerializeField]
        private VerticalLayoutGroup verticalLayoutGroup;
        [SerializeField]
        private RectTransform contentRT;
        [SerializeField]
        private GameObject searchIsNullTipObj;
        [SerializeField]
        private Button returnGuildListButton;
        [SerializeField]
        private GameObject guildItemPrefab;
        public Transform SecondaryParent;
        [HideInInspector]
        public GuildNodeView _nodeView;
        /// <summary>
        /// Holds either the model's guild list or the last search result, whichever was set most
        /// recently.
        /// </summary>
        public List<GuildSummaryData> _SummaryDataList = new List<GuildSummaryData>();
        /// <summary>
        /// Static, so the last index seen is shared by every instance; comparing it with the new
        /// index tells upward scrolling apart from downward.
        /// </summary>
        private static int initItemPreIndex;
        private static GuildRootView _instance;
        public static GuildRootView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(GuildRootView)) as GuildRootView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(GuildRootView) +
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
        public void Awake()
        {
            createButton.onClick.AddListener(CreateButtonClick);
            searchButton.onClick.AddListener(SearchButtonClick);
            quickJoinButton.onClick.AddListener(QuickButtonClick);
            returnGuildListButton.onClick.AddListener(ReturnGuildListButtonClick);
            // Starting at zero cells means nothing is shown until the first page reply sets the
            // count.
            _loopScrollRect.totalCount = 0;
        }
        public void InitView(GuildNodeView nodeView)
        {
            isLock = false;
            _nodeView = nodeView;
            UpdateNetData(true, 0, 20, () =>
            {
                ReInitList(GuildModel.Instance.GuildSummaryDataList);
            });
        }

        private void UpdateNetData(bool dirIsDown, int begin, int length, UnityAction successCallBack)
        {
            GuildModel.Instance.GetGuildList(begin, length, true, (ResponseInfo responseInfo, bool isUpdated, bool isEnd) =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        this._SummaryDataList = GuildModel.Instance.GuildSummaryDataList;
                        if (dirIsDown)
                        {
                            // Going down, an unfinished list is given exactly begin + length
                            // cells. A reply for begin 20 and length 20 yields 40, which makes
                            // cell index 39 the next trigger in InitedNewItem.
                            _loopScrollRect.totalCount = !isEnd ? (begin + length) : _SummaryDataList.Count;
                        }
                        else
                        {
                            // Going up, the count is capped by the entries held: begin 20, length
                            // 20 and 60 entries give 47, and with 45 entries it stays 45.
                            _loopScrollRect.totalCount = !isEnd ? Mathf.Clamp((begin + length + 7), 0, _SummaryDataList.Count) : _SummaryDataList.Count;
                        }
                        successCallBack.SafeInvoke();
                        break;
                    case RequestStatus.CLIENT_FORBIDDEN:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                    default:
                        Debug.LogError("不应该出现这个错误码");
                        break;
                }
            }
            );
        }


        private void ReInitList(List<GuildSummaryData> dataList)
        {
            _SummaryDataList = dataList;
            _loopScrollRect.RefillCells();
        }
        public void InitedNewItem(int idx)
        {
            // A disabled scroll rect marks search mode, where no paging is done.
            if (!_loopScrollRect.enabled)
            {
                return;
            }
            // An index that ends a block of 20 and is lower than the previous one means the view
            // has moved upward into that block; idx 39 after 40 reloads entries 20 to 39.
            if (idx % 20 == 19 && initItemPreIndex > idx && idx != 0)
            {
                _loopScrollRect.StopMovement();
                initItemPreIndex = idx;
                UpdateNetData(false, (Mathf.Clamp(idx - 20 + 1, 0, 100000)), 20, null);
            }
            initItemPreIndex = idx;
            // Reaching the last counted cell halts the scroll's momentum and requests the next 20
            // entries, starting just after that cell.
            if (idx == (_loopScrollRect.totalCount - 1))
            {
                _loopScrollRect.StopMovement();
                UpdateNetData(true, idx + 1, 20, null);
            }
        }

        private void OnDisable()
        {

        }
        private void CreateButtonClick()
        {
            CreateGuildDialog.Craete(SecondaryParent, () =>
            {
                _nodeView.ChangePlayerGuildState();

            });
        }

        private void SearchButtonClick()
        {
            SearchGuildDialog.Craete(SecondaryParent, (searchResult) =>
            {
                returnGuildListButton.gameObject.SetActive(true);
                if (searchResult.Count == 0)
                {
                    searchIsNullTipObj.SetActive(true);
                }
                // The count is set before the refill, so the scroll rect builds one cell per
                // result, and none for an empty search.
                _loopScrollRect.totalCount = searchResult.Count;
                _loopScrollRect.enabled = false;
                ReInitList(searchResult);
            });
        }


        private void QuickButtonClick()
        {
            GuildModel.Instance.GuildFastJoin
            (

                (responseInfo) =>
                {
                    switch (responseInfo.Status)
                    {
                        case RequestStatus.SUCCESS:
                            _nodeView.ChangePlayerGuildState();
                            break;
                        case RequestStatus.CLIENT_FORBIDDEN:
                            TipsUtility.WarningTips(responseInfo.Msg);
                            break;
                        case RequestStatus.GUILD_FAST_JOIN_FAILED:
                            TipsUtility.WarningTips(TxtConst.Instance.GguildFastJoinTips);
                            break;
                        // Being in a guild already also refreshes the window, so it switches to
                        // the guild home.
                        case RequestStatus.IN_GUILD:
                            TipsUtility.WarningTips(TxtConst.Instance.GguildInGuildTips);
                            _nodeView.ChangePlayerGuildState();
                            break;
                        default:
                            Debug.LogError("不应该出现这个错误码");
                            break;
                    }
                }
            );
        }
        private void ReturnGuildListButtonClick()
        {
            returnGuildListButton.gameObject.SetActive(false);
            searchIsNullTipObj.SetActive(false);
            _loopScrollRect.enabled = true;
            // Restores the count from the model's whole list, because the search replaced it with
            // the result count.
            _loopScrollRect.totalCount = GuildModel.Instance.GuildSummaryDataList.Count;
            ReInitList(GuildModel.Instance.GuildSummaryDataList);
        }
        public void OnSpawned()
        {
            transform.localPosition = Vector3.zero;
        }
    }

}

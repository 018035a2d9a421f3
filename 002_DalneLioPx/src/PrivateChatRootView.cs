/*
 * Runs the private-chat panel: a column of contact heads on one side and the selected contact's
 * message list on the other, fed by the shared PrivateChatModel. CreateView spawns the pooled
 * panel and calls an OnOpen overload, which rebuilds the local Channels copy and the head items,
 * then selects a contact. Every selection change goes through _clickEvent into
 * ClickEvent_CallBack, which stores the index and channel, redraws and marks the channel read.
 * Search, send and remove call the model asynchronously and redraw in their callbacks. The global
 * refresh event, subscribed only while the panel is enabled, brings in incoming messages.
 */
namespace DalneLio.Px
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    using UnityEngine;
    using UnityEngine.UI;
    using UnityEngine.Events;
    /// <summary>
    /// 私聊
    /// </summary>
    public class PrivateChatRootView : NodeView
    {
        /// <summary>
        /// Set in Awake; the static GetItemDataByIndex reads the selected channel through it.
        /// </summary>
        public static PrivateChatRootView Instance;

        [SerializeField]
        private Button _closeBtn;
        [SerializeField]
        private Button _sendBtn;
        [SerializeField]
        private Button _removeChatBtn;
        [SerializeField]
        private Button _searchPlayerBtn;

        [SerializeField]
        private InputField _chatInputField;
        [SerializeField]
        private InputField _playerNameInputField;

        [SerializeField]
        private GameObject _headItemPrefab;
        [SerializeField]
        private Transform _headItemParent;

        [SerializeField]
        private GameObject _searchPannel;
        [SerializeField]
        private GameObject _chatPannel;

        [SerializeField]
        private LoopVerticalScrollRect _loopScrollRect;

        [SerializeField]
        private ScrollRect _headScrollRect;

        /// <summary>
        /// Item views are reused across refreshes and are only destroyed in CloseBtn_Click, which
        /// keeps InitView's fresh instantiation from duplicating rows.
        /// </summary>
        private List<PrivateChatObjectHeadItemView> _headItemList = new List<PrivateChatObjectHeadItemView>();
        /// <summary>
        /// The selected channel, or null when a padding entry is selected; null makes UpdateView
        /// show the search panel instead of the chat panel.
        /// </summary>
        [NonSerialized]
        public PrivateChatChannelData _currentPlayer;
        /// <summary>
        /// Position of the selected entry in Channels; it is passed back through _clickEvent
        /// whenever the view reselects after a refresh.
        /// </summary>
        private int _currentSelectIndex;
        /// <summary>
        /// Public selection event; ClickEvent_CallBack is its listener, so invoking it is how any
        /// code changes the selected contact.
        /// </summary>
        public MessageEvent<int, PrivateChatChannelData> _clickEvent = new MessageEvent<int, PrivateChatChannelData>();

        private PrivateChatModel _pcModel;

        /// <summary>
        /// Local copy of the model's channels plus trailing null entries that render as empty head
        /// slots; see UpdateChannelsData.
        /// </summary>
        private List<PrivateChatChannelData> Channels = new List<PrivateChatChannelData>();

        private MuteCheck _muteCheck = new MuteCheck();

        /// <summary>
        /// Awake runs once per pooled instance, so the _clickEvent listener is added only once even
        /// though the panel is spawned and despawned repeatedly.
        /// </summary>
        private void Awake()
        {
            this.GetComponent<Canvas>().worldCamera = Camera.main;
            Instance = this;
            _chatPannel.SetActive(true);
            _clickEvent.AddListener(ClickEvent_CallBack);
        }

        private void Start()
        {
            _closeBtn.onClick.AddListener(CloseBtn_Click);
            _sendBtn.onClick.AddListener(SendBtn_Click);
            _removeChatBtn.onClick.AddListener(RemoveChatBtn_Click);
            _searchPlayerBtn.onClick.AddListener(SearchPlayerBtn_Click);
        }

        /// <summary>
        /// 监听收到新消息的广播
        /// </summary>
        private void OnEnable()
        {
            // Pairing this with OnDisable means a despawned or hidden panel stops reacting to chat
            // refresh broadcasts.
            SingletonBase<GlobalMessage>.Instance.RefreshPrivateChatRelevantUIEvent.AddListener(OnChatRecive);
        }
        /// <summary>
        /// 移除监听
        /// </summary>
        private void OnDisable()
        {
            SingletonBase<GlobalMessage>.Instance.RefreshPrivateChatRelevantUIEvent.RemoveListener(OnChatRecive);
        }

        /// <summary>
        /// Returns the message at index in the selected channel, or null past the end; Instance and
        /// its _currentPlayer must be non-null when called.
        /// </summary>
        public static PrivateChatMsgData GetItemDataByIndex(int index)
        {
            if (index >= Instance._currentPlayer.MsgList.Count)
            {
                return null;
            }
            return Instance._currentPlayer.MsgList[index];
        }

        /// <summary>
        /// 因为头像列表在增加时,需要修改ContentSize的大小
        /// 只有增加的部分需要修改,所以可以单独处理.
        /// </summary>
        private void UpdateHeadListUI()
        {
            // Hide every existing item first so that items beyond the new Channels count stay
            // hidden.
            for (int i = 0; i < _headItemList.Count; i++)
            {
                _headItemList[i].gameObject.SetActive(false);
            }

            // Existing items are re-initialised in place and only indexes beyond the current item
            // count get a new prefab instance, e.g. 4 items and 6 channels creates 2.
            for (int i = 0; i < Channels.Count; i++)
            {
                if (i < _headItemList.Count)
                {
                    _headItemList[i].gameObject.SetActive(true);
                    _headItemList[i].InitItemView(i, Channels[i]);
                    _headItemList[i].gameObject.name = string.Format("itemView_{0}", i);
                    continue;
                }

                var go = GameObject.Instantiate(_headItemPrefab);
                var trans = go.transform;
                trans.SetParent(_headItemParent.transform, false);
                var itemView = trans.GetComponent<PrivateChatObjectHeadItemView>();
                _headItemList.Add(itemView);
                itemView.InitItemView(i, Channels[i]);
                itemView.gameObject.name = string.Format("itemView_{0}", i);
            }

            // The content height is the per-row step times the entry count; with cell height 100,
            // spacing 10 and 6 entries it becomes 660, and the width delta stays 0.
            var contentRT = _headItemParent.GetComponent<RectTransform>();
            var contentLO = _headItemParent.GetComponent<GridLayoutGroup>();
            contentRT.sizeDelta = new Vector2(0, (contentLO.cellSize.y + contentLO.spacing.y) * Channels.Count);
        }

        public int GetFirstNullDataIndex()
        {
            return Channels.FindIndex(item => item == null);
        }

        /// <summary>
        /// Creates one head item per channel without reusing any, so _headItemList must be empty on
        /// entry, as CloseBtn_Click leaves it.
        /// </summary>
        private void InitView()
        {
            for (int i = 0; i < Channels.Count; i++)
            {
                var go = GameObject.Instantiate(_headItemPrefab);
                var trans = go.transform;
                trans.SetParent(_headItemParent.transform, false);
                var itemView = trans.GetComponent<PrivateChatObjectHeadItemView>();
                _headItemList.Add(itemView);
                itemView.gameObject.name = string.Format("itemView_{0}", i);
                itemView.InitItemView(i, Channels[i]);
            }

            //Dotween会影响不同设备的初始化时间, 代码段作用是防止ContentSize高度为0, 初始化高度不正确
            CoroutineUtil.StartMonoCoroutine(SetContentSize());

            // Pushes the selection chosen by OnOpen through the normal selection path so the chat
            // view is drawn and the channel marked read.
            _clickEvent.Invoke(_currentSelectIndex, _currentPlayer);
        }

        /// <summary>
        /// Applies the same size formula as UpdateHeadListUI, but half a second later.
        /// </summary>
        IEnumerator SetContentSize()
        {
            yield return new WaitForSeconds(0.5f);
            var contentRT = _headItemParent.GetComponent<RectTransform>();
            var contentLO = _headItemParent.GetComponent<GridLayoutGroup>();
            contentRT.sizeDelta = new Vector2(0, (contentLO.cellSize.y + contentLO.spacing.y) * Channels.Count);
        }

        /// <summary>
        /// Shows the search panel when nothing is selected; otherwise clears the name field, shows
        /// the chat panel and refills the message list scrolled to the bottom.
        /// </summary>
        private void UpdateView()
        {
            if (_currentPlayer == null)
            {
                _searchPannel.SetActive(true);
                _chatPannel.SetActive(false);
            }
            else
            {
                _playerNameInputField.text = string.Empty;
                _searchPannel.SetActive(false);
                _chatPannel.SetActive(true);
                var datas = _currentPlayer.MsgList.ToArray();
                _loopScrollRect.totalCount = datas.Length;
                // Refill starts at the last message when there are at least two, e.g. 5 messages
                // gives totalCount 5 and refill from index 4; otherwise it starts at 0.
                if (datas.Length - 1 > 0)
                {
                    _loopScrollRect.RefillCells(datas.Length - 1);
                }
                else
                {
                    _loopScrollRect.RefillCells(0);
                }
                // A normalized position of 0 is the bottom of a vertical scroll rect, where the
                // newest message sits.
                _loopScrollRect.verticalNormalizedPosition = 0;
            }
        }

        /// <summary>
        /// Redraws before marking read; a null player only switches to the search panel.
        /// </summary>
        private void ClickEvent_CallBack(int index, PrivateChatChannelData player)
        {
            _currentSelectIndex = index;
            _currentPlayer = player;
            UpdateView();
            if(_currentPlayer != null)
            {
                _currentPlayer.MarkRead();
            }
        }

        /// <summary>
        /// 监听的回掉
        /// </summary>
        public void OnChatRecive(PrivateChatChannelData detailBase, bool isNew)
        {
            // The open conversation is marked read on every broadcast, before deciding what to
            // redraw.
            if (_currentPlayer != null)
            {
                _currentPlayer.MarkRead();
            }

            //下面3种情况 
            //1 不是新增联系人消息
            if (!isNew)
            {
                // A message for the open conversation only needs the message list redrawn; any
                // other channel changes its head item, such as unread state or order, so the head
                // list is rebuilt instead.
                if (detailBase == _currentPlayer)
                {
                    UpdateView();
                }
                else
                {
                    UpdateChannelsData();
                    UpdateHeadListUI();
                }
                return;
            }

            //2 选择的新增联系人是原来存在的
            //3 选择的新增联系人是新增的
            //这两种情况一样, 都是刷新数据,并重新选中当前的Item.
            UpdateChannelsData();
            UpdateHeadListUI();
            // Reselects by the stored index and channel reference, so the selection survives the
            // rebuild as long as that channel is still in the list.
            _clickEvent.Invoke(_currentSelectIndex, _currentPlayer);
        }

        /// <summary>
        /// Rejects an empty name and the player's own nickname before asking the model to search.
        /// </summary>
        private void SearchPlayerBtn_Click()
        {
            if(string.IsNullOrEmpty(_playerNameInputField.text))
            {
                TipsUtility.WarningTips(TxtConst.Instance.TipContentEmpty, this.transform);
                return;
            }

            if(SingletonBase<PlayerModel>.Instance.NickName == _playerNameInputField.text)
            {
                TipsUtility.WarningTips(TxtConst.Instance.PriChatSearchSelfWarningTips, this.transform);
                return;
            }

            // The callback's second argument gives the position of an already existing
            // conversation and is used only in that branch.
            _pcModel.SearchRole(_playerNameInputField.text, (responseInfo, newIndex) =>
            {
                if (responseInfo.Status == RequestStatus.ALREADY_HAS_PRIVATE)
                {
                    _playerNameInputField.text = string.Empty;

                    UpdateChannelsData();
                    UpdateHeadListUI();
                    // Selects the existing conversation at newIndex instead of adding a new one.
                    _currentPlayer = Channels[newIndex];

                    var curIndex = newIndex;
                    // Scrolls the head list toward that entry: with more than 4 entries the
                    // position is 1 - index/(count-4), clamped to 0..1, e.g. 8 entries and index 2
                    // give 0.5; with 4 or fewer it stays at the top.
                    _headScrollRect.verticalNormalizedPosition = Channels.Count > 4
                        ? Mathf.Clamp01(1 - ((float)curIndex) / (float)(Channels.Count - 4)) : 1f;

                    _currentSelectIndex = curIndex;

                    _clickEvent.Invoke(_currentSelectIndex, _currentPlayer);
                }
                else if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    _playerNameInputField.text = string.Empty;

                    UpdateChannelsData();
                    UpdateHeadListUI();
                    // A successful search selects entry 0 and scrolls the head list to its top.
                    _currentPlayer = Channels[0];
                    _currentSelectIndex = 0;
                    _headScrollRect.verticalNormalizedPosition = 1;
                    _clickEvent.Invoke(_currentSelectIndex, _currentPlayer);
                }
                else
                {
                    TipsUtility.WarningTips(TxtConst.Instance.PriChatSearchNoExistTip, this.transform);
                }
            });
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            
        }
        public override void OnClose(UnityAction callback)
        {
            
        }
        

        /// <summary>
        /// After removal the first entry is selected; if the model has no channels left it is a
        /// null pad, so the search panel appears.
        /// </summary>
        private void RemoveChatBtn_Click()
        {
            _pcModel.RemovePrivateChat(_currentPlayer);
            TipsUtility.WarningTips(TxtConst.Instance.PriChatRemoveSuccessTip, this.transform);

            UpdateChannelsData();
            UpdateHeadListUI();
            _headScrollRect.verticalNormalizedPosition = 1.0f;
            _currentPlayer = Channels[0];
            _currentSelectIndex = 0;
            _clickEvent.Invoke(_currentSelectIndex, _currentPlayer);
        }

        private void SendBtn_Click()
        {
            var text = _chatInputField.text;

            if (string.IsNullOrEmpty(text))
            {
                TipsUtility.WarningTips(TxtConst.Instance.TipContentEmpty, this.transform);
                return;
            }
            
             // A non-null result from the mute check is a warning text, and the message is then
             // not sent.
             var mwt = _muteCheck.MuteCheckHandle(
                 new MessageWithTime() { Content = text, TimeStamp = DateTime.Now });
             if (mwt != null)
             {
                 TipsUtility.WarningTips(mwt);
                 return;
             }

            // The chat input is cleared only on success, so the text stays for a retry after a
            // failure.
            _pcModel.SendPrivateChatMsg(_currentPlayer, text, (responseInfo) =>
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    _chatInputField.text = string.Empty;
                    UpdateView();
                }
                else
                {
                    TipsUtility.WarningTips(responseInfo.Msg, this.transform);
                }
            });
        }

        /// <summary>
        /// Tears down the head items and resets the content rect so the next InitView starts from
        /// an empty list, then returns the panel to the pool.
        /// </summary>
        private void CloseBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);

            for (int i = 0; i < _headItemList.Count; i++)
            {
                Destroy(_headItemList[i].gameObject);
            }
            _headItemList.Clear();
            _chatPannel.SetActive(true);

            var contentRT = _headItemParent.GetComponent<RectTransform>();
            contentRT.localPosition = Vector2.zero;
            contentRT.sizeDelta = Vector2.zero;

            _chatInputField.text = string.Empty;
            _playerNameInputField.text = string.Empty;

            PoolController.Despawn(gameObject);
            // Broadcasts with a null channel and false so other listeners of the refresh event can
            // update after the panel closes.
            SingletonBase<GlobalMessage>.Instance.RefreshPrivateChatRelevantUIEvent.Invoke(null, false);
        }

        /// <summary>
        /// When startPlayer is given, a conversation with roleId is added to the model and
        /// selected; otherwise the first entry is selected, which is null when there are no
        /// channels.
        /// </summary>
        private void OnOpen(int roleId, com.garratia.trash.TORoleSummary startPlayer)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // The model reference is fetched lazily on first open and kept across pool reuse.
            if (_pcModel == null)
            {
                _pcModel = SingletonBase<PrivateChatModel>.Instance;
            }
            //如果startPlayer不为空, 就是新增加的
            if (startPlayer != null)
            {
                _pcModel.AddPrivateChat(roleId, startPlayer.Name, startPlayer.Head);
                UpdateChannelsData();
                var newChannel = Channels.Find(player => player != null && player.RoleId == roleId);
                if (newChannel != null)
                {
                    _currentPlayer = newChannel;
                    _currentSelectIndex = 0;
                }
                else
                {
                    Debug.LogError("Error: 是不应该出现找不到的情况！！！");
                    _currentPlayer = Channels[0];
                    _currentSelectIndex = 0;
                }
            }
            else
            {
                UpdateChannelsData();
                _currentPlayer = Channels[0];
                _currentSelectIndex = 0;
            }

            InitView();
        }
        
        /// <summary>
        /// Same as the other overload, but the conversation is always added, using the given name
        /// and head.
        /// </summary>
        private void OnOpen(int roleId, string name, int head)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            if (_pcModel == null)
            {
                _pcModel = SingletonBase<PrivateChatModel>.Instance;
            }
            _pcModel.AddPrivateChat(roleId, name, head);
            UpdateChannelsData();
            var newChannel = Channels.Find(player => player != null && player.RoleId == roleId);
            if (newChannel != null)
            {
                _currentPlayer = newChannel;
                _currentSelectIndex = 0;
            }
            else
            {
                Debug.LogError("Error: 是不应该出现找不到的情况！！！");
                _currentPlayer = Channels[0];
                _currentSelectIndex = 0;
            }

            InitView();
        }

        /// <summary>
        /// 列表中头像为空的Item要保证始终存在,
        /// 如果Channels.Count小于3时, 用头像为空的Item补足到4个
        /// </summary>
        private void UpdateChannelsData()
        {
            // Rebuilds from the model on every call; entries beyond the model's count are null
            // pads, e.g. 2 channels give 2 pads (4 entries), and 5 channels give 1 pad (6
            // entries).
            Channels.Clear();
            Channels.AddRange(_pcModel.Channels);
            if (Channels.Count >= 3)
            {
                Channels.Add(null);
            }
            else
            {
                var channelsCount = Channels.Count;
                for (var i = 0; i < 4 - channelsCount; i++)
                {
                    Channels.Add(null);
                }
            }
        }

        /// <summary>
        /// 重连成功的处理
        /// </summary>
        public void OnReconnected()
        {
            
        }

        /// <summary>
        /// Returns null and shows the unlock error when the private-chat node is locked; with the
        /// default arguments no conversation is added.
        /// </summary>
        internal static Transform CreateView(int roleId = -1, com.garratia.trash.TORoleSummary startPlayer = null)
        {
            var errorMsg = string.Empty;
            var unlockStatus = SingletonBase<UnlockManager>.Instance.GetUnlockStatusWithErrorTips(NodeViewEnum.PrivateChat, out errorMsg);
            if (unlockStatus != NodeViewUnlockStatus.Unlocked)
            {
                TipsUtility.WarningTips(errorMsg);
                return null;
            }

            var inst = PoolController.Spawn("PrivateChatRoot");
            // The panel starts at zero scale after spawning; nothing in this method restores the
            // scale.
            inst.localScale = Vector3.zero;
            inst.SetParent(Singleton<GeneralView>.Instance.transform);
            inst.GetComponent<PrivateChatRootView>().OnOpen(roleId, startPlayer);
            return inst;
        }

        /// <summary>
        /// Overload that opens with a conversation built from a role id, name and head value.
        /// </summary>
        internal static Transform CreateView(int roleId, string name, int head)
        {
            var errorMsg = string.Empty;
            var unlockStatus = SingletonBase<UnlockManager>.Instance.GetUnlockStatusWithErrorTips(NodeViewEnum.PrivateChat, out errorMsg);
            if (unlockStatus != NodeViewUnlockStatus.Unlocked)
            {
                TipsUtility.WarningTips(errorMsg);
                return null;
            }

            var inst = PoolController.Spawn("PrivateChatRoot");
            inst.localScale = Vector3.zero;
            inst.SetParent(Singleton<GeneralView>.Instance.transform);
            inst.GetComponent<PrivateChatRootView>().OnOpen(roleId, name, head);
            return inst;
        }
    }
}

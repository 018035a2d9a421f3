/*
 * Keeps a scrolling list of chat messages in containerRT, spawning pooled message items and
 * setting the container's height itself. The height comes from item heights, layout spacing and
 * the layout group's top padding. A ChatMiniView on this object makes every item "MsgItemMini".
 * Otherwise the full-window layout picks a prefab per message by sender, spawns each item into
 * containerTempRt and moves it into containerRT once its height is known at end of frame. Single
 * messages grow the container and may trim the oldest one past MaxItemCount. Grouped messages
 * arrive one per frame and keep IsLoading set until the last is placed, while the instant path
 * builds seven per frame and sizes the container once at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.zenvovex.chat.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Home
{
    public class ScrollViewRefresher : MonoBehaviour
    {
        /// <summary>
        /// Batch size for CoAddGroupItemInstantly, which yields a frame after creating the items at
        /// index 7, 14, 21 and so on.
        /// </summary>
        private const int LoadNumPerFrame = 7;

        public Action InitAction;
        public int MaxItemCount;
        [SerializeField] private RectTransform containerRT;
        [SerializeField] private RectTransform containerTempRt;
        [SerializeField] private ChatScrollController scrollbar;
        [SerializeField] private GameObject _maskBG;

        /// <summary>
        /// Read in Awake; while it is null, CalculateAndResetContentContainerSize does nothing.
        /// </summary>
        private HorizontalOrVerticalLayoutGroup _layoutGroup;
        /// <summary>
        /// Top padding of the layout group, used as the container height when empty and as the base
        /// of every height sum.
        /// </summary>
        private float _bottomFixedHeight;

        private string _itemPrefabName = string.Empty;

        private int _currentItemCount;
        private float _nextItemPos;
        private bool _autoScroll;

        /// <summary>
        /// Null until IsFullWindow is first read; it then caches whether a ChatFullView sits on
        /// this object.
        /// </summary>
        private bool? _isFullWindow;

        public int GetCurrentItemCount
        {
            get { return _currentItemCount; }
        }

        public RectTransform GetContainerTR
        {
            get { return containerRT; }
        }

        public bool IsFullWindow
        {
            get
            {
                if (_isFullWindow != null)
                    return (bool)_isFullWindow;
                _isFullWindow = GetComponent<ChatFullView>() != null;
                return (bool)_isFullWindow;
            }
        }

        /// <summary>
        /// 判断是否加载完毕  很重要！！
        /// </summary>
        public bool IsLoading { get; private set; }


        #region MonoBehavior

        void Awake()
        {
            SetItemPrefabName();
            FixedContainerSizeIfPaddingTopWhenTheElementCannotAutoBeSmall();
        }

        IEnumerator Start()
        {
            yield return null; // 等待到awake执行完毕
            yield return new WaitForEndOfFrame();
            // Clears without the pool, destroying whatever children the container holds, before
            // InitAction fills it.
            CleanContainer(false);
            if (InitAction != null)
                InitAction();
        } 

        #endregion

        #region API

        public void AddAnItem(TKChannel chan, ChatDetailBaseData msg, bool clearOld = false, bool autoScrollToNewest = true, int msgIndex = -1)
        {
            if (clearOld)
                CleanContainer(true);
            // Even when autoScrollToNewest is false, _autoScroll becomes true if the scroll view
            // is already at its start.
            SetIsNeedAutoScroll(autoScrollToNewest);

            Transform spawnTF = InitAnItem(chan, msg);
            // Resizing only runs while the Home or Guild node view is current; otherwise the item
            // is spawned and counted, but the container is neither resized nor trimmed.
            if (Singleton<GeneralView>.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Home || 
                Singleton<GeneralView>.Instance.GetCurrentNodeView().ViewEnum == NodeViewEnum.Guild)
            {
                // msgIndex -1 marks a single new message; any other value is the message's
                // position in a group from CoAddGroupItem.
                if (msgIndex == -1)
                    CoroutineUtil.StartMonoCoroutine(CoRefreshContainer(spawnTF));
                else
                    CoroutineUtil.StartMonoCoroutine(CoRefreshContainer(spawnTF, msgIndex));
            }    
        }

        public void AddGroupItem(TKChannel chan, IList<ChatDetailBaseData> groupOfMsg, bool clearOld = false, bool autoScrollToNewest = true)
        {
            // An empty group clears the container through the pool and leaves IsLoading unchanged.
            if (groupOfMsg.Count <= 0)
            {
                CleanContainer();
                return;
            }

            IsLoading = true;
            StartCoroutine(CoAddGroupItem(chan, groupOfMsg, clearOld, autoScrollToNewest));
        }
        
        private IEnumerator CoAddGroupItem(TKChannel chan, IList<ChatDetailBaseData> groupOfMsg, bool clearOld = false, bool autoScrollToNewest = true)
        {
            if (clearOld)
                CleanContainer(true);

            // Stored so CoRefreshContainer(tr, index) can tell which item is the last of the
            // group.
            _msgCount = groupOfMsg.Count;
            for (int i = 0; i < _msgCount; i++)
            {
                // Only the last message passes the caller's auto-scroll choice; all earlier ones
                // pass false.
                if (i != groupOfMsg.Count - 1)
                    AddAnItem(chan, groupOfMsg[i], false, false, i);
                else
                    AddAnItem(chan, groupOfMsg[i], false, autoScrollToNewest, i);
                yield return null;
            }
        }

        public void AddGroupItemInstantly(TKChannel chan, IList<ChatDetailBaseData> groupOfMsg, bool clearOld = false)
        {
            if (clearOld)
                CleanContainer(true);
            // Unlike AddGroupItem, this path changes neither IsLoading nor _autoScroll.
            StartCoroutine(CoAddGroupItemInstantly(chan, groupOfMsg));
        }

        public void CalculateAndResetContentContainerSize()
        {
            if (_layoutGroup == null)
                return;

            // Height is the top padding plus every child's preferred height plus one spacing
            // between each pair, so each child needs a LayoutElement. Example: three children of
            // 100 with spacing 10 and padding 20 give 20 + 300 + 20 = 340. With no children, the
            // spacing term subtracts one spacing.
            float height = _bottomFixedHeight;
            for (int i = 0; i < containerRT.childCount; i++)
            {
                float h = containerRT.GetChild(i).GetComponent<LayoutElement>().preferredHeight;
                height += h;
            }
            height += _layoutGroup.spacing * (containerRT.childCount - 1);

            ResetContainerRectSize(height: height);
        }

        public void ScrollToStart()
        {
            scrollbar.ScrollToStart(0.3f);
        } 

        #endregion

        #region private

        private Transform InitAnItem(TKChannel chan, ChatDetailBaseData msg)
        {
            // A mini view keeps "MsgItemMini" for every message. Any other value is replaced per
            // message with the full-window prefab for own or others' messages.
            if (!_itemPrefabName.Equals("MsgItemMini"))
            {
                if (ChatManager.IsMyMessage(msg, true))
                    _itemPrefabName = "MsgItemFullMe";
                else
                    _itemPrefabName = "MsgItemFullOther";
            }
            var spawnTF = SpawnAnItem(_itemPrefabName);
            var item = spawnTF.GetComponent<IInitializable<ChatDetailBaseData, TKChannel>>();
            item.Init(chan, msg);
            return spawnTF;
        }

        private IEnumerator CoAddGroupItemInstantly(TKChannel chan, IList<ChatDetailBaseData> groupOfMsg)
        {
            for (int i = 0; i < groupOfMsg.Count; i++)
            {
                var itemTF = InitAnItem(chan, groupOfMsg[i]);
                // In the full window the item goes straight into containerRT instead of waiting in
                // containerTempRt.
                if (IsFullWindow)
                    itemTF.SetParent(containerRT, false);
                // The mask is shown while the batches load and hidden once sizing is done.
                if (i != 0 && i % LoadNumPerFrame == 0)
                {
                    if (_maskBG != null && !_maskBG.activeSelf)
                        _maskBG.SetActive(true);
                    yield return null;
                }
            }

            // Waits for the end of frame and one more frame before heights are summed.
            yield return new WaitForEndOfFrame();
            yield return null;
            CalculateAndResetContentContainerSize();
            scrollbar.ScrollToStart(0);
            if (_maskBG != null && _maskBG.activeSelf)
                _maskBG.SetActive(false);
        }

        private void SetItemPrefabName()
        {
            if (GetComponent<ChatMiniView>() != null)
                _itemPrefabName = "MsgItemMini";
            else if (GetComponent<ChatFullView>() != null)
                _itemPrefabName = "MsgItemFullOther";
        }

        public void CleanContainer(bool usePool = true)
        {
            // The pooled branch always takes child 0 and relies on each Despawn detaching it from
            // containerRT.
            if (usePool)
            {
                while (containerRT.childCount > 0)
                {
                    PoolController.Despawn(containerRT.GetChild(0).gameObject);
                }
            }
            else
            {
                containerRT.gameObject.RemoveAllChildren();
            }
            _nextItemPos = 0;
            _currentItemCount = 0;
            // An emptied container shrinks back to the top padding height.
            ResetContainerRectSize(height: _bottomFixedHeight);
        }

        private void SetIsNeedAutoScroll(bool autoScroll)
        {
            if (autoScroll)
                _autoScroll = true;
            else
                _autoScroll = scrollbar.IsAtStart();
        }

        private Transform SpawnAnItem(string prefabName)
        {
            var spawnTF = PoolController.Spawn(prefabName);
            // Full-window items wait in containerTempRt until CoRefreshContainer has read their
            // height.
            if (IsFullWindow)
                spawnTF.SetParent(containerTempRt, false);
            else
                spawnTF.SetParent(containerRT, false);
            // Copies the container's layer onto the spawned item.
            spawnTF.gameObject.layer = containerRT.gameObject.layer;
            // The count only rises here and is reset by CleanContainer.
            _currentItemCount++;

            return spawnTF;
        }

        private IEnumerator CoRefreshContainer(Transform tr)
        {
            // Waits for the end of frame before the new item's height is read.
            yield return new WaitForEndOfFrame();
            var itemRT = tr as RectTransform;
            var itemHeight = GetHeight(itemRT);
            if (IsFullWindow)
            {
                itemRT.SetParent(containerRT, false);
                // Sets x to 0 and lowers y by the item height plus one spacing.
                containerRT.anchoredPosition -= new Vector2(containerRT.anchoredPosition.x, itemHeight + _layoutGroup.spacing);
            }
            // Grows the container by one item plus one spacing; for example, container 300, item
            // 80 and spacing 10 give 390.
            var tartgetContainerHeight = itemHeight + GetHeight(containerRT) + _layoutGroup.spacing;
            ResetContainerRectSize(height: tartgetContainerHeight);

            if (_autoScroll)
                scrollbar.ScrollToStart(0.3f);
            // Once more items have been spawned than MaxItemCount, the oldest is removed after a
            // delay.
            if (_currentItemCount > MaxItemCount)
                CoroutineUtil.StartMonoCoroutine(DestroyOldestMessage());
        }

        private int _msgCount;

        private float _firstMsgHeight;

        private IEnumerator CoRefreshContainer(Transform tr, int index)
        {
            // The first item of a group resets the scroll position and sets a fixed height of
            // 7500, which stands until the last item computes the exact size.
            if (index == 0)
            {
                containerRT.anchoredPosition = new Vector2(containerRT.anchoredPosition.x, 0);
                ResetContainerRectSize(height: 7500);
            }

            yield return new WaitForEndOfFrame();
            var itemRT = tr as RectTransform;
            var itemHeight = GetHeight(itemRT);
            itemRT.SetParent(containerRT, false);
            // Each item moves to the front, so a group A, B, C ends up ordered C, B, A in the
            // container.
            itemRT.SetAsFirstSibling();

            // The last item of the group sets the real height and clears IsLoading.
            if (index == _msgCount - 1)
            {
                CalculateAndResetContentContainerSize();
                IsLoading = false;
            }
        }

        private float GetHeight(RectTransform rt)
        {
            // Without a LayoutElement, or when its preferred height is zero, the rect height is
            // used.
            var h = TryGetLayoutElementPreferredHeight(rt);
            if (h == 0)
                h = rt.rect.height;
            return h;
        }

        private float TryGetLayoutElementPreferredHeight(RectTransform rt)
        {
            var le = rt.GetComponent<LayoutElement>();
            if (le == null)
                return 0;
            
            var h = le.preferredHeight;
            // Full-window items never count as shorter than
            // ChatFullItemView.OriginPreferredHeight.
            if (IsFullWindow && h < ChatFullItemView.OriginPreferredHeight)
                h = ChatFullItemView.OriginPreferredHeight;
            return h;
        }

        private void ResetContainerRectSize(float width = -1, float height = -1)
        {
            // Passing -1 for either argument keeps that dimension of the current sizeDelta.
            if (width == -1)
            {
                var v = containerRT.sizeDelta;
                width = v.x;
            }
            if (height == -1)
                height = containerRT.sizeDelta.y;
            
            containerRT.sizeDelta = new Vector2(width, height);
        }

        private IEnumerator DestroyOldestMessage()
        {
            // The delay equals the 0.3 second scroll duration used in CoRefreshContainer.
            yield return new WaitForSeconds(0.3f);
            // Child 0 is treated as the oldest message, and the container shrinks by its height
            // plus one spacing.
            var old = containerRT.GetChild(0) as RectTransform;
            var tartgetContainerHeight = GetHeight(containerRT) - GetHeight(old) - _layoutGroup.spacing;
            PoolController.Despawn(old);
            
            ResetContainerRectSize(height: tartgetContainerHeight);
        }

        #endregion

        private void FixedContainerSizeIfPaddingTopWhenTheElementCannotAutoBeSmall()
        {
            // containerRT must carry a HorizontalOrVerticalLayoutGroup.
            _layoutGroup = containerRT.GetComponent<HorizontalOrVerticalLayoutGroup>();
            _bottomFixedHeight = _layoutGroup.padding.top;
        }
    }
}

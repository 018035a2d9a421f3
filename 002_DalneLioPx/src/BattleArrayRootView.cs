/*
 * Implements the lineup editing screen. OnOpen reads a BattleArrayParam with one hero id per slot
 * (negative means empty), the maximum count and a network callback, then InitView wires every slot
 * anchor and fills the item views. During a drag, StartHandle records the start slot and
 * DragUpdate moves that item with the pointer. EnterNewItem previews a swap between the start slot
 * and the hovered slot by reparenting items, and EndHandle commits the previewed order into
 * itemViews. On close, the current id order is compared with origInts; a changed order is sent
 * through the network callback and the screen closes only after success. itemViews and
 * ItemViewViewsItemsView are index-aligned and assumed to be the same length.
 */
using DalneLio.Px;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// Carries the open arguments: HeroIdList holds one id per slot, and NetHandleUnityAction takes
    /// the new id list plus a callback for the server response.
    /// </summary>
    public class BattleArrayParam : INodeViewParam
    {
        public List<int> HeroIdList;
        public int MaxNum;
        public UnityAction<List<int>, UnityAction<ResponseInfo>> NetHandleUnityAction;

        public BattleArrayParam(List<int> heroIdList, int maxNum, UnityAction<List<int>, UnityAction<ResponseInfo>> netHandleUnityAction)
        {
            HeroIdList = heroIdList;
            MaxNum = maxNum;
            NetHandleUnityAction = netHandleUnityAction;
        }
    }

    public class BattleArrayRootView : NodeView
    {
        //排列之后的候选列表
        private List<BattleArrayItemView> itemViewsTemp = new List<BattleArrayItemView>();

        public Button _CloseButton;
        public Button _ConfirmButton;
        public Canvas _Canvas;
        public Text _NumText;

        /// <summary>
        /// One anchor per slot; after init and after each drop, itemViews[i] sits under
        /// ItemViewViewsItemsView[i].
        /// </summary>
        public BattleArrayPosItemView[] ItemViewViewsItemsView;
        public List<BattleArrayItemView> itemViews;
        /// <summary>
        /// Id order last known to be saved; it is replaced after a successful save and used to
        /// detect changes on close.
        /// </summary>
        private List<int> origInts;
        int maxNum;
        // 开始挪动的 item 的索引
        private int startPos = -1;

        // 目前进入的 item  的 索引
        private int activityPos = -1;

        /// <summary>
        /// Index of the currently pressed item, or -1 when none is pressed.
        /// </summary>
        private int downIndex = -1;

        //服务器交互
        private UnityAction<List<int>, UnityAction<ResponseInfo>> netHandleUnityAction;

        List<HeroModel> heroModels = new List<HeroModel>();

        // Use this for initialization
        void Awake()
        {
            _CloseButton.onClick.AddListener(CloseButton_Click);
            _ConfirmButton.onClick.AddListener(CloseButton_Click);
        }

        void ConfirmButton_Click() {
            // 请求服务器 save 数据
            List<int> result = GetNewHeroIds();
            // On success, NetHandleUnityAction makes the current order the new baseline, so a
            // later close sees no change.
            netHandleUnityAction.SafeInvoke(result, NetHandleUnityAction);
        }

        private void CloseButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);

            //更改过数据了
            bool isChanged = false;
            List<int> result = GetNewHeroIds();
            // Only origInts.Count entries are compared; e.g. orig [3,-1,5] against [5,-1,3]
            // differs at index 0 and triggers a save.
            for (int i = 0; i < origInts.Count; i++) {
                if (origInts[i] != result[i]) {
                    isChanged = true;break;
                }
            }
            if (isChanged) {
                // The close is deferred to the success response; on failure a message is shown and
                // the screen stays open.
                netHandleUnityAction.SafeInvoke(result, NetHandleCloseUnityAction);
            }
            else {
                CloseHnadle();
            }
            
        }

        private void InitView() {
            for (int i = 0; i < ItemViewViewsItemsView.Length; i++)
            {
                ItemViewViewsItemsView[i].InitView(i,
                    DragUpdate, EnterNewItem, EndHandle, StartHandle,DownHandle,UpHandle);
            }

            int heroNums = 0;
            // 填写文本
            for (int i = 0; i < itemViews.Count; i++) {
                HeroModel heroModel;
                // A negative id gives a null model and an empty item; e.g. [7,-1,2] counts 2
                // heroes for the count text.
                if (origInts[i] >= 0)
                {
                    heroNums++;
                    heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(origInts[i]);
                }
                else
                {
                    heroModel = null;
                }
                heroModels.Add(heroModel);

                itemViews[i].InitItemView(i, heroModel, ItemViewViewsItemsView[i].transform);
            }

            _NumText.text = string.Format(TxtConst.Instance.BattleArrayNums, heroNums,maxNum);
        }


        void UpHandle() {
            // Restores the size that DownHandle enlarged.
            itemViews[downIndex].transform.localScale = Vector3.one;
            downIndex = -1;
        }

        void DownHandle(int index) {
            downIndex = index;
            // The pressed item grows to 1.2x until release.
            itemViews[index].transform.localScale = Vector3.one *1.2f;
        }


        void DragUpdate()
        {
            Vector2 result;

            // The mouse position is turned into a canvas-local point through the canvas camera,
            // then TransformPoint turns it back into world space to place the dragged item; the
            // item moves only if the conversion succeeds.
            bool isSuccess = RectTransformUtility.ScreenPointToLocalPointInRectangle(
                     _Canvas.transform as RectTransform,
                     Input.mousePosition,
                    _Canvas.worldCamera,
                    out result);

            if (isSuccess)
            {
                itemViews[startPos].transform.position = _Canvas.transform.TransformPoint(result);
            }
        }

        //进入新的数据位置
        void EnterNewItem(int index)
        {
            //若果这是个新的位置
            if(index!= activityPos) {
                // The preview is rebuilt from itemViews rather than the previous preview, so each
                // hover is one fresh swap from the drag-start order, never a cumulative one. E.g.
                // A B C D dragged from slot 0: hovering slot 2 gives C B A D, then slot 3 gives D
                // B C A, and hovering slot 0 again gives the original order.
                activityPos = index;
                //排序
                itemViewsTemp.Clear();

                for (int i = 0; i < itemViews.Count; i++) {
                    if (i == startPos)
                    {
                        itemViewsTemp.Add(itemViews[activityPos]);
                    }
                    else if (i == activityPos)
                    {
                        itemViewsTemp.Add(itemViews[startPos]);
                    }
                    else
                    {
                        itemViewsTemp.Add(itemViews[i]);
                    }
                }
                // Every item is reparented to its previewed anchor, and only the hovered anchor is
                // highlighted.
                for (int i = 0; i < ItemViewViewsItemsView.Length; i++)
                {
                    ItemViewViewsItemsView[i].SetActivity(i == activityPos);
                    itemViewsTemp[i].SetPosition(ItemViewViewsItemsView[i].transform);
                }
            }
            Debug.Log("进入了 item " + index);
        }

        void StartHandle(int index) {
            // Seeding the preview with the current order means a drop without any enter keeps the
            // order unchanged.
            startPos = index; 
            itemViewsTemp.Clear();
            itemViewsTemp.AddRange(itemViews);
            for (int i = 0; i < ItemViewViewsItemsView.Length; i++)
            {
                ItemViewViewsItemsView[i].StartHandle();
            }

            // Dims the dragged item; EndHandle restores it.
            itemViews[index].SetTypeState(false);
        }

        /// <summary>
        /// itemViewsTemp is filled with the current order at drag start and reordered by each
        /// enter during this drag.
        /// </summary>
        void EndHandle() {
            // 结束了
            itemViews[startPos].SetTypeState(true);
            // Commits the preview slot by slot and snaps each item to its anchor's origin, because
            // the dragged item was moved by world position.
            for (int i = 0; i < ItemViewViewsItemsView.Length; i++) {
                itemViews[i] = itemViewsTemp[i];
                itemViews[i].EndHanle();
                ItemViewViewsItemsView[i].EndHandle();
            }
            // Resetting both indices makes the first enter of the next drag count as a new
            // position.
            startPos = -1;
            activityPos = -1;
            GetNewHeroIds();
        }

        /// <summary>
        /// Ids in slot order, with -1 for empty slots.
        /// </summary>
        private List<int> GetNewHeroIds() {
            List<int> result = new List<int>();
            for (int i = 0; i < itemViews.Count; i++) {
                result.Add(itemViews[i].GetID());
                Debug.Log( "id: "+ itemViews[i].GetID());
            }
            return result;
        }


        public override void OnOpen(UnityAction callback, INodeViewParam param)
        {
            // A null parameter logs, pauses the editor player and leaves the view unbuilt.
            if (param == null) {
                Debug.Log(" 阵容界面OnOpen  参数不能为空 ！");
                Debug.Break();
                return;
            }
            BattleArrayParam battleArrayParam = param as BattleArrayParam;
            maxNum = battleArrayParam.MaxNum;
            // Keeps the caller's list instance until a successful save replaces it with a fresh
            // list.
            origInts = battleArrayParam.HeroIdList;
            netHandleUnityAction = battleArrayParam.NetHandleUnityAction;

            InitView();
            // Signals the opener only after the view is built.
            callback.SafeInvoke();
        }

        void NetHandleUnityAction(ResponseInfo responseInfo)
        {
            if (responseInfo.Status == RequestStatus.SUCCESS)
            {
                TipsUtility.WarningTips(TxtConst.Instance.BattleArraySaveSuccessTip);
                // The saved order becomes the baseline for the change check on close.
                origInts = GetNewHeroIds();
            }
            else
            {
                TipsUtility.WarningTips(responseInfo.Msg);
            }
        }

        void NetHandleCloseUnityAction(ResponseInfo responseInfo) {
            if (responseInfo.Status == RequestStatus.SUCCESS)
            {
                TipsUtility.WarningTips(TxtConst.Instance.BattleArraySaveSuccessTip, ScrollerManager.Instance.transform);
                CloseHnadle();
            }
            else {
                TipsUtility.WarningTips(responseInfo.Msg);
            }

        }

        void CloseHnadle() {
            // Destroys every spawned role before the view closes.
            for (int i = 0; i < itemViews.Count; i++)
            {
                itemViews[i].Close();
            }
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public override void OnClose(UnityAction callback)
        {
            callback.SafeInvoke();
        }
    }
}

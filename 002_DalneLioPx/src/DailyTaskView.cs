/*
 * Shows a two-tab task panel: tab 0 lists daily tasks from DailyTaskModel and tab 1 lists story
 * tasks from StotyTaskModel, both through one recycling LoopVerticalScrollRect. The selected tab
 * lives in the static currentShowType, and the static lists with GetItemDataByIndex let list cells
 * fetch their rows by index without a reference to the view. OnOpen subscribes to global messages,
 * plays the entry animation and then pulls daily task data. PullDatas applies the tab through
 * ChangeShowType, which calls UpdateView to reload the data and refill the cells. OnClose
 * unsubscribes and plays the exit animation, and OnResume and OnHide reuse OnOpen and OnClose.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class DailyTaskView : NodeView
    {
        /// <summary>
        /// Recycling list whose totalCount is set from the current tab's list before RefillCells;
        /// its cells read their rows through GetItemDataByIndex.
        /// </summary>
        public LoopVerticalScrollRect _LoppScrollRect;

        [SerializeField]
        RectTransform _front;

        [SerializeField]
        RectTransform _window;

        [SerializeField]
        GameObject _loadingTip;

        [SerializeField]
        GameObject _NullTipObj;

        [SerializeField]
        CanvasGroup _backGround;

        [SerializeField]
        Button BtClose;

        [SerializeField]
        GameObject _dailyTaskItemAddRoot;

        [SerializeField]
        GameObject _dailyTaskItemPrefab;

        [SerializeField]
        RectTransform _listRoot;

        List<DailyTaskItemView> _dailyTaskItems;

        int _listRootCellSize = 220;

        float _initScrollRectSizeY;

        RankingListItemData _myRankingListItemData;

        /// <summary>
        /// Tab buttons indexed by show type: OpenLabelBts[i] shows only for the selected tab and
        /// CloseLabelBts[i] for every other tab, so both arrays line up with tab numbers 0 and 1.
        /// </summary>
        public Button[] OpenLabelBts;
        public Button[] CloseLabelBts;
        /// <summary>
        /// UpdateLockRedDot reads indexes 0 and 1 of LockObjs and RedDotObjs, so each needs at
        /// least two entries.
        /// </summary>
        public GameObject[] LockObjs;
        public GameObject[] RedDotObjs;

        /// <summary>
        /// 0 selects daily tasks and any other value selects story tasks; being static, it outlives
        /// this instance and is read by GetItemDataByIndex.
        /// </summary>
        public static int currentShowType = 0;

        /// <summary>
        /// UpdateView points this at the model's own list rather than a copy, so later model
        /// changes show through it.
        /// </summary>
        private static List<BaseGetableData> AllDailyTaskDataList = new List<BaseGetableData>();

        /// <summary>
        /// Rebuilt by ResetStoryDate as a filtered, sorted copy of the model's story task array.
        /// </summary>
        private static List<StoryTaskData> StoryTask = new List<StoryTaskData>();

        /// <summary>
        /// Returns the row for a cell index from whichever list the current tab uses; an index at
        /// or past the end logs an error and yields null, and callers must pass a non-negative
        /// index.
        /// </summary>
        public static object GetItemDataByIndex(int index)
        {
            if (currentShowType == 0)
            {
                if (index >= AllDailyTaskDataList.Count)
                {
                    Debug.LogError("Bug  不应该有这个越界");
                    return null;
                }
                else
                {
                    return AllDailyTaskDataList[index];
                }
            }
            else
            {
                if (index >= StoryTask.Count)
                {
                    Debug.LogError("Bug  不应该有这个越界");
                    return null;
                }
                else
                {
                    return StoryTask[index];
                }
            }
        }

        static DailyTaskView _instance;
        /// <summary>
        /// Finds the view in the scene on first use and caches it, logging an error and returning
        /// null when there is none; OnDestroy clears the cache so the next access searches again.
        /// </summary>
        public static DailyTaskView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(DailyTaskView)) as DailyTaskView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(DailyTaskView) + " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }


        /// <summary>
        /// Switching to the daily tab is refused with the unlock manager's reason text while daily
        /// tasks are locked, but the story tab can always be chosen. The click sound plays even
        /// when the switch is refused.
        /// </summary>
        public void ChangeShowType(int showType)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);

            string reason;
            bool isUnlock = SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.DailyTask, out reason);
            if (showType == 0 && !isUnlock)
            {
                TipsUtility.WarningTips(reason);
                return;
            }
            currentShowType = showType;
            _setLabelView(showType);
            UpdateView();
        }

        /// <summary>
        /// Null slots in the model array are dropped before sorting, so the list holds only real
        /// tasks in the order set by StoryTaskData's own comparison.
        /// </summary>
        private void ResetStoryDate()
        {
            StoryTask.Clear();
            StoryTaskData[] Tasks = SingletonBase<StotyTaskModel>.Instance.StoryTask;
            for (int i = 0; i < Tasks.Length; i++)
            {
                if (Tasks[i] != null)
                {
                    StoryTask.Add(Tasks[i]);
                }
            }
            StoryTask.Sort();
        }

        private void _setLabelView(int openType)
        {
            for (int i = 0; i < OpenLabelBts.Length; i++)
            {
                OpenLabelBts[i].gameObject.SetActive(i == openType);
            }

            for (int i = 0; i < CloseLabelBts.Length; i++)
            {
                CloseLabelBts[i].gameObject.SetActive(!(i == openType));
            }
        }

        /// <summary>
        /// The cell count must be set before RefillCells so the scroll rect builds the right number
        /// of rows; a count of zero shows the empty-state tip.
        /// </summary>
        public void UpdateView()
        {
            if (currentShowType == 0)
            {
                AllDailyTaskDataList = SingletonBase<DailyTaskModel>.Instance.AllDailyTaskDataList;
                _LoppScrollRect.totalCount = AllDailyTaskDataList.Count;
            }
            else
            {
                ResetStoryDate();
                _LoppScrollRect.totalCount = StoryTask.Count;
            }
            _NullTipObj.SetActive(_LoppScrollRect.totalCount == 0);
            _LoppScrollRect.RefillCells();
            UpdateLockRedDot();
        }

        /// <summary>
        /// Index 0 is the daily tab and index 1 the story tab. The daily lock shows while locked
        /// and its red dot only when unlocked; the story tab never shows a lock and its red dot
        /// follows the story model.
        /// </summary>
        private void UpdateLockRedDot()
        {
            bool isUnlock = SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.DailyTask);

            LockObjs[0].SetActive(!isUnlock);
            LockObjs[1].SetActive(false);

            if (isUnlock)
            {
                RedDotObjs[0].SetActive(SingletonBase<DailyTaskModel>.Instance.DailyTaskRedDot);
            }
            else
            {
                RedDotObjs[0].SetActive(false);
            }
            RedDotObjs[1].SetActive(SingletonBase<StotyTaskModel>.Instance.StoryTaskRedDot);
        }

        void Awake()
        {
            // Gives the canvas the main camera as its world camera; the object must carry a Canvas
            // component.
            gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
        }

        public void OnDestroy()
        {
            // Clears the static cache so Instance does not keep returning a destroyed view.
            _instance = null;
        }


        public void OnBtClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        /// <summary>
        /// The loading tip stays up until PullDatas runs. The pull starts only after the entry
        /// animation ends, and the tab is chosen now so PullDatas opens the story tab when daily
        /// tasks are locked.
        /// </summary>
        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            _loadingTip.SetActive(true);

            SingletonBase<GlobalMessage>.Instance.PlayerActivityPulled.AddListener(OnReconnectPullFinish);
            SingletonBase<GlobalMessage>.Instance.PurchasedGold.AddListener(OnTopUIPurchase);
            SingletonBase<GlobalMessage>.Instance.PurchasedPopcorn.AddListener(OnTopUIPurchase);

            AnimationUtility.AnimaBGfdFGrise(_front.gameObject, _backGround, Vector3.zero, () =>
            {
                callback();
                SingletonBase<DailyTaskModel>.Instance.DailyTaskPull(PullDatas);
            });


            bool isUnlock = SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.DailyTask);

            if (!isUnlock)
            {
                currentShowType = 1;
            }
            else
            {
                currentShowType = 0;
            }
        }

        /// <summary>
        /// A gold or popcorn purchase reloads daily tasks without the window slide-in that
        /// PullDatas plays.
        /// </summary>
        void OnTopUIPurchase()
        {
            SingletonBase<DailyTaskModel>.Instance.DailyTaskPull(RefreshDatas);
        }

        /// <summary>
        /// On failure nothing changes, including the loading tip.
        /// </summary>
        void RefreshDatas(bool isSuccess, string msg)
        {
            if (isSuccess)
            {
                _loadingTip.SetActive(false);
                AllDailyTaskDataList = SingletonBase<DailyTaskModel>.Instance.AllDailyTaskDataList;
                UpdateView();
            }
        }



        /// <summary>
        /// Hides the loading tip whether or not the pull worked. On success it reapplies the chosen
        /// tab, then slides the window from y 1135 to 0 over 0.3 seconds and only then enables the
        /// close button.
        /// </summary>
        void PullDatas(bool isSuccess, string msg)
        {
            _loadingTip.SetActive(false);

            if (isSuccess)
            {
                AllDailyTaskDataList = SingletonBase<DailyTaskModel>.Instance.AllDailyTaskDataList;
                ChangeShowType(currentShowType);
                _window.transform.localPosition = new Vector3(0, 1135f);
                _window.DOLocalMoveY(0, 0.3f).OnComplete(() =>
                {
                    BtClose.interactable = true;
                }).SetEase(Ease.Linear);
            }
        }

        /// <summary>
        /// Destroy takes effect at the end of the frame, so childCount stays stable while this loop
        /// clears the list root. The close button is disabled and the purchase listeners removed
        /// only once the exit animation ends.
        /// </summary>
        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            SingletonBase<GlobalMessage>.Instance.PlayerActivityPulled.RemoveListener(OnReconnectPullFinish);
            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }

            AnimationUtility.AnimaBGfdFGdecraece(_window.gameObject, _backGround, () =>
            {
                BtClose.interactable = false;
                callback();
                SingletonBase<GlobalMessage>.Instance.PurchasedGold.RemoveListener(OnTopUIPurchase);
                SingletonBase<GlobalMessage>.Instance.PurchasedPopcorn.RemoveListener(OnTopUIPurchase);
            });
        }

        /// <summary>
        /// Resuming repeats the full open sequence, including subscribing again and pulling fresh
        /// data.
        /// </summary>
        public override void OnResume(UnityEngine.Events.UnityAction callback)
        {
            OnOpen(callback);
        }

        public override void OnHide(UnityEngine.Events.UnityAction callback)
        {
            OnClose(callback);
        }

        /// <summary>
        /// After a reconnect the daily tasks are pulled again, with the loading tip shown until
        /// PullDatas runs.
        /// </summary>
        void OnReconnectPullFinish()
        {
            _loadingTip.SetActive(true);

            SingletonBase<DailyTaskModel>.Instance.DailyTaskPull(PullDatas);
        }
    }
}

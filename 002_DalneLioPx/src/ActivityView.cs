/*
 * Shows the activity window: a scrolling column of tab buttons and one detail panel for the
 * selected tab. Opening subscribes to the pulled-activity message and plays the open animation,
 * then requests the activity list. When that request returns, the list is rebuilt from the general
 * type infos loaded in Awake plus each new activity reported as open; a tab is then chosen, its
 * detail prefab is instantiated, and the window slides in. The chosen tab id lives in
 * _openParamId, which OnOpen sets and OnGroupSelect overwrites. Closing unsubscribes and destroys
 * the buttons, so a later open or reconnect pull builds them again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq;
using DalneLio.Px;
using DalneLio.Px.Item;
using Random = UnityEngine.Random;
using DalneLio.Px.Net;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class ActivityView : NodeView
    {
        [SerializeField]
        private RectTransform _front = null;
        [SerializeField]
        private RectTransform _window = null;
        [SerializeField]
        private CanvasGroup _backGround = null;
        [SerializeField]
        private Button BtClose = null;
        [SerializeField]
        private GameObject _loadingTip = null;
        [SerializeField]
        private GameObject _pointerObj = null;
        [SerializeField]
        GameObject _detailAddRoot = null;
        [SerializeField]
        GameObject _activityGroupPrefab = null;
        [SerializeField]
        GameObject[] _activityGroupDetailsPrefab = null;
        [SerializeField]
        GridLayoutGroup _listRoot = null;
        [SerializeField]
        ScrollRect _scrollRect = null;

        /// <summary>
        /// Buttons in list order; OnGroupSelect and GetSelectIndex match against it by button id,
        /// so it is rebuilt together with the child objects.
        /// </summary>
        List<ActivityGroupBt> _groupBts = null;
        GameObject _detailShowNow = null;
        /// <summary>
        /// Height of the list rect as laid out in the scene, cached on the first rebuild so later
        /// rebuilds start from it instead of from an already grown height.
        /// </summary>
        float _initScrollRectSizeY =0f;

        List<ActivityTypeInfoTemplate> _activityTypeInfos = null;

        /// <summary>
        /// Id of the tab to open: -1 asks OnActivityPullFinish to pick one, and any other value is
        /// matched against general type ids first, then against new-activity button ids.
        /// </summary>
        private int _openParamId = 0;

        /// <summary>
        /// Number of open new activities added in the last rebuild; it feeds the list height.
        /// </summary>
        private int _newActivityCount = 0;

        public Transform _bg;

        private static ActivityView _instance;

        /// <summary>
        /// Falls back to a scene search when no instance has registered itself yet, and logs an
        /// error and returns null if none exists.
        /// </summary>
        public static ActivityView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(ActivityView)) as ActivityView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(ActivityView) +
                            " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }

        void Awake()
        {
            Utils.UGUIFitWithScreen(_bg);
            // Awake registers this object as the instance, and OnDestroy clears it again.
            _instance = this;
            gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
            // Type infos are loaded once here and reused by every rebuild; Sort uses the
            // template's own default comparison, so tab order follows it.
            _activityTypeInfos = SingletonBase<ActivityModel>.Instance.GetTypeInfoListByCategoryId(17, true);
			
			//添加排序功能
			_activityTypeInfos.Sort();
        }

        private void AddActivityItems()
        {
            // Unity removes destroyed objects only at the end of the frame, so walking childCount
            // with GetChild(i) still visits each old button.
            _groupBts = new List<ActivityGroupBt>();

            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }

            AddGeneralActivityItems();
            AddNewActivityItems();

            //活动列表大小控制
            float totalHeight = _listRoot.cellSize.y * (_activityTypeInfos.Count + _newActivityCount + 2);
            // The height reserves one cell per general type info and per open new activity, plus
            // two extra cells. For example, a 100-unit cell with 5 type infos and 1 new activity
            // gives 800. A type that is skipped below is still counted.
            RectTransform rect = _listRoot.GetComponent<RectTransform>();
            if (_initScrollRectSizeY == 0)
            {
                _initScrollRectSizeY = rect.sizeDelta.y;
            }
            // Resetting to the cached height first lets the list shrink again when there are fewer
            // buttons than on an earlier pull; it grows only when the rows need more room.
            rect.sizeDelta = new Vector2(rect.sizeDelta.x, _initScrollRectSizeY);
            if (totalHeight > rect.sizeDelta.y)
            {
                rect.sizeDelta = new Vector2(rect.sizeDelta.x, totalHeight);
                // The content is also shifted far down; the final scroll spot is set afterwards
                // through verticalNormalizedPosition in OnActivityPullFinish.
                rect.localPosition = new Vector3(rect.localPosition.x, -10000);
            }
        }

        private void AddGeneralActivityItems()
        {
            for (int i = 0; i < _activityTypeInfos.Count; ++i)
            {
                //关联奖励活动的隐藏判断
				//隐藏链接按钮
                if (_activityTypeInfos[i].TypeId == 502)
                {
                    // Type 502 gets no button once the social account is bound and its binding
                    // reward has been collected.
                    if (SingletonBase<SocialModel>.Instance.IsBinding&&
                     SingletonBase<SocialModel>.Instance.IsBindingRewardGotten)
                    {
                        continue;
                    }
                }
                
                var typeInfo = _activityTypeInfos[i];
                Debug.Log("加载中" + typeInfo.TypeId + " " + typeInfo.PrefabId);
                var bt = AddActivityGroupBt();
                bt.InitWithTypeInfo(typeInfo, false, OnGroupSelect);
            }
        }

        private void AddNewActivityItems()
        {
            // The counter is reset on each rebuild so repeated pulls do not add up.
            _newActivityCount = 0;
            for (int i = 0; i < SingletonBase<TemplateCenter>.Instance.NewActivityTypeInfos.Count; ++i)
            {
                var typeInfo = SingletonBase<TemplateCenter>.Instance.NewActivityTypeInfos[i];
                // Only new activities that the activity manager reports as open get a button; the
                // rest are left out of both the list and the count.
                if (ActivityManagerModel.Instance.IsActivityOpen((NewActivitys)typeInfo.TypeId))
                {
                    _newActivityCount++;
                    Debug.Log("加载中" + typeInfo.TypeId + " " + typeInfo.PrefabId);
                    var bt = AddActivityGroupBt();
                    bt.InitWithNewActivityTypeInfo(typeInfo, OnGroupSelect);
                }
            }
        }

        private ActivityGroupBt AddActivityGroupBt()
        {
            GameObject bt = Utils.AddChild(_listRoot.gameObject, _activityGroupPrefab);
            var bs = bt.GetComponent<ActivityGroupBt>();
            _groupBts.Add(bs);

            //刷新排版
            _listRoot.CalculateLayoutInputVertical();

            // The grid layout is recalculated after each added button, before the button is
            // returned for initialisation.
            return bs;
        }

        public void PullActivitys()
        {
            // Every pull ends in OnActivityPullFinish, which rebuilds the whole list, reselects a
            // tab and replays the slide-in.
            SingletonBase<ActivityModel>.Instance.PullActivityList(OnActivityPullFinish);
        }

        public void RefreshDots()
        {
            for (int i = 0; i < _groupBts.Count; ++i)
            {
                _groupBts[i].RefreshDot();
            }
        }

        public static void NetRefreshDots(UnityAction callBack)
        {
            // Pulls the list without rebuilding the window, refreshes the buttons' dots through
            // the current instance, warns with the returned text on failure, and calls the
            // callback in both outcomes.
            SingletonBase<ActivityModel>.Instance.PullActivityList((isSuccsess, tips) =>
            {
                Instance.RefreshDots();
                if (!isSuccsess)
                {
                    TipsUtility.WarningTips(tips);
                }
                callBack.SafeInvoke();
            });
        }

        void OnActivityPullFinish(bool isSuccess, string msg)
        {
            // The list is rebuilt whether or not the pull succeeded, from the type infos cached in
            // Awake.
            AddActivityItems();

            // With no requested tab, the first general type with a red dot is opened, or the first
            // general type when none has one; this and the fallback below require the general list
            // to hold at least one entry.
            if (_openParamId < 0)
            {
                _openParamId = _activityTypeInfos[0].TypeId;
                for (int i = 0; i < _activityTypeInfos.Count; ++i)
                {

                    if (SingletonBase<ActivityModel>.Instance.GetRedDot(_activityTypeInfos[i].TypeId))
                    {
                        _openParamId = _activityTypeInfos[i].TypeId;
                        break;
                    }
                }
            }

            //打开
            var type = _activityTypeInfos.Find(info => info.TypeId == _openParamId);
            // A new activity's tab is found by its button's id (its type id plus 1000); only open ones have a button.
            var newActivityBt = _groupBts.Find(bt => bt.BtnType == ActivityGroupBtType.New && bt.GetBtnId() == _openParamId);
            // A match in the general list wins over a new-activity button with the same id; with
            // neither, the first general type is opened.
            if (type != null)
            {
                OnGroupSelect(_openParamId, type.PrefabId);
            }
            else if (newActivityBt != null)
            {
                OnGroupSelect(_openParamId, newActivityBt.PrefabId);
            }
            else
            {
                OnGroupSelect(_activityTypeInfos[0].TypeId, _activityTypeInfos[0].PrefabId);
            }

            // The window starts 1135 units up and slides to 0 over 0.3 s. The close button becomes
            // clickable only when the slide ends, and OnClose disables it again.
            _window.transform.localPosition = new Vector3(0, 1135);
            _window.DOLocalMoveY(0, 0.3f).OnComplete(()=> { BtClose.interactable=true; }).SetEase(Ease.Linear);
            _loadingTip.SetActive(false);

            // Scrolls toward the chosen tab: index 0 gives 1, the top. With 10 buttons and index
            // 2, the value is 1 - 2 / 3.7, about 0.46. The pointer shows only when there are more
            // than 7 buttons.
            _scrollRect.verticalNormalizedPosition = 1 - GetSelectIndex(_openParamId) * 1f / (_groupBts.Count - 6.3f);
            _pointerObj.SetActive(_groupBts.Count > 7);

        }

        public void ShowActivityWithTypeID(int openTypeId)
        {
            // Only general type ids are looked up here; any other id, including a new activity's,
            // opens the first general type.
            var type = _activityTypeInfos.Find(info => info.TypeId == openTypeId);
            if (type != null)
            {
                OnGroupSelect(openTypeId, type.PrefabId);
            }
            else
            {
                //通知类型不符
                OnGroupSelect(_activityTypeInfos[0].TypeId, _activityTypeInfos[0].PrefabId);
            }
        }

        int GetSelectIndex(int id)
        {
            // Returns 0 when no button has the id, the same as for the first button.
            int index = 0;
            for (int j = 0; j < _groupBts.Count; ++j)
            {
                if (_groupBts[j].GetBtnId() == id)
                {
                    index = j;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// The id is matched against each button's id, and prefabId picks the detail prefab. The
        /// matching button is highlighted and supplies the data id, and the others are reset. With
        /// no match, the data id stays -1 and the detail view receives that.
        /// </summary>
        void OnGroupSelect(int id, int prefabId)
        {
            _openParamId = id;
            int index = 0;
            int dataId = -1;
            for (int i = 0; i < _groupBts.Count; ++i)
            {
                if (_groupBts[i].GetBtnId() == id)
                {
                    _groupBts[i].SetSelected();
                    index = i;
                    dataId = _groupBts[i].GetDataId();
                }
                else
                {
                    _groupBts[i].Reset();
                }
            }

            // Only one detail panel exists at a time; the previous one is destroyed before the new
            // one is added.
            if (_detailShowNow != null)
            {
                Destroy(_detailShowNow);
            }

            GameObject prefab = GetActivityGroupDetailsPrefabByPrefabId(prefabId);

            _detailShowNow = Utils.AddChild(_detailAddRoot, prefab);
            _detailShowNow.transform.localPosition = Vector3.zero;
            // The detail prefab is expected to carry a BaseActivityView subclass; without one, the
            // case is only logged and the panel gets no data.
            var view = _detailShowNow.GetComponent<BaseActivityView>();
            if (view != null)
            {
                view.RefreshDataByTypeId(dataId);
            }
            else
            {
                Debug.LogError(_detailShowNow.name + "NOT!!!! Inited from base");
            }
        }

        public GameObject GetActivityGroupDetailsPrefabByPrefabId(int prefabId)
        {
            // Prefabs are matched by object name, so prefab id 7 finds the one named
            // Activity_Group_7; with no match, null is returned.
            for (int i = 0; i < _activityGroupDetailsPrefab.Length; ++i)
            {
                //prefab name是id
                if (_activityGroupDetailsPrefab[i].name.Equals("Activity_Group_" + prefabId))
                {
                    return _activityGroupDetailsPrefab[i];
                }
            }

            return null;
        }

        public void OnDestroy()
        {
            // Clearing the static field lets Instance search the scene again for a later view.
            _instance = null;
        }

        #region 按钮事件
        public void OnBtClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }
        #endregion

        #region 打开关闭动画

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            _openParamId = -1;
            //设置打开请求
            if (param != null)
            {
                // A param must be an ActivityViewOpenParam, or the cast throws; without one, -1
                // stays and the pull result picks the tab.
                _openParamId = ((ActivityViewOpenParam)param).ActivityId;
            }

            _loadingTip.SetActive(true);

            // The listener rebuilds the list after a reconnect pull; OnClose removes it, so each
            // open and close pair leaves no extra subscription.
            SingletonBase<GlobalMessage>.Instance.PlayerActivityPulled.AddListener(OnReconnectPullFinish);

            var cg = _backGround;
            // The callback runs, and the pull starts, only after the open animation completes.
            AnimationUtility.AnimaBGfdFGrise(_front.gameObject, cg, Vector3.zero, () =>
            {
                callback();
				//拉取活动请求
				PullActivitys();
            });
           
        }

        public override void OnClose(UnityAction callback)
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
            });

        }
        //301 数据重连场景
        private void OnReconnectPullFinish()
        {
            // Shows the loading tip and pulls again, which rebuilds the list when the result
            // arrives.
            _loadingTip.SetActive(true);
            PullActivitys();
        }

        public static ActivityViewOpenParam CreateParam(int id)
        {
            return new ActivityViewOpenParam(id);
        }

        public override void OnResume(UnityAction callback)
        {
            // Resuming passes no param, so the tab is chosen again by red dot rather than being
            // the one last shown.
            OnOpen(callback);
        }

        public override void OnHide(UnityAction callback)
        {
            // Hiding takes the same path as closing, including unsubscribing and destroying the
            // buttons.
            OnClose(callback);
        }
        #endregion
    }

}

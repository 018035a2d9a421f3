/*
 * Drives one act node in the story view. On every enable it reads the act's record from
 * StoryManagerModel by hard flag, mode and act index. From that record it sets the first-reward
 * chest and picks a locked, current or done state, which in turn chooses the Spine animation, the
 * star row and the lock overlays. Awake builds two Spine children in code, a chest animation and a
 * "new" marker, before Init first needs them. Chest taps and mouse releases both pass
 * CheckClickEventSafe first.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;
using Spine.Unity;
using DalneLio.Px.Item;
using System.Collections.Generic;
namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ StoryActButton ")]
	public class StoryActButton : MonoBehaviour
	{
        public int ModeIndex;//从0开始
        public bool IsHard;//true 代表是困难
        public int ActIndex;//从0开始
        public EasyAnimationBase ChestEasyAni;
        public EasyAnimationBase NewEasyAni;
        /// <summary>
        /// Init copies this from the act data, so OpenChest and OnMouseUp only send a valid id
        /// after the first enable.
        /// </summary>
        [HideInInspector]
        public int ActId;
        public GameObject _functionLockObj;
        public GameObject _preChessBox;
        /// <summary>
        /// _chest is child 0 and _star is child 1 of this object, so the hierarchy order must stay
        /// as it is.
        /// </summary>
        GameObject _chest;
        GameObject _star;
        BoxCollider2D _chestCollider2D;
        /// <summary>
        /// Set while a reward request is pending, so repeated chest taps send only one request. The
        /// reward callback clears it whether the request succeeded or failed.
        /// </summary>
        bool _isGetting = false;
        /// <summary>
        /// The member names double as Spine animation names through Enum.GetName, so renaming one
        /// changes which animation plays.
        /// </summary>
        public enum ActState
        {
            locked, current, done
        }
        public ActState State;
        public SkeletonAnimation Spine;
        public Action ClickCallback;
        [SerializeField]
        private GameObject _storyXinshouClickObj;
        [SerializeField]
        private GameObject _storyHandClickObj;
        /// <summary>
        /// Unity calls Reset when the component is added or reset in the editor. It fetches this
        /// object's SkeletonAnimation and shows the locked animation.
        /// </summary>
        public void Reset()
        {
            State = ActState.locked;
            this.Spine = GetComponent<SkeletonAnimation>();
            Spine.AnimationName = System.Enum.GetName(typeof(ActState), State);
        }
        public void Awake()
        {
            _chest = transform.GetChild(0).gameObject;
            _star = transform.GetChild(1).gameObject;
            AddChestAni();
            //为小宝箱添加上到新动画
            AddNewAni();
            _chest.GetComponent<Button>().onClick.AddListener(OpenChest);
            var rect = _chest.GetComponent<RectTransform>();
            // Scales the chest button's rect by 1.4 on both axes, so 100 by 80 becomes 140 by 112,
            // and the area that takes clicks grows with it.
            rect.sizeDelta = new Vector2(rect.sizeDelta.x * 1.4f, rect.sizeDelta.y * 1.4f);
        }
        private void OnDisable()
        {

        }
        #region 添加动画
        //未解锁到已解锁 用来播放spine动画
        void AddChestAni()
        {
            // The button image stays but becomes fully transparent, so the Spine chest is what
            // shows while the button still takes clicks.
            _chest.GetComponent<Image>().color = new Color(0, 0, 0, 0);
            GameObject gObj = new GameObject("ani");

            SkeletonAnimation ani = gObj.AddComponent<SkeletonAnimation>();

            EasyAnimationSpineFabe chestEasyAni = gObj.AddComponent<EasyAnimationSpineFabe>();
            chestEasyAni.BeginAlpha = 1;
            chestEasyAni.EndAlpha = 0;
            chestEasyAni.Spine = ani;
            ChestEasyAni = chestEasyAni;
            ani.transform.SetParent(_chest.transform);
            ani.transform.localPosition = new Vector3(0, -50);
            ani.transform.localScale = Vector3.one;
            ani.skeletonDataAsset = Resources.Load<SkeletonDataAsset>("Chest/skeleton_SkeletonData");
            ani.Reset();
            ani.state.SetAnimation(0, "animation", true);

            var set = ani.gameObject.AddComponent<SetMaterialRenderQueue>();
            set.RenderSortingLayerName = "mainUI";
            // Both code-built animations use the mainUI sorting layer and render queue 3002. The
            // component's Reset runs as a coroutine on this behaviour.
            set.RenderQueueValue = 3002;
            set.IsShared = true;
            StartCoroutine(set.Reset());
        }
        //自己的独立的alphaAni 只有添加了  alpha才会和可操作性关联一下
        void AddNewAni()
        {
            _chest.GetComponent<Image>().color = new Color(0, 0, 0, 0);
            GameObject gObj = new GameObject("new");
            SkeletonAnimation ani = gObj.AddComponent<SkeletonAnimation>();
            EasyAnimationSpineFabe easyAni = gObj.AddComponent<EasyAnimationSpineFabe>();
            easyAni.BeginAlpha = 1;
            easyAni.EndAlpha = 0;
            easyAni.Spine = ani;
            this.NewEasyAni = easyAni;
            ani.transform.SetParent(_chest.transform.parent);
            // The marker is parented to this object and placed 40 units right of and 50 below the
            // star group. A star group at (10, 20) puts it at (50, -30).
            ani.transform.localPosition = new Vector3(_star.transform.localPosition.x + 40, _star.transform.localPosition.y -50);
            ani.transform.localScale = Vector3.one;
            ani.skeletonDataAsset = Resources.Load<SkeletonDataAsset>("new_spine/new_SkeletonData");
            ani.Reset();
            ani.state.SetAnimation(0, "new1", true);
            //为动画设置 层级
            var set = ani.gameObject.AddComponent<SetMaterialRenderQueue>();
            set.RenderSortingLayerName = "mainUI";
            set.RenderQueueValue = 3002;
            set.IsShared = true;
            StartCoroutine(set.Reset());
        }
        #endregion
        public void OnEnable()
        {
            Init();
        }
        /// <summary>
        /// Child i of the star group gets the gold sprite when i + 1 &lt;= star, and silver
        /// otherwise. With three children and star 2 the row is gold, gold, silver; star 0 gives
        /// all silver.
        /// </summary>
        void SetStar(int star)
        {
            for (int i = 0; i < _star.transform.childCount; i++)
            {
                if (i + 1 <= star)
                {
                    _star.transform.GetChild(i).GetComponent<Image>().sprite = StoryMainView.Instance.StarGold;
                }
                else
                {
                    _star.transform.GetChild(i).GetComponent<Image>().sprite = StoryMainView.Instance.StarSilvery;
                }
            }
        }
        void OpenChest()
        {
            if (!CheckClickEventSafe())
            {
                return;
            }
            if (!_isGetting)
            {
                _isGetting = true;
                SingletonBase<StoryManagerModel>.Instance.GetStoryReward(ActId, OnGetStoryReward);
            }
        }
        /// <summary>
        /// Returns false when an active StoryActView, SweepRewardWindowView, RewardWindowView or
        /// PurchaseCoinPopcornView is anywhere under the root of GeneralView's hierarchy.
        /// GetComponentInChildren skips inactive objects by default, so a hidden window does not
        /// block input.
        /// </summary>
        public static bool CheckClickEventSafe()
        {
            Debug.LogError("点击主线的碰撞提");
            var root = Singleton<GeneralView>.Instance.transform.root;
            if (root.GetComponentInChildren<StoryActView>() != null)
            {
                return false;
            }
            if (root.GetComponentInChildren<SweepRewardWindowView>() != null)
            {
                return false;
            }
            if (root.GetComponentInChildren<RewardWindowView>() != null)
            {
                return false;
            }
            if (root.GetComponentInChildren<PurchaseCoinPopcornView>() != null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// On failure the chest stays and the message is ignored, so the player can tap again.
        /// </summary>
        void OnGetStoryReward(bool isSuccess, List<ItemModel> items, string msg)
        {
            _isGetting = false;
            if (isSuccess)
            {
                StoryMainView.Instance.ShowAwardWindow(items, Const.FirstAwardWindowTitle);
                _chest.SetActive(false);
            }
        }
        public void Init()
        {
            // Both guide objects are hidden first. ShowxinshouHeadSpine turns them back on only
            // when its conditions hold.
            if (_storyXinshouClickObj)
            {
                _storyXinshouClickObj.SetActive(false);
            }
            if (_storyHandClickObj)
            {
                _storyHandClickObj.SetActive(false);
            }

            var data = !IsHard ? SingletonBase<StoryManagerModel>.Instance.NormalModels[ModeIndex].Acts[ActIndex] : SingletonBase<StoryManagerModel>.Instance.HardModels[ModeIndex].Acts[ActIndex];
            // The chest shows only for a passed act whose first reward has not been collected yet.
            if (data.Passed && data.HaveFirstReward && !data.GotReward)
            {
                _chest.SetActive(true);
            }
            else
            {
                _chest.SetActive(false);
            }
            ActId = data.Id;
            // Passed counts only together with Unlock, so a passed act that is not unlocked falls
            // to locked. The "new" marker plays only for the current act.
            if (data.Unlock && data.Passed)
            {
                State = ActState.done;
                NewEasyAni.GetComponent<SkeletonAnimation>().enabled = false;
            }
            else if (data.Unlock)
            {
                State = ActState.current;
                NewEasyAni.GetComponent<SkeletonAnimation>().enabled = true;
                ShowxinshouHeadSpine();
            }
            else
            {
                State = ActState.locked;
                NewEasyAni.GetComponent<SkeletonAnimation>().enabled = false;
            }
            if (State.Equals(ActState.done))
            {
                _star.SetActive(true);
                SetStar(data.GetStarSum());
            }
            else
            {
                _star.SetActive(false);
            }

            Spine.AnimationName = System.Enum.GetName(typeof(ActState), State);
            if (_preChessBox)
            {
                // The preview box shows for locked or current acts that carry a first reward.
                _preChessBox.SetActive((State == ActState.locked || State == ActState.current) && data.HaveFirstReward);
            }

            // When a function lock object is assigned, it overrides the preview box. Locked and
            // current acts show the lock and hide the box, and done acts hide the lock.
            if (_functionLockObj)
            {
                if (State == ActState.locked || State == ActState.current)
                {
                    _functionLockObj.SetActive(true);
                    if (_preChessBox)
                        _preChessBox.SetActive(false);
                }
                else
                {
                    _functionLockObj.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Called only for the current act, it works in two stages. Until the last act of normal
        /// mode 0 is passed, and once that mode's first act is passed, it shows both the click
        /// effect and the hand unless GameEventCenter is running. After mode 0 and until the last
        /// act of mode 1 is passed, it shows only the click effect. While mode 0 is unfinished the
        /// second stage returns early, so the two stages never both act.
        /// </summary>
        private  void ShowxinshouHeadSpine()
        {
            if (!IsPassSession0())
            {

                if (!IsPassSession0Act0())
                {
                    return;
                }

                if (!Singleton<GameEventCenter>.Instance.IsRunning())
                {
                    if (_storyXinshouClickObj)
                    {
                        _storyXinshouClickObj.SetActive(true);
                    }
                    else
                    {
                        // Built on first need from a Resources prefab at the chest's position and
                        // kept in the field, so later calls only reactivate it. StoryMainView is
                        // then told which object is current.
                        _storyXinshouClickObj = Utils.AddChild(gameObject, Resources.Load<GameObject>("Story/clickHandSkeletonAnimation"));
                        _storyXinshouClickObj.transform.localPosition = _chest.transform.localPosition;
                    }
                    StoryMainView.Instance._currentXinshowObj = _storyXinshouClickObj;

                    if (_storyHandClickObj)
                    {
                        _storyHandClickObj.SetActive(true);
                    }
                    else
                    {
                        _storyHandClickObj = Utils.AddChild(gameObject, Resources.Load<GameObject>("Story/littleHandSkeletonAnimation"));
                        _storyHandClickObj.transform.localPosition = _chest.transform.localPosition;
                    }
                    StoryMainView.Instance._currentHandObj = _storyHandClickObj;
                }
                else
                {
                    if (_storyXinshouClickObj)
                    {
                        _storyXinshouClickObj.SetActive(false);
                    }
                    if (_storyHandClickObj)
                    {
                        _storyHandClickObj.SetActive(false);
                    }
                }
            }

            if (!IsPassSession1())
            {

                if (!IsPassSession0())
                {
                    return;
                }
                if (!Singleton<GameEventCenter>.Instance.IsRunning())
                {
                    if (_storyXinshouClickObj)
                    {
                        _storyXinshouClickObj.SetActive(true);
                    }
                    else
                    {
                        _storyXinshouClickObj = Utils.AddChild(gameObject, Resources.Load<GameObject>("Story/clickHandSkeletonAnimation"));
                        _storyXinshouClickObj.transform.localPosition = _chest.transform.localPosition;
                    }
                    StoryMainView.Instance._currentXinshowObj = _storyXinshouClickObj;
                }
                else
                {
                    if (_storyXinshouClickObj)
                    {
                        _storyXinshouClickObj.SetActive(false);
                    }
                }
            }
        }
        /// <summary>
        /// True once hard mode 0 act 0 is passed and while normal mode 4 act 0 is not. It indexes
        /// the fifth normal mode, so at least five must exist.
        /// </summary>
        public static bool IsxinshowState()
        {
            return SingletonBase<StoryManagerModel>.Instance.HardModels[0].Acts[0].Passed && !SingletonBase<StoryManagerModel>.Instance.NormalModels[4].Acts[0].Passed;
        }

        /// <summary>
        /// A mode counts as passed when its last act, at Acts.Length - 1, is passed. IsPassSession1
        /// applies the same rule to mode 1.
        /// </summary>
        public static bool IsPassSession0()
        {
            return SingletonBase<StoryManagerModel>.Instance.NormalModels[0].Acts[SingletonBase<StoryManagerModel>.Instance.NormalModels[0].Acts.Length - 1].Passed;
        }

        public static bool IsPassSession1()
        {
            return SingletonBase<StoryManagerModel>.Instance.NormalModels[1].Acts[SingletonBase<StoryManagerModel>.Instance.NormalModels[1].Acts.Length - 1].Passed;
        }

        public static bool IsPassSession0Act0()
        {
            return SingletonBase<StoryManagerModel>.Instance.NormalModels[0].Acts[0].Passed;
        }

        /// <summary>
        /// Unity calls this when a mouse press on this object's collider is released. After the
        /// popup check it runs ClickCallback and then hands the act id and state to StoryMainView.
        /// </summary>
        public void OnMouseUp()
        {
            if (!CheckClickEventSafe())
            {
                return;
            }
            ClickCallback.SafeInvoke();
            StoryMainView.Instance.OnActButtonClick(ActId, State);
        }
	}
}

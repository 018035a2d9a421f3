/*
 * Shows a panel of five challenge entries and opens the matching node view through GeneralView
 * when an entry's join button is clicked. Each entry is a ChallengeBattleJoinItemView found above
 * its join button. Start wires the buttons, loads shared banner sprites and initialises three
 * entries. It also hides the clone and dungeon entries and orders all five by unlock level. OnOpen
 * plays the opening animation, then refreshes every entry's lock and red-dot state and starts
 * listening for troop changes; OnClose stops listening once the closing animation ends. A looping
 * fade on the page signal runs while the component is enabled.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Home
{
    [AddComponentMenu("DalneLio/Px/ ChallengeBattleJoinView ")]
    public class ChallengeBattleJoinView : NodeView
    {
        /// <summary>
        /// Cached result of the scene search in Instance; OnDestroy clears it so the next access
        /// searches again.
        /// </summary>
        private static ChallengeBattleJoinView _instance;
        public static ChallengeBattleJoinView Instance
        {
            get
            {
                if (_instance != null)
                    return _instance;
                // Found lazily on first access; when the scene has none, an error is logged, null
                // is returned and the search repeats on every later access.
                _instance = GameObject.FindObjectOfType(typeof(ChallengeBattleJoinView))
                    as ChallengeBattleJoinView;
                if (_instance == null)
                {
                    Debug.LogError("An _instance of " + typeof(ChallengeBattleJoinView) + " is needed in the " +
                        "scene, but there is none.");
                }
                return _instance;
            }
        }

        [SerializeField] private RectTransform _front;
        [SerializeField] private RectTransform _window;
        [SerializeField] private CanvasGroup _backGround;

        [SerializeField] private Button BtClose;

        /// <summary>
        /// Both arrays receive the same sprite per index, so _hotImages2 needs at least as many
        /// elements as _hotImages.
        /// </summary>
        [SerializeField] private Image[] _hotImages;
        [SerializeField] private Image[] _hotImages2;

        [SerializeField] private Button _noEndChallengeJoinButton;
        [SerializeField] private Button _cloneBattleJoinButton;
        [SerializeField] private Button _dungeonJoinButton;
        [SerializeField] private Button _missionJoinButton;
        [SerializeField] private Button _legendaryChallengeJoinButton;

        [SerializeField] public GameObject ContentGameObject;

        [SerializeField] private CanvasGroup _pageSignalCG;
        private Tweener _signalTweener;

        /// <summary>
        /// Each of the five item properties finds the nearest ChallengeBattleJoinItemView on its
        /// button's own object or ancestors, inactive ones included, and caches it. Each join
        /// button must therefore sit under such a view.
        /// </summary>
        private ChallengeBattleJoinItemView _noEndItem;
        private ChallengeBattleJoinItemView NoEndItem
        {
            get
            {
                if (_noEndItem == null)
                {
                    _noEndItem = _noEndChallengeJoinButton
                        .GetComponentsInParent<ChallengeBattleJoinItemView>(true)[0];
                }
                return _noEndItem;
            }
        }

        private ChallengeBattleJoinItemView _cloneItem;
        private ChallengeBattleJoinItemView CloneItem
        {
            get
            {
                if (_cloneItem == null)
                {
                    _cloneItem = _cloneBattleJoinButton
                        .GetComponentsInParent<ChallengeBattleJoinItemView>(true)[0];
                }
                return _cloneItem;
            }
        }

        private ChallengeBattleJoinItemView _dungeonItem;
        private ChallengeBattleJoinItemView DungeonItem
        {
            get
            {
                if (_dungeonItem == null)
                {
                    _dungeonItem = _dungeonJoinButton
                        .GetComponentsInParent<ChallengeBattleJoinItemView>(true)[0];
                }
                return _dungeonItem;
            }
        }

        private ChallengeBattleJoinItemView _missionItem;
        private ChallengeBattleJoinItemView MissionItem
        {
            get
            {
                if (_missionItem == null)
                {
                    _missionItem = _missionJoinButton
                        .GetComponentsInParent<ChallengeBattleJoinItemView>(true)[0];
                }
                return _missionItem;
            }
        }

        private ChallengeBattleJoinItemView _legendaryChallengeItem;
        private ChallengeBattleJoinItemView LegendaryChallengeItem
        {
            get
            {
                if (_legendaryChallengeItem == null)
                {
                    _legendaryChallengeItem = _legendaryChallengeJoinButton
                        .GetComponentsInParent<ChallengeBattleJoinItemView>(true)[0];
                }
                return _legendaryChallengeItem;
            }
        }


        #region MonoBehavior
        void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
            // The join buttons start non-interactable, and nothing in this class turns them back
            // on.
            _noEndChallengeJoinButton.interactable = false;
            _cloneBattleJoinButton.interactable = false;
            _dungeonJoinButton.interactable = false;
            _missionJoinButton.interactable = false;
            _legendaryChallengeJoinButton.interactable = false;
            _signalTweener = null;
        }

        void Start()
        {
            _noEndChallengeJoinButton.onClick.AddListener(JoinNoEndChallenge);
            _cloneBattleJoinButton.onClick.AddListener(JoinCloneBattle);
            _dungeonJoinButton.onClick.AddListener(JoinDungeonBattle);
            _missionJoinButton.onClick.AddListener(JoinMissionBattle);
            _legendaryChallengeJoinButton.onClick.AddListener(JoinLegendaryChallengeBattle);

            BtClose.onClick.AddListener(OnBtClose);

            for (int i = 0; i < _hotImages.Length; i++)
            {
                // A per-iteration copy, so each asynchronous sprite callback writes to its own
                // slot instead of reading the shared loop variable after the loop has moved on.
                int index = i;
                // Loads "challenge_image_0", "challenge_image_1" and so on from the already loaded
                // other-UI bundle, one per hot image.
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                    Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName],
                    "challenge_image_" + i,
                    s =>
                    {
                        _hotImages[index].sprite = s;
                        _hotImages2[index].sprite = s;
                    });
            }


            // The dungeon and clone entries are hidden and get no InitItem call; only the other
            // three receive template text and rewards.
            DungeonItem.gameObject.SetActive(false);
            CloneItem. gameObject.SetActive(false);
            NoEndItem.InitItem(NodeViewEnum.Challenge);
            MissionItem.InitItem(NodeViewEnum.Mission);
            LegendaryChallengeItem.InitItem(NodeViewEnum.LegendaryChallenge);
            // The ordering still includes the two hidden entries.
            SortChallengeDisplayOrder();
        }

        void OnEnable()
        {
            // Re-enabling replaces the tween paused in OnDisable with a fresh one that starts from
            // half alpha.
            if (_signalTweener != null)
                _signalTweener.Kill();
            _pageSignalCG.alpha = 0.5f;
            // Fades to 0 over one second and back, looping forever (-1, yoyo), so alpha swings
            // between 0.5 and 0.
            _signalTweener = _pageSignalCG.DOFade(0, 1).SetEase(Ease.Linear).SetLoops(-1, LoopType.Yoyo).SetAutoKill(false);
        }

        void OnDisable()
        {
            // Pausing keeps the tween object alive; OnEnable kills it before creating a new one.
            if (_signalTweener != null)
                _signalTweener.Pause();
        }

        public void OnDestroy()
        {
            // Removes the listeners registered in Start.
            _noEndChallengeJoinButton.onClick.RemoveAllListeners();
            _cloneBattleJoinButton.onClick.RemoveAllListeners();
            _dungeonJoinButton.onClick.RemoveAllListeners();
            _missionJoinButton.onClick.RemoveAllListeners();
            _legendaryChallengeJoinButton.onClick.RemoveAllListeners();
            BtClose.onClick.RemoveAllListeners();

            if(_signalTweener != null)
                _signalTweener.Kill();
            _signalTweener = null;

            // Prevents Instance from returning this destroyed component; the next access searches
            // the scene again.
            _instance = null;
        } 
        #endregion



        /// <summary>
        /// 关闭封将放下窗口
        /// </summary>
        public void OnBtClose()
        {
            // The close button stays disabled until the next OnOpen completes its animation, so
            // further clicks do nothing meanwhile.
            BtClose.interactable = false;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }


        #region 实现接口
        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            // Everything inside runs only after the open animation finishes: first the caller's
            // callback, then the close button and entry refresh.
            AnimationUtility.AnimaBGfdFGrise(this._window.gameObject, this._backGround, Vector3.zero, () =>
            {
                callback();
                BtClose.interactable = true;

                NoEndItem.RefreshLockAndRedDotState();
                CloneItem.RefreshLockAndRedDotState();
                DungeonItem.RefreshLockAndRedDotState();
                MissionItem.RefreshLockAndRedDotState();
                LegendaryChallengeItem.RefreshLockAndRedDotState();

                // Paired with the RemoveListener in OnClose, so troop notifications reach this
                // view only between a completed open and a completed close.
                SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.AddListener(OnReceiveTroopChangeNotify);
            });
        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(_window.gameObject, _backGround, () =>
            {
                BtClose.interactable = false;
                // Unsubscribes before handing control back through the callback.
                SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.RemoveListener(OnReceiveTroopChangeNotify);
                callback();
            });
        } 
        #endregion

        private void SortChallengeDisplayOrder()
        {
            // Unlock level per entry, index-aligned with trans below.
            int[] order = new int[5];
            order[0] = SingletonBase<UnlockManager>.Instance.GetNodeViewUnlockLevel(NodeViewEnum.CloneBattleJoin);
            order[1] = SingletonBase<UnlockManager>.Instance.GetNodeViewUnlockLevel(NodeViewEnum.Dungeon);
            order[2] = SingletonBase<UnlockManager>.Instance.GetNodeViewUnlockLevel(NodeViewEnum.Challenge);
            order[3] = SingletonBase<UnlockManager>.Instance.GetNodeViewUnlockLevel(NodeViewEnum.Mission);
            order[4] = SingletonBase<UnlockManager>.Instance.GetNodeViewUnlockLevel(NodeViewEnum.LegendaryChallenge);

            Transform[] trans = new Transform[5];
            trans[0] = CloneItem.transform;
            trans[1] = DungeonItem.transform;
            trans[2] = NoEndItem.transform;
            trans[3] = MissionItem.transform;
            trans[4] = LegendaryChallengeItem.transform;

            Dictionary<int, Transform> tDic = new Dictionary<int, Transform>(4);
            //解决等级重复导致的bug
            for (int i = 0; i < order.Length; i++)
            {
                int j = order[i];
                while (tDic.ContainsKey(j))
                {
                    j++;
                }
                tDic.Add(j, trans[i]);
            }

            // The dictionary keys, bumped ones included, are sorted so that each key is looked up
            // from the sorted keys.
            order = new List<int>(tDic.Keys).ToArray();
            Array.Sort(order);

            for (int i = 0; i < tDic.Count; i++)
            {
                int k = order[i];
                // order is sorted and its keys are unique, so IndexOf returns i and each entry's
                // sibling index is its rank. With the example keys, the order becomes NoEnd,
                // Clone, Dungeon, LegendaryChallenge, Mission.
                tDic[k].SetSiblingIndex(Array.IndexOf(order, k));
            }
        }

        #region 按钮回调

        // 无终挑战活动
        private void JoinNoEndChallenge()
        {
            // Each join callback only asks GeneralView to open the node view for its entry.
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Challenge);
        }

        // 克隆大战活动
        private void JoinCloneBattle()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CloneBattleJoin);
        }

        // 地下城活动
        private void JoinDungeonBattle()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Dungeon);
        }

        private void JoinMissionBattle()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Mission);
        }

        private void JoinLegendaryChallengeBattle()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.LegendaryChallenge);
        }

        #endregion


        /// <summary>
        /// Troop changes refresh only the clone entry; the other four refresh on open.
        /// </summary>
        private void OnReceiveTroopChangeNotify(Troop troop)
        {
            CloneItem.RefreshLockAndRedDotState();
        }
    }
}

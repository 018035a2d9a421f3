/*
 * Drives a stack of full-screen node views. A request, by enum or by keyword, passes a parameter
 * check and then an unlock check. It is then either taken by the home sub-view handler or served
 * by spawning a root view from the pool and pushing it. Opening and closing are animated through
 * callbacks. During each transition the moving view renders on the upper camera and a cover canvas
 * is shown, and both are reverted when the animation's completion callback fires. Views below the
 * top stay on the stack, only deactivated, until a close pops back to them. Static helpers open
 * reward and chat windows, and an INIT_COMBAT battle event switches to the combat scene.
 */
using UnityEngine;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using DalneLio.Px.Office;

namespace DalneLio.Px {

    [AddComponentMenu("DalneLio/Px/ GameManager ")]
    public class GeneralView : Singleton<GeneralView> {

        /// <summary>
        /// Target of the four top-UI forwarding methods near the end of the class.
        /// </summary>
        public TopUIView topUiView;
        /// <summary>
        /// Shown only while a view is opening or closing. Start points it at the upper node camera
        /// and hides it. The open and close paths switch it on before the animation and off in the
        /// completion callback.
        /// </summary>
        [SerializeField]
        private Canvas _transNodeViewCover; // 有一个摄象机 也参与是否阻挡 界面的 点击事件
        /// <summary>
        /// Holds the completion callback of CloseViewsToHome between the chained closes; a second
        /// public call before the chain ends replaces it.
        /// </summary>
        private UnityEngine.Events.UnityAction _closeViewsToHomeCallback;
        /// <summary>
        /// The top of the stack is the current view. CloseCurrentNodeView never pops the last
        /// remaining entry, so at least one view stays once one is pushed.
        /// </summary>
        private Stack<NodeView> _stackViews = new Stack<NodeView>();

        /// <summary>
        /// Home is opened here, so in the normal flow it becomes the bottom entry that
        /// CloseViewsToHome unwinds to.
        /// </summary>
        public void Start() {
            Singleton<MusicManager>.Instance.Play(MusicManager.Music.Home, 2.0f);
            // The cover uses the same upper camera that views render to during transitions, so it
            // sits with them while they animate.
            _transNodeViewCover.worldCamera = MainView.Instance.UpperNodeCamera;
            _transNodeViewCover.gameObject.SetActive(false);
            OpenNodeView(NodeViewEnum.Home);
        }

        /// <summary>
        /// The keyword is resolved to a view enum plus parameter, which then go through the same
        /// checks as a direct enum request.
        /// </summary>
        public void OpenNodeView(string keyword) {
            var nodeViewInfo = NodeViewKeywordUtil.KeywordToNodeView(keyword);
            OpenNodeView(nodeViewInfo.ViewEnum, nodeViewInfo.Param);
        }

        /// <summary>
        /// Two gates run in order. The synchronous parameter check stops with a warning tip. The
        /// unlock check answers through a callback that may arrive later, and only a successful
        /// response opens the view; a failure shows the response message.
        /// </summary>
        public void OpenNodeView(NodeViewEnum nodeViewEnum, INodeViewParam param = null) {
            string tips = null;
            var nodeViewInfo = new NodeViewKeywordUtil.NodeViewInfo(nodeViewEnum, param);

            if (!CheckFunctionValid(nodeViewInfo, out tips)) {
                TipsUtility.WarningTips(tips);
                return;
            }
            TryMakeSureFunctionUnlock(nodeViewInfo, (ResponseInfo ri) => {
                if (ri.IsSuccess) {
                    OpenNodeViewByJudge(nodeViewEnum, param);
                } else {
                    TipsUtility.WarningTips(ri.Msg);
                }
            });
        }

        /// <summary>
        /// The open event fires before either path, so listeners see the request even when the
        /// sub-view handler takes it.
        /// </summary>
        private void OpenNodeViewByJudge(NodeViewEnum nodeViewEnum, INodeViewParam param = null) {
            SingletonBase<GlobalMessage>.Instance.OnOpenNodeViewEvent.Invoke(nodeViewEnum);
            // True means HomeNewItemView handled this enum itself, and no root view is spawned or
            // pushed.
            bool isOpened = OpenNodeViewIfItIsSubNV(nodeViewEnum, param);
            if (!isOpened) {
                OpenRootNodeView(nodeViewEnum, param);
            }
        }

        private void OpenRootNodeView(NodeViewEnum nodeViewEnum, INodeViewParam param = null) {
            NodeView prevView = null;
            if (_stackViews.Count > 0) {
                prevView = _stackViews.Peek();
            }

            //统计游戏界面
            GameAnalytics.Instance().OnEnterView(nodeViewEnum.ToString());

            // The analytics call above runs before this check, so a refused repeat still counts as
            // an entry. Only the top view is compared: Home→Bag then Bag is refused, but
            // Home→Bag→Home pushes a second Home.
            if (prevView != null && prevView.ViewEnum == nodeViewEnum) {
                Debug.LogWarning("不允许连续打开两个同一种界面");
                return;
            }
            // Passing false to SetParent keeps the prefab's local layout under this object instead
            // of preserving its world position.
            var go = PoolController.Spawn(NodeViewPrefabName(nodeViewEnum)).gameObject;
            go.SetActive(true);
            go.transform.SetParent(transform, false);
            var nextView = go.GetComponent<NodeView>();
            nextView.ViewEnum = nodeViewEnum;
            // The view is pushed before its animation ends, so GetCurrentNodeView returns it at
            // once, and a repeat open of the same enum during the animation is refused.
            _stackViews.Push(nextView);

            // 将前前后后 两个界面 的(摄象机/3渲染队列) 全部调整到 UI 摄象机
            nextView.RenderToUpperCamera();
            _transNodeViewCover.gameObject.SetActive(true);

            nextView.CurrentState = NodeView.State.Opening;
            // On completion the new view moves back to the main camera and the cover hides. Only
            // then does the previous view start hiding. Afterwards it is deactivated but kept on
            // the stack, so a later close can resume it.
            nextView.OnOpen(() => {
                nextView.RenderToMainCamera();
                nextView.CurrentState = NodeView.State.Running;
                _transNodeViewCover.gameObject.SetActive(false);
                if (prevView != null) {
                    prevView.CurrentState = NodeView.State.Closing;
                    prevView.OnHide(() => {
                        prevView.CurrentState = NodeView.State.None;
                        prevView.gameObject.SetActive(false);
                    });
                }
            }, param);
            // The music change runs immediately and does not wait for the open animation.
            switch (nodeViewEnum) {
                case NodeViewEnum.Home:
                    Singleton<MusicManager>.Instance.ToNormal();
                    break;
                case NodeViewEnum.Story:
                    Singleton<MusicManager>.Instance.ToStory();
                    break;
                default:
                    Singleton<MusicManager>.Instance.ToUIOpen();
                    break;
            }
        }

        private bool OpenNodeViewIfItIsSubNV(NodeViewEnum nodeView, INodeViewParam param = null) {
            return HomeNewItemView.OpenNodeViewIfItIsSubNV(nodeView, param);
        }

        /// <summary>
        /// The result always arrives through callBack. It arrives synchronously for Hidden,
        /// LockedWithTips and every other non-LockedDisappear status, and whenever
        /// UnlockByNodeViewEnum responds for LockedDisappear.
        /// </summary>
        private void TryMakeSureFunctionUnlock(NodeViewKeywordUtil.NodeViewInfo nodeViewInfo, UnityEngine.Events.UnityAction<ResponseInfo> callBack) {
            var nvViewInfo = nodeViewInfo;

            var tips = string.Empty;
            var unlockStatus = SingletonBase<UnlockManager>.Instance.GetUnlockStatusWithErrorTips(nvViewInfo.ViewEnum, out tips, nodeViewInfo.Param);
            // A LockedDisappear status (arena, tower or store not yet unlocked) is answered by a
            // server unlock request; Hidden or LockedWithTips fail with the tips, and any other
            // status passes.
            if (unlockStatus == NodeViewUnlockStatus.LockedDisappear) {     // 未解锁但是可以解锁功能
                SingletonBase<UnlockManager>.Instance.UnlockByNodeViewEnum(nvViewInfo.ViewEnum, response => {
                    callBack.SafeInvoke(response);
                });

            } else if (unlockStatus == NodeViewUnlockStatus.Hidden || unlockStatus == NodeViewUnlockStatus.LockedWithTips) {
                // The tips filled by GetUnlockStatusWithErrorTips become the response message that
                // OpenNodeView shows as a warning.
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(tips));
            } else {
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());
            }
        }

        /// <summary>
        /// Only Office validates its parameter; any other enum passes with null tips.
        /// </summary>
        private bool CheckFunctionValid(NodeViewKeywordUtil.NodeViewInfo nodeViewInfo, out string tips) {
            var nvViewInfo = nodeViewInfo;
            switch (nvViewInfo.ViewEnum) {
                case NodeViewEnum.Office:
                    return OfficeView.CheckViewParamValid(nodeViewInfo, out tips);
                default:
                    tips = null;
                    return true;
            }
        }

        /// <summary>
        /// The pop happens at once, but the despawn waits for the close animation. The previous
        /// view resumes while the current one closes, so both can animate together. callback runs
        /// after the despawn.
        /// </summary>
        public void CloseCurrentNodeView(UnityEngine.Events.UnityAction callback = null) {
            var current = GetCurrentNodeView();
            // With one view or fewer nothing is popped, and callback is never invoked.
            if (_stackViews.Count <= 1) {
                Debug.Log("没有前一个界面了!");
                return;
            }
            _stackViews.Pop();

            // 将前前后后 两个界面 的(摄象机/3渲染队列) 全部调整到 UI 摄象机
            current.RenderToUpperCamera();
            _transNodeViewCover.gameObject.SetActive(true);

            current.CurrentState = NodeView.State.Closing;
            var prevView = _stackViews.Peek();
            // The previous view was deactivated when it was covered, so it must be reactivated
            // before OnResume can animate it.
            prevView.gameObject.SetActive(true);
            prevView.CurrentState = NodeView.State.Opening;
            prevView.OnResume(() => {
                prevView.CurrentState = NodeView.State.Running;
            });
            current.OnClose(() => {
                current.RenderToMainCamera();
                _transNodeViewCover.gameObject.SetActive(false);
                current.CurrentState = NodeView.State.None;
                // The view goes back to the pool with zero delay, for reuse by a later Spawn of
                // the same prefab.
                PoolController.Despawn(current.gameObject, 0);
                callback.SafeInvoke();
            });
        }

        public void CloseViewsToHome(UnityEngine.Events.UnityAction callback) {
            _closeViewsToHomeCallback = callback;
            CloseViewsToHome();
        }

        /// <summary>
        /// Each call closes the top view and passes itself as the completion, so the closes run one
        /// after another. Example: with Home, Bag, Office, Office closes, the call re-enters, Bag
        /// closes, it re-enters, the count is 1, and the stored callback runs. With one view the
        /// callback runs at once.
        /// </summary>
        private void CloseViewsToHome() {
            if (_stackViews.Count <= 1) {
                _closeViewsToHomeCallback.SafeInvoke();
            } else {
                CloseCurrentNodeView(CloseViewsToHome);
            }
        }

        /// <summary>
        /// Stack&lt;T&gt;.Peek throws InvalidOperationException on an empty stack. This method and
        /// its callers, such as CloseCurrentNodeView and OnNetRecovered, therefore assume at least
        /// one view.
        /// </summary>
        public NodeView GetCurrentNodeView() {
            return _stackViews.Peek();
        }

        /// <summary>
        /// Maps a view enum to the prefab name used by PoolController.Spawn. Some names come from
        /// Const and others are literals.
        /// </summary>
        private string NodeViewPrefabName(NodeViewEnum nodeViewEnum) {
            string name = null;
            switch (nodeViewEnum) {
                case NodeViewEnum.Home:
                    name = Const.HomeRootName;
                    break;
                case NodeViewEnum.Bag:
                    name = Const.BagRootName;
                    break;
                case NodeViewEnum.PhoneBooth:
                    name = Const.PhoneBoothRootName;
                    break;
                case NodeViewEnum.Office:
                    name = Const.OfficeRootName;
                    break;
                case NodeViewEnum.Story:
                    name = "StoryMainCanvas";
                    break;
                case NodeViewEnum.Challenge:
                    name = Const.ChallengeRootName;
                    break;
                case NodeViewEnum.Mission:
                    name = Const.MissionRootName;
                    break;
                case NodeViewEnum.Dungeon:
                    name = "DungeonRoot";
                    break;
                case NodeViewEnum.Training:
                    name = Const.TrainRootName;
                    break;
                case NodeViewEnum.GuildTraining:
                    name = Const.TrainingRoomRootName;
                    break;
                case NodeViewEnum.FieldWorkTeam:
                    name = "FieldWorkTeamRoot";
                    break;
                case NodeViewEnum.Theater:
                    name = Const.TheaterRootName;
                    break;
                case NodeViewEnum.Arena:
                    name = "PVPRoot";
                    break;
                case NodeViewEnum.SelectTeam:
                    name = "SelectTeamRoot";
                    break;
                case NodeViewEnum.Store:
                    name = "StoreRoot";
                    break;
                case NodeViewEnum.Charge:
                    name = "ChargeRoot";
                    break;
                case NodeViewEnum.Activity:
                    name = "ActivityRoot";
                    break;
                case NodeViewEnum.SevenDay:
                    name = "CarnivalRoot";
                    break;
                case NodeViewEnum.DungeonAct:
                    name = "DungeonActCanvas";
                    break;
                case NodeViewEnum.Task:
                    name = "DailyTaskRoot";
                    break;
                case NodeViewEnum.Guild:
                    name = "GuildRoot";
                    break;
                case NodeViewEnum.Mail:
                    name = "MailRoot";
                    break;
                case NodeViewEnum.ChallengeBattleJoin:
                    name = "ChallengeBattleJoinRoot";
                    break;
                case NodeViewEnum.CloneBattleJoin:
                    name = "CloneBattleJoinRoot";
                    break;
                case NodeViewEnum.CloneBattleRoom:
                    name = "CloneBattleRoomRoot";
                    break;
                case NodeViewEnum.GuildSlots:
                    name = "GuildSlotsRoot";
                    break;
                case NodeViewEnum.GuildFieldWorkTeam:
                    name = "GuildFieldWorkTeam";
                    break;
                case NodeViewEnum.GuildResearch:
                    name = "GuildResearch";
                    break;
                case NodeViewEnum.GuildGift:
                    name = "GuildGift";
                    break;
                case NodeViewEnum.GuildHall:
                    name = "GuildHall";
                    break;
                case NodeViewEnum.GuildMatch:
                    name = "GuildMatch";
                    break;
                case NodeViewEnum.StrongestTeam:
                    name = "StrongestTeamRoot";
                    break;
                case NodeViewEnum.CharacterDetails:
                    name = "CharacterDetailsWindow";
                    break;
                case NodeViewEnum.Ranking:
                    name = "RankingRoot";
                    break;
                case NodeViewEnum.NewServerTeamRanking:
                    name = "NewServerTeamKingRoot";
                    break;
                case NodeViewEnum.Technology:
                    name = "TechnologyRoot";
                    break;
                case NodeViewEnum.TeamStr:
                    name = "TeamStrRoot";
                    break;
                case NodeViewEnum.Hollywood:
                    name = "HollywoodRoot";
                    break;
                case NodeViewEnum.LuckyDraw:
                    name = "LuckyDrawRoot";
                    break;
                case NodeViewEnum.PrivateChat:
                    name = "PrivateChatRoot";
                    break;
                case NodeViewEnum.GiftBag:
                    name = "GiftBagRoot";
                    break;
                case NodeViewEnum.GuildTaskView:
                    name = "GuildTaskView";
                    break;
                case NodeViewEnum.SkillEquip:
                    name = "SkillEquipRoot";
                    break;
                case NodeViewEnum.SkillEquipBag:
                    name = "SkillEquipBagRoot";
                    break;
                case NodeViewEnum.BattleArray:
                    name = "BattleArrayRoot";
                    break;
                case NodeViewEnum.LegendaryChallenge:
                    name = "LegendaryChallengeRoot";
                    break;
                case NodeViewEnum.LegendaryChallengeLevel:
                    name = "LegendaryChallengeLevels";
                    break;
                case NodeViewEnum.Artifact:
                    name = "ArtifactRoot";
                    break;
                case NodeViewEnum.StarcraftSence:
                    name = "StarCraftSelectSenceRoot";
                    break;
                case NodeViewEnum.StarcraftHero:
                    name = "StarCraftSelectHeroRoot";
                    break;
                case NodeViewEnum.ResetHero:
                    name = "ResetHeroRoot";
                    break;
                case NodeViewEnum.GemSynthesis:
                    name = "GemSynthesisRoot";
                    break;
                case NodeViewEnum.SuperWeaponSelect:
                    name = "SuperWeaponSelectRoot";
                    break;
                case NodeViewEnum.SuperWeapon:
                    name = "SuperWeaponRoot";
                    break;
                // An enum without a case logs this warning and leaves the returned name null.
                default:
                    Debug.LogWarning("要转换到的 场景 还没有处理， 无法显示 ");
                    break;
            }
            return name;
        }

        /// <summary>
        /// Returns every view a building leads to; for example, CHALLENGE_TOWER yields three. An
        /// unlisted building logs a message and returns a one-element array holding the enum's
        /// default value, not an empty array.
        /// </summary>
        public NodeViewEnum[] BuildingsToNodeViewEnum(Buildings buildings) {
            switch (buildings) {
                case Buildings.ARENA:
                    return new NodeViewEnum[] { NodeViewEnum.Arena };
                case Buildings.CHALLENGE_TOWER:
                    return new NodeViewEnum[] { NodeViewEnum.ChallengeBattleJoin, NodeViewEnum.Challenge, NodeViewEnum.Dungeon };
                case Buildings.MISSION_BOARD:
                    return new NodeViewEnum[] { NodeViewEnum.Mission };
                case Buildings.OFFICE:
                    return new NodeViewEnum[] { NodeViewEnum.Office };
                case Buildings.PHONE_BOOTH:
                    return new NodeViewEnum[] { NodeViewEnum.PhoneBooth };
                case Buildings.STORE:
                    return new NodeViewEnum[] { NodeViewEnum.Store };
                case Buildings.VIP:
                    return new NodeViewEnum[] { NodeViewEnum.Charge };
                case Buildings.ACTIVITY_CENTER:
                    return new NodeViewEnum[] { NodeViewEnum.Activity };
                case Buildings.GUILD:
                    return new NodeViewEnum[] { NodeViewEnum.Guild };
                default:
                    Debug.Log("此建筑没有对应界面");
                    return new NodeViewEnum[1];
            }
        }

        /// <summary>
        /// A role id of -1 and a null summary are the defaults passed straight to
        /// PrivateChatRootView.CreateView.
        /// </summary>
        public static void OpenPrivateChatWindow(int roleId = -1, RoleSummary roleSummary = null) {
            PrivateChatRootView.CreateView(roleId, roleSummary);
        }

        /// <summary>
        /// The full overload that the shorter OpenRewardWindow overloads forward to with nulls. The
        /// created window is parented under the singleton's transform, so Instance must exist.
        /// </summary>
        public static Transform OpenRewardWindow(string title, ItemModel[] items, HeroGrowthExpData[] heroDatas, PlayerGoldExpGrowthData palyerData, System.Action callBack = null) {
            var view = RewardWindowView.CreateView(title, items, callBack, heroDatas, palyerData);
            view.SetParent(Instance.transform);
            return view;
        }

        /// <summary>
        /// Same as the full overload but built through CreateViewNoHero, with hero and player data
        /// optional.
        /// </summary>
        public static Transform OpenRewardWindowNoHero(string title, ItemModel[] items, HeroGrowthExpData[] heroDatas = null, PlayerGoldExpGrowthData palyerData = null, System.Action callBack = null) {
            var view = RewardWindowView.CreateViewNoHero(title, items, callBack, heroDatas, palyerData);
            view.SetParent(Instance.transform);
            return view;
        }

        public static Transform OpenRewardWindow(string title, ItemModel[] items, PlayerGoldExpGrowthData palyerData, System.Action callBack = null) {
            return OpenRewardWindow(title, items, null, palyerData, callBack);
        }

        public static Transform OpenRewardWindow(string title, PlayerGoldExpGrowthData palyerData, System.Action callBack = null) {
            return OpenRewardWindow(title, null, null, palyerData, callBack);
        }

        public static Transform OpenRewardWindow(string title, ItemModel[] items, System.Action callBack = null) {
            return OpenRewardWindow(title, items, null, null, callBack);
        }

        /// <summary>
        /// This and the next three methods forward a duration and an optional end action to
        /// topUiView.
        /// </summary>
        public void DisplayTopUI(float duringTime, UnityEngine.Events.UnityAction endAction = null) {
            topUiView.DisplayTopUI(duringTime, endAction);
        }

        public void DisappearTopUI(float duringTime, UnityEngine.Events.UnityAction endAction = null) {
            topUiView.DisappearTopUI(duringTime, endAction);
        }

        public void KillerRoadDisplayTopUI(float duringTime, UnityEngine.Events.UnityAction endAction = null) {
            topUiView.KillerRoadDisplayTopUI(duringTime, endAction);
        }

        public void KillerRoadDisappearTopUI(float duringTime, UnityEngine.Events.UnityAction endAction = null) {
            topUiView.KillerRoadDisappearTopUI(duringTime, endAction);
        }

        /// <summary>
        /// A failure only shows and logs the tips, with no scene change. INIT_COMBAT disposes all
        /// battle statics before switching to the combat scene with the combat pool. Any other type
        /// warns.
        /// </summary>
        public void HandleBattleEvents(bool isSuccus, BattleEvents type, string tips) {
            if (!isSuccus) {
                TipsUtility.WarningTips(tips);
                Debug.LogError(tips);
                return;
            }
            switch (type) {
                case BattleEvents.INIT_COMBAT:
                    SingletonBase<BattleStaticDisposable>.Instance.DisposeAll();
                    GameSceneController.Instance.ChangeScene(GameScene.Combat, PoolController.Pools.Combat);
                    break;
                default:
                    TipsUtility.WarningTips("战斗类型有误！");
                    Debug.LogError("战斗类型有误！");
                    break;
            }
        }

        /// <summary>
        /// Only the top view is told about the reconnection; covered views on the stack are not.
        /// </summary>
        public void OnNetRecovered() {
            GetCurrentNodeView().OnReconnected();
        }
    }
}

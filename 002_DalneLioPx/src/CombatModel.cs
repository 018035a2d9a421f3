/*
 * Replays a combat record as a stream of view callbacks and keeps working HP copies so it can
 * detect deaths. The view registers its handlers through EventAddListener and its character slots
 * through InitRole. Init or InitByNetData then resets per-replay state and walks rounds, events
 * and actions in order. Within each event, consecutive actions of the same kind are batched into
 * normal, buff or knockout runs and sent to matching handlers, which raise movement, attack, buff,
 * rage and HP callbacks. SendKnockOut flags a player knockout so that the view event queue runs
 * after the next replay.
 */
using DalneLio.ViewEventSystem;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// Single shared instance, so flags such as _alreadyShowBoss persist from one replay to the
    /// next unless code below resets them.
    /// </summary>
    public class CombatModel : SingletonModelBase<CombatModel>
    {
        /// <summary>
        /// Groups action types so that consecutive actions of one group are handled together.
        /// GetActionHandlerStatus defines the mapping.
        /// </summary>
        private enum ActionHandlerStatus
        {
            Normal,
            BuffCheckout,
            Knockout
        }

        public int RoundMax;

        /// <summary>
        /// Most callbacks are invoked directly, so each one used during a replay must be registered
        /// first or the call throws NullReferenceException. EventRemoveBuff and
        /// EventPropertyChanged go through SafeInvoke, and RefreshActionList is null-checked.
        /// </summary>
        public UnityAction<bool[], int[]> EventAppear;
        public UnityAction<TalkEventParam> EventTalk;
        public UnityAction<bool, int, string> EventSlogan;
        public UnityAction<bool, int, int> EventMove;
        public UnityAction<bool, int, int, DamageData> EventAttack;
        public UnityAction<bool, int> EventPass;
        public UnityAction<bool, int, int> EventCounter;
        public UnityAction<bool, int, int> EventHeal;
        public UnityAction<bool, int> EventBack;
        public UnityAction<bool, int, int> EventCriDamage;
        public UnityAction<bool, int> EventKnockOutHint;
        public UnityAction<bool, int, KnockoutViewEventData> EventKnockOut;
        public UnityAction<bool, int, int> EventUpdateRage;
        public UnityAction<bool, int> EventDie;
        public UnityAction<bool, int[], Buffs[]> EventAddBuff;
        public UnityAction<bool, int, Buffs> EventRemoveBuff;
        public UnityAction<BuffEffectParam> EventPropertyChanged;

        public UnityAction NextCombatRoundCount;
        public UnityAction NextCombatEventCount;

        public UnityAction AddDequeueActionQueue;
        public UnityAction<bool, string> ActionQueueInsert;

        public UnityAction EventExitKnockout;
        public UnityAction<bool> EventEnterKnockout;

        public UnityAction<bool, int> EventBehit;
        public UnityAction EventCombatEnd;
        public UnityAction<GameScene, PoolController.Pools> EventTransfer;

        public UnityAction<bool> EventClearRageButton;
        public UnityAction RefreshActionList;
        public UnityAction<int, int> InitCombatRoundCountAndEventCount;
        public UnityAction<HeroModel> BossShowEvent;
        public UnityAction EventBeforeCombatEnd;
        public UnityAction<bool, int, int> SkillEquipSuitShowEvent;

        /// <summary>
        /// Six battle slots per side. Action Shooter and Target values index these arrays, and a
        /// null entry means an empty slot.
        /// </summary>
        public CharacterModel[] HeroModelsForView = new CharacterModel[6];
        public CharacterModel[] EnemyModelsForView = new CharacterModel[6];
        /// <summary>
        /// Cleared at the start of each InitByNetData and then gets one entry per normal strike.
        /// </summary>
        public List<ActionListPortraitData> ActionListPortraitDatas = new List<ActionListPortraitData>();
        /// <summary>
        /// Nothing in this class resets it, so the boss intro is raised at most once per singleton
        /// lifetime.
        /// </summary>
        private bool _alreadyShowBoss = false;
        /// <summary>
        /// Set by SendKnockOut. The end of the next replay runs the view event queue and then
        /// clears it.
        /// </summary>
        private bool _onPlayerKnockOut;
        /// <summary>
        /// True while a knockout camera and hint are active for the current event. It blocks a
        /// second hint and is cleared after that event's actions.
        /// </summary>
        private bool _knockOutHintPlayed = false;
        /// <summary>
        /// Allows the opening talk or slogan only once. It is re-enabled only when a replay starts
        /// at round count 0.
        /// </summary>
        private bool _addTalkAble = true;
        /// <summary>
        /// Refilled from the view slots by InitRole and by every InitByNetData, so HP tracking
        /// restarts from the view models on each replay.
        /// </summary>
        private CharacterModel[] _heroModels = new CharacterModel[6]; //for show hp or other; start status
        private CharacterModel[] _enemyModels = new CharacterModel[6];

        public CombatModel()
        {
        }

        /// <summary>
        /// A null replay does nothing. Otherwise this is a full reset followed by the replay,
        /// through InitByNetData.
        /// </summary>
        public void Init(CombatReplay combatReplayData)
        {
            if (combatReplayData != null)
            {
                InitByNetData(combatReplayData);
            }
        }

        /// <summary>
        /// Keeps the given arrays by reference. Each array needs at least six entries or the loop
        /// throws IndexOutOfRangeException.
        /// </summary>
        public void InitRole(CharacterModel[] heros, CharacterModel[] enemys)
        {
            HeroModelsForView = heros;
            EnemyModelsForView = enemys;
            for (int i = 0; i < 6; i++)
            {
                _heroModels[i] = HeroModelsForView[i] != null ? HeroModelsForView[i].Clone() : null;
                _enemyModels[i] = EnemyModelsForView[i] != null ? EnemyModelsForView[i].Clone() : null;
            }
        }

        /// <summary>
        /// Each callback replaces the previous one rather than being combined with it. The camera
        /// start and end parameters become EventEnterKnockout and EventExitKnockout.
        /// </summary>
        public void EventAddListener(
            UnityAction<bool[], int[]> addEventAppear,
            UnityAction<TalkEventParam> addEventTalk,
            UnityAction<bool, int, string> addEventSlogan,
            UnityAction<bool, int, int, DamageData> addEventAttack,
            UnityAction<bool, int> addEventPass,
            UnityAction<bool, int> addEventBack,
            UnityAction<bool, int, int> addEventCriDamage,
            UnityAction<bool, int, int> addEventCounter,
            UnityAction<bool, int> addEventDie,
            UnityAction<bool, int, int> addEventHeal,
            UnityAction<bool, int, KnockoutViewEventData> addEventKnockOut,
                UnityAction<bool, int, int> addEventMove,
                UnityAction<bool, int> addEventBehit,
            UnityAction<bool, int> addEventKnockOutHint,
            UnityAction<bool, int, int> addEventUpdateRage,
            UnityAction nextCombatEventCount,

            UnityAction nextCombatRoundCount,
            UnityAction<int, int> addInitCombatRoundCountAndEventCount,
            UnityAction addDequeueActionQueue,

            UnityAction addEventCameraTransformEnd,
            UnityAction<bool> addEventCameraTransformStart,
            UnityAction refreshActionList,
            UnityAction addEventCombatEnd,

            UnityAction<GameScene, PoolController.Pools> addEventTransfer,
            UnityAction addEventBeforeCombatEnd,

            UnityAction<bool> addEventClearRageButton,

            UnityAction<bool, int[], Buffs[]> addEventAddBuff,
            UnityAction<bool, int, Buffs> addEventRemoveBuff,
            UnityAction<BuffEffectParam> addEventPropertyChanged,
            UnityAction<HeroModel> addEventBossShow,
            UnityAction<bool, int, int> skillEquipSuitShowEvent)
        {
            EventAppear = addEventAppear;
            EventTalk = addEventTalk;
            EventSlogan = addEventSlogan;
            EventAttack = addEventAttack;
            EventPass = addEventPass;
            EventBack = addEventBack;
            EventCriDamage = addEventCriDamage;
            EventCounter = addEventCounter;
            EventDie = addEventDie;
            EventHeal = addEventHeal;
            EventKnockOut = addEventKnockOut;
            EventMove = addEventMove;
            EventBehit = addEventBehit;
            EventKnockOutHint = addEventKnockOutHint;
            EventUpdateRage = addEventUpdateRage;

            NextCombatEventCount = nextCombatEventCount;

            NextCombatRoundCount = nextCombatRoundCount;
            InitCombatRoundCountAndEventCount = addInitCombatRoundCountAndEventCount;
            AddDequeueActionQueue = addDequeueActionQueue;

            EventExitKnockout = addEventCameraTransformEnd;
            EventEnterKnockout = addEventCameraTransformStart;
            RefreshActionList = refreshActionList;
            EventCombatEnd = addEventCombatEnd;

            EventTransfer = addEventTransfer;
            EventBeforeCombatEnd = addEventBeforeCombatEnd;

            EventAddBuff = addEventAddBuff;
            EventRemoveBuff = addEventRemoveBuff;
            EventPropertyChanged = addEventPropertyChanged;

            BossShowEvent = addEventBossShow;
            SkillEquipSuitShowEvent = skillEquipSuitShowEvent;
        }

        public void EventRemoveListener()
        {
            // Passes null for every parameter, so each callback that EventAddListener sets is
            // cleared.
            EventAddListener(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        public void InitByNetData(CombatReplay combatReplayData)
        {
            //clear action queue , init character data;
            for (int i = 0; i < 6; i++)
            {
                _heroModels[i] = HeroModelsForView[i] != null ? HeroModelsForView[i].Clone() : null;
                _enemyModels[i] = EnemyModelsForView[i] != null ? EnemyModelsForView[i].Clone() : null;
            }
            ActionListPortraitDatas.Clear();

            // Resets the view counters to the replay's Round and event 0. The round check below
            // reads CombatRoundCount only after this callback has run.
            InitCombatRoundCountAndEventCount(combatReplayData.Round, 0);

            // Replays that begin past round count 0 skip the opening talk or slogan.
            _addTalkAble = CombatRoundCount.currentCombatRoundCount == 0;
            HandlerCombatReplayData(combatReplayData);
        }

        private void HandlerCombatReplayData(CombatReplay combatReplayData)
        {
            Debug.Log(new System.Object[] { combatReplayData });

            // The opening talk and the boss intro are raised before any round is processed.
            CheckAndAddTalkEvent();
            CheckAndAddBossShowEvent();
            for (int i = 0; i < combatReplayData.RoundsList.Count; i++)
            {
                CombatRound round = combatReplayData.GetRounds(i);
                for (int j = 0; j < round.EventsCount; j++)
                {
                    bool isLastEvent = false;
                    // Only the last event of the last round is flagged. EventBeforeCombatEnd fires
                    // before that event's actions are handled.
                    if (i == combatReplayData.RoundsList.Count - 1 && j == round.EventsCount - 1)
                    {
                        EventBeforeCombatEnd();
                        isLastEvent = true;
                    }

                    CombatEvent combatEvent = round.GetEvents(j);
                    List<BattleAction> actionList = new List<BattleAction>();

                    //begin camera knockout
                    for (int z = 0; z < combatEvent.ActionsCount; z++)
                    {
                        // Only the first knockout strike in an event triggers the camera and hint.
                        // None triggers if SendKnockOut already marked the hint as played.
                        if (combatEvent.GetActions(z).Type == BattleActions.KNOCKOUT_STRIKE && !_knockOutHintPlayed)
                        {
                            EventEnterKnockout(combatEvent.GetActions(z).Offensive);
                            EventKnockOutHint(combatEvent.GetActions(z).Offensive, combatEvent.GetActions(z).GetExtension(KnockoutStrike.Action).Shooter);
                            _knockOutHintPlayed = true;
                            break;
                        }
                    }

                    // Splits the event's actions into runs of equal status. For example,
                    // [NORMAL_STRIKE, UPDATE_RAGE, ADD_BUFF, PROPERTY_CHANGED, KNOCKOUT_STRIKE]
                    // flushes [0,1] at k=1 as Normal, [2,3] at k=3 as BuffCheckout, and [4] at k=4
                    // as Knockout.
                    for (int k = 0; k < combatEvent.ActionsCount; k++)
                    {
                        BattleAction ba = combatEvent.GetActions(k);
                        ActionHandlerStatus firstStatus = GetActionHandlerStatus(ba.Type);
                        actionList.Add(ba);

                        // The last action always flushes the pending run, even a run of one
                        // action.
                        if (k == combatEvent.ActionsCount - 1)
                        {
                            ActionListHandler(firstStatus, ref actionList, isLastEvent);
                            continue;
                        }

                        ActionHandlerStatus secondStatus = GetActionHandlerStatus(combatEvent.GetActions(k + 1).Type);

                        // A status change ends the current run. ActionListHandler clears
                        // actionList, so the next action starts a new run.
                        if (secondStatus != firstStatus)
                        {
                            ActionListHandler(firstStatus, ref actionList, isLastEvent);
                        }
                    }
                    // This exit pairs with the enter above, once per event that showed a knockout
                    // hint.
                    if (_knockOutHintPlayed)
                    {
                        EventExitKnockout();
                        _knockOutHintPlayed = false;
                    }
                    // Counters advance after every event and every round, even one with no actions
                    // or no events.
                    NextCombatEventCount();
                }
                NextCombatRoundCount();
            }

            EventCombatEnd();

            // Diagnostic only: logs the type names of finishing view events, then waiting ones,
            // one per line.
            var list1 = ViewEventManager.Instance().ListViewEventsFinishing;
            var list2 = ViewEventManager.Instance().ListViewEventsWaiting;
            string resultList = string.Empty;
            for (int i = 0; i < list1.Count; i++)
            {
                resultList += list1[i].GetType().Name + "\n";
            }
            for (int i = 0; i < list2.Count; i++)
            {
                resultList += list2[i].GetType().Name + "\n";
            }
            Debug.Log(new System.Object[] { resultList });

            if (RefreshActionList != null)
            {
                RefreshActionList();
            }

            // A player knockout sent before this replay makes the view event queue run now, and
            // then the flag is cleared.
            if (_onPlayerKnockOut)
            {
                ViewEventManager.Instance().Run();
                _onPlayerKnockOut = false;
            }
        }

        /// <summary>
        /// Applies only to story battles, and only while the boss has not yet been shown.
        /// </summary>
        private void CheckAndAddBossShowEvent()
        {
            if (BattleModel.Instance.BattleData.Type != BattleTypes.Story || _alreadyShowBoss)
                return;
            // Story acts that are already passed skip the intro. Story battles must carry
            // BattleDataGeneral PreData, or the cast gives null and reading Id throws.
            if (StoryManagerModel.Instance.GetStoryActDataByActId((BattleModel.Instance.BattleData.PreData as BattleDataGeneral).Id).Passed)
            {
                return;
            }
            int showBossId = TemplateCenter.Instance.StoryBattleTemplateDic[(BattleModel.Instance.BattleData.PreData as BattleDataGeneral).Id].ShowBossId;
            // A negative id, or one missing from HeroTemplateDic, skips the intro and leaves
            // _alreadyShowBoss false, so a later replay checks again.
            if (showBossId >= 0 && TemplateCenter.Instance.HeroTemplateDic.ContainsKey(showBossId))
            {
                HeroModel bossModel = new HeroModel(showBossId);
                BossShowEvent(bossModel);
                _alreadyShowBoss = true;
            }
        }

        private void CheckAndAddTalkEvent()
        {
            // PvE only, and only while _addTalkAble is still set.
            if (!BattleModel.Instance.IsPve)
                return;

            if (!_addTalkAble)
                return;

            BattleTypes battleType = BattleModel.Instance.BattleData.Type;
            switch (battleType)
            {
                case BattleTypes.Story:
                    AddEventTalkByTalkGruopId(TemplateCenter.Instance.StoryBattleTemplateDic[(BattleModel.Instance.BattleData.PreData as BattleDataGeneral).Id].Talk0);
                    break;
                case BattleTypes.Dungeon:
                    AddEventTalkByTalkGruopId(TemplateCenter.Instance.DungeonBattleTemplateDic[(BattleModel.Instance.BattleData.PreData as BattleDataGeneral).Id].Talk0);
                    break;
                case BattleTypes.LengendChallenge:
                    break;
                default:
                    // If every enemy slot is null, enemyId stays 0 and that id is looked up in
                    // CharacterTemplateDic.
                    int enemyId = 0;
                    for (int i = 0; i < EnemyModelsForView.Length; i++)
                    {
                        if (EnemyModelsForView[i] != null)
                        {
                            enemyId = EnemyModelsForView[i].Id;
                            break;
                        }
                    }
                    EventSlogan(false, enemyId, TemplateCenter.Instance.CharacterTemplateDic[enemyId].Talk);
                    break;
            }

            // Cleared for every battle type that reaches here, including LengendChallenge, which
            // raises nothing.
            _addTalkAble = false;
        }

        /// <summary>
        /// A null param from the factory raises no talk.
        /// </summary>
        private void AddEventTalkByTalkGruopId(int talkGroupId)
        {
            TalkEventParam eventParam = TalkEventParam.CreateEventParamByTalkGroupId(talkGroupId);
            if (eventParam != null)
            {
                EventTalk(eventParam);
            }
        }

        /// <summary>
        /// After dispatch the list is cleared in place, so the caller's list instance collects the
        /// next run.
        /// </summary>
        private void ActionListHandler(ActionHandlerStatus lastActionHandlerStatus, ref List<BattleAction> actionList, bool isLastEvent)
        {
            switch (lastActionHandlerStatus)
            {
                case ActionHandlerStatus.Normal:
                    {
                        for (int i = 0; i < actionList.Count; i++)
                        {
                            // Within the last event, the final action of every Normal run gets the
                            // last-action flag, not just the event's final action.
                            NormalActionHandler(actionList[i], isLastEvent && i == actionList.Count - 1);
                        }
                        break;
                    }
                case ActionHandlerStatus.BuffCheckout:
                    {
                        BuffCheckoutActionHandler(actionList);
                        break;
                    }
                case ActionHandlerStatus.Knockout:
                    {
                        KnockOutActionHandler(actionList);
                        break;
                    }
            }
            actionList.Clear();
        }

        /// <summary>
        /// Picks the handler overload from the action type. Only the NORMAL_STRIKE branch passes
        /// the last-action flag on.
        /// </summary>
        private void NormalActionHandler(BattleAction ba, bool isLastAction)
        {
            switch (ba.Type)
            {
                case BattleActions.NORMAL_STRIKE:
                    AddClientViewAction(ba.GetExtension(NormalStrike.Action), ba.Offensive, isLastAction);
                    break;
                case BattleActions.KNOCKOUT_STRIKE:
                    AddClientViewAction(ba.GetExtension(KnockoutStrike.Action), ba.Offensive);
                    break;
                case BattleActions.PASS:
                    AddClientViewAction(ba.GetExtension(Pass.Action), ba.Offensive);
                    break;
                case BattleActions.UPDATE_RAGE:
                    AddClientViewAction(ba.GetExtension(UpdateRage.Action), ba.Offensive);
                    break;
                case BattleActions.COMBAT_RESULT:
                    AddClientViewAction(ba.GetExtension(CombatResult.Action));
                    break;
                case BattleActions.TECH_EQUIP_EFF:
                    AddClientViewAction(ba.GetExtension(TechEquipEff.Action), ba.Offensive);
                    break;
                case BattleActions.UPDATE_HP:
                    AddClientViewAction(ba.GetExtension(UpdateHp.Action), ba.Offensive);
                    break;
                default:
                    Debug.LogError(new System.Object[] { "Normal Action Handler Argument Index Out!" + ba.Type });
                    break;
            }
        }

        /// <summary>
        /// Every strike in the run takes the side of the run's first action.
        /// </summary>
        private void KnockOutActionHandler(List<BattleAction> events)
        {
            bool offensive = events[0].Offensive;
            for (int i = 0; i < events.Count; i++)
            {
                AddClientViewAction(events[i].GetExtension(KnockoutStrike.Action), offensive);
            }
        }

        private void BuffCheckoutActionHandler(List<BattleAction> buffEvents)
        {
            // Shared across the whole run, so only the first negative HP change in the run raises
            // EventBehit.
            bool once = false;
            for (int i = 0; i < buffEvents.Count; i++)
            {
                BattleAction ba = buffEvents[i];
                switch (ba.Type)
                {
                    case BattleActions.REMOVE_BUFF:
                        RemoveBuff rb = ba.GetExtension(RemoveBuff.Action);
                        // Aim.One is the slot index and Aim.Two is cast to Buffs.
                        EventRemoveBuff.SafeInvoke(ba.Offensive, rb.Aim.One, (Buffs)rb.Aim.Two);
                        break;
                    case BattleActions.PROPERTY_CHANGED:
                        {
                            PropertyChanged pc = ba.GetExtension(PropertyChanged.Action);
                            var list = BuffEffectParam.CreateList(pc, ba.Offensive);
                            for (int j = 0; j < list.Count; j++)
                            {
                                var param = list[j];
                                EventPropertyChanged.SafeInvoke(param);
                                // Here ba.Offensive names the side of the affected unit itself,
                                // unlike strikes, which hit the opposite side.
                                if (param.Type == PropertyChanges.HP_CHANGED)
                                {
                                    if (param.Value < 0 && !once)
                                    {
                                        once = true;
                                        EventBehit(ba.Offensive, param.TargetIndex);
                                    }
                                    HpHandler(ba.Offensive, param.TargetIndex, (int)param.Value);
                                }
                            }
                            break;
                        }
                    case BattleActions.ADD_BUFF:
                        {
                            AddBuff ab = ba.GetExtension(AddBuff.Action);
                            // Each ADD_BUFF raises its own callback with single-element arrays.
                            EventAddBuff(ba.Offensive, new int[] { ab.Aim.One }, new Buffs[] { (Buffs)ab.Aim.Two });
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        private void AddClientViewAction(CombatResult combatResult)
        {
            // Writes the winner straight into the battle's result data. No view callback is
            // raised.
            BattleModel.Instance.BattleData.ResultData.OffensiveWin = combatResult.Win;
        }

        /// <summary>
        /// Raises move, then attack, then the HP change on the opposite side. The return move is
        /// skipped for the replay's last action. Then one dequeue request and one portrait entry
        /// follow.
        /// </summary>
        public void AddClientViewAction(NormalStrike ns, bool isOffensive, bool isLastEvent)
        {
            int shotIndex = ns.Shooter;
            int strikeValue = ns.Effect.Value;
            int targetIndex = ns.Effect.Target;
            EventMove(isOffensive, shotIndex, targetIndex);
            EventAttack(isOffensive, shotIndex, targetIndex, DamageData.CreateDamageData(ns.Effect.Critical, strikeValue));

            // The value is added as it comes, so damage must arrive negative to lower HP.
            HpHandler(!isOffensive, targetIndex, strikeValue);
            if (!isLastEvent)
            {
                EventBack(isOffensive, shotIndex);
            }
            AddDequeueActionQueue();
            // The portrait records the striker's side and passes the shooter index as the icon
            // argument.
            ActionListPortraitDatas.Add(GetActionListPortraitDataWithStrike(isOffensive, shotIndex));
        }

        private void AddClientViewAction(Pass ps, bool isOffensive)
        {
            EventPass(isOffensive, ps.Index);
        }

        private void AddClientViewAction(KnockoutStrike ks, bool isOffensive)
        {
            int shooterIndex = ks.Shooter;
            // Reads the shooter's character Id from the view slots as the skill id, so that slot
            // must not be null.
            int skillId = !isOffensive ? EnemyModelsForView[shooterIndex].Id : HeroModelsForView[shooterIndex].Id;
            int[] targetIndexs = new int[ks.EffectsCount];
            DamageData[] datas = new DamageData[ks.EffectsCount];
            for (int i = 0; i < ks.EffectsCount; i++)
            {
                targetIndexs[i] = ks.GetEffects(i).Target;
                datas[i] = DamageData.CreateDamageData(ks.GetEffects(i).Critical, ks.GetEffects(i).Value);
            }
            KnockoutViewEventData data = new KnockoutViewEventData(skillId, targetIndexs, datas);

            EventKnockOut(isOffensive, shooterIndex, data);

            // Each target on the opposite side gets its own damage value, in effect order.
            for (int i = 0; i < targetIndexs.Length; i++)
            {
                HpHandler(!isOffensive, targetIndexs[i], datas[i].Value);
            }
        }

        public void AddClientViewAction(UpdateRage ur, bool offensive)
        {
            EventUpdateRage(offensive, ur.Shooter, ur.Rage);
        }

        private void AddClientViewAction(TechEquipEff tee, bool offensive)
        {
            SkillEquipSuitShowEvent(offensive, tee.Index, tee.SuitId);
        }

        private void AddClientViewAction(UpdateHp uh, bool offensive)
        {
            // Uses Shooter as the target slot. Only the view is notified, and the working HP
            // copies are not changed.
            BuffEffectParam param = new BuffEffectParam
            {
                IsOffensive = offensive,
                Source = PropertyChangedSource.SOURCE_UPDATE_HP,
                TargetIndex = uh.Shooter,
                Type = PropertyChanges.HP_CHANGED,
                Value = uh.Hp
            };

            EventPropertyChanged.SafeInvoke(param);
        }

        public ActionListPortraitData GetActionListPortraitDataWithStrike(bool isOffensive, int id)
        {
            ActionListPortraitData res = new ActionListPortraitData();
            res.SetTypeWithOffensive(isOffensive);
            res.SetIconPathWithOffensive(isOffensive, id);
            return res;
        }

        public ActionListPortraitData GetActionListPortraitDataWithKnockout(bool isOffensive, int id)
        {
            ActionListPortraitData res = new ActionListPortraitData();
            res.SetTypeWithOffensive(isOffensive);
            // The icon path is the skill sprite prefix followed by the hero template's SkillsID.
            res.IconPath = Const.CharacterSkillSprite + SingletonBase<HeroManagerModel>.Instance.GetHeroTemplateById(id).SkillsID;
            return res;
        }

        /// <summary>
        /// targetIndex is used as the player's own hero slot for the operation, the rage update and
        /// the hint.
        /// </summary>
        public void SendKnockOut(int targetIndex, int roundCount, int eventCount)
        {
            BattleModel.Instance.SendCastKnockoutBattleOperation(targetIndex, roundCount, eventCount);
            _onPlayerKnockOut = true;
            // Sends -100 as the rage update for that hero.
            EventUpdateRage(true, targetIndex, -100);

            EventEnterKnockout(true);
            EventKnockOutHint(true, targetIndex);
            // Marking the hint as played stops the replay loop from raising a second hint for the
            // first knockout event it meets. That event's end then exits the knockout.
            _knockOutHintPlayed = true;
        }

        /// <summary>
        /// Adds value to the working copy's HP and raises EventDie whenever the result is at or
        /// below 0. For example, 120 + (-150) = -30 dies. Because the check repeats, a later hit on
        /// the same unit raises EventDie again. The slot at index must not be null.
        /// </summary>
        private void HpHandler(bool isOffensive, int index, int value)
        {
            // Logs enemy slot 0's HP and max HP before each change.
            if (!isOffensive && index == 0)
                Debug.LogError(new System.Object[] { _enemyModels[index].Status.Hp + "/" + _enemyModels[index].Status.MaxHp + "  -  " + value });
            CharacterModel currentModel = !isOffensive ? _enemyModels[index] : _heroModels[index];
            currentModel.Status.Hp += value;
            if (currentModel.Status.Hp <= 0)
            {
                EventDie(isOffensive, index);
            }
        }

        /// <summary>
        /// Types that are not listed log an error and fall back to Normal, where
        /// NormalActionHandler logs another error.
        /// </summary>
        private ActionHandlerStatus GetActionHandlerStatus(BattleActions type)
        {
            switch (type)
            {
                case BattleActions.NORMAL_STRIKE:
                case BattleActions.UPDATE_RAGE:
                case BattleActions.UPDATE_HP:
                case BattleActions.COMBAT_RESULT:
                case BattleActions.PASS:
                case BattleActions.TECH_EQUIP_EFF:
                    return ActionHandlerStatus.Normal;
                case BattleActions.ADD_BUFF:
                case BattleActions.REMOVE_BUFF:
                case BattleActions.PROPERTY_CHANGED:
                    return ActionHandlerStatus.BuffCheckout;
                case BattleActions.KNOCKOUT_STRIKE:
                    return ActionHandlerStatus.Knockout;
                default:
                    Debug.LogError(new System.Object[] { "Not Handler BattleActions Status" });
                    return ActionHandlerStatus.Normal;
            }
        }
    }
}

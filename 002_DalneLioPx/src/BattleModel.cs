/*
 * Runs a battle as a queue of server-sent battle events and a few requests tied to it. Init resets
 * both battle models, hooks the view's ready signal, stores the battle data and completion
 * callback, and loads the first event list. NextBattleEvent pops one event at a time and routes it
 * to combat setup, replay, checkout or completion. Player actions go out as battle operations, and
 * each successful response replaces the queue with the returned events and starts consuming it
 * again. A paid chest purchase checks diamonds locally, then charges and grants items once the
 * server accepts.
 */
namespace DalneLio.Px
{
    using DalneLio.Px.Item;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;
    using Debug = DalneLio.Debug;

    public class BattleModel : SingletonModelBase<BattleModel>
    {
        /// <summary>
        /// The rage ceiling depends on the mode: 150 in PVP against 100 in PVE.
        /// </summary>
        public const int PVEMaxRage = 100;
        public const int PVPMaxRage = 150;
        public const int KnockoutReleasRage = 100;
        public bool IsInBattle;
        public CombatModel CombatModel;
        public BattleTotalData BattleData;
        public UnityAction<BattleTotalData> BattleDone;
        public UnityAction CombatViewInitDone;
        public bool IsPve = true;
        /// <summary>
        /// Used as a first-in, first-out queue: events are appended in server order and always
        /// taken from index 0.
        /// </summary>
        private List<global::com.garratia.trash.TOBattleEvent> BattleEventList = new List<global::com.garratia.trash.TOBattleEvent>();
        public List<int> HideHeroIndexs = new List<int>();


        /// <summary>
        /// Read from the troop config on every access, so the pre-check in BuyChest and the
        /// deduction in OnBuyChestResponse each use the value current at that moment.
        /// </summary>
        public int BuyChestCost
        {
            get
            {
                return TemplateCenter.Instance.TroopConfig.ChestDiamonds;
            }
        }

        public static void Init(BattleTotalData data, bool isPve,IList<global::com.garratia.trash.TOBattleEvent> lb, UnityAction<BattleTotalData> battleDoneAction)
        {
            // Resetting comes first, so the combat model and this model's state are disposed
            // before any new handler, data or events are attached.
            BattleModel.Instance.ResetBattle();
            // Once the combat view raises CombatViewInitDone, the queue advances past the initial
            // setup event to the next one.
            BattleModel.Instance.CombatViewInitDone += BattleModel.Instance.OnViewInitCombatDone;
            BattleModel.Instance.BattleData = data;
            BattleModel.Instance.IsPve = isPve;
            BattleModel.Instance.BattleDone = battleDoneAction;
            if (BattleModel.Instance.BattleData.Type == BattleTypes.Story)
            {
                // Story battles expect PreData to be a BattleDataGeneral; its battle type and id
                // are reported as the start of a level.
                BattleDataGeneral generalData = data.PreData as BattleDataGeneral;
                GameAnalytics.Instance().SetLevelBegin(generalData.BattleType,generalData.Id);
            }

            if (lb != null)
            {
                // Loading the events also consumes the first one right away, usually the combat or
                // PVP setup event.
                BattleModel.Instance.InitByNetData(lb);
            }
        }

        public void InitByNetData(IList<global::com.garratia.trash.TOBattleEvent> lb)
        {
            // Any events still queued from an earlier load are dropped, so each server batch fully
            // replaces the queue.
            BattleEventList.Clear();
            if (lb != null)
            {
                for (var i = 0; i < lb.Count; i++)
                {
                    BattleEventList.Add(lb[i]);
                }

                // Only the head event is handled here; later events wait for the view signal, a
                // PVP replay chain or another operation response.
                NextBattleEvent();
            }
        }

        public void NextBattleEvent()
        {
            // With an empty queue the call only logs and returns, so extra calls after the last
            // event do nothing.
            if (BattleEventList.Count <= 0)
            {
                Debug.Log("没有事件了");
                return;
            }

            //播放动画
            var be = BattleEventList[0];
            BattleEventList.RemoveAt(0);
            Debug.ModelLog(be.Type);
            // Set for every event before the switch; only CHECKOUT and DONE clear it.
            IsInBattle = true;
            switch (be.Type)
            {
                case global::com.garratia.trash.TOBattleEvents.INIT_COMBAT:
                    InitCombatByProtobufInitCombat(be.GetExtension(global::com.garratia.trash.TOInitCombat.Event));
                    break;

                case global::com.garratia.trash.TOBattleEvents.INIT_PVP:
                    InitCombatByProtobufInitPVP(be.GetExtension(global::com.garratia.trash.TOInitPvp.Event));
                    break;

                case global::com.garratia.trash.TOBattleEvents.COMBAT_REPLAY:
                    CombatReplayByProtobufCombatReplay(be.GetExtension(global::com.garratia.trash.TOCombatReplay.Event));
                    // In PVP the next event follows immediately, recursively, so several replays
                    // in a row play out in one call. In PVE the queue waits for another trigger.
                    if (!IsPve)
                    {
                        NextBattleEvent();
                    }
                    break;

                case global::com.garratia.trash.TOBattleEvents.CHECKOUT:
                    IsInBattle = false;
                    CheckoutBattle(be.GetExtension(global::com.garratia.trash.TOCheckout.Event));
                    break;

                case global::com.garratia.trash.TOBattleEvents.DONE:
                    IsInBattle = false;
                    var doneNetData = be.GetExtension(global::com.garratia.trash.TODone.Event);
                    // The DONE payload is stored on the result data before the completion callback
                    // receives the whole BattleData.
                    BattleData.ResultData.NetDataDone = doneNetData;
                    BattleDone.SafeInvoke(BattleData);
                    //不需要初始化，战斗，战斗界面会自动调用CombatModel重载变化
                    break;
            }
        }

        private void OnViewInitCombatDone()
        {
            Debug.Log("界面被初始化了");
            NextBattleEvent();
        }

        public void InitCombatByProtobufInitCombat(global::com.garratia.trash.TOInitCombat combatData)
        {
            // Both setup paths point CombatModel at the shared singleton, so later replay events
            // need one of them to have run first.
            CombatModel = CombatModel.Instance;
            CombatModel.InitRole(CharacterModel.CreateWithPosAndStatus(combatData.HerosList), CharacterModel.CreateWithPosAndStatus(combatData.EnemysList));
            CombatModel.RoundMax = combatData.RoundMax;
        }

        public void InitCombatByProtobufInitPVP(global::com.garratia.trash.TOInitPvp pvpData)
        {
            Debug.Log(pvpData);
            CombatModel = DalneLio.Px.CombatModel.Instance;
            // PVP setup also passes per-unit HP and rage lists, while the PVE path builds units
            // from the hero and enemy lists alone.
            CombatModel.InitRole(CharacterModel.CreateWithPosAndStatus(pvpData.HeroPosList,pvpData.HeroHpsList,pvpData.HeroRagesList), 
                CharacterModel.CreateWithPosAndStatus(pvpData.EnemyPosList,pvpData.EnemyHpsList,pvpData.EnemyRagesList)
            );
            CombatModel.RoundMax = pvpData.RoundMax;
        }

        public void CheckoutBattle(global::com.garratia.trash.TOCheckout checkout)
        {
            // The win flag is set for every battle type; the type-specific checkout below runs
            // only for the listed types.
            BattleData.ResultData.OffensiveWin = checkout.Win;
            switch (BattleData.Type)
            {
                case BattleTypes.Mission:
                case BattleTypes.Dungeon:
                case BattleTypes.Story:
                case BattleTypes.LengendChallenge:
                    // The `as` casts assume ResultData and PreData were built to match
                    // BattleData.Type; Mission, Dungeon, Story and LengendChallenge share the
                    // general result.
                    var generalResult = BattleData.ResultData as BattleResultGenral;
                    var generalPreData = BattleData.PreData as BattleDataGeneral;
                    generalResult.Checkout(checkout, generalPreData.Team.Heros);
                    break;
                case BattleTypes.Troop:
                    var troopResult = BattleData.ResultData as BattleResultTroop;
                    troopResult.Checkout(checkout);
                    break;
                case BattleTypes.Challenge:
                    var challengeResult = BattleData.ResultData as BattleResultChallenge;
                    challengeResult.Checkout(checkout);
                    break;
            }
        }

        public void CombatReplayByProtobufCombatReplay(global::com.garratia.trash.TOCombatReplay combatReplayData)
        {
            CombatModel.Init(combatReplayData);
        }

        /// <summary>
        /// 发送战斗操作（BO:battle operate的缩写）
        /// </summary>
        /// <param name="bo">Bo.</param>
        /// <param name="callback">Callback.</param>
        public void SendBattleOperation(global::com.garratia.trash.TOBattleOperation bo, UnityAction<bool, global::com.garratia.trash.TOBattleEvents, string> callback)
        {
            // All battle operations pass through this method, so apart from the builders every
            // operation shares one request and response path.
            OnBattleOperationRequest(bo,callback);
        }

        private void OnBattleOperationRequest(global::com.garratia.trash.TOBattleOperation bo, UnityAction<bool, global::com.garratia.trash.TOBattleEvents, string> callBack)
        {
            global::com.garratia.trash.TOBattleOperationReq.Builder build = global::com.garratia.trash.TOBattleOperationReq.CreateBuilder();
            build.SetOperation(bo);

            Debug.ModelLog("Send BattleOperation Request");
            ModelNetService.RequestData<global::com.garratia.trash.TOBattleOperationReq, global::com.garratia.trash.TOBattleOperationRes>(global::com.garratia.trash.TOCmds.BATTLE_OPERATION,
                global::com.garratia.trash.TOBattleOperationReq.Msg, build.Build(), global::com.garratia.trash.TOBattleOperationRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice BattleOperation Response");
                    OnBattleOperationResponse(message, callBack);
                });
        }
        void OnBattleOperationResponse(global::com.garratia.trash.TOMessage BattleOperationMessage, UnityAction<bool, global::com.garratia.trash.TOBattleEvents, string> callBack)
        {
            // On a failed response the callback is not invoked and the queue is left unchanged;
            // only an error is logged.
            if(NetModel.CheckResponse(BattleOperationMessage, true))
            {
                var data = BattleOperationMessage.GetExtension(global::com.garratia.trash.TOBattleOperationRes.Msg);
                Debug.Log("收到战斗操作响应，事件列表长度为" + data.EventsCount);

                
                // The type of the first returned event is read before InitByNetData consumes it,
                // so the caller learns which kind of event began the reply.
                var type = data.EventsList[0].Type;
                InitByNetData(data.EventsList);

                callBack.SafeInvoke(true,type,string.Empty);
            }
            else
            {
                Debug.ModelLog("Error BattleOperation "+BattleOperationMessage.Cmd);
            }
        }

        public void SendApprovalBattleOperation(UnityAction<bool, global::com.garratia.trash.TOBattleEvents, string> callback)
        {
            // Approval carries no extension, only the operation type.
            SendBattleOperation(CreateBattleOperationWithNotExtension(global::com.garratia.trash.TOBattleOperations.APPROVAL), callback);
        }

        /// <summary>
        /// 释放大招
        /// </summary>
        /// <param name="targetIndex">Target index.</param>
        /// <param name="roundCount">Round count.</param>
        /// <param name="eventCount">Event count.</param>
        public void SendCastKnockoutBattleOperation(int targetIndex, int roundCount, int eventCount)
        {
            Debug.Log((roundCount)+" Event"+eventCount);
            // The public parameter order differs from the builder's, so arguments are passed by
            // position: a call with (2, 5, 7) builds round 5, target position 2, event 7. No
            // callback is passed for this operation.
            SendBattleOperation(CreateCastKnockoutBattleOperation(roundCount, targetIndex, eventCount), null);
        }


        /// <summary>
        /// 发送继续战斗的战斗操作 和 播放动画 是一样的
        /// </summary>
        /// <returns>The approval battle operation.</returns>
        public global::com.garratia.trash.TOBattleOperation CreateBattleOperationWithNotExtension(global::com.garratia.trash.TOBattleOperations bo)
        {
            var b = global::com.garratia.trash.TOBattleOperation.CreateBuilder();
            b.SetType(bo);
            return b.Build();
        }

        /// <summary>
        /// Creates the cast knockout battle operation.
        /// </summary>
        /// <returns>The cast knockout battle operation.</returns>
        /// <param name="roundNum">Round.</param>
        /// <param name="targetIndex">Target index.</param>
        /// <param name="eventNum">Event.</param>
        private global::com.garratia.trash.TOBattleOperation CreateCastKnockoutBattleOperation(int roundNum, int targetIndex, int eventNum)
        {
            var b = global::com.garratia.trash.TOBattleOperation.CreateBuilder();
            b.SetType(global::com.garratia.trash.TOBattleOperations.CAST_KNOCKOUT);
            var kb = global::com.garratia.trash.TOCastKnockout.CreateBuilder();
            kb.SetRound(roundNum);
            kb.SetPos(targetIndex);
            kb.SetEvent(eventNum);
            // The knockout details travel as an extension on the generic operation, keyed by
            // TOCastKnockout.Operation.
            b.SetExtension(global::com.garratia.trash.TOCastKnockout.Operation, kb.Build());
            return b.Build();
        }


        #region 宝箱
        public void BuyChest(UnityAction<ResponseInfo,List<ItemModel>> callBack)
        {
            // The diamond check happens on the client before any request. If it fails, the
            // callback gets a client-side error and null items.
            if(PlayerModel.Instance.DiamondNum < BuyChestCost)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough),null);
                return;
            }

            // The actual diamond deduction waits for the server's success response.
            OnBuyChestRequest(callBack);
        }


        private void OnBuyChestRequest(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            global::com.garratia.trash.TOBuyChestReq.Builder build = global::com.garratia.trash.TOBuyChestReq.CreateBuilder();
            Debug.ModelLog("Send BuyChest Request");
            ModelNetService.RequestData<global::com.garratia.trash.TOBuyChestReq, global::com.garratia.trash.TOBuyChestRes>(global::com.garratia.trash.TOCmds.BUY_CHEST,
               global::com.garratia.trash.TOBuyChestReq.Msg, build.Build(), global::com.garratia.trash.TOBuyChestRes.Msg, (message) =>
               {
                   Debug.ModelLog("Revice BuyChest Response");
                   OnBuyChestResponse(message,callBack);
               });
        }

        void OnBuyChestResponse(global::com.garratia.trash.TOMessage BuyChestMessage, UnityAction<ResponseInfo,List<ItemModel>> callBack)
        {
            ResponseInfo r = new ResponseInfo(BuyChestMessage);
            if (r.IsSuccess)
            {
                // The cost is deducted locally only after the server confirms, using the config
                // value read at response time.
                PlayerModel.Instance.ArticleCost(DiamondItemModel.Create(BuyChestCost), "购买付费宝箱");

                // The granted items come from the current battle's troop result (ChargeChest), not
                // from the response message, so this assumes a troop battle's result data is
                // present.
                var items = (BattleData.ResultData as BattleResultTroop).ChargeChest;
                PlayerModel.Instance.ArticleGet(items,"付费宝箱");
                // On success the callback receives a fresh success info rather than the parsed
                // response; on failure it receives the parsed response and null items.
                callBack.Invoke(ResponseInfo.SuccessCreate(),items);
            }
            else
            {
                callBack.Invoke(r,null);
            }
        }
        #endregion

        public void ResetBattle()
        {
            // The combat singleton is disposed before this model's own state, and Init relies on
            // this reset happening before it stores new data.
            CombatModel.Instance.Dispose();
            Dispose();
        }
    }
}

/*
 * Holds the player's troop state and sends the troop requests to the server. Each operation
 * follows one pattern: a public method checks local conditions and may answer at once, a private
 * On…Request builds a protobuf request and sends it through ModelNetService.RequestData with its
 * command id, and the matching On…Response updates _isInTroop, _troopDetail or _bossIds before
 * invoking the caller's callback. Some operations report through (bool, string), others through
 * ResponseInfo. Change-hero, the quick-join setting and server pushes do not apply the reply
 * directly but refresh everything with PullTroopInfo, and a failed fast join falls back to
 * creating a troop.
 */
using com.zenvovex.px.protocol.protobuf;

using UnityEngine.Events;
using DalneLio.Px.Item;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class TroopModel : SingletonModelBase<TroopModel>, IPushRecevier
    {
        /// <summary>
        /// Set true by successful create, join or fast-join replies, false by quit, and overwritten
        /// by every successful info pull.
        /// </summary>
        private bool _isInTroop = false;
        public bool IsInTroop { get { return _isInTroop; } }

        /// <summary>
        /// Detail of the current troop, replaced by each successful create, join or fast-join reply
        /// and by an in-troop info pull, and set to null by quit.
        /// </summary>
        private Troop _troopDetail;
        public Troop TroopDetail { get { return _troopDetail; } }

        /// <summary>
        /// Filled only when an info pull reports the player outside a troop; joining does not clear
        /// it, so it can still hold the list from the last such pull.
        /// </summary>
        private IList<int> _bossIds;
        public IList<int> BossIds { get { return _bossIds; } }

        public List<int> HerosPos;

        #region -----TroopInfoRequest------

        /// <summary>
        /// Pulls the troop info.
        /// </summary>
        /// <param name="callBack">bool= isSuccess; string= errorInfo;</param>
        public void PullTroopInfo(UnityAction<bool, string> callBack)
        {
            OnPullTroopInfoRequest(callBack);
        }

        /// <summary>
        /// Raises the pull troop info request event.
        /// </summary>
        /// <param name="callBack">bool= isSuccess; string= errorInfo;</param>
        private void OnPullTroopInfoRequest(UnityAction<bool, string> callBack)
        {
            // The info request carries no fields; the server answers from the session alone.
            TroopInfoReq.Builder troopInfoReqContentBuilder = TroopInfoReq.CreateBuilder();

            Debug.ModelLog(new object[] { "Send TroopInfoReq Request" });
            ModelNetService.RequestData<TroopInfoReq, TroopInfoRes>(Cmds.TROOP_INFO, TroopInfoReq.Msg, troopInfoReqContentBuilder.Build(), TroopInfoRes.Msg, (Message message) =>
            {
                Debug.ModelLog(new object[] { "Receive TroopInfoReq Response" });
                OnPullTroopInfoResponse(message, callBack);
            });
        }

        /// <summary>
        /// Raises the troopInfoResponse event.
        /// </summary>
        /// <param name="troopInfoMessage">Troop info message.</param>
        /// <param name="callBack">bool= isSuccess; string= errorInfo;</param>
        private void OnPullTroopInfoResponse(Message troopInfoMessage, UnityAction<bool, string> callBack)
        {
            // The error string is empty on success and on failure alike, so callers can tell
            // outcomes apart only by the bool.
            if (NetModel.CheckResponse(troopInfoMessage))
            {
                TroopInfoRes troopInfoRes = troopInfoMessage.GetExtension(TroopInfoRes.Msg);

                _isInTroop = troopInfoRes.InTroop;
                if (_isInTroop)
                {
                    _troopDetail = troopInfoRes.Troop;
                }
                else
                {
                    // When the reply says the player is not in a troop, _troopDetail is not
                    // cleared here and keeps whatever it held before.
                    _bossIds = troopInfoRes.BossIdsList;
                }

                callBack(true, string.Empty);
            }
            else
            {
                Debug.ModelLog(new [] { "Error TroopInfoResponse " });
                callBack(false, string.Empty);
            }
        }

        #endregion

        #region -----TroopCreateRequest------
        /// <summary>
        /// Creates the troop.
        /// </summary>
        /// <param name="bossId">Boss identifier.</param>
        /// <param name="callBack">ResponseInfo.</param>
        public void CreateTroop(int bossId, UnityAction<ResponseInfo> callBack)
        {
            // Looks up the hero model whose id equals bossId; a null HeroData answers with a
            // client-side TroopNotHaveHero error and sends no request.
            if(HeroManagerModel.Instance.GetHeroModelById(bossId).HeroData == null)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.TroopNotHaveHero));
                return;
            }
            OnCreateTroopRequest(bossId, callBack);
        }

        /// <summary>
        /// Raises the create troop request event.
        /// </summary>
        /// <param name="bossId">Boss identifier.</param>
        /// <param name="callBack">ResponseInfo.</param>
        private void OnCreateTroopRequest(int bossId, UnityAction<ResponseInfo> callBack)
        {
            TroopCreateReq.Builder troopCreateReqContentBuilder = TroopCreateReq.CreateBuilder();

            List<HeroModel> heroModels = HeroManagerModel.Instance.GetOwnedHeroModelList();

            // The request carries the first hero of the owned list after sorting by the Rating
            // rule, the same choice that fast join and join make.
            heroModels = HeroManagerModel.SortHeroListBySortRule(heroModels , new List<HeroSortRule>() { HeroSortRule.Rating});

            HeroModel heroModel = heroModels[0];

            // A troop created here is open to fast join from the start.
            troopCreateReqContentBuilder.SetBossId(bossId).SetFastJoin(true).SetHeroId(heroModel.Id);

            Debug.ModelLog(new object[] { "Send TroopCreateReq Request" });
            ModelNetService.RequestData<TroopCreateReq, TroopCreateRes>(Cmds.TROOP_CREATE, TroopCreateReq.Msg, troopCreateReqContentBuilder.Build(), TroopCreateRes.Msg, (Message message) =>
            {
                Debug.ModelLog(new object[] { "Revice TroopInfoReq Response" });
                OnCreateTroopResponse(message, callBack);
            });
        }

        /// <summary>
        /// Raises the create troop response event.
        /// </summary>
        /// <param name="createTroopMessage">Create troop message.</param>
        /// <param name="callBack">ResponseInfo.</param>
        private void OnCreateTroopResponse(Message createTroopMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo info = new ResponseInfo(createTroopMessage);
            // Success hands the caller a fresh SuccessCreate result rather than the wrapped reply;
            // failure passes the server's ResponseInfo through unchanged.
            if (info.IsSuccess)
            {
                TroopCreateRes createTroopRes = createTroopMessage.GetExtension(TroopCreateRes.Msg);

                _troopDetail = createTroopRes.Troop;

                _isInTroop = true;

                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack(info);                
            }
        }

        #endregion

        #region -----TroopFastJoinRequest------

        /// <summary>
        /// Fasts the join troop.
        /// </summary>
        /// <param name="bossId">Boss identifier.</param>
        /// <param name="callBack">ResponseInfo.</param>
        public void FastJoinTroop(int bossId, UnityAction<ResponseInfo> callBack)
        {
            // Same check as CreateTroop, so the fallback create after a failed fast join runs it
            // again with the same boss id.
            if(HeroManagerModel.Instance.GetHeroModelById(bossId).HeroData == null)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.TroopNotHaveHero));
                return;
            }
            OnFastJoinTroopRequest(bossId, callBack);
        }

        /// <summary>
        /// Raises the fast join troop request event.
        /// </summary>
        /// <param name="bossId">Boss identifier.</param>
        /// <param name="callBack">ResponseInfo.</param>
        private void OnFastJoinTroopRequest(int bossId, UnityAction<ResponseInfo> callBack)
        {
            TroopFastJoinReq.Builder troopFastJoinReqContentBuilder = TroopFastJoinReq.CreateBuilder();

            List<HeroModel> heroModels = HeroManagerModel.Instance.GetOwnedHeroModelList();

            heroModels = HeroManagerModel.SortHeroListBySortRule(heroModels, new List<HeroSortRule>() { HeroSortRule.Rating });

            HeroModel heroModel = heroModels[0];

            // Unlike creation, the fast-join request sets no fast-join flag.
            troopFastJoinReqContentBuilder.SetBossId(bossId).SetHeroId(heroModel.Id);

            Debug.ModelLog(new object[] { "Send TroopFastJoinReq Request" });
            ModelNetService.RequestData<TroopFastJoinReq, TroopFastJoinRes>(Cmds.TROOP_FAST_JOIN, TroopFastJoinReq.Msg, troopFastJoinReqContentBuilder.Build(), TroopFastJoinRes.Msg, (Message message) =>
            {
                Debug.ModelLog(new object[] { "Receive TroopFastJoin Response" });
                OnFastJoinTroopResponse(bossId, message, callBack);
            });
        }

        /// <summary>
        /// Raises the fast join troop response event.
        /// </summary>
        /// <param name="fastjoinTroopMessage">Fastjoin troop message.</param>
        /// <param name="callBack">ResponseInfo.</param>
        private void OnFastJoinTroopResponse(int bossId, Message fastjoinTroopMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo info = new ResponseInfo(fastjoinTroopMessage);
            if (info.IsSuccess)
            {
                TroopFastJoinRes fastJoinTroopRes = fastjoinTroopMessage.GetExtension(TroopFastJoinRes.Msg);

                _troopDetail = fastJoinTroopRes.Troop;

                _isInTroop = true;

                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                // TROOP_FAST_JOIN_FAILED turns into CreateTroop for the same boss with the
                // original callback, so the caller still receives a single answer, now from the
                // create path; any other failure is passed on as it came.
                if (info.Status == RequestStatus.TROOP_FAST_JOIN_FAILED)
                {
                    CreateTroop(bossId, callBack);
                }
                else
                {
                    callBack(info);
                }
            }
        }
        #endregion

        #region -----TroopJoinRequest------
        /// <summary>
        /// Joins the troop.
        /// </summary>
        /// <param name="id">Identifier.</param>
        /// <param name="key">Key.</param>
        /// <param name="callBack">ResponseInfo.</param>
        public void JoinTroop(int id , int key, int bossId, UnityAction<ResponseInfo> callBack)
        {
            // This path checks the hero's UnlockStatus instead of HeroData; bossId is used only
            // for this check and is not sent, while id and key go into the request.
            if(HeroManagerModel.Instance.GetHeroModelById(bossId).UnlockStatus != GeneralUnlockStatus.Unlocked)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.TroopNotHaveHero));
                return;
            }
            OnJoinTroopRequest(id , key, callBack);
        }

        /// <summary>
        /// Raises the join troop request event.
        /// </summary>
        /// <param name="id">Identifier.</param>
        /// <param name="key">Key.</param>
        /// <param name="callBack">ResponseInfo.</param>
        private void OnJoinTroopRequest(int id , int key, UnityAction<ResponseInfo> callBack)
        {
            TroopJoinReq.Builder troopJoinReqContentBuilder = TroopJoinReq.CreateBuilder();

            List<HeroModel> heroModels = HeroManagerModel.Instance.GetOwnedHeroModelList();

            heroModels = HeroManagerModel.SortHeroListBySortRule(heroModels, new List<HeroSortRule>() { HeroSortRule.Rating });

            HeroModel heroModel = heroModels[0];

            // Besides the troop id and key, the request carries the top hero chosen by the Rating
            // sort above.
            troopJoinReqContentBuilder.SetId(id).SetKey(key).SetHeroId(heroModel.Id);

            Debug.ModelLog(new object[] { "Send JoinTroop Request" });
            ModelNetService.RequestData<TroopJoinReq, TroopJoinRes>(Cmds.TROOP_JOIN, TroopJoinReq.Msg, troopJoinReqContentBuilder.Build(), TroopJoinRes.Msg, (Message message) =>
            {
                Debug.ModelLog(new object[] { "Revice JoinTroop Response" });
                OnJoinTroopResponse(message, callBack);
            });
        }

        /// <summary>
        /// Raises the join troop response event.
        /// </summary>
        /// <param name="joinTroopMessage">Join troop message.</param>
        /// <param name="callBack">ResponseInfo.</param>
        private void OnJoinTroopResponse(Message joinTroopMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo info = new ResponseInfo(joinTroopMessage);
            if (info.IsSuccess)
            {
                TroopJoinRes joinTroopRes = joinTroopMessage.GetExtension(TroopJoinRes.Msg);

                _troopDetail = joinTroopRes.Troop;

                _isInTroop = true;

                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack(info);
            }
        }
        #endregion

        #region -----TroopQuitRequest------
        /// <summary>
        /// Quits the troop.
        /// </summary>
        /// <param name="callBack">bool= isSuccess; string= errorInfo;</param>
        public void QuitTroop(UnityAction<bool, string> callBack)
        {
            OnQuitTroopRequest(callBack);
        }

        /// <summary>
        /// Raises the quit troop request event.
        /// </summary>
        /// <param name="callBack">bool= isSuccess; string= errorInfo;</param>
        private void OnQuitTroopRequest(UnityAction<bool, string> callBack)
        {
            TroopQuitReq.Builder troopQuitReqContentBuilder = TroopQuitReq.CreateBuilder();

            Debug.ModelLog(new object[] { "Send JoinTroop Request" });
            ModelNetService.RequestData<TroopQuitReq, TroopQuitRes>(Cmds.TROOP_QUIT, TroopQuitReq.Msg, troopQuitReqContentBuilder.Build(), TroopQuitRes.Msg, (Message message) =>
            {
                Debug.ModelLog(new object[] { "Receive JoinTroop Response" });
                OnQuitTroopResponse(message, callBack);
            });
        }

        /// <summary>
        /// Raises the quit troop response event.
        /// </summary>
        /// <param name="quitTroopMessage">Quit troop message.</param>
        /// <param name="callBack">bool= isSuccess; string= errorInfo;</param>
        private void OnQuitTroopResponse(Message quitTroopMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(quitTroopMessage))
            {
                TroopQuitRes quitTroopRes = quitTroopMessage.GetExtension(TroopQuitRes.Msg);

                // A successful quit drops the troop detail and the in-troop flag together, so
                // IsMeLeader and ChangeHero treat the player as outside a troop afterwards.
                _troopDetail = null;

                _isInTroop = false;

                callBack(true, string.Empty);
            }
            else
            {
                Debug.ModelLog(new [] { "Error JoinTroop " });
                callBack(false, string.Empty);
            }
        }
        #endregion

        #region -----TroopChangeHeroRequest------
        /// <summary>
        /// Changes the hero.
        /// </summary>
        /// <param name="heroId">Hero identifier.</param>
        /// <param name="callBack">bool= isSuccess; string= errorInfo;</param>
        public void ChangeHero(int heroId, UnityAction<bool, string> callBack)
        {
            // Both the flag and the detail must be present; otherwise the callback fires at once
            // with a message and no request is sent.
            if (_isInTroop && _troopDetail != null)
            {
                OnChangeHeroRequest(heroId, callBack);
            }
            else
            {
                callBack(false, "You are not in troop!");
            }
        }

        /// <summary>
        /// Raises the change hero request event.
        /// </summary>
        /// <param name="heroId">Hero identifier.</param>
        /// <param name="callBack">bool= isSuccess; string= errorInfo;</param>
        private void OnChangeHeroRequest(int heroId, UnityAction<bool, string> callBack)
        {
            TroopChangeHeroReq.Builder troopChangeHeroReqContentBuilder = TroopChangeHeroReq.CreateBuilder();

            troopChangeHeroReqContentBuilder.SetHeroId(heroId);

            Debug.ModelLog(new object[] { "Send ChangeHero Request" });
            ModelNetService.RequestData<TroopChangeHeroReq, TroopChangeHeroRes>(Cmds.TROOP_CHANGE_HERO, TroopChangeHeroReq.Msg, troopChangeHeroReqContentBuilder.Build(), TroopChangeHeroRes.Msg, (Message message) =>
            {
                Debug.ModelLog(new object[] { "Receive ChangeHero Response" });
                OnChangeHeroResponse(message, callBack);
            });
        }

        /// <summary>
        /// Raises the change hero response event.
        /// </summary>
        /// <param name="changeHeroMessage">Change hero message.</param>
        /// <param name="callBack">bool= isSuccess; string= errorInfo;</param>
        private void OnChangeHeroResponse(Message changeHeroMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(changeHeroMessage))
            {
                TroopChangeHeroRes changeHeroRes = changeHeroMessage.GetExtension(TroopChangeHeroRes.Msg);

                // The caller's callback is handed to a full info pull, so it fires only after that
                // refresh and reports the pull's result; success therefore means both requests
                // succeeded.
                PullTroopInfo(callBack);
            }
            else
            {
                Debug.ModelLog(new [] { "Error ChangeHero " });
                callBack(false, string.Empty);
            }
        }
        #endregion

        #region -----TroopSetRequest------
        /// <summary>
        /// Sets the allow quick join.
        /// </summary>
        /// <param name="isAllow">If set to <c>true</c> is allow.</param>
        /// <param name="callBack">bool= isSuccess; string= errorInfo;</param>
        public void SetAllowQuickJoin(bool isAllow, UnityAction<bool, string> callBack)
        {
            // Only the leader may change this setting; a member who is not the leader gets the
            // same "not in troop" message as someone outside a troop.
            if (_isInTroop && _troopDetail != null && IsMeLeader())
            {
                OnSetAllowQuickJoinRequest(isAllow, callBack);
            }
            else
            {
                callBack(false, "You are not in troop!");
            }
        }

        public bool IsMeLeader()
        {
            // Compares the detail's Leader and Me values; false whenever no troop is held.
            return _isInTroop && _troopDetail != null && _troopDetail.Leader == _troopDetail.Me;
        }

        /// <summary>
        /// Raises the set allow quick join request event.
        /// </summary>
        /// <param name="isAllow">If set to <c>true</c> is allow.</param>
        /// <param name="callBack">bool= isSuccess; string= errorInfo;</param>
        private void OnSetAllowQuickJoinRequest(bool isAllow, UnityAction<bool, string> callBack)
        {
            TroopSetReq.Builder troopSetReqContentBuilder = TroopSetReq.CreateBuilder();

            troopSetReqContentBuilder.SetFastJoin(isAllow);

            Debug.ModelLog(new object[] { "Send SetAllowQuickJoin Request" });
            ModelNetService.RequestData<TroopSetReq, TroopSetRes>(Cmds.TROOP_SET, TroopSetReq.Msg, troopSetReqContentBuilder.Build(), TroopSetRes.Msg, (Message message) =>
            {
                Debug.ModelLog(new object[] { "Revice SetAllowQuickJoin Response" });
                OnSetAllowQuickJoinResponse(message, callBack);
            });
        }

        /// <summary>
        /// Raises the set allow quick join response event.
        /// </summary>
        /// <param name="setMessage">Set message.</param>
        /// <param name="callBack">bool= isSuccess; string= errorInfo;</param>
        private void OnSetAllowQuickJoinResponse(Message setMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(setMessage))
            {
                // As with ChangeHero, the caller's callback is forwarded to PullTroopInfo and
                // fires once the refresh completes.
                TroopSetRes setRes = setMessage.GetExtension(TroopSetRes.Msg);

                // 服务器没有下发数据
                PullTroopInfo(callBack);
            }
            else
            {
                Debug.ModelLog(new []{ "Error SetAllowQuickJoin " });
                callBack(false, string.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Receives the push.
        /// </summary>
        /// <param name="message">Message.</param>
        public void ReceviePush(Message message)
        {
            // Any push, whatever its content, triggers a full refresh, and the message itself is
            // not read. Only a successful pull raises ReceiveTroopChangeNotify, with _troopDetail
            // as it stands afterwards, which after a not-in-troop reply is still the previous
            // value.
            PullTroopInfo((bool isSuccess, string str)=>
            {
                if (isSuccess)
                {
                    GlobalMessage.Instance.ReceiveTroopChangeNotify.Invoke(_troopDetail);
                }
            });
        }

        #region -----TroopFightRequest------
        /// <summary>
        /// Troops the fight.
        /// </summary>
        /// <param name="callBack">ResponseInfo , BattleEvents(1:win , 2:loss) </param>
        public void TroopFight(UnityAction<ResponseInfo, BattleEvents> callBack)
        {
            OnTroopFightRequest(callBack);
        }

        /// <summary>
        /// Raises the troop fight request event.
        /// </summary>
        /// <param name="callBack">ResponseInfo , BattleEvents(1:win , 2:loss) </param>
        private void OnTroopFightRequest(UnityAction<ResponseInfo, BattleEvents> callBack)
        {
            TroopFightReq.Builder troopFightReqContentBuilder = TroopFightReq.CreateBuilder();

            Debug.ModelLog(new object[] { "Send TroopFight Request" });
            ModelNetService.RequestData<TroopFightReq, TroopFightRes>(Cmds.TROOP_FIGHT, TroopFightReq.Msg, troopFightReqContentBuilder.Build(), TroopFightRes.Msg, (Message message) =>
            {
                Debug.ModelLog(new object[] { "Revice TroopFight Response" });
                OnTroopFightResponse(message, callBack);
            });
        }

        /// <summary>
        /// Raises the troop fight response event.
        /// </summary>
        /// <param name="TroopFightMessage">Change message.</param>
        /// <param name="callBack">ResponseInfo , BattleEvents(1:win , 2:loss) </param>
        private void OnTroopFightResponse(Message TroopFightMessage, UnityAction<ResponseInfo, BattleEvents> callBack)
        {
            if (NetModel.CheckResponse(TroopFightMessage))
            {
                TroopFightRes troopFightRes = TroopFightMessage.GetExtension(TroopFightRes.Msg);

                // Starts a troop-type battle from the server's event list: the display data takes
                // the player's nickname and head plus the boss's name from CharacterTemplateDic
                // keyed by TroopDetail.BossId, and the result object records the troop id;
                // OnBattleDone is passed as the completion handler.
                BattleModel.Init(BattleTotalData.Create(BattleTypes.Troop , new BattleDataBase(0, PlayerModel.Instance.NickName, TemplateCenter.Instance.CharacterTemplateDic[TroopDetail.BossId].Name, PlayerModel.Instance.Head, TroopDetail.BossId, true),
                                        new BattleResultTroop(_troopDetail.Id, BattleTypes.Troop)), true, troopFightRes.EventsList, OnBattleDone);
                // The caller learns only the type of the first event, so the reply must carry at
                // least one event.
                callBack(ResponseInfo.SuccessCreate() , troopFightRes.GetEvents(0).Type);
            }
            else
            {
                // On failure the callback receives the error response and a default battle event.
                Debug.ModelLog(new object[] { "Error TroopFight " + TroopFightMessage.Cmd });
                callBack(new ResponseInfo(TroopFightMessage), default(BattleEvents));
            }
        }

        private void OnBattleDone(BattleTotalData battleResult)
        {
        }
        #endregion
        
        #region -----Others------
        /// <summary>
        /// Gets the troop reward.
        /// </summary>
        /// <returns>The troop reward.</returns>
        public IList<ItemModel> GetTroopReward(int bossId)
        {
            // Null when outside a troop; otherwise the reward list comes from TroopDic for the
            // current troop's BossId.
            if (!IsInTroop)
            {
                return null;
            }

            List<TroopMember> TroopMembers = new List<TroopMember>(_troopDetail.MembersList);
            int fightCountNumber = 0;
            for (int i = 0; i < TroopMembers.Count; i++)
            {
                // TroopConfig.FightTimes serves twice: as the win count each member must reach,
                // and below as the number of such members needed. For example, with FightTimes 3
                // and wins 3, 3, 1, 0, two members qualify and 2 < 3, so MembersReward3 is
                // returned; a third member reaching 3 wins switches the result to MembersReward4.
                if (TroopMembers[i].Win >= TemplateCenter.Instance.TroopConfig.FightTimes)
                {
                    fightCountNumber++;
                }
            }
            if (fightCountNumber < TemplateCenter.Instance.TroopConfig.FightTimes)
            {
                return TemplateCenter.Instance.TroopDic[_troopDetail.BossId].MembersReward3;
            }
            else
            {
                return TemplateCenter.Instance.TroopDic[_troopDetail.BossId].MembersReward4;
            }
        }

        public bool CanFight()
        {
            // GetMembers(Me) reads the member at index Me of the repeated field, and the player
            // counts as having fought once that Win reaches FightTimes; _troopDetail is read
            // without a null check, so a troop must be held.
            var isFighted = _troopDetail.GetMembers(_troopDetail.Me).Win >= TemplateCenter.Instance.TroopConfig.FightTimes;
            
            // A fight is allowed only with at least 4 members and the player's wins still below
            // FightTimes; for example, 4 members and 1 win against FightTimes 3 gives true.
            var enough = _troopDetail.MembersCount >= 4;

            return enough && !isFighted;
        }
        #endregion
    }
}

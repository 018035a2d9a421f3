/*
 * Keeps the client copy of the guild training slots and runs the server calls that change them.
 * InitByNetData fills TrainPostionDatas from login data. Start, settle and open each send a
 * request through ModelNetService. Only on a successful response do they update the slot objects,
 * the heroes' IsTrain flags and their experience, then invoke the caller's callback. Slots are
 * addressed by position index, so each list index must match the Position the server uses. Failed
 * responses pass the server's ResponseInfo back with a null payload and leave local state
 * unchanged.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px;
using DalneLio.Px.Item;
using System.Collections.Generic;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class GuildTrainingModel : SingletonModelBase<GuildTrainingModel>
    {
        public List<GuildTrainPostionData> TrainPostionDatas = new List<GuildTrainPostionData>();

        /// <summary>
        /// The slot count is the number of guild training templates, read again on every access
        /// rather than cached.
        /// </summary>
        public int MaxPostionNums
        {
            get {return SingletonBase<TemplateCenter>.Instance.GuildTrainDic.Count;}
        }

        public GuildTrainingModel()
        {
        }

        /// <summary>
        /// First pads the list with one locked slot per template, then overwrites the slots the
        /// server reports, using each entry's Position as the list index. The list is not cleared
        /// here, so slot i lands at index i only when the list starts empty.
        /// </summary>
        public void InitByNetData(IList<TrainPosition> netData)
        {
            int i = 0;
            for (i = 0; i < MaxPostionNums; i++)
            {
                TrainPostionDatas.Add(GuildTrainPostionData.CreateLock(i));
            }
            for (i = 0; i < netData.Count; i++)
            {
                // A Position at or beyond MaxPostionNums throws ArgumentOutOfRangeException from
                // the list indexer.
                TrainPostionDatas[netData[i].Position]= GuildTrainPostionData.Create(netData[i]);
                // A negative Hero means the slot has no hero; any other id gets that hero's
                // IsTrain flag set.
                if (netData[i].Hero >= 0)
                {
                    SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(netData[i].Hero).HeroData.IsTrain = true;
                }
            }
        }

        #region 公会训练开始

        /// <summary>
        /// Sends the start request straight away with no local check; locationIndex is the slot and
        /// heroId the hero to place there.
        /// </summary>
        public void GuildTrainStart(int locationIndex,int heroId, UnityAction<ResponseInfo,ExpLevelIncrement> callBack)
        {
            OnGuildTrainStartRequest(locationIndex,heroId,callBack);
        }

        /// <summary>
        /// 公会训练开始Request
        /// </summary>
        private void OnGuildTrainStartRequest(int locationIndex,int heroId, UnityAction<ResponseInfo,ExpLevelIncrement> callBack)
        {
            GuildTrainStartReq.Builder msgBuilder = GuildTrainStartReq.CreateBuilder();
            Debug.ModelLog("Send GuildTrainStart Request");
            msgBuilder.SetPosition(locationIndex);
            msgBuilder.SetHero(heroId);
            ModelNetService.RequestData<GuildTrainStartReq, GuildTrainStartRes>(Cmds.GUILD_TRAIN_START, GuildTrainStartReq.Msg, msgBuilder.Build(), GuildTrainStartRes.Msg, (message) =>
            {
                Debug.ModelLog("Revice GuildTrainStart Response");
                OnGuildTrainStartResponse(locationIndex,heroId, message, callBack);
            });
        }

        /// <summary>
        /// 公会训练开始Response
        /// </summary>
        private void OnGuildTrainStartResponse(int locationIndex,int heroId, Message GuildTrainStartMessage, UnityAction<ResponseInfo,ExpLevelIncrement> callBack)
        {
            var info = new ResponseInfo(GuildTrainStartMessage);
            if (info.IsSuccess)
            {
                var response = GuildTrainStartMessage.GetExtension(GuildTrainStartRes.Msg);
                var postionData = TrainPostionDatas[locationIndex];
                // A hero already training in this slot is released first. Its exp from the
                // response is applied below, before TrainHero replaces it, so the increment is
                // computed for the outgoing hero, not for heroId.
                if (postionData.PostionStatus == TrainPostionStatus.Training)
                {
                    postionData.Hero.HeroData.IsTrain = false;
                }
                // Without exp in the response, the callback receives this empty increment rather
                // than null.
                ExpLevelIncrement expInc = new ExpLevelIncrement();
                if (response.HasExp)
                {
                    // postionData.HeroId still names the outgoing hero at this point.
                    expInc = ExpLevelIncrement.GetHeroExpLevelIncrement(response.Exp, SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(postionData.HeroId).HeroData);
                    postionData.Hero.AddExp(expInc);
                }
                // Only after this swap does postionData.Hero refer to heroId, so the IsTrain flag
                // on the next line goes to the new hero.
                postionData.TrainHero(heroId);
                postionData.Hero.HeroData.IsTrain = true;
                // Success is reported with a freshly built ResponseInfo rather than the parsed
                // one.
                callBack(ResponseInfo.SuccessCreate(),expInc);
            }
            else
            {
                callBack(info,null);
            }
        }

        #endregion

        #region 公会训练结算

        /// <summary>
        /// Skips the network when no slot is training. For example, with three slots all locked or
        /// idle, the callback fires at once with success and an empty dictionary. A single training
        /// slot is enough to send the request.
        /// </summary>
        public void GuildTrainSettle(UnityAction<ResponseInfo, Dictionary<int, ExpLevelIncrement>> callBack)
        {
            bool needSettle = false;
            for (int i = 0; i < TrainPostionDatas.Count; i++)
            {
                if (TrainPostionDatas[i].PostionStatus == TrainPostionStatus.Training)
                {
                    needSettle = true;
                }
            }
            if (needSettle)
            {
                OnGuildTrainSettleRequest(callBack);
            }
            else
            {
                callBack(ResponseInfo.SuccessCreate(), new Dictionary<int, ExpLevelIncrement>());
            }
        }
        private void OnGuildTrainSettleRequest(UnityAction<ResponseInfo,Dictionary<int, ExpLevelIncrement>> callBack)
        {
            var msgBuilder = GuildTrainSettleReq.CreateBuilder();
            Debug.ModelLog("Send GuildTrainSettle Request");
            ModelNetService.RequestData<GuildTrainSettleReq, GuildTrainSettleRes>(Cmds.GUILD_TRAIN_SETTLE, GuildTrainSettleReq.Msg, msgBuilder.Build(), GuildTrainSettleRes.Msg, (message) =>
            {
                Debug.ModelLog("Revice GuildTrainSettle Response");
                OnGuildTrainSettleResponse(message, callBack);
            });
        }
        private void OnGuildTrainSettleResponse(Message GuildTrainSettleMessage, UnityAction<ResponseInfo, Dictionary<int, ExpLevelIncrement>> callBack)
        {
            var info = new ResponseInfo(GuildTrainSettleMessage);
            if (info.IsSuccess)
            {
                var response = GuildTrainSettleMessage.GetExtension(GuildTrainSettleRes.Msg);
                Dictionary<int,ExpLevelIncrement> expDic = new Dictionary<int, ExpLevelIncrement>();
                // Each pair carries a hero id in One and its exp in Two; the result dictionary is
                // keyed by slot Index, not by hero id.
                for (int i = 0; i < response.IdExpsCount; i++)
                {
                    var item = response.GetIdExps(i);
                    GuildTrainPostionData postionData = null;
                    // Scans every slot without stopping, so if two slots held the same hero id the
                    // later one wins.
                    for (int j = 0; j < TrainPostionDatas.Count; j++)
                    {
                        if (TrainPostionDatas[j].HeroId == item.One)
                        {
                            postionData = TrainPostionDatas[j];
                        }
                    }
                    // An id with no matching slot is logged as an error.
                    if (postionData == null)
                    {
                        Debug.LogError("Can`t Find Train Hero With ID:" + item.One);
                    }
                    var expInc = ExpLevelIncrement.GetHeroExpLevelIncrement(item.Two, postionData.Hero.HeroData);
                    // Dictionary.Add throws if two pairs resolve to the same slot index.
                    expDic.Add(postionData.Index, expInc);
                    postionData.Hero.AddExp(expInc);
                }

                callBack(ResponseInfo.SuccessCreate(),expDic);
            }
            else
            {
                callBack(info,null);
            }
        }

        #endregion

        #region 公会训练开启位置

        /// <summary>
        /// Checks the diamond balance against the slot's unlock cost before sending anything. With
        /// a cost of 100 and 80 diamonds, the callback gets a client-forbidden DiamondNotEnough
        /// result and no request goes out.
        /// </summary>
        public void GuildTrainOpen(int locationIndex, UnityAction<ResponseInfo> callBack)
        {
            if (SingletonBase<PlayerModel>.Instance.DiamondNum < TrainPostionDatas[locationIndex].UnlockCost)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
            }
            else
            {
                OnGuildTrainOpenRequest(locationIndex, callBack);
            }
        }
        /// <summary>
        /// 公会训练开启位置Request
        /// </summary>
        private void OnGuildTrainOpenRequest(int locationIndex, UnityAction<ResponseInfo> callBack)
        {
            GuildTrainOpenReq.Builder msgBuilder = GuildTrainOpenReq.CreateBuilder();
			msgBuilder.SetPosition(locationIndex);
            Debug.ModelLog("Send GuildTrainOpen Request");
            ModelNetService.RequestData<GuildTrainOpenReq, GuildTrainOpenRes>(Cmds.GUILD_TRAIN_OPEN, GuildTrainOpenReq.Msg, msgBuilder.Build(), GuildTrainOpenRes.Msg, (message) =>
            {
                Debug.ModelLog("Revice GuildTrainOpen Response");
                OnGuildTrainOpenResponse(locationIndex, message, callBack);
            });
        }

        /// <summary>
        /// 公会训练开启位置Response
        /// </summary>
        private void OnGuildTrainOpenResponse(int locationIndex, Message GuildTrainOpenMessage, UnityAction<ResponseInfo> callBack)
        {
            var info = new ResponseInfo(GuildTrainOpenMessage);
            if (info.IsSuccess)
            {
                // The slot is unlocked, and its UnlockCost in diamonds deducted through
                // PlayerModel.ArticleCost with a reason text for its log, only after the server
                // confirms.
                TrainPostionDatas[locationIndex].Unlock();
                SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(TrainPostionDatas[locationIndex].UnlockCost), "解锁公会训练位置");
                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack(info);
            }
        }

        #endregion
    }
}

/*
 * Client-side model for guild red packets: it caches the guild's system packets, member packets
 * and capture history, plus this player's daily capture and send counters. Each public action
 * checks what it can locally, builds a protobuf request and sends it through ModelNetService. The
 * matching response handler updates the cached lists, counters and red-dot flags before calling
 * the caller's callback. Capture and detail look packets up by id in the cached lists, so the list
 * request has to have filled them first. InitByNetData seeds the two counters, and the limits come
 * from LimitManager on every read.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine.Events;
using SystemRedPacket = DalneLio.Px.GuildSystemRedPacketData;

namespace DalneLio.Px
{
	/// <summary>
	/// Px工会红包（系统红包和成员红包）数据类
	/// </summary>
	public class GuildRedPacketModel:SingletonModelBase<GuildRedPacketModel>
    {
        /// <summary>
        /// System packets, cleared and rebuilt on every successful list response; an entry's
        /// Caputred flag is also set locally after a successful capture.
        /// </summary>
        public List<GuildSystemRedPacketData> GuildRedPackDatas = new List<GuildSystemRedPacketData>();
        /// <summary>
        /// Member packets, cleared and rebuilt on every successful list response in server order.
        /// </summary>
        public List<GuildMemberRedPacketData> MemberRedPacketDatas = new List<GuildMemberRedPacketData>();
        /// <summary>
        /// Capture history shown to the player; system packet entries are left out, although their
        /// ids still mark packets as captured.
        /// </summary>
        public List<RedPacketHistoryData> RedPacketHistoryDatas = new List<RedPacketHistoryData>();

        /// <summary>
        /// True when at least one member packet is CanCaptured and capture attempts remain; it is
        /// only recomputed when the list arrives.
        /// </summary>
        public bool RedDotCaputred;
        /// <summary>
        /// True while any cached system packet is not yet captured; recomputed by the list response
        /// and by system-packet captures.
        /// </summary>
        public bool RedDotSystemRedPacket;
        /// <summary>
        /// Member-packet captures used today; set by InitByNetData and incremented only after a
        /// successful member capture.
        /// </summary>
        private int _captureTimes;
        /// <summary>
        /// Sends used today; set by InitByNetData and incremented after each successful send
        /// response.
        /// </summary>
        private int _sendTimes;

	    public GuildRedPacketModel()
	    {
		    
	    }

        // 剩余抢红包次数
        public int LastCaptureTimes
        {
            get 
            {
                // Used count subtracted from the current limit, for example a limit of 5 with 2
                // used gives 3.
                return CaptureMaxTimes - _captureTimes;
            }
        }

        // 每天限制抢红包次数
        public int CaptureMaxTimes
        {
            // Read from LimitManager on every access, so a change to the limit takes effect at
            // once.
            get { return LimitManager.GetCurrentLimitValue(Limits.CAPTURE_GUILD_RED_PACKET_LMT); }
        }

        // 剩余派发红包次数
        public int LastSendTimes
        {
            get
            {
                return SendMaxTimes - _sendTimes;
            }
        }

        // 每天限制派发红包次数
        public int SendMaxTimes
        {
            // Read fresh each time, just like CaptureMaxTimes.
            get { return LimitManager.GetCurrentLimitValue(Limits.SEND_GUILD_RED_PACKET_TIMES_LMT); }

        }

        /// <summary>
        /// Replaces only the counters; the cached packet lists and red dots are left as they are.
        /// </summary>
        public void InitByNetData(int captureTimes, int sendTimes)
        {
            _captureTimes = captureTimes;
            _sendTimes = sendTimes;
        }

        /// <summary>
        /// 根据ID抢红包
        /// </summary>
        /// <param name="id"></param>
        /// <param name="callBack"></param>
        public void GuildRedPacketCapture(int id, UnityAction<ResponseInfo, ItemModel> callBack)
        {
            // Looks in the cached lists, so it returns null for ids not loaded by the last list
            // response.
            var data = GetRedPacketById(id);
            // Only member packets count against the daily cap; system packets and unknown ids go
            // to the server without a local check.
            if (data is GuildMemberRedPacketData && _captureTimes >= CaptureMaxTimes)
            {
                // Fails on the client so no request is sent once the cap is reached.
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildRedPacketCaputredTimesOut), null);
                return;
            }

            OnGuildRedPacketCaptureRequest(id, callBack);
        }

        /// <summary>
        /// 抢红包网络请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="callBack"></param>
        private void OnGuildRedPacketCaptureRequest(int id, UnityAction<ResponseInfo, ItemModel> callBack)
        {
            var builder = GuildRedPacketCaptureReq.CreateBuilder();

            // The packet id is the only field the capture request carries.
            builder.SetId(id);
            

            Debug.ModelLog("Send GuildRedPacketCapture Request");

            // The lambda runs when the reply arrives and passes the captured id on, so the handler
            // can find the same cached packet again.
            ModelNetService.RequestData<GuildRedPacketCaptureReq, GuildRedPacketCaptureRes>(
                Cmds.GUILD_RED_PACKET_CAPTURE, GuildRedPacketCaptureReq.Msg, builder.Build(), GuildRedPacketCaptureRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice GuildRedPacketCapture Response");
                    OnGuildRedPacketCaptureResponse(id, message, callBack);
                });
        }

        /// <summary>
        /// 抢红包返回处理
        /// </summary>
        /// <param name="GuildRedPacketCaptureMessage"></param>
        /// <param name="callBack"></param>
        private void OnGuildRedPacketCaptureResponse(int id, Message GuildRedPacketCaptureMessage, UnityAction<ResponseInfo, ItemModel> callBack)
        {
            // ResponseInfo wraps the raw message; IsSuccess decides whether the typed extension is
            // read at all.
            var response = new ResponseInfo(GuildRedPacketCaptureMessage);
            if (response.IsSuccess)
            {
                var res = GuildRedPacketCaptureMessage.GetExtension(GuildRedPacketCaptureRes.Msg);
                // The packet is looked up again at reply time because a list refresh may have
                // replaced the cached objects while the request was in flight.
                var data = GetRedPacketById(id);
                if (data != null)
                {
                    // An amount of zero or less means the packet was already empty, which is
                    // handled by the else branch.
                    if (res.Amount > 0)
                    {
                        ItemModel newItem = null;
                        // Diamond packets produce a diamond item and every other article type is
                        // granted as gold.
                        if (data.ArticleType == Articles.DIAMOND)
                        {
                            newItem = DiamondItemModel.Create(res.Amount);
                        }
                        else
                        {
                            newItem = GoldItemModel.CreateGold(res.Amount);
                        }
                        // Marks the packet locally and lowers Remain by one, so the UI updates
                        // without refetching the list.
                        data.Caputred = true;
                        data.Remain -=1;
                        /// 成员红包抢完减少剩余抢红包次数
                        if (data is GuildMemberRedPacketData)
                        {
                            // 成员红包
                            _captureTimes++;        
                        }
                        else if (data is GuildSystemRedPacketData)
                        {
                            // 系统红包
                            SystemRedPacket systemData = data as GuildSystemRedPacketData;
                            // 替换土豪
                            if (newItem.Amount > systemData.MostAmount)
                            {
                                // The player becomes the top sharer only with a strictly larger
                                // amount, e.g. taking 30 when the best was 25.
                                systemData.MostAmount = newItem.Amount;
                                systemData.MostSharerName = PlayerModel.Instance.NickName;
                            }

                            // 遍历系统红包是否有可抢的
                            RedDotSystemRedPacket = false;
                            // Rescans all system packets because this capture may have been the
                            // last uncaptured one.
                            for (int i = 0; i < GuildRedPackDatas.Count; i++)
                            {
                                if (!GuildRedPackDatas[i].Caputred)
                                {
                                    RedDotSystemRedPacket = true;
                                    break;
                                }
                            }
                        }

                        // The reward is added to the player's inventory before the callback, so
                        // the callback sees the updated totals.
                        PlayerModel.Instance.ArticleGet(newItem,"工会抢红包");
                        callBack(ResponseInfo.SuccessCreate(), newItem);
                    }
                    else
                    {
                        if (data is GuildSystemRedPacketData)
                        {
                            // An empty system packet clears the system red dot outright, without
                            // rescanning the other system packets.
                            RedDotSystemRedPacket = false;
                        }
                        callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildRedPacketIsEmpty), null);
                    }
                }
                else
                {
                    // Reached when the cache no longer holds the id; the caller gets a busy error
                    // and no item.
                    Debug.LogError("Can Not Find RedPacket " + id);
                    callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy), null);
                }
                
            }
            else
            {
                // A server failure is passed through unchanged with a null item.
                callBack(response, null);
            }
        }

        /// <summary>
        /// 派发红包
        /// </summary>
        /// <param name="callBack"></param>
        public void GuildRedPacketSend(Articles types,int redPacketTypeId, UnityAction<ResponseInfo> callBack)
        {
            // 检测是否开启
            if (!LimitManager.IsSwithLimitOpen(Limits.SEND_GUILD_RED_PACKET_LMT, redPacketTypeId))
            {
                // Fetches the limit entry that blocks this packet type so the error can name the
                // VIP level or player level needed.
                var limitData = LimitManager.GetLimitDataByValue(1, Limits.SEND_GUILD_RED_PACKET_LMT, redPacketTypeId);
                switch (limitData.Source)
                {
                    case LimitSource.Vip:
                        // Key holds the required VIP level for the message.
                        callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.VipNotEnough(limitData.Key)));
                        break;
                    case LimitSource.Level:
                        // Key holds the required player level and is formatted into the hint.
                        callBack(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.PlayerLevelNeedHint, limitData.Key)));
                        break;
                }
                // For a source other than Vip or Level this returns without invoking callBack.
                return;
            }

            // 检测消耗不足
            var config = TemplateCenter.Instance.GetRedPacketTemplateByTypeId(redPacketTypeId);
            var playerData = PlayerModel.Instance;
            // CheckItemsIsEnough answers per item, so index 0 is the result for the single cost
            // item.
            if (!playerData.CheckItemsIsEnough(new List<ItemModel> { config.Cost })[0])
            {
                callBack(ResponseInfo.ClientForbiddenCreate( string.Format(ErrorConst.NotEnoughRedPacketPrice, config.Cost.Name)));
                return;
            }
            // 派发红包是否达到最大次数
            if (_sendTimes >= SendMaxTimes)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildRedPacketSendTimesOut));
                return;
            }

            // The article type is passed along only for the response, which needs it to find the
            // template.
            OnGuildRedPacketSendRequest(types,redPacketTypeId, callBack);
        }

		/// <summary>
		/// 派发红包网络请求
		/// </summary>
		/// <param name="types"></param>
		/// <param name="redPacketTypeId"></param>
		/// <param name="callBack"></param>
        private void OnGuildRedPacketSendRequest(Articles types, int redPacketTypeId, UnityAction<ResponseInfo> callBack)
        {
            var builder = GuildRedPacketSendReq.CreateBuilder();
            // Only the packet type id goes to the server.
            builder.SetType(redPacketTypeId);

            Debug.ModelLog("Send GuildRedPacketSend Request");

            ModelNetService.RequestData<GuildRedPacketSendReq, GuildRedPacketSendRes>(
                Cmds.GUILD_RED_PACKET_SEND, GuildRedPacketSendReq.Msg, builder.Build(), GuildRedPacketSendRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice GuildRedPacketSend Response");
                    // Both types and redPacketTypeId are captured for the response handler.
                    OnGuildRedPacketSendResponse(types,redPacketTypeId, message, callBack);
                });
        }

        /// <summary>
        /// 派发红包返回处理
        /// </summary>
        /// <param name="GuildRedPacketSendMessage"></param>
        /// <param name="callBack"></param>
        private void OnGuildRedPacketSendResponse(Articles types, int redPacketTypeId, Message GuildRedPacketSendMessage, UnityAction<ResponseInfo> callBack)
        {
            var response = new ResponseInfo(GuildRedPacketSendMessage);
            if (response.IsSuccess)
            {
				//红包花费奖励设置
                RedPacketTemplate config = null;
                // Reward and cost are applied on the client only after the server confirms, by
                // finding the template whose TypeId matches inside the dictionary for this article
                // type.
                if (TemplateCenter.Instance.RedPacketDics.ContainsKey(types))
                {
                    var redPackList = TemplateCenter.Instance.RedPacketDics[types];
                    foreach (var temp in redPackList.Values)
                    {
                        if (temp.TypeId == redPacketTypeId)
                        {
                           config = temp;
                           break;
                        }
                    }
                    if (config!=null)
                    {
                        // The reward is granted first and then the cost is deducted, both under
                        // the same reason label.
                        PlayerModel.Instance.ArticleGet(config.Reward,"公会发红包");
                        PlayerModel.Instance.ArticleCost(config.Cost, "公会发红包");
                    }
                    else
                    {
                        // No template matched, so inventory is left alone; the send counter still
                        // goes up below.
                        Debug.LogError("发红包取到了空值" + types + " " + redPacketTypeId);
                    }
                }
				
                // 次数增加
                _sendTimes++;
                // 派发红包成功
                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                // Failures leave _sendTimes and inventory untouched.
                callBack(response);
            }
        }
        /// <summary>
        /// 获取红包列表
        /// </summary>
        /// <param name="callBack"></param>
        public void GuildRedPacketList(UnityAction<ResponseInfo> callBack)
        {
            // No local checks; the server list always replaces the cached data.
            OnGuildRedPacketListRequest(callBack);
        }

        /// <summary>
        /// 获取红包列表网络请求
        /// </summary>
        /// <param name="callBack"></param>
        private void OnGuildRedPacketListRequest(UnityAction<ResponseInfo> callBack)
        {
            // The list request carries no fields.
            var builder = GuildRedPacketListReq.CreateBuilder();
            
            Debug.ModelLog("Send GuildRedPacketList Request");

            ModelNetService.RequestData<GuildRedPacketListReq, GuildRedPacketListRes>(
                Cmds.GUILD_RED_PACKET_LIST, GuildRedPacketListReq.Msg, builder.Build(), GuildRedPacketListRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice GuildRedPacketList Response");
                    OnGuildRedPacketListResponse(message, callBack);
                });
        }

        /// <summary>
        /// 获取红包列表返回处理
        /// </summary>
        /// <param name="GuildRedPacketListMessage"></param>
        /// <param name="callBack"></param>
        private void OnGuildRedPacketListResponse(Message GuildRedPacketListMessage, UnityAction<ResponseInfo> callBack)
        {
            var response = new ResponseInfo(GuildRedPacketListMessage);
            if (response.IsSuccess)
            {
                // The three loops below rebuild history, system packets and member packets in that
                // order, because the later two need the history ids.
                var res = GuildRedPacketListMessage.GetExtension(GuildRedPacketListRes.Msg);
                // 红包历史战绩 
                RedPacketHistoryDatas.Clear();
                // Ids of every history entry, system entries included, used to mark packets as
                // already captured.
                var redPacketHistoryIds = new List<int>();
                for (int i = 0; i < res.HistorysCount; i++)
                {
                    var historyData = res.GetHistorys(i);

	                // System entries are left out of the shown history but still add their id
	                // below.
	                if (!historyData.System)
	                {
		                RedPacketHistoryDatas.Add(RedPacketHistoryData.Create(historyData));
	                }
	                
                    redPacketHistoryIds.Add(historyData.Id);
                }

                // 系统红包
                RedDotSystemRedPacket = false;
                // Clearing drops objects the UI may still hold, so later lookups return the new
                // instances.
                GuildRedPackDatas.Clear();
                for (int i = 0; i < res.GuildPacketsCount; i++)
                {
                    var item = res.GetGuildPackets(i);
                    // The second argument is true when the player's history already holds this
                    // packet's id.
                    var data = SystemRedPacket.Create(item, redPacketHistoryIds.Contains(item.Id));

                    // A single uncaptured system packet is enough to light the system red dot.
                    if (!data.Caputred)
                    {
                        RedDotSystemRedPacket = true;
                    }

                    GuildRedPackDatas.Add(data);
                }

                // 成员红包
                RedDotCaputred = false;
                // Member packets are rebuilt the same way, with their own red dot reset first.
                MemberRedPacketDatas.Clear();
                for (int i = 0; i < res.PacketsCount; i++)
                {
                    var item = res.GetPackets(i);
                    var data = GuildMemberRedPacketData.Create(item, redPacketHistoryIds.Contains(item.Id));

                    // Uses LastCaptureTimes as it is now, so no attempts left keeps the dot off
                    // even when packets can be captured.
                    if (data.CaputredStatus==RedPacketStatus.CanCaptured && LastCaptureTimes>0)
                    {
                        RedDotCaputred = true;
                    }

                    MemberRedPacketDatas.Add(data);
                }
                // The global event fires after all three lists are rebuilt and before the caller's
                // callback.
                SingletonBase<GlobalMessage>.Instance.GuildRedPacket.Invoke();
                
                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                // On failure the cached lists and red dots keep their previous contents.
                callBack(response);
            }
        }

        /// <summary>
        /// 查看红包详情
        /// </summary>
        /// <param name="callBack"></param>
        public void GuildRedPacketDetail(int id, UnityAction<ResponseInfo, GuildBaseRedPacketData, List<RedPacketSharerData>> callBack)
        {
            // Detail is always fetched from the server; nothing is cached between calls.
            OnGuildRedPacketDetailRequest(id, callBack);
        }

        /// <summary>
        /// 查看详情网络请求
        /// </summary>
        /// <param name="id"></param>
        /// <param name="callBack"></param>
        private void OnGuildRedPacketDetailRequest(int id, UnityAction<ResponseInfo, GuildBaseRedPacketData, List<RedPacketSharerData>> callBack)
        {
            var builder = GuildRedPacketDetailReq.CreateBuilder();
            builder.SetId(id);

            Debug.ModelLog("Send GuildRedPacketDetail Request");

            ModelNetService.RequestData<GuildRedPacketDetailReq, GuildRedPacketDetailRes>(
                Cmds.GUILD_RED_PACKET_DETAIL, GuildRedPacketDetailReq.Msg, builder.Build(), GuildRedPacketDetailRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice GuildRedPacketDetail Response");
                    OnGuildRedPacketDetailResponse(id, message, callBack);
                });
        }

        /// <summary>
        /// 查看红包详情返回处理
        /// </summary>
        /// <param name="GuildRedPacketDetailMessage"></param>
        /// <param name="callBack"></param>
        private void OnGuildRedPacketDetailResponse(int id, Message GuildRedPacketDetailMessage, UnityAction<ResponseInfo, GuildBaseRedPacketData, List<RedPacketSharerData>> callBack)
        {
            var response = new ResponseInfo(GuildRedPacketDetailMessage);
            if (response.IsSuccess)
            {
                var res = GuildRedPacketDetailMessage.GetExtension(GuildRedPacketDetailRes.Msg);
                // Detail holds the total and the list of sharers with their amounts.
                var detail = res.Detail;

                var sharers = new List<RedPacketSharerData>();

                // The cached packet object is returned to the caller with its Total overwritten by
                // the server value.
                var baseData = GetRedPacketById(id);
                baseData.Total = detail.Total;

                // Starting at int.MinValue makes the first sharer the initial best; the strict
                // comparison keeps the earlier sharer on ties, e.g. amounts 10, 20, 20 mark index
                // 1.
                var maxAmount = int.MinValue;
                var maxIndex = -1;
                // 统计是谁抢得金额最多
                for (int i = 0; i < detail.SharersCount; i++)
                {
                    var item = detail.GetSharers(i);

                    if (item.Amount > maxAmount)
                    {
                        maxAmount = item.Amount;
                        maxIndex = i;
                    }

                    // Each sharer uses the packet's article type so amounts show as diamond or
                    // gold.
                    sharers.Add(RedPacketSharerData.Create(item, baseData.ArticleType));
                }
                // With no sharers maxIndex stays -1 and nobody is marked best.
                if (maxIndex >= 0)
                {
                    sharers[maxIndex].IsBest = true;
                }

                callBack(ResponseInfo.SuccessCreate(), baseData, sharers);
            }
            else
            {
                // Failure returns nulls for both the packet and the sharer list.
                callBack(response,null,null);
            }
        }
		
        public List<RedPacketTemplate> GetMemberRedPacketSendTemplate(Articles type)
        {
            // Copies the template values into a new list, so callers can reorder it without
            // touching TemplateCenter.
            return new List<RedPacketTemplate>(TemplateCenter.Instance.RedPacketDics[type].Values);
        }

        /// <summary>
        /// System packets are searched first, so an id present in both lists resolves to the system
        /// packet; null when neither has it.
        /// </summary>
        public GuildBaseRedPacketData GetRedPacketById(int id)
        {
            GuildBaseRedPacketData data = null;
            data = GetSystemRedPacket(id);
            if (data == null)
            {
                data = GetMemberRedPacket(id);
            }
            return data;
        }

        public GuildSystemRedPacketData GetSystemRedPacket(int id)
        {
            // Linear scan returning the first match by Id, or null.
            for (int i = 0; i < GuildRedPackDatas.Count; i++)
            {
                if (id==GuildRedPackDatas[i].Id)
                {
                    return GuildRedPackDatas[i];
                }
            }
            return null;
        }

        public GuildMemberRedPacketData GetMemberRedPacket(int id)
        {
            // Same first-match linear scan over member packets.
            for (int i = 0; i < MemberRedPacketDatas.Count; i++)
            {
                if (id == MemberRedPacketDatas[i].Id)
                {
                    return MemberRedPacketDatas[i];
                }
            }
            return null;
        }
    }
}

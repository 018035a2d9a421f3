/*
 * Client-side model for a scene where players move, collect chests, fight, speed up, heal and
 * revive. It stores collect strength, paid-use counters, free-cooldown time points and the lists
 * of players and chests. Each public action checks local limits first, then sends a protobuf
 * request through ModelNetService. The response handler updates counters, charges diamonds and
 * calls back. Server pushes arrive through ReceviePush and are sent per event to
 * HandlerStarCraftPushEvent, which updates PlayersData and ChestDatas and drives
 * StarCraftViewEventTools. Init must run before InitScence, and InitScence before any push,
 * because the push handlers index the lists InitScence creates.
 */
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.Px.Configs;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using UnityEngine;

namespace DalneLio.Px
{
	/// <summary>
	/// 星海争霸场景模型
	/// </summary>
	public class StarCraftSceneModel : SingletonModelBase<StarCraftSceneModel>, IPushRecevier
	{
		#region Properties

		/// <summary>
		/// 当前购买体力的次数
		/// </summary>
		public int StengthBuyTimes
		{
			// Set from the server in Init and incremented only after a successful purchase
			// response; it also indexes the price table in BuyStrengthCost.
			get { return _strengthBuyTimes; }
		}

		/// <summary>
		/// 当前采集体力
		/// </summary>
		public int CollectStrength
		{
			get
			{
				// Refreshing before returning folds elapsed recovery into _collectStrength, so
				// reading this getter also moves the stored strength and the recovery start point.
				RefreshStrengthStatus();
				return _collectStrength;
			}
		}
		
		/// <summary>
		/// 免费加速CD
		/// </summary>
		public int FreeSpeedUpCountDown
		{
			get
			{
				// Remaining seconds are the cooldown length minus the seconds since the last free
				// use; with a 300 s cooldown and 120 s elapsed this gives 180.
				int result = SingletonBase<StarCraftModel>.Instance.Config.SpeedUpFreeCdTime -
							 (TimeUtility.GetUnixTimeStamp() - _lastFreeSpeedUpTimePoint);
				// Clamped so callers see 0 rather than a negative number once the cooldown has
				// passed; 400 s elapsed against 300 gives -100, which becomes 0.
				result = result >= 0 ? result : 0;
				return result;
			}
		}

		/// <summary>
		/// 下次钻石加速需要的钻石数量
		/// </summary>
		public int SpeedUpCost
		{
			get
			{
				// The template's Times array is a price table indexed by how many paid speed-ups
				// were already made.
				DiamondCostTemplate template = SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[12];
				// Past the end of the table the last price repeats; with three entries and
				// _speedUpTimes at 5, index 2 is used.
				return (_speedUpTimes < template.Times.Length
							? template.Times[_speedUpTimes]
							: template.Times[template.Times.Length - 1]);
			}
		}

		/// <summary>
		/// 最大购买体力的次数
		/// </summary>
		public int MaxBuyStrengthTime
		{
			// The purchase limit is the length of the same price table BuyStrengthCost reads, so
			// each allowed purchase has its own price entry.
			get { return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[10].Times.Length; }
		}

		/// <summary>
		/// 免费恢复CD
		/// </summary>
		public int FreeHealCountDown
		{
			get
			{
				// Same calculation as FreeSpeedUpCountDown, based on _lastFreeHealTimePoint, which
				// is reset on a successful free heal.
				int result = SingletonBase<StarCraftModel>.Instance.Config.HealFreeCdTime -
							 (TimeUtility.GetUnixTimeStamp() - _lastFreeHealTimePoint);
				result = result >= 0 ? result : 0;
				return result;
			}
		}

		/// <summary>
		/// 下次恢复需要的钻石
		/// </summary>
		public int HealCost
		{
			get
			{
				var template = SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[13];
				// Indexed by _healTimes, repeating the last price once the count runs past the
				// table.
				return (_healTimes < template.Times.Length ? template.Times[_healTimes] : template.Times[template.Times.Length - 1]);
			}
		}

		/// <summary>
		/// 复活所需要的钻石
		/// </summary>
		public int ReiveCost
		{
			get
			{
				var template = SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[11];
				// Indexed by _reiveTimes, which only paid revives increase; the last price repeats
				// past the end.
				return (_reiveTimes < template.Times.Length ? template.Times[_reiveTimes] : template.Times[template.Times.Length - 1]);
			}
		}

		/// <summary>
		/// 购买体力所需要的钻石
		/// </summary>
		public int BuyStrengthCost
		{
			get
			{
				DiamondCostTemplate template = SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[10];
				// Indexed by _strengthBuyTimes; BuyStrength rejects the purchase once that count
				// reaches the table length.
				return (_strengthBuyTimes < template.Times.Length
					            ? template.Times[_strengthBuyTimes]
					            : template.Times[template.Times.Length - 1]);
			}
		}

		/// <summary>
		/// 自己复活倒计时
		/// </summary>
		public int ReiveCountDown
		{
			get
			{
				// The result is not clamped: it is positive while waiting and goes below zero once
				// DeathWaitTime seconds have passed since the time point stamped in the fight
				// push.
				return SingletonBase<StarCraftModel>.Instance.Config.DeathWaitTime -
					   (TimeUtility.GetUnixTimeStamp() - _myseflDeathTimePoint);
			}
		}

		#endregion

		#region Field

		/// <summary>
		/// Daily collect counts per chest type, loaded in Init and incremented in the
		/// collect-complete push; Collect checks them against the configured maximums.
		/// </summary>
		private int _coinChestCollectTimes;
		/// <summary>
		/// The stored value is only current right after RefreshStrengthStatus, which adds recovery
		/// for the time that has passed.
		/// </summary>
		private int _collectStrength;
		private int _goldChestCollectTimes;
		private int _healTimes;
		/// <summary>
		/// Unix-second time points of the last free heal and free speed-up; the countdown getters
		/// subtract them from now.
		/// </summary>
		private int _lastFreeHealTimePoint;
		private int _lastFreeSpeedUpTimePoint;
		private int _reiveTimes;
		private int _sceneId;
		private int _speedUpTimes;
		private int _strengthBuyTimes;
		/// <summary>
		/// Unix-second start of the current recovery interval; RefreshStrengthStatus advances it by
		/// whole intervals.
		/// </summary>
		private int _timePointOfStrengthenStarProduce;
		/// <summary>
		/// Position in the list equals the server's box index, which requests and pushes use to
		/// address chests.
		/// </summary>
		public List<StarCraftChestData> ChestDatas;
		public int MaxCollectStrength;
		/// <summary>
		/// Also an element of PlayersData, so name lookups in push events find it; IsMySelf marks
		/// it.
		/// </summary>
		public StarCraftPlayerTeamData MySelfData;
		public List<StarCraftPlayerTeamData> PlayersData;
		/// <summary>
		/// Unix seconds stamped when a fight push reports a losing attacker; ReiveCountDown reads
		/// it.
		/// </summary>
		private int _myseflDeathTimePoint;
		/// <summary>
		/// Handle of the WaitRevive coroutine, kept so a paid revive can stop it before it fires.
		/// </summary>
		private Coroutine _myselfDeathCountDown;

		#endregion

		#region Methods

		/// <summary>
		/// 获取某个玩家的信息
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		private StarCraftPlayerTeamData GetPlayerByName(string name)
		{
			// Matches on exact name and returns the first match, or null when no player has that
			// name; push handlers use the result without a null check.
			return PlayersData.Find((data => data.PlayerName.Equals(name)));
		}

		/// <summary>
		/// 刷新体力状态
		/// </summary>
		private void RefreshStrengthStatus()
		{
			// Recovery is computed lazily from elapsed time, so every read of strength must call
			// this first. At or above the cap the start point is kept at now.
			if (_collectStrength < MaxCollectStrength)
			{
				int timeDuration = TimeUtility.GetUnixTimeStamp() - _timePointOfStrengthenStarProduce;
				// Integer division drops the partial interval; with a 600 s recovery time and 1500
				// s elapsed, 2 points recover and 300 s remain.
				int recoveryStrength = timeDuration / SingletonBase<StarCraftModel>.Instance.Config.CollectStrengthRecoveryTime;
				int totalStrength = _collectStrength + recoveryStrength;
				if (totalStrength >= MaxCollectStrength)
				{
					// Reaching the cap drops the leftover partial interval, so recovery after the
					// next spend starts a full new interval.
					_collectStrength = MaxCollectStrength;
					_timePointOfStrengthenStarProduce = TimeUtility.GetUnixTimeStamp();
				}
				else
				{
					_collectStrength = totalStrength;
					// Advancing by whole intervals only keeps the leftover seconds; in the example
					// above the start moves by 1200 s, so the remaining 300 s count toward the
					// next point.
					_timePointOfStrengthenStarProduce +=
						recoveryStrength * SingletonBase<StarCraftModel>.Instance.Config.CollectStrengthRecoveryTime;
				}
			}
			else
			{
				_timePointOfStrengthenStarProduce = TimeUtility.GetUnixTimeStamp();
			}
		}

		/// <summary>
		/// 初始化模型
		/// </summary>
		/// <param name="netData"></param>
		public void Init(com.garratia.trash.TOGardenData netData)
		{
			// Must be set before RefreshStrengthStatus below, which compares the strength against
			// this cap.
			MaxCollectStrength = SingletonBase<StarCraftModel>.Instance.Config.MaxCollectStrength;
			_collectStrength = netData.Vitality;
			// The server sends seconds already elapsed in the current recovery interval;
			// subtracting them from now turns that into the absolute start point that
			// RefreshStrengthStatus expects.
			_timePointOfStrengthenStarProduce = TimeUtility.GetUnixTimeStamp() - netData.VitalityStartSeconds;
			RefreshStrengthStatus();
			_strengthBuyTimes = netData.VitalityTimes;
			// Cooldown values are treated as seconds since the last free use; with SpeedUpCooldown
			// 100 and a 300 s config, FreeSpeedUpCountDown then reads 200.
			_lastFreeSpeedUpTimePoint = TimeUtility.GetUnixTimeStamp() - netData.SpeedUpCooldown;
			_speedUpTimes = netData.SpeedUpTimes;
			_lastFreeHealTimePoint = TimeUtility.GetUnixTimeStamp() - netData.HealCooldown;
			_reiveTimes = netData.ReviveTimes;
			_healTimes = netData.HealTimes;
			// Each entry pairs a chest type (One) with a count (Two); types other than 2 and 3 are
			// ignored, and a later entry of the same type overwrites an earlier one.
			for (int i = 0; i < netData.BoxTimesCount; i++)
			{
				var boxTimes = netData.GetBoxTimes(i);
				if (boxTimes.One == 2)
				{
					_coinChestCollectTimes = boxTimes.Two;
				}
				else if (boxTimes.One == 3)
				{
					_goldChestCollectTimes = boxTimes.Two;
				}
			}
		}

		/// <summary>
		/// 初始场景
		/// </summary>
		/// <param name="sceneId"></param>
		/// <param name="boxs"></param>
		/// <param name="players"></param>
		/// <param name="playerId"></param>
		public void InitScence(int sceneId, IList<GardenBox> boxs, IList<GardenPlayer> players, int playerId)
		{
            // Enables the view event channel before any of the InitPlayer or InitChest calls below
            // are sent.
            StarCraftViewEventTools.EnableReceviceViewEvent();
			// The scene template is looked up by id and passed to every chest; it is null when no
			// template matches.
			var sceneTemplate =
				SingletonBase<TemplateCenter>.Instance.StarCraftSceneTemplates.Find(
					(data => data.Id == sceneId));
			// A fresh list on each scene start, created before InitalMySefl adds its own entry to
			// it.
			PlayersData = new List<StarCraftPlayerTeamData>();
			//初始自己
			InitalMySefl(playerId);
			//初始宝箱
			InitChest(boxs, sceneTemplate);
			for (int i = 0; i < players.Count; i++)
			{
				var playerTeamData = new StarCraftPlayerTeamData(players[i]);
				PlayersData.Add(playerTeamData);
				StarCraftViewEventTools.InitPlayer(playerTeamData, players[i].X, players[i].Y);
				//如果有宝箱就开始采集
				if (players[i].HasBox)
				{
					// Box.One is an index into ChestDatas, so InitChest must already have run;
					// Box.Two is passed as the collect's start argument.
					StarCraftViewEventTools.StartCollect(playerTeamData, ChestDatas[players[i].Box.One],
														  players[i].Box.Two);
				}
				//如果有加速
				if (playerTeamData.IsSpeedUp)
				{
					// Restores the speed-up effect for players who were already sped up when this
					// client entered.
					StarCraftViewEventTools.SpeedUp(playerTeamData, playerTeamData.SpeedUpTime);
				}
			}
		}

		/// <summary>
		/// 初始宝箱
		/// </summary>
		private void InitChest(IList<GardenBox> boxs, StarCraftSceneTemplate sceneTemplate)
		{
			// The list is rebuilt each time, and the chest index given to each entry is its
			// position, so ChestDatas[i] matches server box i.
			ChestDatas = new List<StarCraftChestData>();
			for (int i = 0; i < boxs.Count; i++)
			{
				ChestDatas.Add(new StarCraftChestData(i, sceneTemplate, boxs[i]));
			}
			StarCraftViewEventTools.InitChest(ChestDatas);
		}

		/// <summary>
		/// 初始自己
		/// </summary>
		private void InitalMySefl(int playerId)
		{
			// Own data is built locally from the player and guild models rather than from the
			// server list, with HP starting at 100 and GuildId -1 when the player has no guild.
			MySelfData = new StarCraftPlayerTeamData
						{
							PlayerCharacterId = playerId,
							PlayerName = SingletonBase<PlayerModel>.Instance.NickName,
							PlayerHp = 100,
							PlayerLevel = SingletonBase<PlayerModel>.Instance.Level,
							PickUpChestIndex = -1,
							PickUpTime = -1,
							GuildId = (SingletonBase<GuildModel>.Instance.HasGuild
										   ? SingletonBase<GuildModel>.Instance.GuildId
										   : -1),
							IsMySelf = true
						};
			PlayersData.Add(MySelfData);

			// The own player is placed at the configured revive location, the same spot used after
			// a revive and for entering players.
			StarCraftViewEventTools.InitPlayer(MySelfData,SingletonBase<StarCraftModel>.Instance.Config.ReviveLocationX,SingletonBase<StarCraftModel>.Instance.Config.ReviveLocationY);
		}

		/// <summary>
		/// 采集
		/// </summary>
		/// <param name="chestData"></param>
		/// <param name="callback"></param>
		public void Collect(StarCraftChestData chestData, UnityEngine.Events.UnityAction<ResponseInfo> callback)
		{
			//采集体力不足
			RefreshStrengthStatus();
			// Strength is refreshed first so recovered points count; only exactly zero blocks
			// collecting.
			if (_collectStrength == 0)
			{
				callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.CollectStrengthNotEnough));
				return;
			}
			//超过每日领取上限
			if (chestData.ChestType == 2 &&
				_coinChestCollectTimes >= SingletonBase<StarCraftModel>.Instance.Config.CoinChestMaxCollectTimes)
			{
				// Counters grow only in the collect-complete push, so a collect still in progress
				// does not count toward these limits yet.
				callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.CoinChestCollectReachMaxTimes));
				return;
			}
			if (chestData.ChestType == 3 &&
				_goldChestCollectTimes >= SingletonBase<StarCraftModel>.Instance.Config.GoldChestMaxCollectTimes)
			{
				callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.GoldChestCollectReachMaxTimes));
				return;
			}
			//开始采集
			OnGardenCollectRequest(chestData);
		}

		/// <summary>
		/// 发送采集消息
		/// </summary>
		/// <param name="chestData"></param>
		private void OnGardenCollectRequest(StarCraftChestData chestData)
		{
			// The request carries only the chest index; strength and counters change later, in the
			// GARDEN_COLLECT push, not here.
			GardenCollectReq.Builder gardenCollectReqBuilder = GardenCollectReq.CreateBuilder();
			gardenCollectReqBuilder.SetBox(chestData.ChestIndex);
			Debug.ModelLog("Send GardenCollect Request");
			ModelNetService.RequestData(Cmds.GARDEN_COLLECT, GardenCollectReq.Msg, gardenCollectReqBuilder.Build(),
										 GardenCollectRes.Msg, delegate(Message message)
																 {
																	 Debug.ModelLog("Revice GardenCollect Response");
																	 OnGardenCollectResponse(chestData, message);
																 });
		}

		/// <summary>
		/// 收到采集消息
		/// </summary>
		/// <param name="gardenCollectMessage"></param>
		/// <param name="chestData"></param>
		private void OnGardenCollectResponse(StarCraftChestData chestData, Message gardenCollectMessage)
		{
			// Only a REFUSE status is acted on, by rolling back the view's collect; Collect's
			// callback is used only for local rejections and is not called on this path.
			var responseInfo = new ResponseInfo(gardenCollectMessage);
			if (responseInfo.Status == RequestStatus.REFUSE)
			{
				StarCraftViewEventTools.CollectFailed(MySelfData, chestData);
			}
		}

		/// <summary>
		/// 战斗
		/// </summary>
		/// <param name="target"></param>
		public void Fight(StarCraftPlayerTeamData target)
		{
			// Only the target's name is sent; the outcome arrives as a GARDEN_FIGHT push handled
			// in HandlerStarCraftPushEvent.
			OnGardenFightRequest(target);
		}

		/// <summary>
		/// 发送战斗消息
		/// </summary>
		/// <param name="target"></param>
		private void OnGardenFightRequest(StarCraftPlayerTeamData target)
		{
			GardenFightReq.Builder gardenFightReqBuilder = GardenFightReq.CreateBuilder();
			gardenFightReqBuilder.SetPlayer(target.PlayerName);
			Debug.ModelLog("Send GardenFight Request");
			ModelNetService.RequestData(Cmds.GARDEN_FIGHT, GardenFightReq.Msg, gardenFightReqBuilder.Build(),
										 GardenFightRes.Msg, delegate(Message message)
															  {
																  Debug.ModelLog("Revice GardenFight Response");
																  OnGardenFightResponse(message);
															  });
		}

		/// <summary>
		/// 收到战斗消息
		/// </summary>
		private void OnGardenFightResponse(Message gardenFightMessage)
		{
			var responseInfo = new ResponseInfo(gardenFightMessage);
			if (responseInfo.IsSuccess)
			{
				
			}
		}

		/// <summary>
		/// 加速
		/// </summary>
		/// <param name="callBack"></param>
		public void SpeedUp(bool isFree, UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			// Only paid speed-ups are checked against diamonds; a free request goes straight to
			// the server, and the local cooldown is not checked here.
			if (!isFree)
			{
				//钻石不足
				if (SingletonBase<PlayerModel>.Instance.DiamondNum < SpeedUpCost)
				{
					callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
					return;
				}
			}
			OnGardenSpeedRequest(isFree, callBack);
		}

		/// <summary>
		/// 发送加速消息
		/// </summary>
		private void OnGardenSpeedRequest(bool isFree, UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			GardenSpeedReq.Builder gardenSpeedReqBuilder = GardenSpeedReq.CreateBuilder();
			gardenSpeedReqBuilder.SetFree(isFree);
			Debug.ModelLog("Send GardenSpeed Request");
			ModelNetService.RequestData(Cmds.GARDEN_SPEED, GardenSpeedReq.Msg, gardenSpeedReqBuilder.Build(),
										 GardenSpeedRes.Msg, delegate(Message message)
															  {
																  Debug.ModelLog("Revice GardenSpeed Response");
																  OnGardenSpeedResponse(isFree, message, callBack);
															  });
		}

		/// <summary>
		/// 收到加速消息
		/// </summary>
		private void OnGardenSpeedResponse(bool isFree, Message gardenSpeedMessage,
										   UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			var responseInfo = new ResponseInfo(gardenSpeedMessage);
			if (responseInfo.IsSuccess)
			{
				if (!isFree)
				{
					// SpeedUpCost is read before _speedUpTimes increases, so the charge matches
					// this use; with prices 10, 20, 30 and one earlier use, 20 is charged and the
					// next price becomes 30.
					SingletonBase<PlayerModel>.Instance.ArticleCost(
						DiamondItemModel.Create(SpeedUpCost), "星海争霸加速");
					_speedUpTimes ++;
				}
				else
				{
					// A free use resets the cooldown start to now, so FreeSpeedUpCountDown shows
					// the full SpeedUpFreeCdTime again.
					_lastFreeSpeedUpTimePoint = TimeUtility.GetUnixTimeStamp();
				}
			}
			// The callback runs on success and failure alike, with the server's response.
			callBack.SafeInvoke(responseInfo);
		}

		/// <summary>
		/// 恢复状态
		/// </summary>
		/// <param name="callBack"></param>
		public void Heal(bool isFree, UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			// Same flow as SpeedUp: only a paid heal is checked against HealCost before the
			// request is sent.
			if (!isFree)
			{
				//钻石不足
				if (SingletonBase<PlayerModel>.Instance.DiamondNum < HealCost)
				{
					callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
					return;
				}
			}
			OnGardenHealRequest(isFree, callBack);
		}

		/// <summary>
		/// 发送恢复消息
		/// </summary>
		private void OnGardenHealRequest(bool isFree, UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			GardenHealReq.Builder gardenHealReqBuilder = GardenHealReq.CreateBuilder();
			gardenHealReqBuilder.SetFree(isFree);
			Debug.ModelLog("Send GardenHeal Request");
			ModelNetService.RequestData(Cmds.GARDEN_HEAL, GardenHealReq.Msg, gardenHealReqBuilder.Build(),
										 GardenHealRes.Msg, delegate(Message message)
															 {
																 Debug.ModelLog("Revice GardenHeal Response");
																 OnGardenHealResponse(isFree, message, callBack);
															 });
		}

		/// <summary>
		/// 收到恢复消息
		/// </summary>
		private void OnGardenHealResponse(bool isFree, Message gardenHealMessage,
										  UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			var responseInfo = new ResponseInfo(gardenHealMessage);
			if (responseInfo.IsSuccess)
			{
				if (!isFree)
				{
					// HealCost is read before _healTimes increases, so the diamonds charged match
					// the price of this heal.
					SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(HealCost), "星海争霸回血");
					_healTimes ++;
				}
				else
				{
					// A successful free heal restarts the FreeHealCountDown cooldown from now.
					_lastFreeHealTimePoint = TimeUtility.GetUnixTimeStamp();
				}
			}
			callBack.SafeInvoke(responseInfo);
		}

		/// <summary>
		/// 复活
		/// </summary>
		/// <param name="callBack"></param>
		public void Revive(bool isFree, UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			if (!isFree)
			{
				//钻石不足
				if (SingletonBase<PlayerModel>.Instance.DiamondNum < ReiveCost)
				{
					callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
					return;
				}
				else
				{
					// Stops the pending WaitRevive coroutine so it does not send a second, free
					// revive after this paid one.
					if (_myselfDeathCountDown != null)
					{
						CoroutineUtil.Instance.StopCoroutine(_myselfDeathCountDown);
					}
					OnGardenReviveRequest(false,callBack);
				}
			}
			else
			{
				// This branch is also the one WaitRevive reaches when its wait ends.
				OnGardenReviveRequest(true,callBack);
			}
		}

		/// <summary>
		/// 发送复活消息
		/// </summary>
		private void OnGardenReviveRequest(bool isFree, UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			GardenReviveReq.Builder gardenReviveReqBuilder = GardenReviveReq.CreateBuilder();
			gardenReviveReqBuilder.SetFree(isFree);
			Debug.ModelLog("Send GardenRevive Request");
			ModelNetService.RequestData(Cmds.GARDEN_REVIVE, GardenReviveReq.Msg, gardenReviveReqBuilder.Build(),
										 GardenReviveRes.Msg, delegate(Message message)
															  {
																  Debug.ModelLog("Revice GardenRevive Response");
																  OnGardenReviveResponse(isFree, message,callBack);
															  });
		}

		/// <summary>
		/// 收到复活消息
		/// </summary>
		private void OnGardenReviveResponse(bool isFree, Message gardenReviveMessage, UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			var responseInfo = new ResponseInfo(gardenReviveMessage);
			if (responseInfo.IsSuccess)
			{
				if (!isFree)
				{
					// ReiveCost is read before _reiveTimes increases, so the charge matches this
					// revive's price.
					SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(ReiveCost), "星海争霸复活");
					_reiveTimes ++;
				}
				// A successful revive, free or paid, restores HP to 100 and re-places the player
				// at the revive location.
				MySelfData.PlayerHp = 100;
				StarCraftViewEventTools.InitPlayer(MySelfData, SingletonBase<StarCraftModel>.Instance.Config.ReviveLocationX, SingletonBase<StarCraftModel>.Instance.Config.ReviveLocationY);
			}
			callBack.SafeInvoke(responseInfo);
		}

		/// <summary>
		/// 查看战报
		/// </summary>
		/// <param name="callBack"></param>
		public void CheckReplay(UnityEngine.Events.UnityAction<ResponseInfo, List<StarCraftBattleReplayData>> callBack)
		{
			OnGardenReplayRequest(callBack);
		}

		/// <summary>
		/// 发送查看战报消息
		/// </summary>
		/// <param name="callBack"></param>
		private void OnGardenReplayRequest(UnityEngine.Events.UnityAction<ResponseInfo, List<StarCraftBattleReplayData>> callBack)
		{
			GardenReplayReq.Builder gardenReplayReqBuilder = GardenReplayReq.CreateBuilder();
			Debug.ModelLog("Send GardenReplay Request");
			ModelNetService.RequestData(Cmds.GARDEN_REPLAY, GardenReplayReq.Msg, gardenReplayReqBuilder.Build(),
										 GardenReplayRes.Msg, delegate(Message message)
															   {
																   Debug.ModelLog("Revice GardenReplay Response");
																   OnGardenReplayResponse(message, callBack);
															   });
		}

		/// <summary>
		/// 收到查看战报消息
		/// </summary>
		private void OnGardenReplayResponse(Message gardenReplayMessage, UnityEngine.Events.UnityAction<ResponseInfo, List<StarCraftBattleReplayData>> callBack)
		{
			var responseInfo = new ResponseInfo(gardenReplayMessage);
			if (responseInfo.IsSuccess)
			{
				// Each replay in the response becomes one StarCraftBattleReplayData, in server
				// order.
				GardenReplayRes replayRes = gardenReplayMessage.GetExtension(GardenReplayRes.Msg);
				List<StarCraftBattleReplayData> datas = new List<StarCraftBattleReplayData>();
				for (int i = 0; i < replayRes.ReplaysCount; i++)
				{
					datas.Add(new StarCraftBattleReplayData(replayRes.GetReplays(i)));
				}
				callBack.SafeInvoke(responseInfo,datas);
			}
			else
			{
				// On failure the list passed to the callback is null, so callers must check the
				// status before using it.
				callBack.SafeInvoke(responseInfo, null);
			}
		}

		/// <summary>
		/// 退出
		/// </summary>
		public void Exit()
		{
			OnGardenExitRequest();
		}

		/// <summary>
		/// 发送退出消息
		/// </summary>
		private void OnGardenExitRequest()
		{
			GardenExitReq.Builder gardenExitReqBuilder = GardenExitReq.CreateBuilder();
			Debug.ModelLog("Send GardenExit Request");
			ModelNetService.RequestData(Cmds.GARDEN_EXIT, GardenExitReq.Msg, gardenExitReqBuilder.Build(),
										 GardenExitRes.Msg, delegate(Message message)
															 {
																 Debug.ModelLog("Revice GardenExit Response");
																 OnGardenExitResponse(message);
															 });
		}

		/// <summary>
		/// 收到退出消息
		/// </summary>
		private void OnGardenExitResponse(Message gardenExitMessage)
		{
			// Only a successful exit removes the own player from the view; PlayersData is not
			// changed here.
			var responseInfo = new ResponseInfo(gardenExitMessage);
			if (responseInfo.IsSuccess)
			{
				StarCraftViewEventTools.Exit(MySelfData);
			}
		}

		/// <summary>
		/// 移动
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="callback"></param>
		public void Move(int x, int y, UnityEngine.Events.UnityAction callback = null)
		{
			OnGardenMoveRequest(x, y, callback);
		}

		/// <summary>
		/// 发送移动消息
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		private void OnGardenMoveRequest(int x, int y, UnityEngine.Events.UnityAction callback)
		{
			GardenMoveReq.Builder gardenMoveReqBuilder = GardenMoveReq.CreateBuilder();
			// The builder setters return the builder, so X and Y are set in one chained call.
			gardenMoveReqBuilder.SetX(x).SetY(y);
			Debug.ModelLog("Send GardenMove Request");
			ModelNetService.RequestData(Cmds.GARDEN_MOVE, GardenMoveReq.Msg, gardenMoveReqBuilder.Build(),
										 GardenMoveRes.Msg, delegate(Message message)
															 {
																 Debug.ModelLog("Revice GardenMove Response");
																 // The callback runs for any response; the move's
																 // status is not checked, and other players see moves
																 // through GARDEN_MOVE pushes.
																 callback.SafeInvoke();
															 });
		}

		/// <summary>
		/// 兑换
		/// </summary>
		/// <param name="targetData"></param>
		/// <param name="callBack"></param>
		public void Shop(StarCraftFormulaData targetData, UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			OnGardenShopRequest(targetData, callBack);
		}

		/// <summary>
		/// 发送兑换消息
		/// </summary>
		/// <param name="targetData"></param>
		private void OnGardenShopRequest(StarCraftFormulaData targetData, UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			GardenShopReq.Builder gardenShopReqBuilder = GardenShopReq.CreateBuilder();
			// Only the formula's index is sent to the server.
			gardenShopReqBuilder.SetItem(targetData.Index);
			Debug.ModelLog("Send GardenShop Request");
			ModelNetService.RequestData(Cmds.GARDEN_SHOP, GardenShopReq.Msg, gardenShopReqBuilder.Build(),
										 GardenShopRes.Msg, delegate(Message message)
															 {
																 Debug.ModelLog("Revice GardenShop Response");
																 OnGardenShopResponse(targetData,message,callBack);
															 });
		}

		/// <summary>
		/// 收到兑换消息
		/// </summary>
		/// <param name="gardenShopMessage"></param>
		private void OnGardenShopResponse(StarCraftFormulaData targetData, Message gardenShopMessage, UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			var responseInfo = new ResponseInfo(gardenShopMessage);
			if (responseInfo.IsSuccess)
			{
				// The formula is applied to local data only after the server accepts the exchange.
				targetData.DoThisFormulaForData();
			}
			callBack.SafeInvoke(responseInfo);
		}

		/// <summary>
		/// 购买体力
		/// </summary>
		/// <param name="callBack"></param>
		public void BuyStrength(UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			//钻石不足
			if (SingletonBase<PlayerModel>.Instance.DiamondNum < BuyStrengthCost)
			{
				callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
				return;
			}
			//购买次数已满
			if (_strengthBuyTimes >= MaxBuyStrengthTime)
			{
				callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.GroupPurchaseBuyTimeNotEnough));
				return;
			}
			OnGardenVitalityRequest(callBack);
		}

		/// <summary>
		/// 发送购买体力消息
		/// </summary>
		private void OnGardenVitalityRequest(UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			GardenVitalityReq.Builder gardenVitalityReqBuilder = GardenVitalityReq.CreateBuilder();
			Debug.ModelLog("Send GardenVitality Request");
			ModelNetService.RequestData(Cmds.GARDEN_VITALITY, GardenVitalityReq.Msg, gardenVitalityReqBuilder.Build(),
										 GardenVitalityRes.Msg, delegate(Message message)
																 {
																	 Debug.ModelLog("Revice GardenVitality Response");
																	 OnGardenVitalityResponse(message,callBack);
																 });
		}

		/// <summary>
		/// 收到购买体力消息
		/// </summary>
		private void OnGardenVitalityResponse(Message gardenVitalityMessage, UnityEngine.Events.UnityAction<ResponseInfo> callBack)
		{
			var responseInfo = new ResponseInfo(gardenVitalityMessage);
			if (responseInfo.IsSuccess)
			{
				// Adds a fixed 5 points with no clamp; the refresh below only resets the timer at
				// or above the cap, so 9 + 5 stays 14 with a cap of 10.
				_collectStrength += 5;
				_strengthBuyTimes ++;
				RefreshStrengthStatus();
			}
			//购买体力特殊一点,服务器不扣钱,都返回true
			callBack.SafeInvoke(ResponseInfo.SuccessCreate());
		}

		#endregion

		#region Interface Implement

		public void ReceviePush(Message msg)
		{
			// One notice can carry several events; they are handled in order.
			var netData = msg.GetExtension(GardenNotice.Msg);
			for (int i = 0; i < netData.EventsCount; i++)
			{
				HandlerStarCraftPushEvent(netData.GetEvents(i));
			}
		}

		#endregion

		#region PushHandler

		/// <summary>
		/// 处理星海推送消息
		/// </summary>
		/// <param name="netData"></param>
		private void HandlerStarCraftPushEvent(GardenEvent netData)
		{
			// Only the commands listed below are handled; any other command is ignored.
			switch (netData.Cmd)
			{
				case Cmds.GARDEN_ENTER://进入
					var newPlayer = new StarCraftPlayerTeamData(netData.GetExtension(GardenEnter.Evt).Player);
					// Players are matched by name; a returning player keeps the existing entry and
					// only its HP is reset to 100.
					var origanlPlayer = PlayersData.Find((gpu => gpu.PlayerName.Equals(newPlayer.PlayerName)));
					if (origanlPlayer == null)
					{
						PlayersData.Add(newPlayer);
					}
					else
					{
						origanlPlayer.PlayerHp = 100;
					}
					// The view is given the object built from the push, at the revive location.
					StarCraftViewEventTools.InitPlayer(newPlayer, SingletonBase<StarCraftModel>.Instance.Config.ReviveLocationX, SingletonBase<StarCraftModel>.Instance.Config.ReviveLocationY);
					break;
				case Cmds.GARDEN_COLLECT://采集
					var gardenCollectData = netData.GetExtension(GardenCollect.Evt);
					var collectPlayerData = GetPlayerByName(gardenCollectData.Name);
					// Box is an index into ChestDatas and must be inside the range InitChest
					// built.
					var targetChestData = ChestDatas[gardenCollectData.Box];
					if (gardenCollectData.Start)//开始采集
					{
						// A pushed start always passes 0 as the start argument, unlike the resume
						// in InitScence, which passes the server's value.
						StarCraftViewEventTools.StartCollect(collectPlayerData, targetChestData, 0);
					}
					else//采集完毕
					{
						// The chest is updated from the After state before rewards are handed to
						// the view.
						targetChestData.RefreshByNetData(gardenCollectData.After);
						// Rewards are null when the event has none, and both ArticleGet and
						// EndCollect receive that null.
						List<ItemModel> itemList = (gardenCollectData.RewardsCount <= 0
														? null
														: gardenCollectData.RewardsList.ArticlesToItemModels());
						if (collectPlayerData.IsMySelf)
						{
							// The first refresh adds recovery up to now before the point is spent;
							// the second restarts the timer. At 10 of 10, the first sets the start
							// to now, the decrement gives 9, and the second finds zero elapsed, so
							// a full interval begins now.
							RefreshStrengthStatus();
							_collectStrength --;
							RefreshStrengthStatus();
							// Type 3 and type 2 map to the same counters Init loads, keeping the
							// daily limits in Collect consistent.
							if (targetChestData.ChestType == 3)
							{
								_goldChestCollectTimes ++;
							}
							else if (targetChestData.ChestType == 2)
							{
								_coinChestCollectTimes ++;
							}
							// Rewards and strength cost apply only when the collector is the own
							// player; others only update the view.
							SingletonBase<PlayerModel>.Instance.ArticleGet(itemList, "星海争霸");
						}
						StarCraftViewEventTools.EndCollect(collectPlayerData, targetChestData, itemList);
					}
					break;
				case Cmds.GARDEN_FIGHT://战斗
					var gardenFightMsg = netData.GetExtension(GardenFight.Evt);
					StarCraftPlayerTeamData offPlayer = GetPlayerByName(gardenFightMsg.Off);
					StarCraftPlayerTeamData defPlayer = GetPlayerByName(gardenFightMsg.Def);
					// With a video, the result comes from the server's record; without one, the
					// HPs are taken from local player data.
					StarCraftBattleVideoData videoData = null;
					if (gardenFightMsg.HasVideo)
					{
						videoData = new StarCraftBattleVideoData(gardenFightMsg.Video, gardenFightMsg.Win,
						                                         gardenFightMsg.Hp, offPlayer, defPlayer);
						//进攻方失败时开始复活倒计时
						if (!videoData.IsOffWin)
						{
							// Any fight whose video reports a losing attacker stamps the death
							// time and starts WaitRevive.
							_myseflDeathTimePoint = TimeUtility.GetUnixTimeStamp();
							_myselfDeathCountDown = CoroutineUtil.Instance.StartCoroutine(WaitRevive());
						}
						// When the video's attacker is the local defender, the two references are
						// swapped so offPlayer matches the attacker shown in the video.
						if (videoData.OffPlayer.Name == defPlayer.PlayerName)
						{
							StarCraftPlayerTeamData tempPlayer = offPlayer;
							offPlayer = defPlayer;
							defPlayer = tempPlayer;
						}
					}
					else
					{
						videoData = new StarCraftBattleVideoData(offPlayer.PlayerHp, defPlayer.PlayerHp, gardenFightMsg.Win,
						                                         gardenFightMsg.Hp, offPlayer, defPlayer);
					}

					StarCraftViewEventTools.Battle(offPlayer, defPlayer, videoData);
					break;
				case Cmds.GARDEN_SPEED://加速
					var gardenSpeedData = netData.GetExtension(GardenSpeed.Evt);
					var speedPlayer = GetPlayerByName(gardenSpeedData.Name);
					// Speed-ups from pushes always pass 0 as the duration argument, unlike
					// InitScence, which passes the player's remaining SpeedUpTime.
					StarCraftViewEventTools.SpeedUp(speedPlayer, 0);
					break;
				case Cmds.GARDEN_HEAL://恢复
					var gardenHealData = netData.GetExtension(GardenHeal.Evt);
					var healPlayer = GetPlayerByName(gardenHealData.Name);
					StarCraftViewEventTools.Heal(healPlayer);
					break;
				case Cmds.GARDEN_EXIT://退出
					var gardenExitData = netData.GetExtension(GardenExit.Evt);
					var exitPlayer = GetPlayerByName(gardenExitData.Name);
					// The exiting player is removed from PlayersData before the view is told, so
					// later name lookups no longer find it.
					PlayersData.Remove(exitPlayer);
					StarCraftViewEventTools.Exit(exitPlayer);
					break;
				case Cmds.GARDEN_MOVE://移动
					var gardenMoveData = netData.GetExtension(GardenMove.Evt);
					var movePlayer = GetPlayerByName(gardenMoveData.Name);
					// Applies another player's pushed move to the view; the own player's requests
					// go through Move.
					StarCraftViewEventTools.Move(movePlayer, gardenMoveData.X, gardenMoveData.Y);
					break;
			}
		}

		/// <summary>
		/// 等待复活
		/// </summary>
		/// <returns></returns>
		private IEnumerator WaitRevive()
		{
			// The wait uses WaitForSeconds, which follows Unity's scaled time, for DeathWaitTime
			// seconds, then sends a free revive with no callback.
			yield return new WaitForSeconds(SingletonBase<StarCraftModel>.Instance.Config.DeathWaitTime);
			Revive(true,null);
		}

		#endregion
	}
}

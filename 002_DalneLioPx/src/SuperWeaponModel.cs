/*
 * Holds the client-side state of one super weapon: its star level, its per-attribute strengthen
 * values, its gem slots and the hero wearing it. The state is built from template data plus an
 * optional server snapshot. Each action (unlock, strengthen, confirm, upgrade, gem change, equip)
 * sends a protobuf request through ModelNetService. Local state changes only in the response
 * handler and only when the response succeeds, and the ResponseInfo then goes to the caller's
 * callback. The weapon's own values and the gem values are rebuilt separately, and both feed
 * TotalAttribute, which is the object registered on the equipped hero's data. Strengthening takes
 * two steps: a strengthen response stores pending values, and a later confirm keeps or discards
 * them.
 */
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using DalneLio.Px.Item;
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
	public class SuperWeaponModel : ModelBase
	{
		public int Id;
		public String Name;
		public int Star;
		public List<SuperWeaponAttributeData> Attributes;
		public List<SuperWeaponGemSlotsData> GemSlots;
		public HeroModel Equipment;
		/// <summary>
		/// Set to true once a strengthen response has stored pending values on the attributes. It
		/// is cleared after a confirm keeps or cancels them.
		/// </summary>
		public bool HasWaitValue;
		/// <summary>
		/// AttributeOfSuperWeapon and AttributeOfGem are replaced with new instances on every
		/// refresh.
		/// </summary>
		public AttributeData AttributeOfSuperWeapon;
		public AttributeData AttributeOfGem;
		/// <summary>
		/// TotalAttribute keeps one instance for the model's lifetime and is only rewritten in
		/// place, so a hero that received it in EquipToHero sees later refreshes.
		/// </summary>
		public AttributeData TotalAttribute;
	
		private SuperWeaponTemplate _template;
		/// <summary>
		/// Read by NodeViewUnlockStatusType. It is set by the constructor and by a successful
		/// unlock response.
		/// </summary>
		private bool _isUnlock;

		public SuperWeaponModel(int id, SuperWeapon netData, bool isUnlock)
		{
			Id = id;
			// Must run first because the name, InitAttributes and the unlock and upgrade costs all
			// read _template. A missing id makes the dictionary indexer throw
			// KeyNotFoundException.
			_template = TemplateCenter.Instance.SuperWeaponTemplateDic[Id];

			Name = _template.Name;
			_isUnlock = isUnlock;

			// These three objects must exist before InitAttributes and InitGemSlots run, since
			// both end in refreshes that write into TotalAttribute.
			TotalAttribute = new AttributeData();
			AttributeOfGem = new AttributeData();
			AttributeOfSuperWeapon = new AttributeData();

			if(netData != null)
			{
				Star = netData.Star;
				InitAttributes(netData.PropertiesList, netData.PropertyChangesList);
				InitGemSlots(netData.GemsList);
				// A negative HeroId means the weapon is not equipped, so no hero is attached.
				if(netData.HeroId >= 0) EquipToHero(HeroManagerModel.Instance.GetHeroModelById(netData.HeroId));
			}
			else
			{
				// Without a server snapshot, the weapon starts at star 0 with every attribute
				// value 0 and every gem slot empty.
				Star = 0;
				InitAttributes(null, null);
				InitGemSlots(null);
			}
		}

		public GeneralUnlockStatus NodeViewUnlockStatusType
		{
			get
			{
				if(_isUnlock)
				{
					return GeneralUnlockStatus.Unlocked;
				}
				else
				{
					// Compares the shards owned with the configured unlock cost. For example, with
					// a cost of 30, owning 12 shards gives Locked and owning 30 or more gives
					// CanUnlock.
					return ShardNum < UnlockNeedShardNum? GeneralUnlockStatus.Locked : GeneralUnlockStatus.CanUnlock;
				}
			}
		}
		public ItemModel NeedShard
		{
			get
			{
				return _template.SupportingMaterials;
			}
		}
		public int ShardNum
		{
			get
			{
				return NeedShard.PlayerHaveHowManyThisItem();
			}
		}
		public int UnlockNeedShardNum
		{
			get
			{
				return TemplateCenter.Instance.SuperWeaponConfig.UnlockCost;
			}
		}
		public bool IsUpgradeMax
		{
			get
			{
				// The Star of the last entry in SuperWeaponStarList defines the cap.
				return Star >= TemplateCenter.Instance.SuperWeaponStarList[TemplateCenter.Instance.SuperWeaponStarList.Count-1].Star;
			}
		}
		public int UpgradeGoldCost
		{
			get
			{
				// Below the cap, the cost is read from the entry at index Star+1, so the list is
				// indexed by star value; for example, at Star 2 it reads entry 3's NeedGold. At
				// the cap it repeats the last entry's cost.
				return IsUpgradeMax ? TemplateCenter.Instance.SuperWeaponStarList[TemplateCenter.Instance.SuperWeaponStarList.Count-1].NeedGold : TemplateCenter.Instance.SuperWeaponStarList[(Star+1)].NeedGold;
			}
		}
		public int UpgradeNeedShardNum
		{
			get
			{
				// Follows the same index rule as UpgradeGoldCost, applied to the material count.
				return IsUpgradeMax ? TemplateCenter.Instance.SuperWeaponStarList[TemplateCenter.Instance.SuperWeaponStarList.Count-1].NeedMaterialNum : TemplateCenter.Instance.SuperWeaponStarList[(Star+1)].NeedMaterialNum;
			}
		}
		public bool CanUpgrade
		{
			get
			{
				// Only the Locked status blocks an upgrade here, so a CanUnlock weapon passes this
				// check. Gold is not checked here.
				if(NodeViewUnlockStatusType == GeneralUnlockStatus.Locked || IsUpgradeMax || ShardNum < UpgradeNeedShardNum)
				{
					return false;
				}
				// Every attribute must also report IsReachTarget.
				for(int i=0; i<Attributes.Count; i++)
				{
					if(!Attributes[i].IsReachTarget)
					{
						return false;
					}
				}
				return true;
			}
		}
		public bool CanSetGem
		{
			get
			{
				if(NodeViewUnlockStatusType == GeneralUnlockStatus.Locked)
				{
					return false;
				}
				// Collects the allowed types of every empty slot; filled slots add nothing.
				List<JewelType> gemTypeList = new List<JewelType>();
				for(int i=0; i<GemSlots.Count; i++)
				{
					SuperWeaponGemSlotsData gemSlot = GemSlots[i];
					if(gemSlot.Gem == null)
					{
						for(int j=0; j<gemSlot.AllowGemTyps.Length; j++)
						{
							gemTypeList.AddExclusively(gemSlot.AllowGemTyps[j]);
						}
					}
				}
				// True only when some empty slot allows at least one type and the gem manager
				// returns at least one gem of those types.
				return gemTypeList.Count>0 && GemManagerModel.Instance.GetGemsByGemType(gemTypeList).Count>0;
			}
		}

		#region 属性
		private void InitAttributes(IList<double> properties, IList<IntDoublePair> propertyChanges)
		{
			Attributes = new List<SuperWeaponAttributeData>();
			// Maps an attribute index (I) to a pending strengthen value (D). A duplicate index
			// makes Dictionary.Add throw ArgumentException.
			Dictionary<int, double> dic = new Dictionary<int, double>();
			for(int i=0; propertyChanges != null && i<propertyChanges.Count; i++)
			{
				dic.Add(propertyChanges[i].I, propertyChanges[i].D);
			}
			for(int i=0; i<_template.Attributes.Length; i++)
			{
				// Server values match template attributes by position, and missing entries become
				// 0. For example, values [5, 8] against three template attributes give 5, 8 and 0.
				double value = properties == null || i>=properties.Count? 0 : properties[i];
				// An attribute with an entry in dic is built with its pending flag set and the
				// pending value; otherwise the flag is false and the value 0.
				Attributes.Add(new SuperWeaponAttributeData(_template.Attributes[i], this, value, dic.ContainsKey(i), dic.ContainsKey(i)==false? 0 : dic[i]));
			}
			RefreshSuperWeaponAttributeData();
		}
		private void InitGemSlots(IList<int> gems)
		{
			GemSlots = new List<SuperWeaponGemSlotsData>();
			// The slot count comes from the gem slot template, not from the server list, so server
			// entries beyond that count are ignored.
			int count = TemplateCenter.Instance.SuperWeaponGemSlotsTemplateDic.Count;
			for(int i=0; i<count; i++)
			{
				// -1 marks an empty slot.
				int gemId = gems == null || i>=gems.Count? -1 : gems[i];
				GemSlots.Add(new SuperWeaponGemSlotsData(i, gemId));
			}
			RefreshGemAttributeData();
		}
		#endregion

		#region 解锁
		public void Unlock(UnityAction<ResponseInfo> callback)
		{
			// Does no local shard check; the server decides whether the unlock succeeds.
			OnSuperWeaponUnlockRequest(callback);
		}
		private void OnSuperWeaponUnlockRequest(UnityAction<ResponseInfo> callBack)
		{
			SuperWeaponUnlockReq.Builder req = SuperWeaponUnlockReq.CreateBuilder();
			req.SetId(Id);
			Debug.ModelLog("Send SuperWeaponUnlock Request");
			ModelNetService.RequestData<SuperWeaponUnlockReq, SuperWeaponUnlockRes>(Cmds.SUPER_WEAPON_UNLOCK, SuperWeaponUnlockReq.Msg, req.Build(), SuperWeaponUnlockRes.Msg, message => {
				Debug.ModelLog("Revice SuperWeaponUnlock Response");
				OnSuperWeaponUnlockResponse(message, callBack);
			});
		}
		private void OnSuperWeaponUnlockResponse(Message superWeaponUnlockMessage, UnityAction<ResponseInfo> callBack)
		{
			ResponseInfo responseInfo = new ResponseInfo(superWeaponUnlockMessage);
			if(responseInfo.IsSuccess)
			{
				_isUnlock = true;
				// The shard item is cloned so the amount charged is the configured unlock cost, and
				// the template item itself is never modified.
				ItemModel shard = (ItemModel)NeedShard.Clone();
				shard.Amount = UnlockNeedShardNum;
				PlayerModel.Instance.ArticleCost(shard, "解锁超级武器");
			}
			// The callback runs on both success and failure.
			callBack.SafeInvoke(responseInfo);
		}
		#endregion

		#region 强化
		public void Strengthen(bool isMulti, UnityAction<ResponseInfo> callback)
		{
			// A multi strengthen runs 10 rounds. For example, with a single price of 2000, the
			// gold needed is 20000.
			int times = isMulti? 10 : 1;
			int needGold = SuperWeaponManagerModel.Instance.SingleStrengthenPrice*times;
			ItemModel gold = MiscModel.Create(Items.GOLD_ITEM, needGold);
			// When gold is short, a client-made failure goes to the callback and no request is
			// sent.
			if(!gold.CheckIsPlayerHaveThisItem())
			{
				callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.StnNotEnough, gold.Name)));
				return;
			}
			OnSuperWeaponStrengthenRequest(times, callback);
		}
		private void OnSuperWeaponStrengthenRequest(int times, UnityAction<ResponseInfo> callBack)
		{
			SuperWeaponStrengthenReq.Builder req = SuperWeaponStrengthenReq.CreateBuilder();
			req.SetId(Id).SetTimes(times);
			Debug.ModelLog("Send SuperWeaponStrengthen Request");
			ModelNetService.RequestData<SuperWeaponStrengthenReq, SuperWeaponStrengthenRes>(Cmds.SUPER_WEAPON_STRENGTHEN, SuperWeaponStrengthenReq.Msg, req.Build(), SuperWeaponStrengthenRes.Msg, message => {
				Debug.ModelLog("Revice SuperWeaponStrengthen Response");
				OnSuperWeaponStrengthenResponse(message, times, callBack);
			});
		}
		private void OnSuperWeaponStrengthenResponse(Message superWeaponStrengthenMessage, int times, UnityAction<ResponseInfo> callBack)
		{
			ResponseInfo responseInfo = new ResponseInfo(superWeaponStrengthenMessage);
			if(responseInfo.IsSuccess)
			{
				SuperWeaponStrengthenRes res = superWeaponStrengthenMessage.GetExtension(SuperWeaponStrengthenRes.Msg);
				// The deducted gold is recomputed from SingleStrengthenPrice at the time of the
				// response.
				ItemModel needCostGold = MiscModel.Create(Items.GOLD_ITEM, SuperWeaponManagerModel.Instance.SingleStrengthenPrice*times);
				PlayerModel.Instance.ArticleCost(needCostGold, "超级武器强化");
				SetStrengthenResult(res.ChangesList);
			}
			callBack.SafeInvoke(responseInfo);
		}
		private void SetStrengthenResult(IList<IntDoublePair> propertyChangedList)
		{
			for(int i=0; i<propertyChangedList.Count; i++)
			{
				Attributes[propertyChangedList[i].I].SetStrengthenResult(propertyChangedList[i].D);
			}
			// Set even when the list is empty.
			HasWaitValue = true;
		}
		#endregion

		#region 确认强化
		/// <summary>
		/// isHold true keeps the pending values and false discards them; it is sent as the Accept
		/// flag. The callback's int is the change in combat rating, which is non-zero only when
		/// keeping values while equipped.
		/// </summary>
		public void StrengthenConfirm(bool isHold, UnityAction<ResponseInfo, int> callback)
		{
			OnSuperWeaponStrengthenConfirmRequest(isHold, callback);
		}
		private void OnSuperWeaponStrengthenConfirmRequest(bool isHold, UnityAction<ResponseInfo, int> callBack)
		{
			SuperWeaponStrengthenConfirmReq.Builder req = SuperWeaponStrengthenConfirmReq.CreateBuilder();
			req.SetAccept(isHold).SetId(Id);
			Debug.ModelLog("Send SuperWeaponStrengthenConfirm Request");
			ModelNetService.RequestData<SuperWeaponStrengthenConfirmReq, SuperWeaponStrengthenConfirmRes>(Cmds.SUPER_WEAPON_STRENGTHEN_CONFIRM, SuperWeaponStrengthenConfirmReq.Msg, req.Build(), SuperWeaponStrengthenConfirmRes.Msg, message => {
				Debug.ModelLog("Revice SuperWeaponStrengthenConfirm Response");
				OnSuperWeaponStrengthenConfirmResponse(message, isHold, callBack);
			});
		}
		private void OnSuperWeaponStrengthenConfirmResponse(Message superWeaponStrengthenConfirmMessage, bool isHold, UnityAction<ResponseInfo, int> callBack)
		{
			ResponseInfo responseInfo = new ResponseInfo(superWeaponStrengthenConfirmMessage);
			int combatRatingChange = 0;

			if(responseInfo.IsSuccess)
			{
				if(isHold)
				{
					// -1 means there is no hero to compare. The rating is read before and after
					// HoldStrengthenResult, so the difference covers that step.
					int beforeCombatRating = -1;
					if(Equipment != null)
					{
						beforeCombatRating = Equipment.HeroData.CombatRating;
					}
					HoldStrengthenResult();
					if(beforeCombatRating >= 0) combatRatingChange = Equipment.HeroData.CombatRating - beforeCombatRating;
				}
				else
				{
					CancelStrengthenResult();
				}
			}

			callBack.SafeInvoke(responseInfo, combatRatingChange);
		}
		private void HoldStrengthenResult()
		{
			for(int i=0; i<Attributes.Count; i++)
			{
				// Only attributes flagged with a pending value are committed, and the weapon
				// totals are rebuilt afterwards.
				if(Attributes[i].HasWaitValue) Attributes[i].HoldStrengthenResult();
			}
			RefreshSuperWeaponAttributeData();
			HasWaitValue = false;
		}
		private void CancelStrengthenResult()
		{
			for(int i=0; i<Attributes.Count; i++)
			{
				// Unlike the hold path, no attribute refresh follows the cancel.
				if(Attributes[i].HasWaitValue) Attributes[i].CancelStrengthenResult();
			}
			HasWaitValue = false;
		}
		#endregion

		#region 升星
		public void Upgrade(UnityAction<ResponseInfo, int> callback)
		{
			// The shard item is cloned so that the amount can be set to the upgrade need without
			// touching the template item.
			ItemModel needMaterial = (ItemModel)NeedShard.Clone();
			needMaterial.Amount = UpgradeNeedShardNum;
			GoldItemModel needGold = GoldItemModel.CreateGold(UpgradeGoldCost);
			// The material is checked before the gold, so when both are short the message names
			// the material.
			if(!needMaterial.CheckIsPlayerHaveThisItem())
			{
				callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.StnNotEnough, needMaterial.Name)), 0);
				return;
			}
			if(!needGold.CheckIsPlayerHaveThisItem())
			{
				callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.StnNotEnough, needGold.Name)), 0);
				return;
			}
			OnSuperWeaponUpgradeRequest(callback);
		}
		private void OnSuperWeaponUpgradeRequest(UnityAction<ResponseInfo, int> callBack)
		{
			SuperWeaponUpgradeReq.Builder req = SuperWeaponUpgradeReq.CreateBuilder();
			req.SetId(Id);
			Debug.ModelLog("Send SuperWeaponUpgrade Request");
			ModelNetService.RequestData<SuperWeaponUpgradeReq, SuperWeaponUpgradeRes>(Cmds.SUPER_WEAPON_UPGRADE, SuperWeaponUpgradeReq.Msg, req.Build(), SuperWeaponUpgradeRes.Msg, message => {
				Debug.ModelLog("Revice SuperWeaponUpgrade Response");
				OnSuperWeaponUpgradeResponse(message, callBack);
			});
		}
		private void OnSuperWeaponUpgradeResponse(Message superWeaponUpgradeMessage, UnityAction<ResponseInfo, int> callBack)
		{
			ResponseInfo responseInfo = new ResponseInfo(superWeaponUpgradeMessage);
			int combatRatingChange = 0;
			if(responseInfo.IsSuccess)
			{
				int beforeCombatRating = -1;
				if(Equipment != null)
				{
					beforeCombatRating = Equipment.HeroData.CombatRating;
				}

				for(int i=0; i<Attributes.Count; i++)
				{
					Attributes[i].Upgrade();
				}
				// Costs are recomputed before Star++ so they match the level the request was
				// checked against. Incrementing first would charge the next level's price.
				ItemModel needMaterial = (ItemModel)NeedShard.Clone();
				needMaterial.Amount = UpgradeNeedShardNum;
				GoldItemModel needGold = GoldItemModel.CreateGold(UpgradeGoldCost);
				PlayerModel.Instance.ArticleCost(needMaterial, "超级武器突破");
				PlayerModel.Instance.ArticleCost(needGold, "超级武器突破");
				Star++;
				RefreshSuperWeaponAttributeData();
				// A non-null Equipment here means beforeCombatRating was read above.
				if(Equipment != null) combatRatingChange = Equipment.HeroData.CombatRating - beforeCombatRating;
			}
			callBack.SafeInvoke(responseInfo, combatRatingChange);
		}
		#endregion

		#region 镶嵌宝石
		/// <summary>
		/// For each empty slot, takes the first gem for the slot's allowed types that still has
		/// unreserved stock, and records reservations in usedDic. For example, with a gem of Amount
		/// 2 and three matching empty slots, the first slot reserves 1, the second raises the count
		/// to 2, and the third finds 2-2=0 and moves on to the next gem.
		/// </summary>
		public void QuickGemSetUp(UnityAction<ResponseInfo, int> callback)
		{
			List<IntPair> gemSetUpList = new List<IntPair>();
			Dictionary<int, int> usedDic = new Dictionary<int, int>();

			for(int i=0; i<GemSlots.Count; i++)
			{
				if(GemSlots[i].Gem == null)
				{
					List<JewelType> gemTypeList = new List<JewelType>();
					for(int j=0; j<GemSlots[i].AllowGemTyps.Length; j++)
					{
						gemTypeList.Add(GemSlots[i].AllowGemTyps[j]);
					}
					List<GemItemModel> gems = GemManagerModel.Instance.GetGemsByGemType(gemTypeList);
					for(int j=0; j<gems.Count; j++)
					{
						GemItemModel neeGem = gems[j];
						if(usedDic.ContainsKey(neeGem.Id))
						{
							if((neeGem.Amount-usedDic[neeGem.Id]) >= 1)
							{
								usedDic[neeGem.Id]++;
								gemSetUpList.Add(GetIntPair(i, neeGem.Id));
								break;
							}
						}
						else
						{
							gemSetUpList.Add(GetIntPair(i, neeGem.Id));
							usedDic.Add(neeGem.Id, 1);
							break;
						}
					}
				}
			}

			// With nothing to place, success and a change of 0 are reported without sending a
			// request.
			if(gemSetUpList.Count == 0)
			{
				callback.SafeInvoke(ResponseInfo.SuccessCreate(), 0);
				return;
			}

			OnSuperWeaponGemRequest(gemSetUpList, callback);
		}
		public void GemSetUp(int index, GemItemModel gem, UnityAction<ResponseInfo, int> callback)
		{
			List<IntPair> gemSetUpList = new List<IntPair>();
			gemSetUpList.Add(GetIntPair(index, gem.Id));
			OnSuperWeaponGemRequest(gemSetUpList, callback);
		}
		public void GemGetDown(int index, UnityAction<ResponseInfo, int> callback)
		{
			List<IntPair> gemGetDownList = new List<IntPair>();
			// A gem id of -1 asks the server to clear the slot.
			gemGetDownList.Add(GetIntPair(index, -1));
			OnSuperWeaponGemRequest(gemGetDownList, callback);
		}
		private void OnSuperWeaponGemRequest(List<IntPair> gemIds, UnityAction<ResponseInfo, int> callBack)
		{
			SuperWeaponGemReq.Builder req = SuperWeaponGemReq.CreateBuilder();
			Debug.ModelLog("Send SuperWeaponGem Request");
			// Each pair holds One as the slot index and Two as the gem id, or -1 to clear.
			req.AddRangeGems(gemIds).SetId(Id);
			ModelNetService.RequestData<SuperWeaponGemReq, SuperWeaponGemRes>(Cmds.SUPER_WEAPON_GEM, SuperWeaponGemReq.Msg, req.Build(), SuperWeaponGemRes.Msg, message => {
				Debug.ModelLog("Revice SuperWeaponGem Response");
				OnSuperWeaponGemResponse(message, gemIds, callBack);
			});
		}
		/// <summary>
		/// Applies the list that was sent, not data from the response.
		/// </summary>
		private void OnSuperWeaponGemResponse(Message superWeaponGemMessage, List<IntPair> gemIds, UnityAction<ResponseInfo, int> callBack)
		{
			ResponseInfo responseInfo = new ResponseInfo(superWeaponGemMessage);
			int combatRatingChange = 0;

			if(responseInfo.IsSuccess)
			{
				// With no hero, both readings are 0, so the reported change is 0.
				int beforeCombatRating = Equipment == null? 0 : Equipment.HeroData.CombatRating;

				for(int i=0; i<gemIds.Count; i++)
				{
					IntPair gemId = gemIds[i];
					SuperWeaponGemSlotsData targetSlot = GemSlots[gemId.One];
					// Any gem already in the slot is returned to inventory before a new one is
					// taken out of it, so a replacement swaps stock.
					if(targetSlot.Gem != null)
					{
						targetSlot.Gem.PlayerGetThisItem();
						targetSlot.Gem = null;
					}
					if(gemId.Two >= 0)
					{
						// Each slot holds exactly one gem.
						targetSlot.Gem = new GemItemModel(gemId.Two, 1);
						targetSlot.Gem.PlayerCostThisItem();
					}
				}
				RefreshGemAttributeData();
				combatRatingChange = Equipment == null? 0 : Equipment.HeroData.CombatRating - beforeCombatRating;
			}

			callBack.SafeInvoke(responseInfo, combatRatingChange);
		}
		private IntPair GetIntPair(int one, int two)
		{
			IntPair.Builder pair = IntPair.CreateBuilder();
			pair.SetOne(one).SetTwo(two);
			return pair.Build();
		}
		#endregion

		#region 装备
		public void Equip(HeroModel targetHero, UnityAction<ResponseInfo, int> callback)
		{
			OnSuperWeaponEquipRequest(targetHero, callback);
		}
		private void OnSuperWeaponEquipRequest(HeroModel targetHero, UnityAction<ResponseInfo, int> callBack)
		{
			SuperWeaponEquipReq.Builder req = SuperWeaponEquipReq.CreateBuilder();
			req.SetId(Id).SetHeroId(targetHero.Id);
			Debug.ModelLog("Send SuperWeaponEquip Request");
			ModelNetService.RequestData<SuperWeaponEquipReq, SuperWeaponEquipRes>(Cmds.SUPER_WEAPON_EQUIP, SuperWeaponEquipReq.Msg, req.Build(), SuperWeaponEquipRes.Msg, message => {
				Debug.ModelLog("Revice SuperWeaponEquip Response");
				OnSuperWeaponEquipResponse(message, targetHero, callBack);
			});
		}
		private void OnSuperWeaponEquipResponse(Message superWeaponEquipMessage, HeroModel targetHero, UnityAction<ResponseInfo, int> callBack)
		{
			ResponseInfo responseInfo = new ResponseInfo(superWeaponEquipMessage);
			int combatRatingChange = 0;
			if(responseInfo.IsSuccess)
			{
				// The change is measured on the target hero only.
				int beforeCombatRating = targetHero.HeroData.CombatRating;
				// Detaching first removes the weapon's attributes from its previous hero before
				// the weapon moves to the target.
				GetDownFromHero();
				EquipToHero(targetHero);
				combatRatingChange = targetHero.HeroData.CombatRating - beforeCombatRating;
			}
			callBack.SafeInvoke(responseInfo, combatRatingChange);
		}
		private void EquipToHero(HeroModel target)
		{
			// Asks the manager to clear whatever super weapon the target hero already wears before
			// this weapon registers.
			SuperWeaponManagerModel.Instance.GetDownHeroIfAlreadyEquipment(target.Id);
			// Registers TotalAttribute under the key "SuperWeapon", the same key GetDownFromHero
			// removes.
			target.HeroData.AddAttributeData("SuperWeapon", TotalAttribute);
			Equipment = target;
		}
		public void GetDownFromHero()
		{
			// When the weapon is not equipped, this only sets Equipment to null.
			if(Equipment != null)
			{
				Equipment.HeroData.RemoveAttributeData("SuperWeapon");
			}
			Equipment = null;
		}
		#endregion

		#region  属性刷新
		private void RefreshSuperWeaponAttributeData()
		{
			AttributeOfSuperWeapon = new AttributeData();
			for(int i=0; i<Attributes.Count; i++)
			{
				SuperWeaponAttributeData attribute = Attributes[i];
				// Non-percent values are rounded up and percent values are kept as they are; for
				// example, 12.2 becomes 13.
				AttributeOfSuperWeapon.AddValue(attribute.ValueType, attribute.IsPercent? attribute.RCurrentValue : Math.Ceiling(attribute.RCurrentValue));
			}
			RefreshTotalAttribute();
		}
		private void RefreshGemAttributeData()
		{
			AttributeOfGem = new AttributeData();
			for(int i=0; i<GemSlots.Count; i++)
			{
				SuperWeaponGemSlotsData gemSlot = GemSlots[i];
				// Empty slots are skipped.
				if(gemSlot.Gem != null) AttributeOfGem.AddValue(gemSlot.Gem.PropertyTypeForJewel, gemSlot.Gem.AddtionalVale);
			}
			RefreshTotalAttribute();
		}
		private void RefreshTotalAttribute()
		{
			// Writes every PropertyType except RATING, so a type whose sources fell to 0 is reset
			// to 0 rather than left stale.
			foreach(PropertyType propertyType in Enum.GetValues(typeof(PropertyType)))
			{
				if(propertyType == PropertyType.RATING)	continue;
				TotalAttribute.SetValue(propertyType, AttributeOfSuperWeapon.GetRealValue(propertyType)+AttributeOfGem.GetRealValue(propertyType));
			}
		}
		#endregion
	}
}

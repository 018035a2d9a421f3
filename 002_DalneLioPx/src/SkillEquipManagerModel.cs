/*
 * Keeps two lists of skill equipment: the bag, where each item's BagIndex matches its list
 * position, and all owned equipment. Init resets both lists to empty, then creates a model for
 * each network entry and calls its PlayerGetThisItem. Selling sends bag positions to the server.
 * On success it removes the sold items, renumbers the bag and grants equipment experience. Marking
 * clears the new flag on all owned items once the server confirms.
 */
namespace DalneLio.Px
{
	using System;
	using System.Collections.Generic;
	using UnityEngine.Events;
	using com.zenvovex.px.protocol.protobuf;
	using DalneLio.Px.Item;
	
	public class SkillEquipManagerModel : SingletonModelBase<SkillEquipManagerModel>
	{
		public SkillEquipManagerModel()
		{
			
		}
		
		public int LevelUpResource
		{
			// Equipment experience is the bag amount of the TECH_EQUIP_EXP misc item.
			get { return SingletonBase<BagModel>.Instance.GetItem ((int)Items.TECH_EQUIP_EXP, ItemType.Misc).Amount;	}
		}

		List<SkillEquipModel> SkillEquipsInBag { get; set; }
		List<SkillEquipModel> AllSkillEquips { get; set; }
		
		public void PutEquipInBag(SkillEquipModel skillEquip)
		{
			// The item is appended at the end, so its BagIndex equals its new position.
			skillEquip.BagIndex = SkillEquipsInBag.Count;
			SkillEquipsInBag.Add(skillEquip);
		}
		
		public void GetEquipOutBag(SkillEquipModel skillEquip)
		{
			var index = skillEquip.BagIndex;
			// Later items shift down by one so that BagIndex keeps matching list position.
			// Example: removing index 2 of 5 turns indices 3 and 4 into 2 and 3.
			for (int i = index + 1; i < SkillEquipsInBag.Count; ++i)
			{
				SkillEquipsInBag[i].BagIndex --;
			}
			SkillEquipsInBag.RemoveAt (index);
			// -1 marks an item as out of the bag; the item stays in AllSkillEquips.
			skillEquip.BagIndex = -1;
		}
		
		public void AddEquipToManager(SkillEquipModel skillEquip)
		{
			AllSkillEquips.Add (skillEquip);
		}

        void RemoveEquipFromManager(SkillEquipModel skillEquip)
		{
			AllSkillEquips.Remove (skillEquip);
		}
		
		//通过网络报更新模型数据
		public void Init(IList<TechEquipInBag> netDatas)
		{
			// Earlier lists are discarded, and the other members read these lists, so Init must
			// run first.
			SkillEquipsInBag = new List<SkillEquipModel> ();
			AllSkillEquips = new List<SkillEquipModel> ();

			for(int i=0; i<netDatas.Count; ++i)
			{
				// An item counts as new only when the mark is present and set to true.
				bool isNew = netDatas[i].HasNewMark && netDatas[i].NewMark;
				var skillModel = new SkillEquipModel (netDatas [i].Equip, isNew);
				skillModel.PlayerGetThisItem ();
			}
		}

		public List<SkillEquipModel> GetSkillEquipModels(bool needEquip = false, bool starDesc = true)
		{
			// Sorts a copy, so the stored lists keep their order. needEquip selects all owned
			// equipment; otherwise only bag items are returned.
			var result = needEquip ? new List<SkillEquipModel> (AllSkillEquips) : new List<SkillEquipModel> (SkillEquipsInBag);

			result.Sort (new SkillEquipModelComparer(starDesc));
			
			return result;
		}

		public void EquipSell(List<SkillEquipModel> equips,UnityAction<ResponseInfo> callBack)
		{
			OnTechEquipSellRequest(equips,callBack);
		}
		
		void OnTechEquipSellRequest(List<SkillEquipModel> equips, UnityAction<ResponseInfo> callBack)
		{
			TechEquipSellReq.Builder reqBuilder = TechEquipSellReq.CreateBuilder();
			// Sorts the caller's list in place by BagIndex, highest first; for example 1, 4, 2
			// becomes 4, 2, 1. The response handler removes items in this order, so an earlier
			// removal never shifts a position that is removed later.
			equips.Sort ((SkillEquipModel data, SkillEquipModel data2) => {
					return -(data.BagIndex - data2.BagIndex);
				});
			var bagIndexes = equips.ConvertAll (data => {
					return data.BagIndex;
				});
			// Bag positions are sent to the server in the same descending order.
			reqBuilder.AddRangePos (bagIndexes);
			Debug.ModelLog("Send TechEquipSell Request");
			ModelNetService.RequestData<TechEquipSellReq, TechEquipSellRes>(
				Cmds.TECH_EQUIP_SELL, TechEquipSellReq.Msg, reqBuilder.Build(), TechEquipSellRes.Msg,
				message => {
					Debug.ModelLog("Revice TechEquipSell Response");
					OnTechEquipSellResponse(equips,message, callBack);
				});
		}
		
		void OnTechEquipSellResponse(List<SkillEquipModel> equips,Message TechEquipSellMessage, UnityAction<ResponseInfo> callBack)
		{
			ResponseInfo info = new ResponseInfo(TechEquipSellMessage);
			if (info.IsSuccess)
			{
				int getExp = 0;
				for(int i=0; i<equips.Count; ++i)
				{
					// Experience is summed from each item's CurrentSellExp as it is when the
					// response arrives.
					getExp += equips[i].CurrentSellExp;
					SkillEquipsInBag.RemoveAt (equips[i].BagIndex);
					RemoveEquipFromManager (equips[i]);
				}
				// Renumbers the bag once after all removals so that every BagIndex matches its
				// position again.
				for(int j=0; j<SkillEquipsInBag.Count; ++j)
				{
					SkillEquipsInBag[j].BagIndex = j;
				}
				SingletonBase<PlayerModel>.Instance.ArticleGet (MiscModel.Create (Items.TECH_EQUIP_EXP, getExp), "出售天赋装备");
			}
			// callBack runs after both success and failure.
			callBack.SafeInvoke(info);
		}

		public void TechEquipMark(UnityAction<ResponseInfo> callBack)
		{
			OnTechEquipMarkRequest(callBack);
		}
		
		void OnTechEquipMarkRequest(UnityAction<ResponseInfo> callBack)
		{
			TechEquipMarkReq.Builder reqBuilder = TechEquipMarkReq.CreateBuilder();
			Debug.ModelLog("Send TechEquipMark Request");
			ModelNetService.RequestData<TechEquipMarkReq, TechEquipMarkRes>(
				Cmds.TECH_EQUIP_MARK, TechEquipMarkReq.Msg, reqBuilder.Build(), TechEquipMarkRes.Msg,
				message => {
					Debug.ModelLog("Revice TechEquipMark Response");
					OnTechEquipMarkResponse(message, callBack);
				});
		}
		
		void OnTechEquipMarkResponse(Message TechEquipMarkMessage, UnityAction<ResponseInfo> callBack)
		{
			ResponseInfo info = new ResponseInfo(TechEquipMarkMessage);
			if (info.IsSuccess)
			{
				// Clears the flag on every owned item, whether in the bag or not.
				for (int i = 0; i < AllSkillEquips.Count; ++i)
				{
					AllSkillEquips [i].IsNew = false;
				}
			}
			callBack.SafeInvoke(info);
		}
	}
}

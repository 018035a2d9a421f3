/*
 * Adds buffs to several characters of one side. _roleIds and _debuffTypes are parallel arrays:
 * entry i of each goes together, so the buff array must be at least as long as the id array. Each
 * buff goes onto the character's buff canvas. When CombatView reports that this side's player
 * heads need updating, the buff also goes onto the matching head item.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px{
    public class ViewEventAddBuff : ViewEvent
    {
        bool _offensive;
		
    	int[] _roleIds;
    	Buffs[] _debuffTypes;
        CombatView _combatView;
		
		public ViewEventAddBuff(bool offensive, int[] roleIds, Buffs[] debuffTypes, CombatView combatView)
		{
			_offensive = offensive;
			_debuffTypes = debuffTypes;
			_roleIds = roleIds;
			_combatView = combatView;
		}
		
		public override void Run()
		{
            Debug.Log("----------------------------- Run : 运行了 ViewEventAddBuff");
			// Offensive picks from our team, otherwise from the other team. Each id must index a
			// slot holding a character with a RoleController.
			if (_offensive)
			{
				for (int i = 0; i < _roleIds.Length; i++)
				{
					var roleId = _roleIds[i];
					BuffAbout tempBuffComponent = _combatView.ourTeamCharactors[roleId].GetComponent<RoleController>().childCanvasBuff;
					tempBuffComponent.AddBuff(_debuffTypes[i]);
				}
			}
			else
			{
				for (int i = 0; i < _roleIds.Length; i++)
				{
					BuffAbout tempBuffComponent = _combatView.otherTeamCharactors[_roleIds[i]].GetComponent<RoleController>().childCanvasBuff;
					tempBuffComponent.AddBuff(_debuffTypes[i]);
				}
			}

			if(CombatView.IsNeedUpdatePlayerHead(_offensive))
			{
				for (int i = 0; i < _roleIds.Length; i++)
				{
					// Role ids index characters, not heads, so _HeroIndexToHeadIndex translates
					// each id into its head slot before the buff is added there.
					int headIndex = _combatView.uiViewComponent._HeroIndexToHeadIndex[_roleIds[i]];
					_combatView.uiViewComponent._HeadItemViews[headIndex].AddBuff(_debuffTypes[i]);
				}
			}
			
			Next();
    		Clear(); 
    	}
    	
    	public override string ToString()
        {
            return base.ToString();
        }
  
    }
}

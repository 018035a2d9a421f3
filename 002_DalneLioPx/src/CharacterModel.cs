/*
 * Describes a character placed in a six-slot formation, with optional battle status. The factory
 * methods build the formation from an id list alone, from id, hp and rage lists, or from combat
 * character records, leaving a null slot wherever the id is negative. Clone copies the id and
 * status. CharacterTemplate looks up the static template by Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalneLio.Px
{
	public class CharacterModel : ModelBase {
		public int Id;                      //人物的唯一标识							
		public BattleHeroStatusData Status; //人物的战斗状态

		/// <summary>
		/// 创建人物模型
		/// </summary>
		/// <returns>人物模型</returns>
		/// <param name="id">Identifier.</param>
		public static CharacterModel Create(int id){
			return new CharacterModel{ Id=id };
		}
		/// <summary>
		/// 创建阵标和人物状态
		/// </summary>
		/// <returns>阵</returns>
		/// <param name="posList">阵标识，从左下到右上，下标越大，站位越靠后，可以为NullId(-1)</param>
		public static CharacterModel[] CreateWithPosAndStatus(IList<int> posList, IList<int> heroHps, IList<int> heroRages){
			// The result always has six slots, and entries past posList.Count stay null. heroHps
			// and heroRages are read at the same index i as posList.
			CharacterModel[] aCharacterModelArray = new CharacterModel[6];
			for (int i = 0; i < posList.Count; i++) {
				if (posList [i] >= 0 && i < posList.Count) {
					var characterModel = new CharacterModel{ Id = posList [i] };
					// The same hp value fills both current and full hp, so each character built
					// here starts at full health.
					characterModel.Status = new BattleHeroStatusData(posList[i], heroHps[i], heroHps[i], heroRages[i]);
					aCharacterModelArray [i] = characterModel; 
				} else {
					aCharacterModelArray [i] = null;
				}
			}
			return aCharacterModelArray;
		}

		/// <summary>
		/// 创建阵标和人物状态
		/// </summary>
		/// <returns>阵</returns>
		/// <param name="combatCharacters">阵中人物，从左下到右上，下标越大，站位越靠后，Id可以为NullId(-1)</param>
		public static CharacterModel[] CreateWithPosAndStatus(IList<com.garratia.trash.TOCombatCharacter> combatCharacters){
			CharacterModel[] aCharacterModelArray = new CharacterModel[6];
			for (int i = 0; i < combatCharacters.Count; i++) {
				if (combatCharacters[i].Id >= 0 ) {
					var characterModel = new CharacterModel{ Id = combatCharacters[i].Id };
					// Full hp comes from the record here, so a wounded character keeps current hp
					// below MaxHp, while hp above FullHp is clamped by BattleHeroStatusData.
					characterModel.Status = new BattleHeroStatusData(combatCharacters[i].Id, combatCharacters[i].Hp, combatCharacters[i].FullHp, combatCharacters[i].Rage);

					aCharacterModelArray [i] = characterModel; 
				} else {
					aCharacterModelArray [i] = null;
				}
			}
			return aCharacterModelArray;
		}

		/// <summary>
		/// 创建阵标和人物状态
		/// </summary>
		/// <returns>阵</returns>
		/// <param name="posList">阵标识，从左下到右上，下标越大，站位越靠后，可以为NullId(-1) </param>
		public static CharacterModel[] CreateWithPos(IList<int> posList){
			CharacterModel[] aCharacterModelArray = new CharacterModel[6];
			for (int i = 0; i < posList.Count; i++) {
				if (posList [i] >= 0 && i < posList.Count) {
					var characterModel = new CharacterModel{ Id = posList [i] };
					aCharacterModelArray [i] = characterModel; 
				} else {
					aCharacterModelArray [i] = null;
				}
			}
			return aCharacterModelArray;
		}

	    public CharacterModel Clone()
	    {
            CharacterModel clone = new CharacterModel();
	        clone.Id = Id;
	        // Status is cloned rather than shared, so changing the clone's hp or rage leaves this
	        // model untouched; a null status stays null.
	        clone.Status = Status != null ? Status.Clone() : null;
	        return clone;
	    }

	    public CharacterTemplate CharacterTemplate
	    {
            get {
                return TemplateCenter.Instance.CharacterTemplateDic[Id];
            }

	    }




	}
}

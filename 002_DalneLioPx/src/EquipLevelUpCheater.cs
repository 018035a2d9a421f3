/*
 * Upgrades the first four equipment slots of one hero as far as the server allows. Action looks up
 * the hero by id, stores it and resets the slot index, then EquipLevelUp works on the current
 * slot. It quick-levels while Level is below LevelMax and otherwise tries a quality upgrade,
 * calling itself again after every reply. A slot is left only when an operation reports failure,
 * and success is reported once the index reaches 4.
 */
using System.Collections.Generic;
using UnityEngine;
using DalneLio.Px.Cheater;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using JsonFx.Json;
using UnityEngine.Events;
namespace DalneLio.Px
{
    public class EquipLevelUpCheater : ICheater
    {
        /// <summary>
        /// Hero and slot index are shared by the recursive callbacks; Action sets both before the
        /// chain starts.
        /// </summary>
        private HeroModel _hm;
        private int _equipIndex=0;
        public string GetName()
        {
            return "装备自动升品";
        }

        public void Action(string[] paramList, UnityAction<ResponseInfo> callback)
        {
            int heroId=0;
            if(paramList.Length<2||!int.TryParse(paramList[1],out heroId))
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate("无效的参数格式"));
                return;
            }
            _hm = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroId);
            _equipIndex=0;
            EquipLevelUp(callback);

        }

        public string GetHelpInfo()
        {
            return "装备自动升品，升到不能再升";
        }

        public void EquipLevelUp(UnityAction<ResponseInfo> callback)
        {
            // Only slots 0 to 3 are processed, so EquipModels must hold at least four entries.
            if(_equipIndex>=4)
            {
                callback.SafeInvoke(ResponseInfo.SuccessCreate());
                return;
            }
            EquipModel e=_hm.HeroData.EquipModels[_equipIndex];
                if(e.Level<e.LevelMax)
                {
                    // A successful level-up keeps the same index. The next pass then levels again
                    // or, once at LevelMax, switches to a quality upgrade.
                    e.EquipQuickLevelUp(delegate(bool b,List<AttributeData> al,string s)
                    {
                        if(!b)
                        {
                            _equipIndex++;
                        }
                        EquipLevelUp(callback);
                    });
                    
                }
                else
                {
                    
                    e.EquipQualityUp(delegate(bool b,AttributeData al,string s)
                    {
                        if(!b)
                        {
                            _equipIndex++;
                        }
                        EquipLevelUp(callback);
                    });
                   
                    
                }
         
        }
    }
}

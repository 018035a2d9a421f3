/*
 * Builds and queries the list of super weapon models held by a singleton. Init must run first: it
 * creates one model per template id and pairs each with the server record of the same id, if there
 * is one. The other methods scan that list.
 */
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class SuperWeaponManagerModel : SingletonModelBase<SuperWeaponManagerModel>
    {

        public const int UpgradePercent = 80;
        public const string KeyOfSuperWeaponAttribtue = "SuperWeapon";

        public List<SuperWeaponModel> SuperWeapons;

        public int SingleStrengthenPrice
        {
            get { return SingletonBase<TemplateCenter>.Instance.SuperWeaponConfig.SingleStrengthenPrice.Amount; }
        }

        public int MultiStrengthenPrice
        {
            // Multi strengthen costs ten single strengthens, so a single price of 5 gives 50.
            get { return SingleStrengthenPrice * 10; }
        }

        public void Init(SuperWeaponData netData)
        {
            SuperWeapons = new List<SuperWeaponModel>();
            // Template ids, not server data, decide which weapons exist, so server ids without a
            // template are dropped.
            List<int> itemIds = new List<int>(SingletonBase<TemplateCenter>.Instance.SuperWeaponTemplateDic.Keys);
            Dictionary<int, SuperWeapon> dicNetData = new Dictionary<int, SuperWeapon>();
            for (int i = 0; i < netData.WeaponsCount; i++)
            {
                SuperWeapon netDataItem = netData.GetWeapons(i);
                // Dictionary.Add throws if the server sends the same id twice.
                dicNetData.Add(netDataItem.Id, netDataItem);
            }

            for (int i = 0; i < itemIds.Count; i++)
            {
                SuperWeapon netDataItem = dicNetData.ContainsKey(itemIds[i]) ? dicNetData[itemIds[i]] : null;
                // The third argument tells whether the server had a record for this weapon.
                SuperWeapons.Add(new SuperWeaponModel(itemIds[i], netDataItem, netDataItem != null));
            }
        }

        public void GetDownHeroIfAlreadyEquipment(int heroId)
        {
            for (int i = 0; i < SuperWeapons.Count; i++)
            {
                if (SuperWeapons[i].Equipment != null && SuperWeapons[i].Equipment.Id == heroId)
                {
                    SuperWeapons[i].GetDownFromHero();
                    // Only the first weapon equipped by this hero is taken down.
                    break;
                }
            }
        }

        public bool GetRedDot()
        {
            for (int i = 0; i < SuperWeapons.Count; i++)
            {
                SuperWeaponModel m = SuperWeapons[i];
                if (m.NodeViewUnlockStatusType == GeneralUnlockStatus.CanUnlock || m.CanUpgrade || m.CanSetGem)
                    return true;
            }
            return false;
        }
    }
}

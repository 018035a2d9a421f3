/*
 * Shows one hero slot of a fate group: the icon and name come from a hero item built from
 * showHeroID, and the highlight object is on only when that slot's hero is heroID.
 */
using UnityEngine;
using UnityEngine.UI;
namespace DalneLio.Px.Office
{
    [AddComponentMenu("DalneLio/Px/Office/ FateActiveItemNode ")]
    public class FateActiveItemNode : MonoBehaviour
    {
        [SerializeField]
        private ItemIcon itemIcon;      //命格物品
        [SerializeField]
        private GameObject newObj;       //是否开启高亮显示
        [SerializeField]
        private Text nameText;              //位置英雄的名称

        public void InitItem(int heroID, int showHeroID)
        {
            // e.g. heroID 5 with showHeroID 5 turns the highlight on, while 5 with 7 turns it off.
            newObj.SetActive(heroID.Equals(showHeroID) ? true : false);
            var fate = Item.HeroItemModel.Create(showHeroID, 1);
            itemIcon.Init(fate, false);
            nameText.text = fate.Name;
        }
    }
}

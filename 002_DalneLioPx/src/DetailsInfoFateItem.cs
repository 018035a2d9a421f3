/*
 * Renders one karma entry in a hero's details. A null entry shows a locked slot. An equipment
 * karma describes the hero's first equipment and is green when that item is awakened. A normal
 * karma lists each required hero in green if owned or gray if not, then the attribute bonus as a
 * percentage. The "new" badge is shown from the entry's IsNew flag, and the flag is cleared while
 * the item is active, so the badge appears once.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using DG.Tweening;
using I2.Loc;
namespace DalneLio.Px 
{   
	public class DetailsInfoFateItem : MonoBehaviour
    {
        [SerializeField]
        Text titleText;
        [SerializeField]
        Text tipsText;
        [SerializeField]
        GameObject lockState;
        [SerializeField]
        GameObject newObj;

        private void Reset()
        {
        }

        public void OnValidate()
        { 
        }


        void Start()
        {
            // The title runs past the Text bounds instead of wrapping onto a second line.
            this.titleText.horizontalOverflow = HorizontalWrapMode.Overflow;
        }

        public void InitItem(HeroModel heroM, KarmaData karmaData)
        {
            // A null entry is a locked slot, so both texts and the new badge are hidden and only
            // the lock is shown.
            if (karmaData == null)
            {
                newObj.SetActive(false);
                lockState.SetActive(true);
                titleText.gameObject.SetActive(false);
                tipsText.gameObject.SetActive(false);
            }
            else
            {
                lockState.SetActive(false);
                titleText.gameObject.SetActive(true);
                tipsText.gameObject.SetActive(true);
                if (karmaData.isEquipKarma)
                {
                    ShowEquipKarma(heroM,karmaData);
                }
                else
                {
                    ShowNormalKarma(karmaData);
                }
            }
        }

        private void ShowEquipKarma(HeroModel heroM,KarmaData karmaData)
        {
            // Awakening is read from the first equipment model only, so the hero detail must have
            // at least one.
            bool isEquipWakeup = heroM.GetHeroDetail().EquipModels[0].IsAwaken;
            // The karma name is green when the equipment is awakened and gray otherwise.
            titleText.text =string.Format("<color={0}>{1}</color>", isEquipWakeup ? "#20F40BFF" : "#969A9DFF", SingletonBase<TemplateCenter>.Instance.GetWeaponKarmaName(heroM.Id));
            // The karma value is scaled to a percentage; 0.25 becomes 25.
            var weaponKarma = SingletonBase<TemplateCenter>.Instance.GetWeaponKarma(heroM.Id, 1) * 100d;
            string equipName = heroM.GetHeroDetail().EquipModels[0].Name;
            // Placeholder order in the localized label is equipment name, hero name, then value;
            // the name and value share the awakened colour.
            tipsText.text = string.Format(TxtConst.Instance.EquipWakeupWeaponInfoLabel,
                isEquipWakeup ? DataConvertUtility.SetGreenColor(equipName) : DataConvertUtility.SetGrayColor(equipName),
                heroM.HeroTemplate.Name,
                isEquipWakeup ? DataConvertUtility.SetGreenColor(weaponKarma.ToString()) : DataConvertUtility.SetGrayColor(weaponKarma.ToString()));
        }

        private void ShowNormalKarma(KarmaData karmaData)
        {
            // The title is green once the karma is reached, and gray before that.
            titleText.text = string.Format("<color={0}>{1}</color>", karmaData.IsReach ? "#20F40BFF" : "#969A9DFF", karmaData.Template.Name);
            // The badge is set from IsNew before the flag is cleared, so it shows on this call and
            // hides on the next InitItem.
            newObj.SetActive(karmaData.IsNew);
            // The flag is only consumed while the item is active in the hierarchy, so an item
            // filled while hidden keeps its badge for a later showing.
            if (karmaData.IsNew && this.gameObject.activeInHierarchy)
            {
                karmaData.IsNew = false;
            }
            // The number of required heroes picks a localization key whose format has that many
            // hero placeholders, followed by the attribute name, colour and value. Lengths outside
            // 1 to 5 leave tipsText as it was. HaveHeros must be at least as long as Heros.
            switch (karmaData.Template.Heros.Length)
            {
                case 1:
                    // Full-width spaces are stripped from the attribute name, and AttributeValue
                    // times 100 turns 0.1 into 10 for display.
                    tipsText.text = string.Format(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/DetailsInfoFateItem1"),
                        SerializeString(karmaData.Template.Heros[0], karmaData.HaveHeros[0]),
                        SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[karmaData.Template.AttributeType].Name.Replace("　", string.Empty),
                        karmaData.IsReach ? "#20F40BFF" : "#F9FAFEFF", karmaData.Template.AttributeValue * 100d);
                    break;
                case 2:
                    tipsText.text = string.Format(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/DetailsInfoFateItem2"),
                        SerializeString(karmaData.Template.Heros[0], karmaData.HaveHeros[0]),
                        SerializeString(karmaData.Template.Heros[1], karmaData.HaveHeros[1]),
                        SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[karmaData.Template.AttributeType].Name.Replace("　", string.Empty),
                        karmaData.IsReach ? "#20F40BFF" : "#F9FAFEFF", karmaData.Template.AttributeValue * 100d);
                    break;
                case 3:
                    tipsText.text = string.Format(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/DetailsInfoFateItem3"),
                        SerializeString(karmaData.Template.Heros[0], karmaData.HaveHeros[0]),
                        SerializeString(karmaData.Template.Heros[1], karmaData.HaveHeros[1]),
                        SerializeString(karmaData.Template.Heros[2], karmaData.HaveHeros[2]),
                        SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[karmaData.Template.AttributeType].Name.Replace("　", string.Empty),
                        karmaData.IsReach ? "#20F40BFF" : "#F9FAFEFF", karmaData.Template.AttributeValue * 100d);
                    break;
                case 4:
                    tipsText.text = string.Format(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/DetailsInfoFateItem4"),
                        SerializeString(karmaData.Template.Heros[0], karmaData.HaveHeros[0]),
                        SerializeString(karmaData.Template.Heros[1], karmaData.HaveHeros[1]),
                        SerializeString(karmaData.Template.Heros[2], karmaData.HaveHeros[2]),
                        SerializeString(karmaData.Template.Heros[3], karmaData.HaveHeros[3]),
                        SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[karmaData.Template.AttributeType].Name.Replace("　", string.Empty),
                        karmaData.IsReach ? "#20F40BFF" : "#F9FAFEFF", karmaData.Template.AttributeValue * 100d);
                    break;
                case 5:
                    tipsText.text = string.Format(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/DetailsInfoFateItem5"),
                        SerializeString(karmaData.Template.Heros[0], karmaData.HaveHeros[0]),
                        SerializeString(karmaData.Template.Heros[1], karmaData.HaveHeros[1]),
                        SerializeString(karmaData.Template.Heros[2], karmaData.HaveHeros[2]),
                        SerializeString(karmaData.Template.Heros[3], karmaData.HaveHeros[3]),
                        SerializeString(karmaData.Template.Heros[4], karmaData.HaveHeros[4]),
                        SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[karmaData.Template.AttributeType].Name.Replace("　", string.Empty),
                        karmaData.IsReach ? "#20F40BFF" : "#F9FAFEFF", karmaData.Template.AttributeValue * 100d);
                    break;
            }
        }

        /// <summary>
        /// Returns the hero's template name, green if isExit is true and gray otherwise; the
        /// template lookup must find roleID.
        /// </summary>
        private string SerializeString(int roleID, bool isExit)
        {
            var hero = SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(roleID);
            return string.Format("<color={0}>{1}</color>", isExit ? "#20F40BFF" : "#969A9DFF", hero.Name);
        }
    }
}

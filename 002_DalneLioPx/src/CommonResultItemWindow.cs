/*
 * Builds one side of a before-and-after comparison for a hero: a name coloured by quality with an
 * optional "+N" suffix, a head icon, and four stat rows for rating, attack, HP and defense.
 * InitItem stores the hero, the change data and the side flag, sets the name and icon, and then
 * calls DisplayAttribute, which reads those stored fields. The left side rebuilds the earlier
 * state: its icon uses data one star or one quality step lower, and its stats subtract the change.
 * The right side shows the current data, with coloured stats.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;
namespace DalneLio.Px
{
	public class CommonResultItemWindow : MonoBehaviour
    {
        [SerializeField]
        private Text heroNameAndStar;
        [SerializeField]
        private RoleHeadItemView heroItemIcon;
        [SerializeField]
        private DetailsInfoPropertyItem[] propertyItem;

        HeroModel myHeroModel;
        AttributeData myAttributeChangeData;
        bool isleft;

        /// <summary>
        /// Editor Reset wires the fields by child name, so renaming "nameAndStar" or "roleHeadItem"
        /// makes Find return null and the GetComponent call throw.
        /// </summary>
        private void Reset()
        {
            heroNameAndStar = transform.Find("nameAndStar").GetComponent<Text>();
            heroItemIcon = transform.Find("roleHeadItem").GetComponent<RoleHeadItemView>();
            // The true argument includes inactive children; SetAttribute writes indices 0 to 3, so
            // at least four items must be found.
            propertyItem = GetComponentsInChildren<DetailsInfoPropertyItem>(true);
        }

        public void OnValidate()
        {
        }

        /// <summary>
        /// The fields are assigned first because DisplayAttribute reads them rather than taking
        /// parameters.
        /// </summary>
        public void InitItem(HeroModel heroModel, AttributeData attributeChangeData, bool isLeft, bool isUpStar)
        {
            myHeroModel = heroModel;
            isleft = isLeft;
            myAttributeChangeData = attributeChangeData;

            int starLevel;
            // The quality drives the colour, and starLevel comes back through the out parameter as
            // the "+N" part of the name.
            var quality = DataConvertUtility.IntToQuality(heroModel.HeroData.QualityCount, out starLevel);
            // A starLevel of 0 shows the bare name; a starLevel of 2 gives "Name +2" inside the
            // colour tag.
            if (starLevel == 0)
            {
                heroNameAndStar.text = string.Format("<color={0}>{1}</color>", DataConvertUtility.QualityToColor(quality), heroModel.HeroTemplate.Name);
            }
            else
            {
                heroNameAndStar.text = string.Format("<color={0}>{1} +{2}</color>", DataConvertUtility.QualityToColor(quality), heroModel.HeroTemplate.Name, starLevel);
            }
            if (isLeft)
            {
                if (isUpStar)
                {
                    // For a star upgrade, the earlier state keeps the same quality and has one
                    // star fewer.
                    heroItemIcon.InitItemFakeData(heroModel, heroModel.HeroData.QualityCount, heroModel.HeroData.StarCount - 1);
                }
                else
                {
                    // For a quality upgrade, the earlier state has a QualityCount one lower, so
                    // the name is recomputed from that value and overwrites the text set above.
                    heroItemIcon.InitItemFakeData(heroModel, heroModel.HeroData.QualityCount - 1, heroModel.HeroData.StarCount);
                    quality = DataConvertUtility.IntToQuality(heroModel.HeroData.QualityCount - 1, out starLevel);
                    if (starLevel == 0)
                    {
                        heroNameAndStar.text = string.Format("<color={0}>{1}</color>", DataConvertUtility.QualityToColor(quality), heroModel.HeroTemplate.Name);
                    }
                    else
                    {
                        heroNameAndStar.text = string.Format("<color={0}>{1} +{2}</color>", DataConvertUtility.QualityToColor(quality), heroModel.HeroTemplate.Name, starLevel);
                    }
                }
            }
            else
            {
                // The right side shows the hero's real current data.
                heroItemIcon.InitItem(heroModel, null, true, false);
            }
            DisplayAttribute();
        }

        private void DisplayAttribute()
        {
            // On the left, earlier values are white; on the right, the new values use the green
            // hex colour.
            string attributeValueColor = "white";
            if (isleft)
            {
                attributeValueColor = "white";
            }
            else
            {
                attributeValueColor = "#60FD1FFF";
            }
            // On the left, for example, a CombatRating of 1200 with a change of 150 shows 1050,
            // while the right shows 1200.
            SetAttribute(0, PropertyType.RATING, attributeValueColor, myHeroModel.HeroData.CombatRating - (isleft ? myAttributeChangeData.CombatRating : 0));
            SetAttribute(1, PropertyType.ATK, attributeValueColor, myHeroModel.HeroData.TotalAttributeData.Atk - (isleft ? myAttributeChangeData.Atk : 0));
            SetAttribute(2, PropertyType.HP, attributeValueColor, myHeroModel.HeroData.TotalAttributeData.Hp - (isleft ? myAttributeChangeData.Hp : 0));
            SetAttribute(3, PropertyType.DEF, attributeValueColor, myHeroModel.HeroData.TotalAttributeData.Def - (isleft ? myAttributeChangeData.Def : 0));
        }

        private void SetAttribute(int index, PropertyType type, string color, int value)
        {
            // Attribute templates are looked up by the enum's integer value, so the list order
            // must match PropertyType.
            var attributeName = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)type].Name;
            var heroAttributePath = Const.CharacterAttributeSprite + SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)type].Icon;
            propertyItem[index].InitItem(heroAttributePath, attributeName + ":", string.Empty);
            // The rating row gets no colour tag, so it keeps the Text component's own colour.
            if(index ==0 )
                propertyItem[index].SetNum(string.Format("{0}", value));
            else
                propertyItem[index].SetNum(string.Format("<color={0}>{1}</color>", color, value));



        }

    }


}

/*
 * Fills a hero detail panel with four attribute rows, a rarity label, the hero's karma names, and
 * the summed attack and HP bonus percentages of the reached karmas. The two buttons are wired once
 * in Awake and run whichever actions the latest InitItemView call stored.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class StrongestTeamRightPanel : MonoBehaviour
    {
        public Text RankText;

        public Text karmaUpatkText;

        public Text karmaUphpText;

        public Text[] karmaNamesText;

        public Button SeeDetialButton;

        public Button SeeKarmaButton;

        public DetailsInfoPropertyItem[] propertyItem;

        private UnityEngine.Events.UnityAction _seeDetialButtonAction;

        private UnityEngine.Events.UnityAction _seeKarmaButtonAction;

        /// <summary>
        /// The lambdas read the action fields at click time, not when added, so InitItemView can
        /// swap the actions without registering new listeners.
        /// </summary>
        private void Awake()
        {
            SeeDetialButton.onClick.AddListener(() =>
            {
                _seeDetialButtonAction.SafeInvoke();
            });

            SeeKarmaButton.onClick.AddListener(() =>
            {
                _seeKarmaButtonAction.SafeInvoke();
            });
        }

        private void SetAttribute(int index, PropertyType type, int value)
        {
            // The enum value is used directly as an index into the attribute template list, so the
            // list needs an entry at that position.
            var name = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)type].Name;
            propertyItem[index].InitItem(null, string.Format("{0}:", name), value.ToString(), false);
        }

        public void InitItemView(HeroModel heroModel, UnityEngine.Events.UnityAction seeDetialButtonAction, UnityEngine.Events.UnityAction seeKarmaButtonAction)
        {
            this._seeDetialButtonAction = seeDetialButtonAction;
            this._seeKarmaButtonAction = seeKarmaButtonAction;

            var result = heroModel.HeroData;
            //战斗力
            this.SetAttribute(0, PropertyType.RATING, result.CombatRating);
            //攻击
            this.SetAttribute(1, PropertyType.ATK, result.Atk);
            //生命
            this.SetAttribute(2, PropertyType.HP, result.Hp);
            //防御 
            this.SetAttribute(3, PropertyType.DEF, result.Def);

            var rank = heroModel.HeroTemplate.GetRareName();
            // Maps template rarity names to display labels; any other name leaves RankText
            // unchanged.
            switch (rank)
            {
                case "SS":
                    RankText.text = "SSR";
                    break;
                case "S":
                    RankText.text = "SR";
                    break;
                case "A":
                    RankText.text = "R";
                    break;
                case "B":
                    RankText.text = "N";
                    break;
            }

            var karmas = heroModel.Karmas;
            double karmaUpatkValue = 0;
            double karmaUphpValue = 0;
            // Each name slot shows the karma at the same index, or is hidden when the hero has
            // fewer karmas or a null one there.
            for (int i = 0; i < karmaNamesText.Length; i++)
            {
                if (i < karmas.Count && karmas[i] != null)
                {
                    // Reached karmas are drawn yellow and the others gray, using rich-text color
                    // tags.
                    karmaNamesText[i].text = string.Format("<color={0}>{1}</color>", karmas[i].IsReach ? "#FFFC00FF" : "#969A9DFF", karmas[i].Template.Name);

                    karmaNamesText[i].gameObject.SetActive(true);

                    if (karmas[i].IsReach)
                    {
                        // AttributeType 0 counts toward attack and any other type toward HP, with
                        // the value scaled by 100 into a percentage. For example, a reached attack
                        // karma valued 0.1 adds 10.
                        if (karmas[i].Template.AttributeType == 0)
                            karmaUpatkValue += karmas[i].Template.AttributeValue * 100;
                        else
                            karmaUphpValue += karmas[i].Template.AttributeValue * 100;
                    }
                }
                else
                {
                    karmaNamesText[i].gameObject.SetActive(false);
                }
            }

            karmaUpatkText.text = string.Format("+{0}%", karmaUpatkValue);
            karmaUphpText.text = string.Format("+{0}%", karmaUphpValue);
        }
    }

}

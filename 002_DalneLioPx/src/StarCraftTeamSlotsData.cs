/*
 * One team slot with its template index, unlock level and assigned hero; changing the hero reports
 * the change in combat rating through a callback.
 */
using UnityEngine;
using UnityEngine.Events;
using DalneLio.Px;

namespace DalneLio.Px
{
    public class StarCraftTeamSlotsData
    {
        public int Index;
        public HeroModel Hero;
        public int UnlockLevel;

        private UnityAction<int> _combatRatingChangeCallback;

        public StarCraftTeamSlotsData(StarCraftTeamSlotsTemplate template, UnityAction<int> combatRatingChangeCallback)
        {
            Index = template.Index;
            UnlockLevel = template.UnlockLevel;
            _combatRatingChangeCallback = combatRatingChangeCallback;
        }

        public bool IsUnlock
        {
            get { return SingletonBase<PlayerModel>.Instance.Level >= UnlockLevel; }
        }

        /// <summary>
        /// An unknown hero id leaves the slot unchanged. Otherwise the callback gets the rating
        /// difference: replacing 500 with 800 reports +300, and filling an empty slot counts the
        /// old rating as 0.
        /// </summary>
        public void SetHero(int heroId)
        {
            HeroModel heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroId);
            if (heroModel != null)
            {
                var oldCombatRating = Hero != null ? Hero.HeroData.CombatRating : 0;
                Hero = heroModel;
                _combatRatingChangeCallback.SafeInvoke(Hero.HeroData.CombatRating - oldCombatRating);
            }
        }
    }
}

/*
 * Passes each hero's growth data to the matching icon slot by index.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ RewardHeroPanelView ")]
    public class RewardHeroPanelView : MonoBehaviour
    {
        public RewardHeroIcon[] HeroIcons;
        public void Init(HeroGrowthExpData[] data)
        {
            // data must have at least HeroIcons.Length entries; a null entry hides that slot.
            for (int i = 0; i < HeroIcons.Length; i++)
            {
                HeroIcons[i].Init(data[i]);
            }
        }
    }
}

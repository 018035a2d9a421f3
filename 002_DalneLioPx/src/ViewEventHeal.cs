/*
 * Shows a heal on one character and its team's HP bar, the same way ViewEventDamage shows a normal
 * hit, and completes at once.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.ViewEventSystem;
using DalneLio.Px;
using Spine.Unity;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventHeal ")]
    public class ViewEventHeal : ViewEvent
    {
        private CombatView combatView;
        private bool offensive;
        private int id;
        private int heal;
        public ViewEventHeal(bool offensive,int id,int heal, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.id = id;
            this.heal = heal;
        }

        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 ViewEventHeal");

            // True heals a character in ourTeamCharactors and refreshes through RefreshOurTeamHP;
            // false uses the opposing list and RefreshOthorTeamHP.
            if (offensive)
            {
                // Both flags after the side are false, the same values as a plain non-knockout,
                // non-critical hit; the heal amount is passed as given.
                this.combatView.ourTeamCharactors[this.id].GetComponent<RoleController>().DisplayToBlood(this.heal,offensive,false,false);
                this.combatView.uiViewComponent.RefreshOurTeamHP(this.id, this.heal);
            }
            else
            {
                this.combatView.otherTeamCharactors[this.id].GetComponent<RoleController>().DisplayToBlood(this.heal, offensive, false, false);
                this.combatView.uiViewComponent.RefreshOthorTeamHP(this.id, this.heal);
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

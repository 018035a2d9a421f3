/*
 * Shows a critical hit on one character and updates that side's HP bar. Run does both and
 * completes at once. CriBloodHandle only does the on-character display, so a caller such as the
 * knockout event can refresh HP separately.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.ViewEventSystem;
using DalneLio.Px;
using Spine.Unity;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCriDamage ")]
    public class ViewEventCriDamage : ViewEvent
    {
        private CombatView combatView;
        private bool offensive;
        private int behitId;
        private int damage;

        public ViewEventCriDamage(bool offensive, int behitId, int damage, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.behitId = behitId;
            this.damage = damage;
        }

        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 ViewEventCriDamage");
            // True means the damaged character is in ourTeamCharactors and its bar is refreshed
            // through RefreshOurTeamHP; false uses the opposing list and RefreshOthorTeamHP.
            if (this.offensive)
            {
                // The fourth DisplayToBlood argument is true here, where ViewEventDamage passes
                // false. That is the only visible difference from a normal hit.
                this.combatView.ourTeamCharactors[this.behitId].GetComponent<RoleController>().DisplayToBlood(this.damage, offensive,false,true);
                this.combatView.uiViewComponent.RefreshOurTeamHP(this.behitId, this.damage);
            }
            else
            {
                this.combatView.otherTeamCharactors[this.behitId].GetComponent<RoleController>().DisplayToBlood(this.damage, offensive, false, true);
                this.combatView.uiViewComponent.RefreshOthorTeamHP(this.behitId, this.damage);
            }

            Next();
            Clear();
        }

        /// <summary>
        /// Display only, with no HP bar refresh. Callers that need the bar updated must also call
        /// ViewEventDamage.KnockDamageRefreshHPHandle, which ViewEventKnockOut does for every
        /// critical piece it applies.
        /// </summary>
        public static void CriBloodHandle(bool offensive, int id, int damage, CombatView combatView, bool isKnockOut = false)
        {
            if (offensive)
            {
                combatView.ourTeamCharactors[id].GetComponent<RoleController>().DisplayToBlood(damage, offensive, false, true);

            }
            else
            {
                combatView.otherTeamCharactors[id].GetComponent<RoleController>().DisplayToBlood(damage, offensive, false, true);

            }
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}

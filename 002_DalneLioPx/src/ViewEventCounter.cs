/*
 * Shows a counter-attack result as a floating effect over one character. The side flag picks the
 * team, the index picks the character, and a counter buff icon and the damage value go to
 * BuffAccountDamegeHP.Create. This event does not refresh any HP bar and does not wait for the
 * effect before completing.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.ViewEventSystem;
using DalneLio.Px;
using Spine.Unity;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCounter ")]
    public class ViewEventCounter : ViewEvent
    {
        private CombatView combatView;
        private bool offensive;
        private int behitId;
        private int damage;
        private GameObject currentRole;

        public ViewEventCounter(bool offensive, int behitId, int damage, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.behitId = behitId;
            this.damage = damage;
        }

        public override void Run()
        {
            Debug.Log(" ----------------------------- Run : 运行了 ViewEventDamage");

            // True selects our team's list and false the opposing team's list; behitId indexes
            // that list directly, so it must be a valid slot.
            if (this.offensive)
            {
                currentRole = combatView.ourTeamCharactors[behitId];
            }
            else
            {
                currentRole = combatView.otherTeamCharactors[behitId];

            }

            // The icon is loaded from a Resources path on every run.
            Sprite buffIcon = Resources.Load<Sprite>("BuffIcons/Counter");

            // Passes the character's own transform and its blood node transform, so the effect can
            // follow the character and the HP display.
            BuffAccountDamegeHP.Create(offensive, currentRole.transform, currentRole.GetComponent<RoleController>().childCanvasBuff._bloodNode.transform, buffIcon, damage);

            Next();
            Clear();
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}

/*
 * Shows normal damage on a character and its team's HP bar. Run calls DamageHandle with isKnockOut
 * false and then completes at once. Two further static helpers split that work into its two
 * halves, the blood display and the HP bar refresh. ViewEventKnockOut calls them per hit and then
 * refreshes HP.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.ViewEventSystem;
using DalneLio.Px;
using Spine.Unity;
using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventDamage ")]
    public class ViewEventDamage : ViewEvent
    {
        private CombatView combatView;
        private bool offensive;
        private int behitId;
        private int damage;
        public ViewEventDamage(bool offensive,int behitId,int damage, CombatView combatView)
        {
            this.combatView = combatView;
            this.offensive = offensive;
            this.behitId = behitId;
            this.damage = damage;
        }

        public override void Run()
        {
            Debug.Log(" ----------------------------- Run : 运行了 ViewEventDamage");
            DamageHandle(offensive,behitId,damage,combatView, false);
            Next();
            Clear();
        }

        /// <summary>
        /// The side flag names the damaged team, not the attacker: true hits ourTeamCharactors and
        /// RefreshOurTeamHP. isKnockOut is forwarded as DisplayToBlood's third argument, and the
        /// fourth is always false.
        /// </summary>
        public static void DamageHandle(bool offensive, int behitId, int damage, CombatView combatView, bool isKnockOut=false)
        {
            if (offensive)
            {
                combatView.ourTeamCharactors[behitId].GetComponent<RoleController>().DisplayToBlood(damage, offensive, isKnockOut, false);
                combatView.uiViewComponent.RefreshOurTeamHP(behitId, damage);
            }
            else
            {
                combatView.otherTeamCharactors[behitId].GetComponent<RoleController>().DisplayToBlood(damage, offensive, isKnockOut, false);
                combatView.uiViewComponent.RefreshOthorTeamHP(behitId, damage);
            }
        }


        /// <summary>
        /// 击退伤害处理
        /// </summary>
        public static void KnockDamageRefreshHPHandle(bool offensive, int behitId, int damage, CombatView combatView)
        {
            // Updates only the HP bar, without the floating number. It pairs with
            // KnockDamageBloodHandle or ViewEventCriDamage.CriBloodHandle so a multi-hit skill can
            // show and subtract each piece as it lands.
            if (offensive)
            {
                combatView.uiViewComponent.RefreshOurTeamHP(behitId, damage);
            }
            else
            {
                combatView.uiViewComponent.RefreshOthorTeamHP(behitId, damage);
            }
        }

        /// <summary>
        /// The same display step as DamageHandle without the HP refresh. ViewEventKnockOut passes
        /// true for isKnockOut.
        /// </summary>
        public static void KnockDamageBloodHandle(bool offensive, int id, int damage, CombatView combatView, bool isKnockOut = false)
        {
            if (offensive)
            {
                combatView.ourTeamCharactors[id].GetComponent<RoleController>().DisplayToBlood(damage, offensive, isKnockOut, false);

            }
            else
            {
                combatView.otherTeamCharactors[id].GetComponent<RoleController>().DisplayToBlood(damage, offensive, isKnockOut, false);

            }
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}

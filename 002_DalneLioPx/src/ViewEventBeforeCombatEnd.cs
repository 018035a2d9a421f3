/*
 * Sets CombatWillOver on the combat view to mark that the combat is about to end, then passes
 * control straight on with Next and Clear.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using DG.Tweening;
using Spine;
using EventArgs = Spine.Event;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAttack ")]
    public class ViewEventBeforeCombatEnd : ViewEvent
    {
        CombatView combatView;
        RageButtonView rageButton;
        public ViewEventBeforeCombatEnd(CombatView combatView)
        {
            this.combatView = combatView;
        }


        public override void Run()
        {
            combatView.CombatWillOver = true;
            Next();
            Clear();
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}

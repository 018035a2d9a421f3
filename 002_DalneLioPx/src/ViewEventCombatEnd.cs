/*
 * Once run, tells the combat view to set its end callback and then completes at once with the same
 * Next-then-Clear pair the other view events use.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCombatEnd ")]
    public class ViewEventCombatEnd : ViewEvent
    {
        private CombatView combatView;

        public ViewEventCombatEnd(CombatView combatView)
        {
            this.combatView = combatView;
        }

        public override void Run()
        {
            // Runs synchronously, so nothing waits between setting the callback and finishing this
            // event.
            combatView.SetEndCallback();
            this.Next();
            this.Clear();
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}

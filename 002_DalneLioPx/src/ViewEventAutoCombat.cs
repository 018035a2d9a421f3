/*
 * Turns on automatic battle for the tutorial in the combat view's settings and advances the chain
 * at once, without logging.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoCombat ")]
    public class ViewEventAutoCombat : ViewEvent
    {

        public ViewEventAutoCombat()
        {

        }

        public override void Run()
        {
            Singleton<CombatView>.Instance.BattleSettingView.SetAutoForTutorial();
            Done();
        }

        private void Done()
        {

            Next();
            Clear();
        }
    }
}

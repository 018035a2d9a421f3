/*
 * Sets the combat battle speed for the tutorial from a stored number, then advances the event
 * chain.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoSpeed ")]
    public class ViewEventAutoSpeed : ViewEvent
    {
        private readonly int _speedValue;

        public ViewEventAutoSpeed(int value)
        {
            _speedValue = value;
        }

        public override void Run()
        {
            // Only 2 and 3 are handled: 2 calls SetSpeedForTutorial and 3 calls
            // SetTripleSpeedForTutorial. Any other value changes nothing, but the event still
            // completes.
            switch (_speedValue)
            {
                case 2:
                    Singleton<CombatView>.Instance.BattleSettingView.SetSpeedForTutorial();
                    break;
                case 3:
                    Singleton<CombatView>.Instance.BattleSettingView.SetTripleSpeedForTutorial();
                    break;
            }
            Done();
        }

        /// <summary>
        /// Unlike the other events, Done writes no completion log here.
        /// </summary>
        private void Done()
        {
            Next();
            Clear();
        }
    }
}

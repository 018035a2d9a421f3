/*
 * Writes the given round and event numbers straight into the static counters of CombatRoundCount
 * and CombatEventCount, then passes control on. Unlike CombatRoundCount, it neither increments the
 * counters nor refreshes the round number shown in the UI.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CombatEventCount ")]
    public class SetCombatRoundCountAndEventCount : ViewEvent
    {
        int roundNum;
        int eventNum;
        public SetCombatRoundCountAndEventCount(int roundNum, int eventNum)
        {
            this.roundNum = roundNum;
            this.eventNum = eventNum;
        }


        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 CombatEventCount" );
            
            CombatRoundCount.currentCombatRoundCount = roundNum;
            CombatEventCount.currentCombatEventCount = eventNum;

            Next();
            Clear();
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}

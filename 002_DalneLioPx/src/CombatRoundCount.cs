/*
 * Advances the combat round. It increments the static round counter, zeroes the per-round event
 * counter in CombatEventCount, shows the new round number in the UI and passes control on.
 * Dispose, reached through the BattleStaticDisposable registration, puts the round count back to
 * zero.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using System;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CombatRoundCount ")]
    public class CombatRoundCount : ViewEvent, IDisposable
    {
        public static int currentCombatRoundCount;
        private CombatView combatView;

        public CombatRoundCount(CombatView combatView)
        {
            this.combatView = combatView;
            SingletonBase<BattleStaticDisposable>.Instance.RegisterDisposable(this);
        }

        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 CombatRoundCount" + currentCombatRoundCount);
            // Starting from 0, the first run shows round 1. The event counter reset on the next
            // line makes event numbering restart for each round.
            currentCombatRoundCount++;
            CombatEventCount.currentCombatEventCount = 0;
            combatView.uiViewComponent.RefreshRoundNum(currentCombatRoundCount);

            Next();
            Clear();
        }

        public void Dispose()
        {
            currentCombatRoundCount = 0;
        }

        public override string ToString()
        {
            return "当前回合为"+ currentCombatRoundCount;
        }
    }
}

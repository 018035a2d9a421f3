/*
 * Counts view events within a combat in a static counter. Each run switches the knockout effects
 * off, increments the count, publishes the new value through BeforeEventDone and moves the chain
 * on. The constructor registers the instance with BattleStaticDisposable so that Dispose can zero
 * the shared counter. CombatRoundCount also zeroes it at each new round.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using System;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ CombatEventCount ")]
    public class CombatEventCount : ViewEvent, IDisposable
    {
        CombatView _combatView;
        public CombatEventCount(CombatView combatView) {
            _combatView = combatView;
            SingletonBase<BattleStaticDisposable>.Instance.RegisterDisposable(this);
        }
        /// <summary>
        /// Static, so it is shared by every instance and keeps its value across battles until
        /// Dispose or a round change resets it.
        /// </summary>
        public static int currentCombatEventCount = 0;
        public static MessageEvent<int> BeforeEventDone = new MessageEvent<int>();
        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 CombatEventCount" + currentCombatEventCount);

            _combatView.uiViewComponent.KnockOutEffectsCom.SetState(false);

            currentCombatEventCount++;

            // Subscribers receive the value after the increment. For example, the first event of a
            // round publishes 1.
            BeforeEventDone.Invoke(currentCombatEventCount);

            Next();
            Clear();
        }

        public void Dispose() {
            currentCombatEventCount = 0;
        }

        public override string ToString()
        {
            return "当前事件为" + currentCombatEventCount;
        }
    }
}

/*
 * Stores a combat view and a side flag. Run only calls Next and then Clear, so the chain moves
 * straight on.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventSlotsStart ")]
    public class ViewEventClearRage : ViewEvent
    {
        CombatView combatView;
        bool _isOffensive;
		
        public ViewEventClearRage(CombatView combatView, bool offensive)
        {
            this.combatView = combatView;
            _isOffensive = offensive;
        }

        public override void Run()
        {
            Next();
            Clear();
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}

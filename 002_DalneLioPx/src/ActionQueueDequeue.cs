/*
 * A view event that does no work of its own. When run it logs a line, then calls Next followed by
 * Clear, so the chain of view events moves on at once without waiting on any animation or
 * callback.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ActionQueueDequeue ")]
    public class ActionQueueDequeue : ViewEvent
    {
        CombatView combatView;
        public ActionQueueDequeue(CombatView combatView) {
            this.combatView = combatView;
        }

        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 ActionQueueDequeue");
            Next();
            Clear();
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}

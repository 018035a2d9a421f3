/*
 * A view event marked obsolete by its attribute. Its constructor logs and stores a side flag and
 * the combat view. Run only passes control on with Next and then Clear.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ActionQueueInsert ")]
    [System.Obsolete(" 不再使用， 被丢弃")]

    public class ActionQueueInsert : ViewEvent
    {
        CombatView combatView;
        bool offensive;
        public ActionQueueInsert(bool offensive , CombatView combatView)
        {
            // This log fires when the event is constructed, not when it runs, so it appears while
            // the queue is being built.
            Debug.Log("----------------------------- Run : 运行了 ActionQueueInsert");
            this.combatView = combatView;
            this.offensive = offensive;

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

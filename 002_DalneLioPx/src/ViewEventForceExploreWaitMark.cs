/*
 * Waits for the global ExploreMarkAreal message and finishes when it fires.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceExplore ")]
    public class ViewEventForceExploreWaitMark : ViewEvent
    {
        public override void Run()
        {
            SingletonBase<GlobalMessage>.Instance.ExploreMarkAreal.AddListener(Done);
        }

        private void Done()
        {
            // The listener is removed before Next, so a later firing of the message does not run
            // Done again for this cleared event.
            SingletonBase<GlobalMessage>.Instance.ExploreMarkAreal.RemoveListener(Done);
            Next();
            Clear();
        }
    }
}

/*
 * Destroys the first UIEventCoverMask found in the scene and advances the chain. Unlike the
 * Starcraft variant, it leaves the GameEventCenter canvas mode unchanged.
 */
using UnityEngine;
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventUncover ")]
    public class ViewEventUncover : ViewEvent
    {
        public ViewEventUncover() { }

        public override void Run()
        {
            var obj = Object.FindObjectOfType<UIEventCoverMask>();
            Object.Destroy(obj.gameObject);
            Done();
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}

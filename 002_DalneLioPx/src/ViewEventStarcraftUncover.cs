/*
 * Undoes the cover step: it sets the GameEventCenter canvas back to screen-space camera, destroys
 * the first UIEventCoverMask found, and advances the chain.
 */
using UnityEngine;
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventStarcraftUncover ")]
    public class ViewEventStarcraftUncover : ViewEvent
    {
        public ViewEventStarcraftUncover() {}

        public override void Run()
        {
            Singleton<GameEventCenter>.Instance.GetComponent<Canvas>().renderMode = RenderMode.ScreenSpaceCamera;
            // A mask must exist at this point; FindObjectOfType returns null when there is none.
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

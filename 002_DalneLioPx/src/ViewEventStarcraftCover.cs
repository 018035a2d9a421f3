/*
 * Switches the GameEventCenter canvas to screen-space overlay and spawns the cover mask prefab
 * under it with a fully transparent image, then finishes at once. ViewEventStarcraftUncover and
 * ViewEventUncover later find this mask by its UIEventCoverMask component.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventStarcraftCover ")]
    public class ViewEventStarcraftCover : ViewEvent
    {
        public ViewEventStarcraftCover() {}

        public override void Run()
        {           
            Singleton<GameEventCenter>.Instance.GetComponent<Canvas>().renderMode = RenderMode.ScreenSpaceOverlay;
            GameObject obj = GameObject.Instantiate(Resources.Load<GameObject>("GameEvent/EventCoverMask"));

            Singleton<GameEventCenter>.Instance.AddEventGameObject(obj);
            obj.transform.localPosition = new Vector3(0f, 0f, -3);
            obj.GetComponent<Image>().color = new Color(0f, 0f, 0f, 0f);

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

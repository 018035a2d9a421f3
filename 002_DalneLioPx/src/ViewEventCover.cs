/*
 * Closes the current story act view if one exists, places an event cover mask from resources in
 * front, and finishes. The mask object is handed to GameEventCenter.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventCover ")]
    public class ViewEventCover : ViewEvent
    {
        public override void Run()
        {
            var storyActView = Singleton<StoryActView>.Instance;
            // The null check lets this event run when no StoryActView instance exists.
            if (storyActView != null) storyActView.CloseView(false);
            var prefab = Resources.Load<GameObject>("GameEvent/EventCoverMask");
            var go = Object.Instantiate(prefab);
            // Registering the object with GameEventCenter leaves its lifetime with the event
            // center, not with this event, which clears right after.
            Singleton<GameEventCenter>.Instance.AddEventGameObject(go);
            // Only z is set to -3, which puts the mask at a different depth from objects at z 0.
            go.transform.localPosition = new Vector3(0f, 0f, -3f);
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

/*
 * Asks the GameEventCenter to check its events, then immediately advances and clears this event.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventPlayerLevelUp ")]
    public class ViewEventCheckEvents : ViewEvent
    {
        public override void Run()
        {
            Singleton<GameEventCenter>.Instance.CheckEventsAtEvent();
            Next();
            Clear();
        }
    }
}

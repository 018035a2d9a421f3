/*
 * Asks the StarcraftView singleton to move to the rookie chest and passes Done as the callback, so
 * the chain advances only when the move reports that it is finished.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;


namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventStarcraftWalk ")]
    public class ViewEventStarcraftWalk : ViewEvent
    {
        public ViewEventStarcraftWalk() { }

        public override void Run()
        {
            Singleton<StarcraftView>.Instance.MoveToRookieChest(Done);
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}

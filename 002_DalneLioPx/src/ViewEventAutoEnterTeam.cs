/*
 * Opens the strongest-team node view unless it is already the current view, then immediately logs,
 * calls Next and clears the event.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterTeam ")]
    public class ViewEventAutoEnterTeam : ViewEvent
    {
        public override void Run()
        {
            var current = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (!(current is StrongestTeamRootView))
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.StrongestTeam);
            }
            // Completes synchronously, without waiting for the opened view to become ready.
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

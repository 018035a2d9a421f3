/*
 * Opens the Mission node view only from the home view. The event completes at once whatever the
 * current view is.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterMission ")]
    public class ViewEventAutoEnterMission : ViewEvent
    {
        public ViewEventAutoEnterMission()
        {

        }

        public override void Run()
        {
            var nodeview = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (nodeview is Home.HomeView)
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Mission);
            }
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

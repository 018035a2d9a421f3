/*
 * Opens the Arena node view only when the current node view is the home view. The event completes
 * either way, so elsewhere it just advances.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterArena ")]
    public class ViewEventAutoEnterArena : ViewEvent
    {
        public ViewEventAutoEnterArena()
        {

        }

        public override void Run()
        {
            var nodeview = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (nodeview is Home.HomeView)
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Arena);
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

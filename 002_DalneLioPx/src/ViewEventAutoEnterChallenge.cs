/*
 * Opens the Challenge node view only from the home view. The chain advances whether or not it
 * opened anything.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterChallenge ")]
    public class ViewEventAutoEnterChallenge : ViewEvent
    {
        public ViewEventAutoEnterChallenge()
        {

        }

        public override void Run()
        {
            var nodeview = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (nodeview is Home.HomeView)
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Challenge);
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

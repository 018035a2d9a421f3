/*
 * Opens the Office node view unless the current view is already the office or the team-selection
 * root. The event advances immediately in all cases.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterOffice ")]
    public class ViewEventAutoEnterOffice : ViewEvent
    {
        public ViewEventAutoEnterOffice()
        {

        }

        public override void Run()
        {
            var nodeview = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            if (!(nodeview is Office.OfficeView||nodeview is SelectTeamRootView))
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Office);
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

/*
 * Moves the player into the strongest-team view. If it is already current, the event finishes.
 * From the home view, it forces a click on "FuncItem36" and polls until the team view appears.
 * From any other view, it logs an error and finishes.
 */
using System.Collections;
using DalneLio.Px.Home;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceEnterTeam ")]
    public class ViewEventForceEnterTeam : ViewEvent
    {
        private const string GoName = "FuncItem36";
        private ForceClickModule _forceClick;
        /// <summary>
        /// Both the module callback and CoCheck can call Done. This flag lets only the first call
        /// advance and clear the event.
        /// </summary>
        private bool _isDone;
    
        public ViewEventForceEnterTeam(string infoText, Vector3 infoOffset)
        {
            _forceClick = new ForceClickModule(GoName, infoText, infoOffset, Done);
        }
    
        public override void Run()
        {
            if (Singleton<GeneralView>.Instance.GetCurrentNodeView() is StrongestTeamRootView)
            {
                Done();
                return;
            }
            if (Singleton<GeneralView>.Instance.GetCurrentNodeView() is  HomeView)
            {
                // The click guide and the polling coroutine run together. Either one can end the
                // event.
                _forceClick.Run();
                CoroutineUtil.StartMonoCoroutine(CoCheck());
                return;
            }
            Debug.LogError("在错误的场景中请求进入团队！"+Singleton<GeneralView>.Instance.GetCurrentNodeView());
            Done();
        }
    
        private IEnumerator CoCheck()
        {
            // Checks every 0.5 seconds until the current node view is a StrongestTeamRootView.
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is StrongestTeamRootView))
            {
                yield return new WaitForSeconds(0.5f);
            }
            // The module's Done is called first. If the event already finished through the click,
            // the _isDone guard makes this second Done do nothing.
            _forceClick.Done();
            Done();
        }
    
        private void Done()
        {
            if (_isDone)
            {
                return;
            }
            _isDone = true;
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}

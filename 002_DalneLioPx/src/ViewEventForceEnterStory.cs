/*
 * Moves the player into the story view. If the story view is already current, the event finishes.
 * From the home view, it forces a click on "FuncItem4" and polls until the story view becomes
 * current. From any other view, it logs an error and finishes.
 */
using System.Collections;
using DalneLio.Px.Home;
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventEnterStory ")]
    public class ViewEventForceEnterStory : ViewEvent
    {
        private const string GoName = "FuncItem4";
        private readonly ForceClickModule _forceClick;
        /// <summary>
        /// Both the module callback and CoCheck can call Done. This flag makes only the first call
        /// advance and clear the event.
        /// </summary>
        private bool _isDone;

        public ViewEventForceEnterStory(string infoText, Vector3 infoOffset)
        {
            _forceClick = new ForceClickModule(GoName, infoText, infoOffset, Done);
        }

        public override void Run()
        {
            if (Singleton<GeneralView>.Instance.GetCurrentNodeView() is StoryMainView)
            {
                Done();
                return;
            }
            if (Singleton<GeneralView>.Instance.GetCurrentNodeView() is HomeView)
            {
                // The forced click and the polling coroutine both start. Whichever sees completion
                // first finishes the event.
                _forceClick.Run();
                CoroutineUtil.StartMonoCoroutine(CoCheck());
                return;
            }
            Debug.LogError("在错误的场景中请求进入主线！"+Singleton<GeneralView>.Instance.GetCurrentNodeView());
            Done();
        }

        private IEnumerator CoCheck()
        {
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is StoryMainView))
            {
                yield return new WaitForSeconds(0.5f);
            }
            // The module's Done is called before this event's Done. If the click already finished
            // the event, the guard turns the second Done into a no-op.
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

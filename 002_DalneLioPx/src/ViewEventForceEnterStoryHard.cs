/*
 * Waits until the story view is current and Running. It then forces a click on the object named
 * "HardButton" unless the normal show state is already off, in which case it finishes at once.
 */
using System.Collections;
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventEnterStoryHard ")]
    public class ViewEventForceEnterStoryHard : ViewEvent
    {
        private const string GoName = "HardButton";
        private readonly ForceClickModule _forceClick;
        /// <summary>
        /// Guards Done so Next and Clear run once, whether Done is reached from the coroutine or
        /// from the module callback.
        /// </summary>
        private bool _isDone;

        public ViewEventForceEnterStoryHard(string infoText, Vector3 infoOffset)
        {
            _forceClick = new ForceClickModule(GoName, infoText, infoOffset, Done);
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            // Polls twice a second. Because of the `||` short-circuit, StoryMainView.Instance is
            // read only after the type check passes.
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is StoryMainView)
                || StoryMainView.Instance.CurrentState != NodeView.State.Running)
            {
                yield return new WaitForSeconds(0.5f);
            }
            // When normal show is already off, no click is requested and the event completes
            // directly.
            if (!StoryMainView.IsNormalShow)
            {
                Done();
                yield break;
            }
            // From here the event finishes only when the module calls Done.
            _forceClick.Run();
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

/*
 * Waits until the story view is both current and Running, then turns its normal show state on if
 * it is off, and finishes. It mirrors the hard-mode variant, with the opposite target state.
 */
using System.Collections;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterStoryNormal ")]
    public class ViewEventAutoEnterStoryNormal : ViewEvent
    {
        /// <summary>
        /// Makes sure Next and Clear run only once, even if Done is reached more than once.
        /// </summary>
        private bool _isDone;

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            // Polls every 0.5 seconds. Because of the `||` short-circuit, StoryMainView.Instance
            // is read only once the current view is a StoryMainView.
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is StoryMainView)
                || StoryMainView.Instance.CurrentState != NodeView.State.Running)
            {
                yield return new WaitForSeconds(0.5f);
            }
            // If normal show is already on, no call is made and the event still completes.
            if (!StoryMainView.IsNormalShow)
            {
                StoryMainView.Instance.SetShowState(true);
            }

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

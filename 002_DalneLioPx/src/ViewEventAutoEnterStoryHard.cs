/*
 * Waits until the story view is both current and in its Running state, then turns its normal show
 * state off if it is on, and finishes. The wait runs as a coroutine that polls twice a second.
 */
using System.Collections;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterStoryHard ")]
    public class ViewEventAutoEnterStoryHard : ViewEvent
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
            // Because of the `||` short-circuit, StoryMainView.Instance is read only after the
            // current view is known to be a StoryMainView.
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is StoryMainView)
                || StoryMainView.Instance.CurrentState != NodeView.State.Running)
            {
                yield return new WaitForSeconds(0.5f);
            }
            // If normal show is already off, nothing is changed and the event still finishes.
            if (StoryMainView.IsNormalShow)
            {
                StoryMainView.Instance.SetShowState(false);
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

/*
 * Waits for the screen transition to hide, or for a short timeout, and then shows the
 * recommended-role panel if any opening recommendation templates exist. The TransitionHide
 * listener is added in the constructor, so a message that arrives before Run still counts. Done
 * removes that listener and advances the chain. It is called either by the panel's callback or at
 * once when there are no templates.
 */
using System.Collections;
using UnityEngine;
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventRecommendRole ")]
    public class ViewEventRecommendRole : ViewEvent
    {
        /// <summary>
        /// Set to true in Show before the templates are checked, so it is true whether or not the
        /// panel appears.
        /// </summary>
        public static bool IsShowed;

        private static float _maxWaitTime = 1.2f;
        private static float _timePerWait = 0.4f;

        private bool _isReceivedTransitionHide;
        private float _waitedTime;

        public ViewEventRecommendRole()
        {
            SingletonBase<GlobalMessage>.Instance.TransitionHide.AddListener(ReceivedTransitionHide);
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        IEnumerator CoRun()
        {
            // Polls every 0.4 s and stops waiting after three polls (about 1.2 s), even if the
            // message never arrives.
            while (!_isReceivedTransitionHide)
            {
                yield return new WaitForSeconds(_timePerWait);
                _waitedTime += _timePerWait;
                if (_waitedTime >= _maxWaitTime) _isReceivedTransitionHide = true;
            }
            Show();
        }

        private void ReceivedTransitionHide()
        {
            _isReceivedTransitionHide = true;
        }

        private void Show()
        {
            Debug.Log("RecommandRole Show");
            IsShowed = true;
            var rats = SingletonBase<TemplateCenter>.Instance.GetOpeningRecommendAdTemplate();
            if(rats != null && rats.Count > 0)
            {
                GameObject gameObject = GameObject.Instantiate(Resources.Load<GameObject>("Activity/RecommendRoleUI"));
                Singleton<GameEventCenter>.Instance.AddEventGameObject(gameObject);
                // The panel receives Done as its callback, so the chain stays on this step until
                // the panel calls Done.
                gameObject.GetComponent<HomeRecommondRoleUIView>().InitView(Done);
            }
            else
            {
                Done();
            }
            
        }

        private void Done()
        {
            SingletonBase<GlobalMessage>.Instance.TransitionHide.RemoveListener(ReceivedTransitionHide);
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}

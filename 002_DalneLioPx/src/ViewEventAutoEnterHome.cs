/*
 * Drives a return to the home view. A forced click targets the object named "BtClose", and finding
 * it closes views back to home through GeneralView. CoCheck covers the case where that does not
 * happen. _isDone makes Done run its body once, whichever path arrives first.
 */
using System.Collections;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventHome ")]
    public class ViewEventAutoEnterHome : ViewEvent
    {
        public ViewEventAutoEnterHome(string infoText, Vector2 infoOffset)
        {
            _isDone = false;
            _isFoundNodeView = false;
            // The Vector2 offset widens to a Vector3 with z = 0. This class's Done is the module's
            // completion callback.
            _forceClick = new ForceClickModule(GoName, infoText, infoOffset, Done, true);
            _forceClick.FoundTargetMessage.AddListener(FoundBtClose);
        }

        public override void Run()
        {
            _forceClick.Run();
            CoroutineUtil.StartMonoCoroutine(CoCheck());
        }

        private IEnumerator CoCheck()
        {
            // After 1 s, waits until the home view is current or the event is done. Without a
            // found BtClose it then ends the module and itself.
            yield return new WaitForSeconds(1);

            while(!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is Home.HomeView)&&!_isDone)
            {
                yield return new WaitForSeconds(0.5f);
            }

            // True only if FoundBtClose ran. In that case the GeneralView callback finishes the
            // event.
            if(!_isFoundNodeView)
            {
                _forceClick.FoundTargetMessage.RemoveListener(FoundBtClose);
                _forceClick.Done();
                Done();
            }
        }

        private void Done()
        {
            if(_isDone)
            {
                return;
            }
            _isDone = true;
            CoroutineUtil.StopMonoCoroutine(CoCheck());
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }

        /// <summary>
        /// Runs whenever FoundTargetMessage fires. The module's callback is removed before its Done
        /// so its teardown does not end this event. Completion waits for CloseViewsToHome to call
        /// Done instead.
        /// </summary>
        private void FoundBtClose()
        {
            _isFoundNodeView = true;
            Singleton<GeneralView>.Instance.CloseViewsToHome(Done);
            _forceClick.FoundTargetMessage.RemoveListener(FoundBtClose);
            _forceClick.RemoveCallback();
            _forceClick.HideCursor();
            _forceClick.Done();
            Debug.Log("ViewEventHome.HideCursor");
        }

        private const string GoName = "BtClose";

        private ForceClickModule _forceClick;
        private bool _isDone;
        private bool _isFoundNodeView;
    }
}

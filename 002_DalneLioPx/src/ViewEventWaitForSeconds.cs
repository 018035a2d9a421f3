/*
 * Pauses the event chain for the given number of seconds in a coroutine, then advances it.
 */
using System.Collections;
using UnityEngine;
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventWaitForSeconds ")]
    public class ViewEventWaitForSeconds : ViewEvent
    {
        private float _time;
        public ViewEventWaitForSeconds(float time)
        {
            _time = time;
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoCheck());
        }

        IEnumerator CoCheck()
        {
            // WaitForSeconds counts scaled time, so while Time.timeScale is 0 this wait does not
            // end.
            yield return new WaitForSeconds(_time);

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

/*
 * Polls every 0.5 s for a TechnologySlotWindowView, closes it through its close-button handler and
 * advances the chain. There is no timeout.
 */
using DalneLio.ViewEventSystem;
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoCloseTechWindow ")]
    public class ViewEventAutoCloseTechWindow : ViewEvent
    {
        public ViewEventAutoCloseTechWindow()
        {

        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            TechnologySlotWindowView window=null;
            while (window == null)
            {
                window = GameObject.FindObjectOfType<TechnologySlotWindowView>();
                // The wait runs even after the window is found, so the close happens 0.5 s later.
                yield return new WaitForSeconds(0.5f);
            }
            window.CloseBtn_OnClick();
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

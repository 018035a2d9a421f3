/*
 * Polls every 0.5 s for a PVPRewardWindow, closes it and advances the chain. There is no timeout,
 * so the event waits until such a window exists.
 */
using DalneLio.ViewEventSystem;
using System.Collections;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoCloseArenaReward ")]
    public class ViewEventAutoCloseArenaReward : ViewEvent
    {
        public ViewEventAutoCloseArenaReward()
        {

        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            PVPRewardWindow rewardWindow=null;
            while (rewardWindow == null)
            {
                rewardWindow = GameObject.FindObjectOfType<PVPRewardWindow>();
                // The wait also follows a successful lookup, so closing happens 0.5 s after the
                // window is first found.
                yield return new WaitForSeconds(0.5f);
            }
            rewardWindow.CloseWindow();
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

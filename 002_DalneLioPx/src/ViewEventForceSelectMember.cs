/*
 * Once the team selection view is current, fills the team up to four members by queuing forced
 * clicks on the first selectable heroes. It logs the counts and advances the chain.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceSelectMember ")]
    public class ViewEventForceSelectMember : ViewEvent
    {
        private string _infoText;
        private Vector2 _infoOffset;

        public ViewEventForceSelectMember(string infoText, Vector2 infoOffset)
        {
            _infoText = infoText;
            _infoOffset = infoOffset;
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        IEnumerator CoRun()
        {
            // Polls every half second, so nothing is read from SelectTeamRootView before it is the
            // current node view.
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is SelectTeamRootView))
            {
                yield return new WaitForSeconds(0.5f);
            }

            List<int> selectable;
            var selected = SelectTeamRootView.Instance.GetCurrentSelectTeam(out selectable);
            var allHero = selected.Count + selectable.Count;
            // Caps the team at four. With 2 selected and 5 selectable, allHero is 7, max is 4 and
            // addCount is 2, so selectable[0] and selectable[1] get clicks. With 1 selected and 1
            // selectable, max is 2 and addCount is 1.
            var max = allHero >= 4 ? 4 : allHero;
            var addCount = max - selected.Count;
            // If four or more are already selected, addCount is zero or negative and the loop
            // queues nothing.
            for (int i = 0; i < addCount; i++)
            {
                string GoName = SelectTeamRootView.Instance.GetCharObjectInSelectTeamView(selectable[i]).name;
                Singleton<GameEventCenter>.Instance.InsertEvent(new ViewEventForceClick(
                    GoName, _infoText, _infoOffset, true), i);
            }
            Debug.Log("已有" + selected.ToSingleString() + "| 可选" + selectable.ToSingleString() + "| 需要玩家选择" + addCount + "个");
            Done();
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            base.Next();
            base.Clear();
        }
    }
}

/*
 * Makes sure the character attribute view shows a given character during a guided sequence. The
 * constructor resolves which character to use. Run then starts a coroutine that waits until the
 * team selection view is the current node. If the attribute view shows no character, the coroutine
 * queues a forced click on that character's entry, and in every case it then advances the event
 * chain.
 */
using DalneLio.ViewEventSystem;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventOpenCharAttribute ")]
    public class ViewEventForceOpenCharAttribute : ViewEvent
    {
        private int _charId;
        private string _infoText;
        private Vector2 _infoOffset;

        public ViewEventForceOpenCharAttribute(int charId, string infoText, Vector2 infoOffset)
        {
            _charId = charId;

            // -1 means "pick for me": the first usable hero when sorted by Rating. This needs at
            // least one usable hero, because index 0 of an empty list throws.
            if (_charId == -1)
            {
                _charId =
                    SingletonBase<HeroManagerModel>.Instance.GetUsableHeroModelList(new List<HeroSortRule> { HeroSortRule.Rating })[0].Id;
            }

            _infoText = infoText;
            _infoOffset = infoOffset;
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        IEnumerator CoRun()
        {
            // Finishes only once CoCheck's half-second polling sees SelectTeamRootView, so the
            // view's state is read only after that.
            yield return CoroutineUtil.StartMonoCoroutine(CoCheck());

            int currentChar = SelectTeamRootView.Instance.GetCharShowInAttributeView();
            // The three outcomes: the same character is already shown, so nothing is queued; none
            // is shown (-1), so the click is inserted; any other id is left as it is.
            if (currentChar == _charId)
            {
                //do nothing
            }
            else if (currentChar == -1)
            {
                //由编队界面进入英雄详情界面，ForceClick
                GameObject targetGo = SelectTeamRootView.Instance.GetCharObjectInSelectTeamView(_charId);
                Singleton<GameEventCenter>.Instance.InsertEvent(new ViewEventForceClick(targetGo.name,
                    _infoText, _infoOffset, true));
            }

            // Reached on all three branches, so the chain advances without waiting for the
            // inserted click.
            Done();
        }

        IEnumerator CoCheck()
        {
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is SelectTeamRootView))
            {
                yield return new WaitForSeconds(0.5f);
            }
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            base.Next();
            base.Clear();
        }
    }
}

/*
 * Waits for the team selection view to become current, then shows a given character's attribute
 * view if no character is shown there yet, and finishes. A charId of -1 is replaced at
 * construction by the top-rated usable hero.
 */
using System.Collections;
using System.Collections.Generic;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoOpenCharAttribute ")]
    public class ViewEventAutoOpenCharAttribute : ViewEvent
    {
        private int _charId;
        private string _infoText;
        private Vector2 _infoOffset;

        /// <summary>
        /// The constructor resolves -1 right away. It sorts usable heroes by HeroSortRule.Rating
        /// and takes element 0, so at least one usable hero must exist when the event is built.
        /// </summary>
        public ViewEventAutoOpenCharAttribute(int charId)
        {
            _charId = charId;
            if (_charId == -1)
            {
                _charId = SingletonBase<HeroManagerModel>.Instance.GetUsableHeroModelList(
                    new List<HeroSortRule>
                    {
                        HeroSortRule.Rating
                    })[0].Id;
            }
        }

        public override void Run()
        {
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            // Yielding the nested coroutine suspends CoRun until CoCheck has seen
            // SelectTeamRootView as the current view.
            yield return CoroutineUtil.StartMonoCoroutine(CoCheck());
            var currentChar = SelectTeamRootView.Instance.GetCharShowInAttributeView();
            // There are three cases. If the same character is already shown, nothing is done. If
            // -1 (no character shown) comes back, the attribute view is entered for _charId with 0
            // as the second argument. If another character is shown, it is left as is.
            if (currentChar == _charId)
            {
                
            }
            else if (currentChar == -1)
            {
                var heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_charId);
                SelectTeamRootView.Instance.EnterCharacterAttributeView(heroModel, 0);
            }

            Done();
        }

        /// <summary>
        /// Polls the current node view every 0.5 seconds and ends once it is a SelectTeamRootView.
        /// </summary>
        private IEnumerator CoCheck()
        {
            while (!(Singleton<GeneralView>.Instance.GetCurrentNodeView() is SelectTeamRootView))
            {
                yield return new WaitForSeconds(0.5f);
            }
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}

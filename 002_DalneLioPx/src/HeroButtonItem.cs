/*
 * Labels a button with a hero's name and, when clicked, passes that hero to the StarcraftView
 * given in Init through OnClickCombatAbleHerosBtn.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ HeroButtonItem ")]
    public class HeroButtonItem : MonoBehaviour
    {
        StarcraftHero _starcraftHero;
        StarcraftView _starcraftView;

        [SerializeField]
        private Text _heroNameText;


        /// <summary>
        /// Init must run before OnClick, which uses both stored references.
        /// </summary>
        public void Init(StarcraftHero hero, StarcraftView view)
        {
            _starcraftHero = hero;
            _starcraftView = view;
            _heroNameText.text = hero.HeroName;
        }

        public void OnClick()
        {
            Debug.LogError("----->");
            _starcraftView.OnClickCombatAbleHerosBtn(_starcraftHero);
        }
    }

}

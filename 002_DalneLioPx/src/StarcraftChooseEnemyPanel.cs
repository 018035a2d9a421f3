/*
 * Fills the enemy-choice panel with one button per hero. Init clears _content, copies the
 * _oriHeroBtnItem template under it for each hero, and passes the hero and view to that copy's
 * HeroButtonItem. The close button only hides the panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StarcraftChooseEnemyPanel ")]
    public class StarcraftChooseEnemyPanel : MonoBehaviour
    {
        [SerializeField]
        private GameObject _oriHeroBtnItem;
        [SerializeField]
        private Transform _content;
        public void Init(List<StarcraftHero> heros,StarcraftView view)
        {
            DataConvertUtility.RemoveAllChild(_content);
            for (int i = 0; i < heros.Count; i++)
            {
                var btn = Instantiate(_oriHeroBtnItem);
                // Passing false keeps the template's local layout under the content transform.
                btn.transform.SetParent(_content,false);
                btn.GetComponent<HeroButtonItem>().Init(heros[i],view);
            }
        }

        public void OnClickCloseBtn()
        {
            gameObject.SetActive(false);
        }
    }
}

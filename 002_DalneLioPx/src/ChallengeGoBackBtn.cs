/*
 * Closes the next-floor panel on pointer down and turns the BoxColliders on the addition choices
 * back on. This mirrors ChallengeEnemyAreaView's next-floor check, which disables such colliders
 * when it opens its panel.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ChallengeGoBackBtn ")]
    public class ChallengeGoBackBtn : MonoBehaviour,IPointerDownHandler {
        public GameObject _nextFloorPanelbtn;
        public GameObject [] _additionsChoose;
            
        public void OnPointerDown(PointerEventData eventData)
        {
            for (int i = 0; i < _additionsChoose.Length; i++)
            {
                _additionsChoose[i].GetComponent<BoxCollider>().enabled = true;
            }
            _nextFloorPanelbtn.SetActive(false);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
        }
    }
}

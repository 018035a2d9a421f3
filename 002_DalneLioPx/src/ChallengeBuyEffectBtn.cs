/*
 * Opens the assigned buy-effect panel on pointer down, so it reacts on press rather than on
 * release.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ChallengeBuyEffectBtn ")]
    public class ChallengeBuyEffectBtn : MonoBehaviour,IPointerDownHandler {
        public GameObject _buyEffectPannel;
        public void OnPointerDown(PointerEventData eventData)
        {
            _buyEffectPannel.SetActive(true);
        }
    }
}

/*
 * Plays a one-shot buff popup. Show turns on one of three child objects by index and starts a
 * delayed alpha fade on its Image. It also moves this object to local (0,100,0) over one second
 * and then destroys it.
 */
using DG.Tweening;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ AddFx ")]
    public class AddFx : MonoBehaviour
    {
        [SerializeField] private GameObject _attackUpGo;
        [SerializeField] private GameObject _defenseUpGo;
        [SerializeField] private GameObject _healUpGo;

        public void Show(int i)
        {
            // An index outside 0–2 turns nothing on, but the move-and-destroy below still runs.
            switch(i)
            {
                case 0: 
                    _attackUpGo.SetActive(true);
                    SetColorFade(_attackUpGo.GetComponent<UnityEngine.UI.Image>());
                    break;
                case 1:
                    _defenseUpGo.SetActive(true);
                    SetColorFade(_defenseUpGo.GetComponent<UnityEngine.UI.Image>());
                    break;
                case 2:
                    _healUpGo.SetActive(true);
                    SetColorFade(_healUpGo.GetComponent<UnityEngine.UI.Image>());
                    break;
            }
            transform.DOLocalMove(new Vector3(0f,100f,0f),1f).OnComplete(()=>
            {
                Destroy(gameObject);
            });
        }

        private void SetColorFade(UnityEngine.UI.Image image)
        {
            // The 0.55 s delay plus the 0.5 s fade ends at 1.05 s, which is later than the 1 s
            // move that ends in Destroy.
            image.DOColor(new Color(1f,1f,1f,0f),0.5f).OnComplete(()=>
            {
            }).SetDelay(0.55f);
        }

    }
}

/*
 * Short-lived purchase confirmation that shows the paid cost and the received amount with the
 * matching icon, floats upward, then hides itself.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px;
using DG.Tweening;
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ PurchaseCoinPopcornSuccessTips ")]
    public class PurchaseCoinPopcornSuccessTips : MonoBehaviour
    {
        [SerializeField]
        private Text costNumText;
        [SerializeField]
        private Text itemNumText;
        [SerializeField]
        private GameObject itemPopcornIcon;
        [SerializeField]
        private GameObject itemCoinIcon;
        [SerializeField]
        private GameObject itemSkillPoint;
        public void InitView(PurchaseCoinPopcornView.BuyType buyType, int costNum, int itemCoin)
        {
            gameObject.SetActive(true);
            // BuyType has two values, so exactly one of the popcorn and coin icons ends up active.
            itemPopcornIcon.SetActive(buyType == PurchaseCoinPopcornView.BuyType.Popcorn);
            itemCoinIcon.SetActive(buyType == PurchaseCoinPopcornView.BuyType.Coin);
            costNumText.text = costNum.ToString();
            itemNumText.text = itemCoin.ToString();
            DOTween.Kill(gameObject);
            // Resetting to the origin restarts the float from zero on a repeat purchase. After 0.6
            // s the tip has risen 133.91 units and deactivates.
            transform.localPosition = Vector3.zero;
            transform.DOLocalMoveY(133.91f, 0.6f).OnComplete(() =>
            {
                gameObject.SetActive(false);
            });
        }
    }
}

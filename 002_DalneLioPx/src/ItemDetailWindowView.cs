/*
 * Pops up the item detail window. Each activation fades in the mask and scales the window from
 * zero with an elastic ease over half a second, and CloseWindow hides the mask and deactivates the
 * window.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ItemDetailWindowView : MonoBehaviour
    {
        public Image WindowMask;
        public ItemDetailView WindoDetailView;

        public void InitItemModel(Item.ItemModel itemModel, ItemType itemType)
        {
            // Reuses the same item cell logic to fill the window's content.
            WindoDetailView.InitItem(itemModel, itemType);
        }

        void OnEnable()
        {
            //播放动画
            // ReSharper disable once ImplicitlyCapturedClosure
            WindowMask.gameObject.SetActive(true);
            // Starts the mask fully transparent so the fade begins from nothing on each opening.
            WindowMask.color = new Color(WindowMask.color.r, WindowMask.color.g, WindowMask.color.b, 0);
            DOTween.To(() => WindowMask.color.a, x => WindowMask.color = new Color(WindowMask.color.r, WindowMask.color.g, WindowMask.color.b, x++), 255, 0.5f).SetEase(Ease.Linear);
            // Starts the window at zero scale so the elastic tween grows it to full size.
            gameObject.transform.localScale = new Vector3(0, 0, 0);
            // ReSharper disable once ImplicitlyCapturedClosure
            DOTween.To(() => gameObject.transform.localScale, x => gameObject.transform.localScale = x, new Vector3(1, 1, 1), 0.5f).SetEase(Ease.OutElastic);
        }

        public void CloseWindow()
        {
            // The mask is hidden at once, before the window itself is deactivated.
            WindowMask.gameObject.SetActive(false);
            DOTween.To(() => gameObject.transform.localScale, x => gameObject.transform.localScale = x, new Vector3(0, 0, 0), 0.5f).SetEase(Ease.Linear);
            gameObject.SetActive(false);
        }
    }
}

/*
 * Popup window with a 0.1-second entry slide and a close button that destroys it. Start uses
 * From(), so the content image moves up from 1080 units below to its authored local Y. Reset looks
 * up the button and image by child name.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px;
using DG.Tweening;
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ GiftWindow ")]
    public class GiftWindow : MonoBehaviour
    {
        [SerializeField]
        private Image contentImage;
        [SerializeField]
        private Button closeButton;
        private void Reset()
        {
            closeButton = transform.Find("CloseButton").GetComponent<Button>();
            contentImage = transform.Find("ContentImage").GetComponent<Image>();
        }
        private void Awake()
        {
            // The listener lasts as long as the window, since closing destroys the object that
            // holds the button.
            closeButton.onClick.AddListener(CloseButtonClick);
        }
        private void Start()
        {
            contentImage.transform.DOLocalMoveY(contentImage.transform.localPosition.y - 1080f, 0.1f).From().SetEase(Ease.Linear).OnComplete(() =>
            {
            });
        }
        /// <summary>
        /// 关闭界面
        /// </summary>
        private void CloseButtonClick()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonOut, 0f);
            Destroy(gameObject);
        }
    }
}

/*
 * Shows a short notice that removes itself. InitNoticeWindow sets the text and position and picks
 * a parent. Start then pops the notice in with an elastic scale over 0.5 s. After a further 1 s,
 * it moves the notice 120 units up over 0.5 s and fades its Image to transparent over 0.5 s, and
 * destroys the object when the fade ends. Every tween uses SetUpdate(true), so the tweens run on
 * unscaled time and still play when Time.timeScale is 0.
 */
using UnityEngine;
using UnityEngine.Events;
using I2.Loc;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px
{
    public class NoticeTextView : MonoBehaviour
    {
        private const float scaleTime = 0.5f;
        private const float stayTime = 1f;
        private const float fadeOutTime = 0.5f;
        private const float moveTime = 0.5f;
        public Text MessageLabel;

        private static readonly Ease scaleEaseType = Ease.OutElastic;
        private static readonly Ease fadeOutEaseType = Ease.InQuart;
        private static readonly Ease moveEaseType = Ease.Linear;
        private static readonly Vector3 defaultPosition = new Vector3(0, -0.7f, 0);

        void Awake()
        {
            // The scale starts at zero, so the notice stays invisible until the pop-in in Start.
            transform.localScale = Vector3.zero;
        }

        public void InitNoticeWindow(string message, Transform parent = null)
        {
            InitNoticeWindow(message, defaultPosition, parent);
        }

        public void InitNoticeWindow(string message, Vector3 position, Transform parent = null)
        {
            MessageLabel.text = message;
            // SetParent is called below with worldPositionStays set to false, so this value stays
            // as the local position under the new parent.
            transform.localPosition = position;

            if (parent)
            {
                transform.SetParent(parent, false);
            }
            else if (GeneralView.Instance)
            {
                transform.SetParent(GeneralView.Instance.topUiView.transform, false);
            }
            else
            {
                // With no parent and no GeneralView, an error is logged and the notice stays under
                // its current parent.
                Debug.LogError("在战斗或者 探索中无法显示重连提示！");
            }
        }

        void Start()
        {
            transform.localScale = Vector3.zero;
            transform.DOScale(Vector3.one, scaleTime).SetEase(scaleEaseType).SetUpdate(true).OnComplete(() =>
            {
                Vector3 startMovePosition = transform.localPosition;
                // The y value rises by 120 local units. For example, the default -0.7 ends at
                // 119.3.
                Vector3 endMovePosition = new Vector3(startMovePosition.x, startMovePosition.y + 120, startMovePosition.z);
                transform.DOLocalMove(endMovePosition, moveTime).SetDelay(stayTime).SetEase(moveEaseType).SetUpdate(true);

                // The Image is set to opaque white first, so the fade always goes from full
                // opacity to zero.
                gameObject.GetComponent<Image>().color = Color.white;
                gameObject.GetComponent<Image>().DOFade(0, fadeOutTime).SetDelay(stayTime).SetUpdate(true).OnComplete(() =>
                {
                    DOTween.Kill(gameObject);
                    Destroy(gameObject);
                });
            });

        }
    }
}

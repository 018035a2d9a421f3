/*
 * A confirmation popup for resetting a story act's elite attempts. Open stores the act and a
 * success callback, fills in the cost text and activates the window. OnEnable then shows the
 * dimmed mask and pops the window in with an elastic scale tween. Confirm asks the act data to
 * reset and closes at once; the answer comes later to OnReset, which runs the stored callback on
 * success or shows the message as a warning tip.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px
{
    public class ResetAllowWindowView : MonoBehaviour
    {
        public Image WindowMask;
        public Text Cost;
        private bool isShowing = false;

        public Button BtConfirm;
        public Button BtCancel;
        private StoryActData _actData;
        private System.Action _onReset;

        public void Open(StoryActData actData, System.Action onReset)
        {
            _actData = actData;
            // Open must be called before the confirm button can work, because OnBtConfirm reads
            // _actData.
            this.Cost.text = string.Format(TxtConst.Instance.StoryActCanvasWindowInfo, "-|diamond|-", actData.ResetCost);
            this._onReset = onReset;
            gameObject.SetActive(true);
        }
        private void Start()
        {
            this.BtConfirm.onClick.AddListener(OnBtConfirm);
            this.BtCancel.onClick.AddListener(OnBtCancel);
        }

        private void OnBtConfirm()
        {
            // The window is closed before the reset answer arrives, so OnReset may run while the
            // window is inactive. It only needs _onReset and the message.
            _actData.ResetEliteStoryTimes(this.OnReset);
            CloseWindow();
        }

        private void OnReset(bool isSuccess, string msg)
        {
            if (isSuccess)
            {
                _onReset();
            }
            else
            {
                TipsUtility.WarningTips(msg);
            }
        }

        private void OnBtCancel()
        {
            CloseWindow();
        }

        private void OnEnable()
        {
            this.WindowMask.gameObject.SetActive(true);
            WindowMask.color = new Color(WindowMask.color.r, WindowMask.color.g, WindowMask.color.b, 0.8f);
            // Scale starts at zero so the 0.5s OutElastic tween grows the window to full size,
            // overshooting on the way.
            gameObject.transform.localScale = new Vector3(0, 0, 0);
            DOTween.To(() => gameObject.transform.localScale, x => gameObject.transform.localScale = x, new Vector3(1f, 1f, 1f), 0.5f).SetEase(Ease.OutElastic);
        }
        public void CloseWindow()
        {
            this.WindowMask.gameObject.SetActive(false);
            gameObject.SetActive(false);
        }
    }
}

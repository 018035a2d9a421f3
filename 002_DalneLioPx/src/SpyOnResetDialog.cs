/*
 * Confirms an info reset. InitDialog runs first to store the owning SpyOnActivityView and show the
 * formatted reset price; the confirm button then sends the reset request. On success the owning
 * view is rebuilt and the dialog hides. On failure the server message is shown, and an EXPIRED
 * status also rebuilds the view while the dialog stays open.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ SpyOnResetDialog ")]
    public class SpyOnResetDialog : MonoBehaviour
    {
        public Text InfoText;
        private SpyOnActivityView _spyOnActivityView;
        public void InitDialog(SpyOnActivityView spyOnActivityView)
        {
            Debug.LogError("Rest---6-----");
           _spyOnActivityView = spyOnActivityView;
            Debug.LogError("Rest---7-----");

            InfoText.text = string.Format(TxtConst.Instance.SpyOnResetDialogText, SingletonBase<ActivitySpyOnModel>.Instance.ResetPrice) ;
            Debug.LogError("Rest---8-----");
        }
        public void OnClickConfirmBtn()
        {
            SingletonBase<ActivitySpyOnModel>.Instance.ResetInfos(OnClickConfirmCallback);
        }

        void OnClickConfirmCallback(ResponseInfo info)
        {
            if (info.IsSuccess)
            {
                _spyOnActivityView.InitView();
                this.OnClickClose();
            }
            else
            {
                if (info.Status == RequestStatus.EXPIRED)
                {
                    Debug.LogError("活动版本不对");
                    _spyOnActivityView.InitView();
                }

                TipsUtility.WarningTips(info.Msg);
            }
        }
        public void OnClickClose()
        {
            // Hiding only deactivates this object, so OnClickResetBtn shows the same dialog again
            // next time.
            this.gameObject.SetActive(false);
        }
    }
}

/*
 * Confirmation dialog for buying more attempts. Open fills the cost and remaining-purchase text
 * from the model, stores both callbacks and shows the dialog. Confirm sends the purchase with the
 * reset callback as reply handler and closes at once, without waiting for the reply; cancel runs
 * the cancel callback and then closes.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    using DalneLio.Px.Home;

    public class LegendaryResetAllowWindowView : MonoBehaviour
    {
        public Image WindowMask;
        public Text Cost;
        bool isShowing;
        public Button BtConfirm;
        public Button BtCancel;

        private UnityAction<ResponseInfo> m_OnResetFunc = null;
        private UnityAction m_OnCancelFunc = null;

        public void Open(UnityAction<ResponseInfo> onReset, UnityAction onCancelFunc)
        {
            Cost.text = string.Format("是否花费-|diamond|-X{0},重置该关卡的挑战次数\n剩余购买次数{1}",
                LegendChallengeModel.Instance.BuyChallengeTimesCost, LegendChallengeModel.Instance.LastBuyChallengeTimes);
            m_OnResetFunc = onReset;
            m_OnCancelFunc = onCancelFunc;
            gameObject.SetActive(true);
        }

        void Start()
        {
            BtConfirm.onClick.AddListener(OnBtConfirm);
            BtCancel.onClick.AddListener(OnBtCancel);
        }

        private void OnBtConfirm()
        {
            // The reset callback receives the server reply later, after the window has closed.
            LegendChallengeModel.Instance.LegendChallengeBuyTimes(m_OnResetFunc);
            CloseWindow();
        }

        void OnBtCancel()
        {
            // Called without a null check, so Open must always be given a cancel callback.
            m_OnCancelFunc();
            CloseWindow();
        }

        public void CloseWindow()
        {
            WindowMask.gameObject.SetActive(false);
            gameObject.SetActive(false);
        }
    }
}

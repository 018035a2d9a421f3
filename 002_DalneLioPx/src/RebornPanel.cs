/*
 * Shows a revive prompt with the revive cost and a countdown, and hides itself when the countdown
 * ends. The countdown is an IEnumerator from TimeUtility.NormalCountDown run on the CoroutineUtil
 * singleton, not on this object, so the panel keeps that enumerator and stops it itself on restart
 * and in OnDisable. The revive button asks StarCraftSceneModel to revive and shows a message only
 * on failure.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ RebornPanel ")]
    public class RebornPanel : MonoBehaviour
    {
        #region Data-------------------------------
        [SerializeField]
        private Text _countText;

        [SerializeField]
        private Text _dimaondNumText;

        private int _countTime;
        #endregion Data------------------------------

        #region Action/Event-----------------------
        private IEnumerator countdownTime;
        #endregion Action/Event---------------------

        #region Function---------------------------
        /// <summary>
        /// A leftTime of zero or less hides the panel without starting any countdown.
        /// </summary>
        public void Init(int leftTime)
        {
            _dimaondNumText.text = SingletonBase<StarCraftSceneModel>.Instance.ReiveCost + string.Empty;
            if (leftTime > 0)
            {
                _countTime = leftTime;
                base.gameObject.SetActive(true);
                SetCountDownTime();
            }
            else
            {
                base.gameObject.SetActive(false);
            }
        }

        public void OnClickRebornBtn()
        {
            SingletonBase<StarCraftSceneModel>.Instance.Revive(false, res =>
            {
                if (res.IsSuccess)
                {

                }
                else
                {
                    GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
                }
            });
        }

        private void SetCountDownTime()
        {
            // Written first so the starting number shows even when no countdown is started.
            _countText.text = string.Empty + _countTime;

            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }

            // Only a positive count starts a coroutine; otherwise an error is logged and the label
            // keeps the number just written.
            if (_countTime > 0)
            {
                CountDownTime(_countTime, string.Empty);
            }
            else
            {
                Debug.LogError("倒计时已经为 <0 了，不处理会造成死循环");
            }
        }

        private void CountDownTime(float remainTime, string tips)
        {
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }

            // StopCoroutine with an IEnumerator needs the same instance that was started, which is
            // why it is kept in countdownTime. The finish callback hides the panel, which in turn
            // runs OnDisable.
            countdownTime = TimeUtility.NormalCountDown(remainTime, tips,
            () =>
            {
                this.gameObject.SetActive(false);
            },
            (string times) =>
            {
                _countText.text = string.Empty + times;
            });
            CoroutineUtil.Instance.StartCoroutine(countdownTime);
        }

        #endregion Function-------------------------
        /// <summary>
        /// Deactivating this object does not stop a coroutine owned by CoroutineUtil, so it is
        /// stopped here.
        /// </summary>
        void OnDisable()
        {
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }
        }

    }
}

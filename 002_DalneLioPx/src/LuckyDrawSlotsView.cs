/*
 * Moves a marker around a ring of slot transforms and stops it on a chosen slot.
 * StartWishButton_Click starts two coroutines that share internalTime and _tempCount.
 * CalcInternalTime lengthens the delay between steps every frame until it reaches 0.3 s, then sets
 * it negative once the marker sits two slots before the target. Move steps the marker after each
 * delay; on a negative delay it hands off to MoveLeft, which takes two slower final steps onto the
 * target, invokes the end callback and hides the marker a second later.
 */
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px;
using DalneLio.Px.Item;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Random = UnityEngine.Random;

namespace DalneLio.Px
{
    /// <summary>
    /// 用于场景的转轮控制 
    /// </summary>
    public class LuckyDrawSlotsView : MonoBehaviour
    {
        /// <summary>
        /// StartWishButton_Click copies this value into totalTime on every spin.
        /// </summary>
        private int constTotleTime = 240; //常量，不变用于充值总时间

        /// <summary>
        /// 所转到的标记
        /// </summary>
        public Transform targetTr;

        public List<Transform> items;

        /// <summary>
        ///开始到目标点间隔
        /// </summary>
        private int leftSeconds;
        /// <summary>
        /// The number of frames CalcInternalTime has run in the current spin.
        /// </summary>
        private int count;
        /// <summary>
        /// The number of steps the marker has taken; the marker's slot is _tempCount modulo
        /// items.Count.
        /// </summary>
        private int _tempCount;
        /// <summary>
        /// The delay between steps, shared by both coroutines; a negative value tells Move to begin
        /// the final steps.
        /// </summary>
        private float internalTime;

        /// <summary>
        /// 目标val 
        /// </summary>
        private int targetVal;

        private int totalTime = 240;
        /// <summary>
        /// The delays of the two final steps in MoveLeft.
        /// </summary>
        float[] times = new float[] { 0.5f, 0.8f };
        private UnityAction _endCallBack;

        void Start()
        {

        }			

        #region 夺宝 转轮

        public void InitView(List<ItemModel> rewards)
        {
            // The last slot gets no icon here, so rewards needs at least items.Count - 1 entries.
            for (var i = 0; i < items.Count - 1; i++)
            {
                items[i].GetComponent<RewardIcon>().Init(new RewardPreviewData(rewards[i]));
            }
        }

        IEnumerator RefreshTime()
        {
            while (leftSeconds > 0)
            {
                leftSeconds--;
                yield return new WaitForSeconds(1f);
            }
        }

        string ConvertToStr()
        {
            return (leftSeconds / 3600) + ":" + (leftSeconds / 60) + ":" + (leftSeconds % (60));
        }
        const float constantSpend = 0.3f;

        //初始化转轮数据
        public void StartWishButton_Click(int targetIndex, UnityAction endCallBack)
        {
            // Both counters and totalTime are reset so each spin begins with the same speed curve.
            totalTime = constTotleTime;
            _endCallBack = endCallBack;
            targetVal = targetIndex;
            Debug.Log("目标位置" + targetVal);
            count = 0;
            _tempCount = 0;
            StartCoroutine(CalcInternalTime());
            StartCoroutine(Move());
        }

        IEnumerator Move()
        {
            _tempCount = 0;
            targetTr.gameObject.SetActive(true);
            while (true)
            {
                // The slot wraps around the ring; for example, with 8 slots, step 9 lands on slot
                // 1.
                int left = _tempCount % items.Count;
                Debug.Log("移动到 ：" + left);
                targetTr.SetParent(items[left]);
                targetTr.localPosition = Vector3.zero;

                // The negative value is checked after the marker is placed, so the slot just
                // reached becomes the first slot of MoveLeft.
                if (internalTime < 0)
                {
                    StartCoroutine(MoveLeft());
                    break;
                }
                yield return new WaitForSeconds(internalTime);
                _tempCount++;
            }
        }
        IEnumerator MoveLeft()
        {
            // Two steps follow: the marker holds target - 1 for 0.5 s, then the target for 0.8 s.
            // _tempCount keeps counting, so the slots follow on from where Move stopped.
            for (int i = 0; i < times.Length; i++)
            {
                internalTime = times[i];
                int left = _tempCount % items.Count;
                Debug.Log("最后的五个位置 ：" + left);
                targetTr.SetParent(items[left]);
                targetTr.localPosition = Vector3.zero;
                yield return new WaitForSeconds(internalTime);
                _tempCount++;
            }
            // The callback runs while the marker still sits on the target; a DOTween delayed call
            // hides the marker one second later.
            _endCallBack.SafeInvoke();
            DOVirtual.DelayedCall(1f, () =>
            {
                targetTr.gameObject.SetActive(false);
            });
        }

        IEnumerator CalcInternalTime()
        {
            while (true)
            {
                count++;
                // The delay grows by 1/240 s per frame; for example, frame 24 gives 0.1 s, and
                // frame 73 first passes 0.3 s.
                internalTime = count * 1f / totalTime;
                if (internalTime > constantSpend)
                {
                    int left = _tempCount % items.Count;
                    internalTime = constantSpend;
                    // This is the slot two before the target, wrapped around the ring; for
                    // example, with 8 slots a target of 1 gives 7.
                    int _val = targetVal - 2;
                    if (_val < 0)
                    {
                        _val += items.Count;
                    }
                    if (left == _val)
                    {
                        // Any negative value works as the stop signal for Move.
                        internalTime = -5;
                        break;
                    }
                }
                // Yielding a plain value resumes the coroutine on the next frame, so this check
                // runs once per frame.
                yield return 1;
            }
        }
        #endregion
    }
}

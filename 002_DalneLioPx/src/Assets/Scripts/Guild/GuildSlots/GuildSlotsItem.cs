/*
 * Drives one reel of a slot-machine style display. Init builds one child per prefab under
 * MaskContent, computes a wrap range and snaps the reel to a start index. StartSlots then lets
 * Update scroll every child upward at a ramping speed. After SlotsTime seconds a delayed call runs
 * StopSlots, which snaps the chosen index to the row at y 0 and plays a shake. Init must run
 * first, since the other methods only act on the children it creates.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.Guild.GuildSlots
{
    public class GuildSlotsItem : MonoBehaviour
    {

        /// <summary>
        /// 停止时抖动动画的时间
        /// </summary>
        [HideInInspector]
        public const float PunchTime = 1f;
        /// <summary>
        /// 运行时间
        /// </summary>
        [HideInInspector]
        public const float SlotsTime = 2f;

        /// <summary>
        /// 滚动物体预置
        /// </summary>
        public List<GameObject> SlotsPrefabs;
        /// <summary>
        /// 子弹槽显示区域
        /// </summary>
        public Transform MaskContent;
        /// <summary> 
        /// 子弹槽之间的间距
        /// </summary>
        public float DistanceBetweenSlots;
        /// <summary>
        /// 子弹槽运动最大速度
        /// </summary>

        public float MaxSpeed;
        /// <summary>
        /// 达到最高速度的等待时间
        /// </summary>
        public float DelayOfChoice;
        /// <summary>
        /// 加速倍速
        /// </summary>
        public float SpeedAddMultiple;

        public int _slotsItemIndex;
        private float _topBounds;
        private float _bottomBounds;
        private bool _isStart;
        private float _speed;
        private float _speedTime;
        List<Transform> _slots = new List<Transform>();


        private void Update()
        {
            if (_isStart)
            {
                // The ramp clock advances by scaled time, while MoveSlots moves the children by
                // unscaled time.
                _speedTime += Time.deltaTime;
                // Mathf.Lerp clamps its factor to 0..1, so speed stays 0 for DelayOfChoice seconds
                // and then rises linearly to MaxSpeed over 1/SpeedAddMultiple seconds. With a
                // delay of 0.5 and a multiple of 2, speed is half at 0.75 s and full from 1 s on.
                _speed = Mathf.Lerp(0, MaxSpeed, (_speedTime - DelayOfChoice) * SpeedAddMultiple);
                for (int i = 0; i < _slots.Count; i++)
                {
                    MoveSlots(_speed, _slots[i]);
                }
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="startIndex">初始位置</param>
        public void Init(int startIndex, int slotsItemIndex)
        {
            _slotsItemIndex = slotsItemIndex;
            // Integer halving comes first. Five prefabs with spacing 100 give top 400 and bottom
            // -100. Four give top 200 and bottom -200.
            _topBounds = SlotsPrefabs.Count / 2 * DistanceBetweenSlots;
            _bottomBounds = SlotsPrefabs.Count % 2 * DistanceBetweenSlots - _topBounds;
            _topBounds = _bottomBounds + SlotsPrefabs.Count * DistanceBetweenSlots;
            // Existing children are destroyed before new ones are made, so calling Init again
            // rebuilds the reel instead of adding a second set.
            ClearAll();
            for (int i = 0; i < SlotsPrefabs.Count; i++)
            {
                AddItem(i);
            }
            // AddItem leaves every child at the same placeholder position; this call spreads them
            // into evenly spaced rows.
            SetSlotsPostion(startIndex);
        }
        /// <summary>
        /// 启动滚动
        /// </summary>
        /// <param name="result"></param>
        /// <param name="callBack"></param>
        public void StartSlots(int result, UnityEngine.Events.UnityAction callBack = null)
        {
            _isStart = true;
            // The stop is timed by a tween delay rather than by Update. The callback runs right
            // after StopSlots has snapped the result, so the shake has only just begun.
            DOVirtual.DelayedCall(SlotsTime, () =>
            {
                StopSlots(result);
                callBack.SafeInvoke();
            });
        }
        /// <summary>
        /// 停止滚动
        /// </summary>
        public void StopSlots(int result, bool isSkipAnimation = false)
        {
            // Resetting _speedTime matters: without it the next StartSlots would begin at the old
            // ramp value and skip the DelayOfChoice wait.
            _speed = 0;
            _speedTime = 0;
            _isStart = false;
            SetSlotsPostion(result);
            if (!isSkipAnimation)
            {
                // The shake moves MaskContent, the parent of every child, so the whole reel jolts
                // vertically by up to 60 units for PunchTime seconds.
                MaskContent.DOPunchPosition(new Vector3(0, 60, 0), PunchTime);
            }
        }

        /// <summary>
        /// 设置槽位置
        /// </summary>
        /// <param name="choiceSlotsIndex"></param>
        public void SetSlotsPostion(int choiceSlotsIndex)
        {
            int count = SlotsPrefabs.Count;
            // centre is the row whose y is 0: with 5 prefabs it is 1 (bottom -100 plus 100), and
            // with 4 it is 2 (bottom -200 plus 200).
            int centre = count / 2 - count % 2;
            // Each child is shifted down by delta rows, so child choiceSlotsIndex lands on row
            // centre. With 5 children and index 3, delta is 2, and child 3 goes to row 1, which is
            // y 0 at spacing 100.
            int delta = choiceSlotsIndex - centre;
            for (int i = 0; i < _slots.Count; i++)
            {
                // Adding count keeps the modulo non-negative when delta is positive, up to
                // count.
                int choice = ((i - delta) + count) % count;
                _slots[i].GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0, _bottomBounds + choice * DistanceBetweenSlots, 0);
            }
        }

        /// <summary>
        /// 清空Item
        /// </summary>
        private void ClearAll()
        {
            for (int i = 0; i < _slots.Count; i++)
            {
                Destroy(_slots[i].gameObject);
            }
            _slots.Clear();
        }
        /// <summary>
        ///添加slots
        /// </summary>
        /// <param name="indexForPrefabs"></param>
        private void AddItem(int indexForPrefabs)
        {
            var showItem = Instantiate(SlotsPrefabs[indexForPrefabs]).transform;
            showItem.SetParent(MaskContent);
            showItem.localScale = Vector3.one;
            // This placeholder position is overwritten when SetSlotsPostion runs at the end of
            // Init.
            showItem.GetComponent<RectTransform>().anchoredPosition3D = Vector3.one;
            _slots.Add(showItem);
        }

        private void MoveSlots(float speed, Transform slots)
        {
            slots.localPosition += new Vector3(0f, Time.unscaledDeltaTime * speed, 0);
            var positoin = slots.localPosition;
            // Crossing the top wraps the child to the bottom and keeps the overshoot: with bounds
            // -100 and 400, y 410 becomes -90. The range spans count times the spacing, so the
            // rows stay evenly spaced.
            if (positoin.y > _topBounds)
            {
                slots.localPosition = slots.localPosition.SetPositionY(_bottomBounds + slots.localPosition.y - _topBounds);
            }
        }
    }
}

/*
 * Builds six reel items and spins them toward one stop target per reel. StartSlots first moves
 * CurrentLuckyNum past the run of zero targets that begins at its old value. It then stops or
 * spins only the reels from that old value onward, so earlier reels stay where they are until
 * Reset sets the counter back to zero. Without skipping, the handle tween runs first, its
 * completion starts the reels, and the last reel carries the end callback.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Events;
using DG.Tweening;

namespace Assets.Scripts.Guild.GuildSlots
{
    public class  GuildSlotsView : MonoBehaviour
    {
        public const int MaxSlotsNum = 6;
        private const float HandleMoveY = 145f;
        public GameObject SlotsItemPrefab;
        public Transform SlotsContent;
        public Transform Handle;
        public int CurrentLuckyNum;

        /// <summary>
        /// Filled once in Awake in instantiation order, so index i here matches index i of every
        /// target list passed to Init, Reset and StartSlots.
        /// </summary>
        private List<GuildSlotsItem> SlotsItems = new List<GuildSlotsItem>();

        public void Awake()
        {
            for (int i = 0; i < MaxSlotsNum; i++)
            {
                Transform slotInstance = Instantiate(SlotsItemPrefab).transform;
                slotInstance.SetParent(SlotsContent);
                slotInstance.localScale = Vector3.one;
                slotInstance.localPosition = Vector3.one;
                SlotsItems.Add(slotInstance.GetComponent<GuildSlotsItem>());
            }
        }

        public void StartSlots(List<int> stopTarget, bool skipAnimation, UnityAction animationEndCallback)
        {
            int lastLuckNums = CurrentLuckyNum;
            // Example: with CurrentLuckyNum 2 and targets [0,0,0,0,5,0], indices 2 and 3 hold 0,
            // so the counter becomes 4. Index 4 ends the scan, and reels 2 to 5 are then run
            // starting from lastLuckNums 2.
            for (int i = lastLuckNums; i < stopTarget.Count; i++)
            {
                if (stopTarget[i] == 0)
                {
                    CurrentLuckyNum++;
                }
                else
                {
                    break;
                }
            }
            if (skipAnimation)
            {
                for (int i = lastLuckNums; i < SlotsItems.Count; i++)
                {
                    SlotsItems[i].StopSlots(stopTarget[i],true);
                    // This callback runs once, after the last reel is stopped.
                    if (i == SlotsItems.Count - 1)
                    {
                        animationEndCallback();
                    }
                }
            }
            else
            {
                HandleAnimation(
                    delegate()
                    {
                        // Runs inside the handle's move completion, so the reels begin only once
                        // the handle has reached the bottom of its pull.
                        for (int i = lastLuckNums; i < SlotsItems.Count; i++)
                        {
                            if (i == SlotsItems.Count - 1)
                            {
                                SlotsItems[i].StartSlots(stopTarget[i], animationEndCallback);
                            }
                            else
                            {
                                SlotsItems[i].StartSlots(stopTarget[i]);
                            }
                        }
                    }
                );
            }

        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init(List<int> startIndexs)
        {
            // Each start value is passed with its own reel index; more than six entries would
            // index past SlotsItems.
            for (int i = 0; i < startIndexs.Count; i++)
            {
                SlotsItems[i].Init(startIndexs[i],i);
            }
        }

        /// <summary>
        /// 重设
        /// </summary>
        public void Reset(List<int> resetTarget)
        {
            CurrentLuckyNum = 0;
            for (int i = 0; i < SlotsItems.Count; i++)
            {
                SlotsItems[i].SetSlotsPostion(resetTarget[i]);
            }

        }
        /// <summary>
        /// 动画
        /// </summary>
        private void HandleAnimation( UnityAction callBack )
        {
            // The move and the rotation run together over 0.25 s. Only the move's completion
            // starts the reels and sends the handle back up over 0.8 s, while the rotation returns
            // to zero on its own completion.
            Handle.DOLocalMoveY(Handle.localPosition.y - HandleMoveY, 0.25f).OnComplete(
                delegate()
                {
                    callBack();
                    Handle.DOLocalMoveY(Handle.localPosition.y + HandleMoveY, 0.8f);
                }
            );
            Handle.DOLocalRotate(new Vector3(0, 0, -90), 0.25f).OnComplete(
                delegate()
                {
                    Handle.DOLocalRotate(Vector3.zero, 0.8f);
                }
             );

        }
    }
}

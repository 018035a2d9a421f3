/*
 * Plays a curtain Spine animation ("dakai" to open, "guan" to close) and runs an optional callback
 * when the animation state's End event fires. Opening hides the curtain afterwards; closing leaves
 * it visible.
 */
using UnityEngine;
using Spine;
using AnimationState = Spine.AnimationState;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class TravelerPanelView : MonoBehaviour
    {
        public GameObject chuanglianObj;
        AnimationState.StartEndDelegate animaEnd;

        public void OpenTravelerAnima(UnityAction FuncCallBack = null)
        {
            chuanglianObj.SetActive(true);
            // Non-looping, so the animation plays through once.
            chuanglianObj.GetComponent<SkeletonAnimation>().loop = false;
            chuanglianObj.GetComponent<SkeletonAnimation>().AnimationName = "dakai";
            AnimationState.StartEndDelegate openEnd = null;
            // openEnd is captured locally, so the open handler removes itself even after a close
            // call overwrites animaEnd.
            animaEnd = openEnd = delegate(AnimationState state, int index) {
                state.End -= openEnd;
                chuanglianObj.SetActive(false);
                if(FuncCallBack != null)
                {
                    FuncCallBack.Invoke();
                }
            };
            chuanglianObj.GetComponent<SkeletonAnimation>().state.End += animaEnd;
        }

        public void CloseTravelerAnima(UnityAction FuncCallBack = null)
        {
            chuanglianObj.SetActive(true);
            chuanglianObj.GetComponent<SkeletonAnimation>().loop = false;
            chuanglianObj.GetComponent<SkeletonAnimation>().AnimationName = "guan";
            // Overwrites animaEnd; a still-pending open handler removes itself through its own reference.
            animaEnd = delegate (AnimationState state, int index) {
                state.End -= animaEnd;
                if (FuncCallBack != null)
                {
                    FuncCallBack.Invoke();
                }
            };
            chuanglianObj.GetComponent<SkeletonAnimation>().state.End += animaEnd;
        }

    }

}

/*
 * Static helpers that drive UI and Spine character animation through DOTween tweens and Spine
 * AnimationState callbacks. The panel helpers fade, scale or move a foreground and background and
 * run an optional callback when the tween completes. The hero coroutines wait one frame and then
 * switch the SkeletonAnimation clip. For one-shot clips they subscribe an End handler that removes
 * itself, chains into idle or walk, and then runs the callback. The listener helpers fire a
 * callback on a "hit" event, and the query helpers read a named animation's event timeline from
 * the skeleton data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public static class AnimationUtility
	{
		/// <summary>
		/// Boards and pins start at this local Z and tween forward to 0.
		/// </summary>
		public const float POS_OF_QUEST_Z = -800;
		public const float TIME_OF_QUEST_MOVE_Z = .3f;
		public const float TIME_OF_QUEST_SHAKE = .3f;
		public const int COUNT_OF_QUEST_SHAKE = 1;
		/// <summary>
		/// Only the Z component is non-zero, so the shake moves the board along its depth axis
		/// only. Vector3 cannot be const, so this is a static field.
		/// </summary>
		public static Vector3 STRENGTH_OF_QUEST_SHAKE = new Vector3(0,0,100);
		
		public const float TIME_OF_PIN_MOVE_Z = .2f;
		public const float TIME_OF_PIN_SHAKE = .5f;
		public const int COUNT_OF_PIN_SHAKE = 10;
		public static Vector3 STRENGTH_OF_PIN_SHAKE = new Vector3(0,0,30);
	
        /// <summary>
        /// Keys are the names of background parents that SetBackGroundBGFitter has already handled.
        /// This code only checks whether a key is present and never reads the bool value.
        /// </summary>
        public static Dictionary<string, bool> fgAspectRatios = new Dictionary<string, bool>();



        /// <summary>
        /// 动画播放
        /// </summary>
        /// <param name="bgImage"></param>
        /// <param name="fgTransform"></param>
        /// <param name="time"></param>
        [Obsolete("建议使用 CanvasGroup组件")]
        public static void AnimaBGfdFGfd(Image bgImage, Transform fgTransform, float time, UnityAction CallBackAction)
        {
            
        }
        /// <summary>
        /// 动画---背景淡入 前景缩放
        /// </summary>
        /// <param name="time"></param>
        public static void AnimaBGfdFGsd(Image bgImage, Transform fgTransform, float time, UnityAction CallBackAction)
        {
            // Alpha is forced to 0 first, so DOFade always runs from 0 to 1 whatever the image's
            // starting alpha.
            var alpha = bgImage.color;
            bgImage.color = new Color(alpha.r, alpha.g, alpha.b, 0);
            bgImage.DOFade(1, time);
            // The scale grows from zero to 1 over the same duration as the fade. The callback is
            // attached only to the scale tween.
            fgTransform.localScale = Vector3.zero;
            fgTransform.DOScale(1, time).OnComplete(() =>
                 {
                     if (CallBackAction != null)
                     {
                         CallBackAction();
                     }
                 });
        }
        /// <summary>
        /// 动画--背景淡入 前景升起
        /// </summary>
        /// <param name="foreground"></param>
        /// <param name="background"></param>
        /// <param name="forePos"></param>
        /// <param name="CallBackAction"></param>
        public static void AnimaBGfdFGrise(GameObject foreground, CanvasGroup background, Vector3 forePos, UnityAction CallBackAction = null)
        {
            foreground.SetActive(true);
            foreground.transform.localPosition = forePos;
            // Because of From(), the tween starts 1080 units below forePos and ends at forePos, so
            // the foreground rises into place over 0.1 s.
            foreground.transform.DOLocalMoveY(foreground.transform.localPosition.y - 1080f
            , 0.1f)
            .From()
            .SetEase(Ease.Linear).OnComplete(()=>
                 {
                     if (CallBackAction!=null)
                     {
                         CallBackAction();
                     }
                 });
        }
        /// <summary>
        /// 设置背景不同比例机型适配
        /// </summary>
        /// <param name="background"></param>
        public static void SetBackGroundBGFitter(GameObject background)
        {
            var boolV = false;
            // The parent name is recorded before the child is inspected. A parent whose first
            // child has no active Image is still marked and is not tried again.
            if (fgAspectRatios.TryGetValue(background.transform.parent.name, out boolV))
            {
                return;
            }
            else
            {
                fgAspectRatios.Add(background.transform.parent.name, true);
            }

            // Only the first child is treated as the background image.
            var temp = background.transform.GetChild(0);

            if (temp.GetComponent<Image>() != null && temp.gameObject.IsActive())
            {
                var t1 = temp.gameObject.GetComponents<AspectRatioFitter>();
                if (t1.Length > 0)
                {
                    // Every existing fitter is disabled first, so only the first one ends up
                    // active. EnvelopeParent makes the image cover the parent while keeping its
                    // aspect ratio.
                    for (int i = 0; i < t1.Length; i++)
                    {
                        t1[i].enabled = false;
                    }
                    t1[0].aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                    t1[0].enabled = true;
                }
                else
                {
                    // When the image has no fitter, one is added and set to envelope the parent in
                    // the same way.
                    var t2 = NGUITools.AddMissingComponent<AspectRatioFitter>(temp.gameObject);
                    t2.aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                }

            }
        }
        /// <summary>
        /// 动画--背景淡入 前景下降
        /// </summary>
        /// <param name="foreground"></param>
        /// <param name="background"></param>
        public static void AnimaBGfdFGdecraece(GameObject foreground, CanvasGroup background, UnityAction CallBackAction = null)
        {
            // Without From(), the foreground moves from its current position down by 1080 units
            // over 0.1 s.
            foreground.transform.DOLocalMoveY(foreground.transform.localPosition.y - 1080f
               , 0.1f)
               .SetEase(Ease.Linear).OnComplete(() =>
               {
                   if (CallBackAction != null)
                   {
                       CallBackAction();
                   }
               });
        }
        public static IEnumerator AnimationToWalk(GameObject hero)
        {
            // The clip is switched one frame after the coroutine starts.
            yield return null;
            if (hero)
            {
                SkeletonAnimation anima = hero.GetComponent<SkeletonAnimation>();
                anima.loop = true;
                // Setting AnimationName with loop true plays walk repeatedly.
                anima.AnimationName = "walk";
            }

        }
        public static IEnumerator AnimationToIdle(GameObject hero)
        {
            yield return null;
            // Idle is set on track 0 through the AnimationState, with looping turned on.
            hero.GetComponent<SkeletonAnimation>().state.SetAnimation(0, "idle", true);
        }
        public static IEnumerator AnimationToCombatIdle(GameObject hero)
        {
            yield return null;
            SkeletonAnimation anima = hero.GetComponent<SkeletonAnimation>();
            anima.loop = true;
            anima.AnimationName = "combat_idle";
        }

        /// <summary>
        /// The incoming dele value is overwritten inside the method. Only the local variable is
        /// captured, which lets the handler unsubscribe itself.
        /// </summary>
        public static IEnumerator AnimationToBehit(GameObject hero, Spine.AnimationState.StartEndDelegate dele, UnityEngine.Events.UnityAction callBackAction=null)
        {
            yield return null;
            SkeletonAnimation tempAnima = hero.GetComponent<SkeletonAnimation>();
            tempAnima.loop = false;
            tempAnima.AnimationName = "behit";
			// On the first End the handler removes itself, returns the hero to idle, and then
			// invokes the callback.
			dele = (state, trackIndex) =>
			{
				tempAnima.state.End -= dele;
				CoroutineUtil.StartMonoCoroutine(AnimationToIdle(hero));
                if (callBackAction!=null)
                {
                    callBackAction();
                }
			};
            tempAnima.state.End += dele;
        }
        public static IEnumerator AnimationToDeath(GameObject hero, Spine.AnimationState.StartEndDelegate dele, UnityEngine.Events.UnityAction callBackAction = null)
        {
            yield return null;
            SkeletonAnimation tempAnima = hero.GetComponent<SkeletonAnimation>();
            tempAnima.loop = false;
            tempAnima.AnimationName = "death";
            // Unlike behit, no follow-up animation is started after death ends. Only the callback
            // runs.
            dele = (state, trackIndex2) =>
			{
				tempAnima.state.End -= dele;
				if (callBackAction != null)
				{
					callBackAction();
				}
																																							
			};
            tempAnima.state.End += dele;
        }
        public static IEnumerator AnimationToKnockOut(GameObject hero, Spine.AnimationState.StartEndDelegate dele, UnityEngine.Events.UnityAction callBackAction = null)
        {
            yield return null;
            SkeletonAnimation tempAnima = hero.GetComponent<SkeletonAnimation>();
            tempAnima.loop = false;
            // The knock-out plays the "skills" clip and then goes back to idle when it ends.
            tempAnima.AnimationName = "skills";
            dele = (state, trackIndex) =>
            {
                tempAnima.state.End -= dele;
                CoroutineUtil.StartMonoCoroutine(AnimationToIdle(hero));
                if (callBackAction != null)
                {
                    callBackAction();
                }
                
            };
            tempAnima.state.End += dele;
        }

        public static IEnumerator AnimationToAttack(GameObject hero, Spine.AnimationState.StartEndDelegate dele, UnityEngine.Events.UnityAction callBackAction = null)
        {
            yield return null;
            SkeletonAnimation anima = hero.GetComponent<SkeletonAnimation>();
            anima.loop = false;
            anima.AnimationName = "attack";
            // After an attack the hero goes back to walk, not idle.
            dele = (state, trackIndex) =>
            {
                anima.state.End -= dele;
                CoroutineUtil.StartMonoCoroutine(AnimationToWalk(hero));
                if (callBackAction != null)
                {
                    callBackAction();
                }
                 
            };
            anima.state.End += dele;
        }
        public static void ListenerKnockOutEvent(SkeletonAnimation tempAnima, Spine.AnimationState.EventDelegate myEvent, UnityEngine.Events.UnityAction callBackAction)
        {
            // The handler acts only when the current clip on the event's track is "skills" and the
            // event is named "hit". It then unsubscribes, so only the first such hit triggers the
            // callback.
            myEvent = (state2, trackIndex2, e) =>
            {
                if (state2.GetCurrent(trackIndex2).animation.name.Equals("skills")
                && e.Data.name.Equals("hit")) {
                    tempAnima.state.Event -= myEvent;
                    if (callBackAction !=null)
                    {
                        callBackAction();
                    }
                }
                
            };
            tempAnima.state.Event += myEvent;
        }
        public static void ListenerAttackEvent(SkeletonAnimation tempAnima, Spine.AnimationState.EventDelegate myEvent, UnityEngine.Events.UnityAction callBackAction)
        {
            // This works the same as ListenerKnockOutEvent, but it matches the "attack" clip.
            myEvent = (state2, trackIndex2, e) =>
            {
                if (state2.GetCurrent(trackIndex2).animation.name.Equals("attack")
                && e.Data.name.Equals("hit"))
                {
                    tempAnima.state.Event -= myEvent;
                    if (callBackAction != null)
                    {
                        callBackAction();
                    }
                }
                
            };
            tempAnima.state.Event += myEvent;
        }

        /// <summary>
        /// This extension method tweens the skeleton's alpha from startValue to endValue over
        /// duration.
        /// </summary>
        public static void DoSkeletonRendererFade(this SkeletonRenderer target, float startValue, float endValue, float duration, UnityAction callBack = null)
        {
            DOTween.To(a => target.skeleton.a = a, startValue, endValue, duration).OnComplete(() => { if (callBack != null) { callBack(); } });
        }


        public static void SkeletonAnimationFade(SkeletonAnimation skeletonAnimation, float during, bool isFadeOut = false, UnityAction CallBack = null)
        {
            int num = isFadeOut.ToInt();

            // The tween runs from num to |num - 1|. If num is 1 it goes 1→0, and if num is 0 it
            // goes 0→1.
            DOTween.To(y => skeletonAnimation.skeleton.a = y, num, Mathf.Abs(num - 1), during).OnComplete(
                () =>
                {
                    if (CallBack != null)
                    {
                        CallBack();
                    }
                }
            );
        }
        public static Spine.Event[] CountEvents(SkeletonAnimation skeletonAnimation, string animaName)
        {
            Spine.Animation animation = skeletonAnimation.skeletonDataAsset.GetSkeletonData(false).FindAnimation(animaName);
            Spine.EventTimeline eventTimeline = new Spine.EventTimeline(0);
            // The loop stops at the first EventTimeline among the animation's timelines, and that
            // timeline's events are returned.
            foreach (var item in animation.Timelines)
            {
                eventTimeline = item as Spine.EventTimeline;
                if (eventTimeline != null)
                {
                    break;
                }
            }
            return eventTimeline.Events;
        }
        public static int CountEventNum(Spine.Event[] events)
        {
            int num = 0;
            for (int i = 0; i < events.Length; i++)
            {
                // This is a substring match, so both "hit" and a name such as "hit_2" are counted.
                if (events[i].Data.Name.Contains("hit"))
                {
                    num += 1;
                }
            }
            return num;
        }

        public static List<string> GetEventNameWithFilter(SkeletonAnimation skeletonAnimation, string animaName)
        {
            Spine.Animation animation = skeletonAnimation.skeletonDataAsset.GetSkeletonData(false).FindAnimation(animaName);
            Spine.EventTimeline eventTimeline = new Spine.EventTimeline(0);
            foreach (var item in animation.Timelines)
            {
                eventTimeline = item as Spine.EventTimeline;
                if (eventTimeline != null)
                {
                    break;
                }
            }
            List<string> retValue = new List<string>();
            for (int i = 0; i < eventTimeline.Events.Length; i++)
            {
                // Names containing "hit" are kept unless the name is exactly "hit". For example,
                // "hit_1" is added and "hit" is skipped. Duplicates keep their timeline order.
                if (eventTimeline.Events[i].Data.Name.Contains("hit") && eventTimeline.Events[i].Data.Name != "hit")
                {
                    retValue.Add(eventTimeline.Events[i].Data.Name);
                }
            }
            return retValue;
        }

		public static void BoardFlewIntoAnimation(Transform board, Transform thumbPinLeft, Transform thumbPinRight)
		{
			// The pins are hidden first so that they reappear only after the board has landed.
			if (thumbPinRight)
			{
				DOTween.Kill(thumbPinRight.gameObject);
				thumbPinRight.gameObject.SetActive(false);
			}
			if (thumbPinLeft)
			{
				DOTween.Kill(thumbPinLeft.gameObject);
				thumbPinLeft.gameObject.SetActive(false);
			}
			DOTween.Kill(board.gameObject);
			
			// The board is placed at Z -800 and then moves to 0 over 0.3 s. Its X and Y stay
			// unchanged.
			board.transform.localPosition = new Vector3(board.transform.localPosition.x,
														board.transform.localPosition.y,
														POS_OF_QUEST_Z);
			
			board.transform.DOLocalMoveZ(0,TIME_OF_QUEST_MOVE_Z).
				OnComplete(()=>
				{
					if (thumbPinLeft)
					{
						thumbPinLeft.gameObject.SetActive(true);
						thumbPinLeft.transform.localPosition = new Vector3(thumbPinLeft.transform.localPosition.x,
																			thumbPinLeft.transform.localPosition.y,
																			POS_OF_QUEST_Z);
																			
						// Each pin repeats the drop from -800 over 0.2 s. It then shakes its
						// rotation about Z for 0.5 s with strength 30, vibrato 10, randomness 45
						// and fade-out.
						thumbPinLeft.transform.DOLocalMoveZ(0,TIME_OF_PIN_MOVE_Z)
							.OnComplete(() =>
							{
								thumbPinLeft.transform.DOShakeRotation(TIME_OF_PIN_SHAKE, STRENGTH_OF_PIN_SHAKE,COUNT_OF_PIN_SHAKE,45,true);
							});
					}
					if (thumbPinRight)
					{
						thumbPinRight.gameObject.SetActive(true);
						thumbPinRight.transform.localPosition = new Vector3(thumbPinRight.transform.localPosition.x,
																			thumbPinRight.transform.localPosition.y,
																			POS_OF_QUEST_Z);
						thumbPinRight.transform.DOLocalMoveZ(0,TIME_OF_PIN_MOVE_Z)
							.OnComplete(() =>
							{
								thumbPinRight.transform.DOShakeRotation(TIME_OF_PIN_SHAKE, STRENGTH_OF_PIN_SHAKE,COUNT_OF_PIN_SHAKE,45,true);
							});
					}
					// The board shakes at the same moment the pins start dropping: 0.3 s, Z
					// strength 100, one vibration, randomness 45, no snapping, with fade-out.
					board.transform.DOShakePosition(TIME_OF_QUEST_SHAKE,STRENGTH_OF_QUEST_SHAKE,COUNT_OF_QUEST_SHAKE,45,false,true);
				});
		}
		
		public static void LightAnmation(Transform tube,  UnityAction callback)
		{
			tube.gameObject.SetActive(true);
			// Because of From(), the tube slides from local X 0 back to its current X over 0.3 s.
			tube.transform.DOLocalMoveX(0,0.3f).From().OnComplete(() =>
			{
				// The tube gets a 50-unit X punch over 0.2 s with vibrato 10. The callback runs
				// right after the punch starts, not when it ends.
				tube.transform.DOPunchPosition(new Vector3(50, 0, 0), TIME_OF_PIN_MOVE_Z, COUNT_OF_PIN_SHAKE);
				if (callback != null)callback();
			});
		}
    }
}

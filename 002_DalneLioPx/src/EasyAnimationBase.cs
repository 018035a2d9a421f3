/*
 * Base component for one-shot UI tweens that play an element in (forward) or out (reverse). Play
 * resets the target through the subclass's Init, activates the GameObject, asks SetPlayBegin for a
 * DOTween tweener, applies InEase or OutEase and attaches a completion callback, so subclasses
 * only supply the start state and the tween. A private state moves from BEGIN to ING during Play
 * and to END in the completion callback, and IsPlaying reports ING.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
	public abstract class EasyAnimationBase : MonoBehaviour
	{

		/// <summary>
		/// When set, a reverse play deactivates the GameObject after all of its completion
		/// callbacks have run.
		/// </summary>
		public Boolean IsDisable;
		public UnityEvent OnInStart;
		public UnityEvent OnInComplete;
		public UnityEvent OnOutStart;
		public UnityEvent OnOutComplete;

		protected abstract void Init();
		/// <summary>
		/// Unity calls Reset when the component is added or reset in the Inspector, and subclasses
		/// use it to capture the target's current value as the begin value.
		/// </summary>
		protected abstract void Reset();
		protected abstract Tweener SetPlayBegin(Boolean isForward);

		public float InDuration = 0.5f;
		public Ease InEase = Ease.Linear;

		public float OutDuration = 0.5f;
		public Ease OutEase = Ease.Linear;

		// 动画状态
		private const int PalyState_BEGIN = 0;
		private const int PalyState_ING = 1;
		private const int PalyState_END = 2;

		/// <summary>
		/// Starts at END, so IsPlaying is false before the first Play.
		/// </summary>
		private int _palyState = PalyState_END;

		virtual protected void SetPlayEnd(Boolean isForward) { }


		public void Play(Boolean isForward = true)
		{
			Play(isForward, true, true, null, null);
		}

		public Boolean IsPlaying()
		{
			return _palyState == PalyState_ING;
		}

		public void Play(Boolean isForward, Boolean isBeginEvent, Boolean isEndEvent, UnityAction beginAction, UnityAction endAction)
		{
			_palyState = PalyState_BEGIN;
			Init();
			// Activated before SetPlayBegin builds the tween, so an inactive object can still be
			// played in.
			if (gameObject.activeSelf == false)
				gameObject.SetActive(true);

			Tweener tweener = SetPlayBegin(isForward);
			if (beginAction != null)
				beginAction();

			if (isForward)
			{
				if (isBeginEvent && OnInStart != null) OnInStart.Invoke();
				tweener.SetEase(InEase);
				_palyState = PalyState_ING;
				// Completion order is end event, SetPlayEnd hook, endAction, then state back to
				// END.
				tweener.OnComplete(delegate ()
				{
					if (isEndEvent && OnInComplete != null) OnInComplete.Invoke();
					SetPlayEnd(true);
					if (endAction != null) endAction();
					_palyState = PalyState_END;
				});
			}
			else
			{
				if (isBeginEvent && OnOutStart != null) OnOutStart.Invoke();
				tweener.SetEase(OutEase);
				_palyState = PalyState_ING;
				tweener.OnComplete(delegate ()
				{
					if (isEndEvent && OnOutComplete != null) OnOutComplete.Invoke();
					SetPlayEnd(false);
					if (endAction != null) endAction();
					// The argument here is always false, so the object is hidden only when
					// IsDisable is set.
					if (IsDisable) gameObject.SetActive(!IsDisable);
					_palyState = PalyState_END;
				});
			}
		}

		// 没有触发事件回调
		public void PlayNotEvent(Boolean isForward, UnityAction beginAction, UnityAction endAction)
		{
			Play(isForward, false, false, beginAction, endAction);
		}
	}
}

/*
 * Keeps a Scrollbar reset to 0 whenever it is enabled or disabled, and animates it to 0 or 1 on
 * request. IsAtStart and IsAtEnd allow a 1% tolerance at each end.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections;


namespace DalneLio.Px.Home
{
	[RequireComponent(typeof(Scrollbar))]
	public class ChatScrollController : MonoBehaviour
	{
		private Scrollbar _scrollbar;

		public void Awake()
		{
			_scrollbar = GetComponent<Scrollbar>();
		}
		public void OnEnable()
		{
			_scrollbar.value = 0;
		}
		public void OnDisable()
		{
			_scrollbar.value = 0;
		}
		#region public Mehtods
		public bool IsAtStart()
		{
			return _scrollbar.value <= 0.01f;
		}

		public bool IsAtEnd()
		{
			return _scrollbar.value >= 0.99f;
		}

		public void ScrollToStart(float duration = 0.3f)
		{
			CoroutineUtil.StartMonoCoroutine(CoScrollTo(0f, duration));
		}

		public void ScrollToEnd(float duration = 0.3f)
		{
			CoroutineUtil.StartMonoCoroutine(CoScrollTo(1f, duration));
		}
		#endregion public Methods

		private IEnumerator CoScrollTo(float target, float duration)
		{
			// Waits for the end of the frame before reading the current value, then tweens from
			// that value to the target over the given duration.
			yield return new WaitForEndOfFrame();
			var currentValue = _scrollbar.value;
			DOTween.To(() => currentValue, (x) =>
			{
				currentValue = x;
				_scrollbar.value = currentValue;
			}, target, duration);
		}
	}
}

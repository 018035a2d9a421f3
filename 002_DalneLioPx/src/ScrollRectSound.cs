/*
 * Plays a tick sound whenever the ScrollRect content moves 200 local units along either axis from
 * the last tick. Each axis keeps its own mark, truncated to a multiple of Interval.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ ScrollRectSound ")]
	[RequireComponent(typeof(ScrollRect))]
	public class ScrollRectSound : MonoBehaviour 
	{
		const int Interval = 200;
		int _lastPosX;
		int _lastPosY;

		Transform _contentTransform;

		void Start()
		{
			_contentTransform = GetComponent<ScrollRect>().content;
			// The cast happens before the division, which truncates toward zero: 450 becomes 400
			// and -450 becomes -400.
			_lastPosX = (int)_contentTransform.localPosition.x / Interval * Interval;
			_lastPosY = (int)_contentTransform.localPosition.y / Interval * Interval;
		}

		void Update()
		{
			int currentPosX, currentPosY;
			currentPosX = (int)_contentTransform.localPosition.x;
			currentPosY = (int)_contentTransform.localPosition.y;

			// X
			UpdateDimension(ref _lastPosX, currentPosX);

			// Y
			UpdateDimension(ref _lastPosY, currentPosY);
		}

		private void UpdateDimension(ref int lastPos, int currentPos)
		{
			// Example: with a mark of 400 and the content at 610, the distance is 210, so a tick
			// plays and the mark becomes 600. Both axes can tick in the same frame.
			var posDis = Mathf.Abs(currentPos - lastPos);
			if (posDis >= Interval)
			{
				Singleton<SoundManager>.Instance.Play("Sound/UI/tick", 0);
				lastPos = currentPos / Interval * Interval;
			}
		}
	}
}

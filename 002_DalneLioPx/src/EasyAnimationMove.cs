/*
 * Slides a RectTransform between BeginPosition and EndPosition on its anchored position.
 */
using DG.Tweening;
using System;
using UnityEngine;

namespace DalneLio.Px
{
	[AddComponentMenu("UI/Animation/EasyAnimationMove")]
	public class EasyAnimationMove : EasyAnimationBase
	{
		public RectTransform ForeGround;
		public Vector3 BeginPosition;
		public Vector3 EndPosition;

		protected override void Init()
		{
			ForeGround = ForeGround ?? transform.rectTransform();
			ForeGround.localPosition  = BeginPosition;
		}

		protected override void Reset()
		{
			ForeGround = transform.rectTransform();
			BeginPosition = ForeGround.anchoredPosition3D;
			EndPosition = Vector3.zero;
		}

		protected override Tweener SetPlayBegin(Boolean isForward)
		{
            // Only x and y are written here because anchoredPosition is a Vector2; the tween below
            // covers z through anchoredPosition3D.
            ForeGround.anchoredPosition = BeginPosition;
            // Example with Begin (0,0,0) and End (0,-800,0): in runs through From() from -800 up
            // to 0, and out runs from 0 down to -800, each with its own duration.
            return isForward ? DOTween.To(() => { return ForeGround.anchoredPosition3D; }, x => { ForeGround.anchoredPosition3D = x; }, EndPosition, InDuration).From() : DOTween.To(() => { return ForeGround.anchoredPosition3D; }, x => { ForeGround.anchoredPosition3D = x; }, EndPosition, OutDuration);
		}
	}
}

/*
 * Scales a RectTransform uniformly on all three axes between BeginValue and EndValue. With
 * BeginValue 1 and EndValue 0, in grows 0→1 through From() after Init sets scale 1, and out
 * shrinks 1→0.
 */
using System;
using DG.Tweening;
using UnityEngine;

namespace DalneLio.Px
{
	[AddComponentMenu("UI/Animation/EasyAnimationZoom")]
	public class EasyAnimationZoom : EasyAnimationBase
	{
		public RectTransform ForeGround;
		public float BeginValue;
		public float EndValue;

		protected override void Init()
		{
			ForeGround = ForeGround ?? transform.rectTransform();
			ForeGround.localScale = new Vector3(BeginValue, BeginValue, BeginValue);
		}

		protected override void Reset()
		{
			ForeGround = ForeGround ?? transform.rectTransform();
			BeginValue = ForeGround.localScale.x;
			EndValue = 0;
		}

		protected override Tweener SetPlayBegin(Boolean isForward)
		{
			return isForward ? ForeGround.DOScale(EndValue, InDuration).From() : ForeGround.DOScale(EndValue, OutDuration);
		}
	}
}

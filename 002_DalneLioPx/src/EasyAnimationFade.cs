/*
 * Fades an Image's alpha between BeginValue and EndValue. With Reset defaults from an alpha of 1
 * (begin 1, end 0), playing in goes 0→1 because From() starts at EndValue and ends at the alpha
 * Init just set, and playing out goes 1→0.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	[AddComponentMenu("UI/Animation/EasyAnimationFade")]
	public class EasyAnimationFade : EasyAnimationBase
	{
		public Image BackGround;
		public float BeginValue;
		public float EndValue;

		protected override void Init()
		{
			BackGround = BackGround ?? GetComponent<Image>();
			var color = BackGround.color;
			color.a = BeginValue;
			BackGround.color = color;
		}

		protected override void Reset()
		{
			BackGround = BackGround ?? GetComponent<Image>();
			BeginValue = BackGround.color.a;
			EndValue = 0;
		}

		protected override Tweener SetPlayBegin(Boolean isForward)
		{
			return isForward ? BackGround.DOFade(EndValue, InDuration).From() : BackGround.DOFade(EndValue, OutDuration);
		}
	}
}

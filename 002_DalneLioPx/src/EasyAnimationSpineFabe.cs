/*
 * Fades a Spine skeleton by tweening the alpha of a white skeleton color, so any earlier RGB tint
 * on it is replaced.
 */
using DalneLio.Px;
using DG.Tweening;
using UnityEngine;

namespace DalneLio.Px
{
	[AddComponentMenu("UI/Animation/EasyAnimationSpineFabe")]
	public class EasyAnimationSpineFabe : EasyAnimationBase
	{
		public SkeletonAnimation Spine;
		public float BeginAlpha;
		public float EndAlpha;

		protected override void Init()
		{
			Spine = Spine ?? GetComponent<SkeletonAnimation>();
			if (Spine.gameObject.activeSelf && Spine.Skeleton != null)
				Spine.Skeleton.SetColor(new Color(1f, 1f, 1f, BeginAlpha));
		}

		protected override void Reset()
		{
			Spine = Spine ?? GetComponent<SkeletonAnimation>();
			BeginAlpha = Spine.skeleton.a;
			EndAlpha = 0;
		}

		protected override Tweener SetPlayBegin(bool isForward)
		{
			// No From() here: the tween runs explicitly from EndAlpha to BeginAlpha for in and
			// back for out, writing each step through SetAlpha.
			return isForward ? DOTween.To(SetAlpha, EndAlpha, BeginAlpha, InDuration) : DOTween.To(SetAlpha, BeginAlpha, EndAlpha, OutDuration);
		}

		private void SetAlpha(float alpha)
		{
			// Steps are skipped while the skeleton's object is inactive or its Skeleton is not
			// built, so the tween keeps running without visible effect.
			if (Spine.gameObject.activeSelf && Spine.Skeleton != null)
				Spine.Skeleton.SetColor(new Color(1f, 1f, 1f, alpha));
		}
	}
}

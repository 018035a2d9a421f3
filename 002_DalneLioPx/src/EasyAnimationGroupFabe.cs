/*
 * Same in/out fade as the Image fade, but on a CanvasGroup's alpha so all children fade together;
 * Init sets BeginAlpha, in tweens from EndAlpha back to it through From(), and out tweens to
 * EndAlpha.
 */
using DalneLio.Px;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	[AddComponentMenu("UI/Animation/EasyAnimationGroupFabe")]
	public class EasyAnimationGroupFabe: EasyAnimationBase
	{
		public CanvasGroup Group;
		public float BeginAlpha;
		public float EndAlpha;

		protected override void Init()
		{
			Group = Group ?? GetComponent<CanvasGroup>();
			Group.alpha = BeginAlpha;
		}

		protected override void Reset()
		{
			Group = Group ?? GetComponent<CanvasGroup>();
			BeginAlpha = Group.alpha;
			EndAlpha = 0;
		}

		protected override DG.Tweening.Tweener SetPlayBegin(bool isForward)
		{
			return isForward ? Group.DOFade(EndAlpha, InDuration).From() : Group.DOFade(EndAlpha, OutDuration);
		}
	}
}

/*
 * Singleton panel that hosts the act detail view. Init plays the open sound, fills RewardView for
 * the act and plays the open animation. Play and sweep requests go on to StoryMainView, and a play
 * that reports success closes the panel at once. CloseView does nothing while an animation is
 * running. Otherwise it tells StoryMainView right away or after the close animation.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ StoryActView ")]
	public class StoryActView : Singleton<StoryActView> {

		public EasyAnimationBase EasyAnimation;
		
		public StoryActDragView RewardView;

		
		public void Awake()
		{
            // Points the canvas at the main camera so it renders with that camera.
            GetComponent<Canvas>().worldCamera = Camera.main;
		}
		
		
		public void Init(int id)
		{
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);
			RewardView.Init(id);
            EasyAnimation.Play(true);
		}
		
		public void PlayAct(int id, bool isHard)
		{
            StoryMainView.Instance.PlayAct(id, isHard, (isOk) =>
            {
                if (isOk)
                {
                    CloseView(true);
                }
            });
        }

	    public void SweepAct(int id, int times)
	    {
	        StoryMainView.Instance.SweepAct(id, times);
	    }

	    public void CloseView(bool closeImmediately = false)
	    {
            if (EasyAnimation.IsPlaying())
                return;

            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
		    if (closeImmediately)
		    {
		        StoryMainView.Instance.OnActViewClose();
		        return;
		    }

            EasyAnimation.Play(false, true, true, null, () =>
            {
                StoryMainView.Instance.OnActViewClose();
            });

            var canvasGroup = GetComponent<CanvasGroup>();
            // Fades the canvas group out over 0.5 seconds, then sets alpha back to 1 so the panel
            // is visible when it next opens.
            canvasGroup.DOFade(0, 0.5f).OnComplete(() =>
                {
                    canvasGroup.alpha = 1;
                });
        }

	}
}

/*
 * Runs a one-shot glow on this object's CreaseShading effect. After a one-second delay, intensity
 * eases from 0 to -20 over half a second. Softness then drops from 20 to 8 while intensity returns
 * to 0 over 1.4 seconds, and the effect is disabled when that fade ends.
 */
using DG.Tweening;

using UnityStandardAssets.ImageEffects;

using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ MainCanvasEffect ")]
    public class CameraEffect : Singleton<CameraEffect>
    {
		public void Glow()
		{
			CreaseShading creaseShading = GetComponent<CreaseShading>();

			float delayIn = 1f;
			float inTime = 0.5f;
			float outTime = 1.4f;
			float maxIntensity = -20f;
			float maxSoftness = 20f;

			creaseShading.enabled = true;
			DOTween.To(x => {creaseShading.intensity = x;}, 0f, maxIntensity, inTime)
				.SetEase(Ease.InOutSine)
				.SetDelay(delayIn)
				.OnComplete(delegate() 
					{
						// Softness is cast to int, so it steps down in whole units, and it jumps
						// to 20 at the start of the fade whatever its value was before.
						DOTween.To(x => {creaseShading.softness = (int)x;}, maxSoftness, 8f, outTime)
							.SetEase(Ease.OutCubic);
						
						DOTween.To(x => {creaseShading.intensity = x;}, maxIntensity, 0f, outTime)
							.OnComplete(() => 
								{ 
									creaseShading.enabled = false;
								});
					});
		}
    }
}

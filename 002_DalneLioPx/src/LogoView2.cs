/*
 * Fades the logo group in from transparent over fadeOutTime while waiting waitTime seconds, then
 * switches to the login scene. The two timers run independently.
 */
using System.Collections;
using UnityEngine;
using DG.Tweening;

namespace DalneLio.Px {
	[AddComponentMenu ("DalneLio/Px/ LogoView2 ")]
	public class LogoView2 : MonoBehaviour {
		public float fadeOutTime;
		public float waitTime;
		public CanvasGroup Group;
		public IEnumerator Start () {
			Group.alpha = 0;
			DOTween.To(()=> Group.alpha, x=> Group.alpha = x, 1, fadeOutTime);
			yield return new WaitForSeconds(waitTime);
			GameSceneController.Instance.ChangeScene (GameScene.Login);
		}
	}
}

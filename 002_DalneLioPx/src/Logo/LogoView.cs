/*
 * Shows the logo for waitTime seconds, then switches to the login scene.
 */
using System.Collections;
using UnityEngine;

namespace DalneLio.Px.Logo {
	[AddComponentMenu ("DalneLio/Px/ LogoView ")]
	public class LogoView : MonoBehaviour {
		public float waitTime;

		public IEnumerator Start () {
			yield return new WaitForSeconds (waitTime);
			GameSceneController.Instance.ChangeScene (GameScene.Login);
		}
	}
}

/*
 * Plays the selected SoundType through the SoundManager singleton each time the Button required on
 * this GameObject is clicked, with the listener added in Start.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [RequireComponent(typeof(Button)), AddComponentMenu("DalneLio/Px/ ButtonSound ")]
    public class ButtonSound : MonoBehaviour
    {
        public SoundManager.SoundType Sound;

		public void Start()
		{
			Button button = GetComponent<Button>();

			button.onClick.AddListener(() =>
				{
					Singleton<SoundManager>.Instance.Play(Sound, 0f);
				});
		}
    }
}

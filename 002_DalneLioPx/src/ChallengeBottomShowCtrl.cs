/*
 * Each time the object is enabled, refreshes the star count and the team attack and defence gain
 * texts from ChallengeManagerModel, written like "+10%".
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ ChallengeBottomShowCtrl ")]
	public class ChallengeBottomShowCtrl : MonoBehaviour {
		public Text _starText;
		public Text _atkText;
		public Text _defText;

		private void OnEnable()
		{
			_starText.text = ChallengeManagerModel.Instance.Stars.ToString();
			_atkText.text = "+" + ChallengeManagerModel.Instance.TeamAtkGain + "%";
			_defText.text = "+" + ChallengeManagerModel.Instance.TeamDefGain + "%";
        }
	}
}

/*
 * Draws one unlock condition: a reached or not-reached icon, its description, and a current/needed
 * progress value.
 */
using DalneLio.Px;
using UnityEngine.UI;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ArtifactLockItem ")]
    public class ArtifactUnlockItem : MonoBehaviour
    {
		[SerializeField]
		private Text _nameText;
		[SerializeField]
		private Text _valueText;
		[SerializeField]
		private GameObject _lockIcon;
		[SerializeField]
		private GameObject _unlockIcon;

		public void Init(ArtifactUnlockData artifactUnlockData)
		{
			_lockIcon.SetActive (!artifactUnlockData.IsReach);
			_unlockIcon.SetActive (artifactUnlockData.IsReach);
			_nameText.text = artifactUnlockData.Info;
			// Red while progress is below the requirement and green otherwise; for example 3/5 is
			// red and 5/5 is green.
			_valueText.color = artifactUnlockData.CurrentProgress < artifactUnlockData.NeedProgress ? Color.red : Color.green;
			_valueText.text = artifactUnlockData.CurrentProgress + "/" + artifactUnlockData.NeedProgress;
		}
    }
}

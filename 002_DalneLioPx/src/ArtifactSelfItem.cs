/*
 * One entry in the artifact screen's left column: it shows an artifact's icon, lock state and a
 * red dot when the artifact can be unlocked, and on click it highlights itself and tells
 * ArtifactRootView to show that artifact.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ ArtifactSelfItem ")]
	public class ArtifactSelfItem : MonoBehaviour
	{
		[SerializeField]
		private GameObject _lockIcon;
		[SerializeField]
		private GameObject _redDot;
		[SerializeField]
		private GameObject _selectFrame;

		[SerializeField]
		private List<Sprite> _artifactSprites;
		[SerializeField]
		private Image _icon;

		public int Id;
		public ArtifactData ArtifactData;
		private ArtifactRootView _artifactRootView;

		public void OnClick()
		{
			// Clears the frame on every sibling under the shared parent, so each child there must
			// carry an ArtifactSelfItem.
			for (int i = 0; i < transform.parent.childCount; i++) {
				transform.parent.GetChild (i).GetComponent<ArtifactSelfItem> ().SetSelect (false);
			}
			SetSelect (true);
			_artifactRootView.OnClickArtifactItem (ArtifactData);
		}

		public void SetSelect(bool isSelect)
		{
			_selectFrame.SetActive (isSelect);
		}

		public void Init(ArtifactData artifactData, ArtifactRootView artifactRootView)
		{
			ArtifactData = artifactData;
			_artifactRootView = artifactRootView;
			Id = ArtifactData.Id;
			// The artifact Id is used directly as an index into _artifactSprites, so every Id must
			// be a valid index in that list.
			_icon.sprite = _artifactSprites [Id];
			_lockIcon.SetActive (!ArtifactData.IsUnlock);
			_redDot.SetActive (artifactData.CanUnlock);
		}
	}
}

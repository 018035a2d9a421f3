/*
 * Shows one scene entry in a scene-selection list. Init stores the scene data, fills the title and
 * description, loads both images by index, and sets the lock mask and the peace or battle marker.
 * The join button checks the stored data. If the scene is locked, it shows a warning with the
 * unlock level. Otherwise it asks StarCraftModel to enter the scene, and on success it spawns and
 * initialises the scene root and hides GeneralView. Init must run before any click.
 */
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StarcraftSenceItemView ")]
	public class StarcraftSenceItemView : MonoBehaviour
    {
		[SerializeField]
		private Text _tittleText;
		[SerializeField]
		private Text _descriptionText;
		[SerializeField]
		private GameObject _peaceGo;
		[SerializeField]
		private GameObject _battleGo;
		[SerializeField]
		private GameObject _lockMask;
		[SerializeField]
		private Button _joinButton;
		[SerializeField]
		private GameObject _redDotGo;
		[SerializeField]
		private GameObject _fxGo;
		[SerializeField]
		private Image _mainImage;
		[SerializeField]
		private Image _fxImage;
		
		private GameObject _itemRootBaseGo;
		/// <summary>
		/// Set only by Init; the click handler and RefreshLockAndRedDotState both dereference it.
		/// </summary>
		private StarCraftSceneShowData _starcraftSenceData;
		private NodeViewEnum _curNodeType;

		private void Awake()
		{
			_joinButton.onClick.AddListener(OnClickJoinButton);
		}
		
		public void OnClickJoinButton()
		{
			if (!_starcraftSenceData.IsUnlock)
			{
				string descriptionStr = string.Format(TxtConst.Instance.ChallengeBattleJoinUnlockLevelFormatStr, _starcraftSenceData.UnlockLevel);
				TipsUtility.WarningTips(descriptionStr, null);
				return;
			}

			// The callback reads _starcraftSenceData when the reply arrives, not when the click
			// happened.
			SingletonBase<StarCraftModel>.Instance.EnterScene(_starcraftSenceData.Id, ri =>
			{
				if (ri.IsSuccess)
				{
					Transform starcraftRootTrans = PoolController.Spawn("StarcraftRoot");
					starcraftRootTrans.GetComponent<StarcraftView>().Init(_starcraftSenceData.IsPeaceScene);
					Singleton<GeneralView>.Instance.gameObject.SetActive(false);
				}
				else
				{
					TipsUtility.WarningTips(ri.Msg, null);
				}
			});
		}

		public void Init(StarCraftSceneShowData starcraftSenceData, int idx, StarcraftSelectSenceView starcraftSelectSenceView)
		{
			_starcraftSenceData = starcraftSenceData;
			_tittleText.text = _starcraftSenceData.Name;
			_descriptionText.text = _starcraftSenceData.Info;

			// idx is zero-based, so entry 0 loads starcraft_enter1; both images get the same
			// sprite.
			_mainImage.sprite = Resources.Load<Sprite>("Starcraft/starcraft_enter" + (idx+1));
			_fxImage.sprite = Resources.Load<Sprite>("Starcraft/starcraft_enter" + (idx+1));
			
			RefreshLockAndRedDotState();
			_peaceGo.gameObject.SetActive(_starcraftSenceData.IsPeaceScene);
			_battleGo.gameObject.SetActive(!_starcraftSenceData.IsPeaceScene);
		}

		public void RefreshLockAndRedDotState()
		{
			// The red dot and effect are always hidden; only the lock mask depends on the data.
			_redDotGo.SetActive(false);
			_lockMask.gameObject.SetActive(!_starcraftSenceData.IsUnlock);
			_fxGo.SetActive(false);
		}
	}
}

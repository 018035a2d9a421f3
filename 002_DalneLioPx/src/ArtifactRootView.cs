/*
 * Drives the artifact screen: a left column of artifact entries, a right panel that shows either
 * unlock conditions or strengthen attributes for the selected artifact, and a bottom bar with the
 * artifact's image, name and the count of strengthen items owned. OnOpen runs Init, which builds
 * the left list from ArtifactModel and selects the first entry; that entry calls back into
 * OnClickArtifactItem, which records _curArtifactData and fills the right panel. Each button sends
 * _curArtifactData to a model request. On success it looks the artifact up again by Id in the
 * model and redraws the panel; on failure it shows the response message as a warning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px;
using UnityEngine.UI;
using UnityEngine;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ ArtifactView ")]
	public class ArtifactRootView : NodeView
	{
		[SerializeField]
		private CanvasGroup backGround;
		[SerializeField]
		private Transform foreGround;
		[SerializeField]
		private Button _closeBtn;

		[HeaderAttribute("左边神器相关")]
		[SerializeField]
		private GameObject _oriArtifactSelfItemGo;
		[SerializeField]
		private Transform _leftArtifactSelfContent;

		[HeaderAttribute("右边UnLock")]
		[SerializeField]
		private Button _unlockBtn;
		[SerializeField]
		private GameObject _oriArtifactUnlockItemGo;
		[SerializeField]
		private GameObject _unlockNode;
		[SerializeField]
		private Transform _rightNodeUnlockContent;
		/// <summary>
		/// Set only in the locked branch of InitArtifactPanel: true when every unlock condition is
		/// reached, and also true when there are none. It sets the unlock button's sprite and gates
		/// OnClickUnlockBtn.
		/// </summary>
		private bool _isUnlockBtnGreen;
		public ButtonSpriteGroup UnlockBtnSpriteGroup;

		[HeaderAttribute("右边Attribute")]
		[SerializeField]
		private Text _infoText;
		[SerializeField]
		private GameObject _oriArtifactAttributeItemGo;
		[SerializeField]
		private GameObject _attributeNode;
		[SerializeField]
		private GameObject _saveCancelBtns;
		[SerializeField]
		private GameObject _strengthenBtns;
		[SerializeField]
		private Button _saveBtn;
		[SerializeField]
		private Button _cancelBtn;
		[SerializeField]
		private Button _tenthBtn;
		[SerializeField]
		private Button _onceBtn;
		[SerializeField]
		private Transform _rightNodeAttributeContent;

		[HeaderAttribute("下边Node")]
		[SerializeField]
		private Text _itemNumText;
		[SerializeField]
		[HeaderAttribute("下边Node")]
		private Text _artifactNameText;
		[SerializeField]
		private Button _addItemBtn;
		[SerializeField]
		private ArtifactImage _artifactImage;

		private ArtifactModel _artifactModel;

		/// <summary>
		/// Entry views are reused while their count matches the data count; otherwise they are
		/// destroyed and rebuilt from the template GameObject. The attribute and unlock lists below
		/// work the same way.
		/// </summary>
		private List<ArtifactSelfItem> _artifactSelfItemList = new List<ArtifactSelfItem>();
		private List<ArtifactUnlockItem> _artifactUnockItemList = new List<ArtifactUnlockItem>();

		private ArtifactData _curArtifactData;
		private List<ArtifactAttributeItem> _artifactAttributeItemList = new List<ArtifactAttributeItem>();

		private static ArtifactRootView _instance;
		/// <summary>
		/// Lazily finds the component in the scene on first access and logs an error if none
		/// exists. Start also assigns the field, so a later lookup is skipped.
		/// </summary>
		public static ArtifactRootView Instance
		{
			get 
			{
				if(_instance == null) 
				{
					_instance = FindObjectOfType(typeof(ArtifactRootView)) as ArtifactRootView;
					if(_instance == null) 
					{
						Debug.LogError ("An _instance of  ArtifactRootView  is needed in the scene, but there is none.");
					}
				}
				return _instance;
			}
		}

		void Start()
		{
			_instance = this;
			_closeBtn.onClick.AddListener (OnClickCloseBtn);
			_unlockBtn.onClick.AddListener (OnClickUnlockBtn);
			_saveBtn.onClick.AddListener (OnClickSaveBtn);
			_cancelBtn.onClick.AddListener (OnClickCancelBtn);
			_tenthBtn.onClick.AddListener (OnClickTenthBtn);
			_onceBtn.onClick.AddListener (OnClickOnceBtn);
			_addItemBtn.onClick.AddListener (OnClickAddItemBtn);
		}

        /// <summary>
        /// Removes the same listeners that Start added.
        /// </summary>
        void OnDestroy()
        {
            this._closeBtn.onClick.RemoveListener(this.OnClickCloseBtn);
            this._unlockBtn.onClick.RemoveListener(this.OnClickUnlockBtn);
            this._saveBtn.onClick.RemoveListener(this.OnClickSaveBtn);
            this._cancelBtn.onClick.RemoveListener(this.OnClickCancelBtn);
            this._tenthBtn.onClick.RemoveListener(this.OnClickTenthBtn);
            this._onceBtn.onClick.RemoveListener(this.OnClickOnceBtn);
            this._addItemBtn.onClick.RemoveListener(this.OnClickAddItemBtn);
        }

		/// <summary>
		/// Must run before any button handler, because the handlers use _artifactModel and
		/// _curArtifactData. The first artifact is selected by default, so the model must hold at
		/// least one artifact.
		/// </summary>
		void Init()
		{
			_artifactModel = SingletonBase<ArtifactModel>.Instance;
			InitArtifactItems ();
			InitArtifactChangeItem ();
			// OnClick clears the selection frames, marks this entry and calls OnClickArtifactItem,
			// which sets _curArtifactData and draws the right panel.
			_artifactSelfItemList [0].GetComponent<ArtifactSelfItem> ().OnClick ();
		}

		/// <summary>
		/// With 5 artifacts and 5 existing entries, each entry is only re-initialised with the
		/// artifact at the same index. With 5 artifacts and 4 entries, all 4 are destroyed and 5
		/// new ones are created under _leftArtifactSelfContent.
		/// </summary>
		void InitArtifactItems()
		{
			if (_artifactSelfItemList.Count != _artifactModel.Artifacts.Count) {
				foreach (var artifactSelfItem in _artifactSelfItemList) {
					GameObject.Destroy (artifactSelfItem.gameObject);
				}
				_artifactSelfItemList.Clear ();
				foreach (var artifactItem in _artifactModel.Artifacts) {
					GameObject go = GameObject.Instantiate (_oriArtifactSelfItemGo);
					go.transform.SetParent (_leftArtifactSelfContent, false);
					go.GetComponent<ArtifactSelfItem> ().Init (artifactItem, this);
					_artifactSelfItemList.Add (go.GetComponent<ArtifactSelfItem> ());
				}
			} else {
				for (int i = 0; i < _artifactSelfItemList.Count; i++) {
					_artifactSelfItemList [i].Init (_artifactModel.Artifacts [i], this);
				}
			}
		}

		void InitArtifactChangeItem()
		{
			_itemNumText.text = _artifactModel.OwnStrengthenItemNums + string.Empty;
		}

		/// <summary>
		/// Shows the attribute node for an unlocked artifact and the unlock node otherwise.
		/// isShowFx is passed on to each attribute entry. Strengthen results use the default true;
		/// selection, unlock, save and cancel pass false.
		/// </summary>
		void InitArtifactPanel(ArtifactData artifactData, bool isShowFx = true)
		{
			_attributeNode.SetActive(artifactData.IsUnlock);
			_unlockNode.SetActive(!artifactData.IsUnlock);
			if (artifactData.IsUnlock) {
				_infoText.text = string.Format (TxtConst.Instance.ArtifactConsumeItemInfo, artifactData.SingleStrengthenItemCostNums);
				// While a strengthen result is waiting (HasWaitValue), save and cancel replace the
				// strengthen buttons, so a new roll cannot start until the pending one is kept or
				// dropped.
				_saveCancelBtns.SetActive (artifactData.HasWaitValue);
				_strengthenBtns.SetActive (!artifactData.HasWaitValue);

				// The button labels are the first child's Text: the multi button shows
				// MultiStrengthenTimes and the single button shows 1, both through the same format
				// string.
				_tenthBtn.transform.GetChild (0).GetComponent<Text> ().text = string.Format (TxtConst.Instance.ArtifactStrengthenMulti, artifactData.MultiStrengthenTimes);
				_onceBtn.transform.GetChild (0).GetComponent<Text> ().text = string.Format (TxtConst.Instance.ArtifactStrengthenMulti, 1);
				if (_artifactAttributeItemList.Count != artifactData.Attributes.Count) {
					foreach (var artifactAttirubeItem in _artifactAttributeItemList) {
						GameObject.Destroy (artifactAttirubeItem.gameObject);
					}
					_artifactAttributeItemList.Clear ();
					foreach (var artifactAttrubuteData in artifactData.Attributes) {
						GameObject go = GameObject.Instantiate (_oriArtifactAttributeItemGo);
						go.transform.SetParent (_rightNodeAttributeContent, false);
						go.GetComponent<ArtifactAttributeItem> ().Init (artifactAttrubuteData, isShowFx);
						_artifactAttributeItemList.Add (go.GetComponent<ArtifactAttributeItem> ());
					}
				} else {
					for (int i = 0; i < _artifactAttributeItemList.Count; i++) {
						_artifactAttributeItemList [i].Init (artifactData.Attributes [i], isShowFx);
					}
				}
			} else {
				if (_artifactUnockItemList.Count != artifactData.UnlockDatas.Count) {
					foreach (var artifactUnlockItem in _artifactUnockItemList) {
						GameObject.Destroy (artifactUnlockItem.gameObject);
					}
					_artifactUnockItemList.Clear ();
					foreach (var unlockData in artifactData.UnlockDatas) {
						GameObject go = GameObject.Instantiate (_oriArtifactUnlockItemGo);
						go.transform.SetParent (_rightNodeUnlockContent, false);
						go.GetComponent<ArtifactUnlockItem> ().Init (unlockData);
						_artifactUnockItemList.Add (go.GetComponent<ArtifactUnlockItem> ());
					}
				} else {
					for (int i = 0; i < _artifactUnockItemList.Count; i++) {
						_artifactUnockItemList [i].Init (artifactData.UnlockDatas [i]);
					}
				}

				// Logical AND over all conditions. For example, IsReach values true, false, true
				// give false, and the disabled sprite is shown.
				_isUnlockBtnGreen = true;
				foreach (var unlockData in artifactData.UnlockDatas) {
					_isUnlockBtnGreen = _isUnlockBtnGreen && unlockData.IsReach;
				}
				_unlockBtn.image.sprite = (!_isUnlockBtnGreen) ? UnlockBtnSpriteGroup.DisabledSprite : UnlockBtnSpriteGroup.EnabledSprite;
			}
		}

		/// <summary>
		/// The close button is re-enabled only when the opening animation finishes, and before that
		/// the caller's callback is invoked.
		/// </summary>
		public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
		{
			Init();
			AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, delegate
			{
				callback.Invoke();
				_closeBtn.interactable = true;
			});
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
		}

		/// <summary>
		/// The close button is disabled once the closing animation finishes, and then the caller's
		/// callback runs.
		/// </summary>
		public override void OnClose (UnityEngine.Events.UnityAction callback)
		{
			AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, delegate
			{
				_closeBtn.interactable = false;
				callback.Invoke();
			});
		}

		/// <summary>
		/// Called by ArtifactSelfItem.OnClick. Every later request acts on the artifact recorded
		/// here.
		/// </summary>
		public void OnClickArtifactItem(ArtifactData artifactData)
		{
			_curArtifactData = artifactData;
			_artifactImage.Init (artifactData.Id);
			_artifactNameText.text = artifactData.Name;
			InitArtifactPanel (artifactData, false);
		}

		public void OnClickCloseBtn()
		{
			// The button stays disabled until the next OnOpen animation completes, so repeated
			// clicks during closing do nothing.
			_closeBtn.interactable = false;
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
			Singleton<GeneralView>.Instance.CloseCurrentNodeView();
		}

		public void OnClickUnlockBtn()
		{
			// Matches the sprite state: when any condition is unmet, no request is sent.
			if (!_isUnlockBtnGreen) {
				return;
			}
			_artifactModel.UnlockArtifact (_curArtifactData, (ResponseInfo resInfo) => {
				if (resInfo.IsSuccess) {
					ArtifactData artifactData = _artifactModel.Artifacts.Find (x => x.Id == _curArtifactData.Id);
					InitArtifactPanel (artifactData, false);
					// The left list is refreshed as well, so the entry's lock icon and red dot
					// follow the new unlock state.
					InitArtifactItems();
				} else {
					TipsUtility.WarningTips (resInfo.Msg);
				}
			});
		}

		/// <summary>
		/// Multi-strengthen request. On success it refreshes the owned item count, plays the
		/// upgrade effect and redraws attributes with effects on.
		/// </summary>
		public void OnClickTenthBtn()
		{
			_artifactModel.MultiStrengthenArtifact (_curArtifactData, (ResponseInfo resInfo) => {
				if (resInfo.IsSuccess) {
					ArtifactData artifactData = _artifactModel.Artifacts.Find (x => x.Id == _curArtifactData.Id);
					InitArtifactChangeItem ();
					ShowUpFx ();
					InitArtifactPanel (artifactData);
				} else {
					TipsUtility.WarningTips (resInfo.Msg);
				}
			});
		}

		/// <summary>
		/// Same flow as OnClickTenthBtn, but for a single strengthen.
		/// </summary>
		public void OnClickOnceBtn()
		{
			_artifactModel.SingleStrengthenArtifact (_curArtifactData, (ResponseInfo resInfo) => {
				if (resInfo.IsSuccess) {
					ArtifactData artifactData = _artifactModel.Artifacts.Find (x => x.Id == _curArtifactData.Id);
					InitArtifactChangeItem ();
					ShowUpFx ();
					InitArtifactPanel (artifactData);
				} else {
					TipsUtility.WarningTips (resInfo.Msg);
				}
			});
		}

		/// <summary>
		/// Keeps the pending strengthen result. The redraw then hides save/cancel and shows the
		/// strengthen buttons again once HasWaitValue clears.
		/// </summary>
		public void OnClickSaveBtn()
		{
			_artifactModel.HoldStrengthenResult (_curArtifactData, (ResponseInfo resInfo) => {
				if (resInfo.IsSuccess) {
					ArtifactData artifactData = _artifactModel.Artifacts.Find (x => x.Id == _curArtifactData.Id);
					InitArtifactPanel (artifactData, false);
				} else {
					TipsUtility.WarningTips (resInfo.Msg);
				}
			});
		}

		/// <summary>
		/// Drops the pending strengthen result and redraws the panel without effects.
		/// </summary>
		public void OnClickCancelBtn()
		{
			_artifactModel.CancelStrengthenResult (_curArtifactData, (ResponseInfo resInfo) => {
				if (resInfo.IsSuccess) {
					ArtifactData artifactData = _artifactModel.Artifacts.Find (x => x.Id == _curArtifactData.Id);
					InitArtifactPanel (artifactData, false);
				} else {
					TipsUtility.WarningTips (resInfo.Msg);
				}
			});
		}

		public void OnClickAddItemBtn()
		{
			// Opens the material source panel for one unit of this item type, passing the single
			// strengthen cost of the selected artifact.
			DalneLio.Px.Item.ItemModel item = DalneLio.Px.Item.MiscModel.Create((com.garratia.trash.TOItems)31, 1);
			GettingMaterialResourceView.CreatePanel(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(0), item, transform, _curArtifactData.SingleStrengthenItemCostNums, true);
		}

		public void ShowUpFx()
		{
			GenerialFX (_artifactImage.transform, "Artifact_up", 0.8f);
		}

		/// <summary>
		/// Loads the prefab by name from Resources, places it under the target's parent at the
		/// target's local position, and destroys it after time seconds, which is 0.8 for ShowUpFx.
		/// </summary>
		private void GenerialFX(Transform position, string fxName, float time)
		{
			GameObject prefabFx = Resources.Load<GameObject> (fxName);
			GameObject fxInstance = GameObject.Instantiate (prefabFx) as GameObject;
			fxInstance.transform.SetParent (position.parent, false);
			fxInstance.transform.localPosition = position.localPosition;
			GameObject.Destroy (fxInstance, time);
		}
	}
}

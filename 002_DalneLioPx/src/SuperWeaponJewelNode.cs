/*
 * Drives the gem-socketing panel of a super weapon. Init stores the model, builds one icon per gem
 * slot with a stat summary, then selects slot 0. Selecting a slot loads its allowed jewel types,
 * lists matching bag gems and auto-selects the first, which fills the lower detail panel. The
 * filter dialog can narrow the types shown. Mount, demount and one-key mount go through the model
 * with callbacks; on success they rebuild the slot icons and bag list, and may show a
 * combat-rating popup, while failures show a warning tip.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using Random = UnityEngine.Random;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ SuperWeaponJewelNode ")]
	public class SuperWeaponJewelNode : SuperWeaponNode
	{
		[SerializeField] private Transform _leftSelectMark;
		[SerializeField] private Transform _rightSelectMark;
		[SerializeField] private Transform _jewelContent;
		[SerializeField] private Transform _jewelDataContent;
		[SerializeField] private Transform _downPanelContentNode;
		[SerializeField] private List<Transform> _slotTransforms;
		[SerializeField] public GameObject _oriJewelFiltGo;
		[SerializeField] public GameObject _oriTextItem;
		[SerializeField] private Text _upInfoText;
		[SerializeField] private Text _downInfoNameText;
		[SerializeField] private Text _downJewelInfoText;
		[SerializeField] private ItemIcon _selectedItemIcon;

		[SerializeField] private Button _demountBtn;
		
		/// <summary>
		/// Bag gem that is currently highlighted; it becomes null when the filtered list is empty,
		/// and OnClickMountBtn sends it as it stands.
		/// </summary>
		private GemItemModel _currentGemItemModel;
		/// <summary>
		/// Index shared by GemSlots, _slotTransforms and _itemIconList; the mount, demount and
		/// demount-button state all read it.
		/// </summary>
		private int _currentSlotIndex;

		public SuperWeaponModel SuperWeaponModel;

		/// <summary>
		/// The filter applied to the bag list; OnClickFiltSaveBtn can replace it with the dialog's
		/// list.
		/// </summary>
		private List<JewelType> _selectedTypes = new List<JewelType>();
		/// <summary>
		/// Every type the current slot allows; it is handed to the filter dialog and named in the
		/// upper info text.
		/// </summary>
		private List<JewelType> _selectableTypes = new List<JewelType>();
		private JewelFiltDialog _jewelFiltDialog;

		/// <summary>
		/// Slot icons, parallel by index to GemSlots.
		/// </summary>
		private List<ItemIcon> _itemIconList = new List<ItemIcon>();
		
		/// <summary>
		/// InitSlotJewel runs before OnClickSlot(0), so the demount button state it sets uses the
		/// previous _currentSlotIndex until OnClickSlot overwrites it.
		/// </summary>
		public override void Init(SuperWeaponModel superWeaponModel)
		{
			SuperWeaponModel = superWeaponModel;
			InitSlotJewel();
			OnClickSlot(0);
		}

		void Awake()
		{
			// Positions for the base class slide animations; OutPos sits 1000 units below InPos.
			InPos = new Vector3(331.6f, -31.16f, 0f);
			OutPos = new Vector3(331.6f, -31.16f, 0f) + new Vector3(0, -1000f, 0);
		}

		void OnDestroy()
		{
		}

		/// <summary>
		/// 初始化生成插槽宝石
		/// </summary>
		private void InitSlotJewel()
		{
			// If the cached first icon compares equal to null, as a destroyed Unity object does,
			// the list is discarded so the icons get rebuilt.
			if(_itemIconList.Count>0&& _itemIconList[0]==null)
			{
				_itemIconList = new List<ItemIcon>();
			}
			if (_itemIconList.Count==0)
			{
				// Requires _slotTransforms to have at least GemSlots.Count entries.
				for (int i = 0; i < SuperWeaponModel.GemSlots.Count; i++)
				{
					var itemIcon = ItemIcon.CreateIcon(new GemItemModel(1, 1), _slotTransforms[i]);
					
					_itemIconList.Add(itemIcon);
					// LongPress is removed and raycasts are disabled so these icons cannot take
					// clicks aimed at the slot underneath.
					UnityEngine.Object.Destroy(itemIcon.GetComponent<LongPress>());
					var images = itemIcon.GetComponentsInChildren<Image>();
					
					_itemIconList[i].transform.localPosition = new Vector3(0,0,0);
					foreach (var image in images)
					{
						image.raycastTarget = false;
					}
				}
			}
			// Runs on every call, showing a slot's icon only when that slot holds a gem.
			for (int i = 0; i < SuperWeaponModel.GemSlots.Count; i++)
			{
				var gemSlotData = SuperWeaponModel.GemSlots[i];
				if (gemSlotData.Gem != null)
				{
					_itemIconList[i].Init(SuperWeaponModel.GemSlots[i].Gem);
					_itemIconList[i].gameObject.SetActive(true);
				}
				else
				{
					_itemIconList[i].gameObject.SetActive(false);
				}
			}

			RefreshJewelData();
			_demountBtn.interactable = SuperWeaponModel.GemSlots[_currentSlotIndex].Gem != null;
            _redDot.SetActive(SuperWeaponModel.CanSetGem);
		}

		/// <summary>
		/// Sums AddtionalVale per PropertyTypeForJewel across socketed gems and adds one text line
		/// per property. For example, two gems of 0.05 on a percent type give "Name:10.00%", while
		/// a flat total of 120.7 prints 120 because the cast truncates.
		/// </summary>
		private void RefreshJewelData()
		{
			_jewelDataContent.RemoveAllChild();
			var currentJewels = new List<GemItemModel>();
			var currentType = new List<PropertyType>();
			var dic = new Dictionary<PropertyType, double>();

			foreach (var gemSlotData in SuperWeaponModel.GemSlots)
			{
				if (gemSlotData.Gem != null)
				{
					currentJewels.Add(gemSlotData.Gem);
					if (!currentType.Contains(gemSlotData.Gem.PropertyTypeForJewel))
					{
						currentType.Add(gemSlotData.Gem.PropertyTypeForJewel);
					}
				}
			}

			foreach (var gemItemModel in currentJewels)
			{
				if (dic.ContainsKey(gemItemModel.PropertyTypeForJewel))
				{
					dic[gemItemModel.PropertyTypeForJewel] += gemItemModel.AddtionalVale;
				}
				else
				{
					dic.Add(gemItemModel.PropertyTypeForJewel, gemItemModel.AddtionalVale);
				}
			}

			foreach (var propertyType in dic.Keys )
			{
				// The template list is indexed by the enum's integer value.
				var hatt = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int) propertyType];
				var go = Instantiate(_oriTextItem);
				if (EnumConverter.IsPercentWithPropertyType(propertyType))
					go.GetComponent<Text>().text = hatt.Name +":"+string.Format("{0:F2}%",dic[propertyType]*100);
				else
					go.GetComponent<Text>().text = hatt.Name + ":" + (int)dic[propertyType];
				go.transform.SetParent(_jewelDataContent, false);
				go.SetActive(true);
			}
		}
		
		public void RefreshBagJewels()
		{
			// The mark may be parented under an old jewel icon by OnClickJewel, so it is moved
			// back under this node before the content is cleared.
			_rightSelectMark.SetParent(transform);
			_jewelContent.RemoveAllChild();
			var bagJewels = SingletonBase<GemManagerModel>.Instance.GetGemsByGemType(_selectedTypes);
			// With no matching gems, the selection is cleared and the detail panel hidden.
			if (bagJewels.Count <= 0)
			{
				_rightSelectMark.gameObject.SetActive(false);
				_currentGemItemModel = null;
				RefreshDownPanel();
			}
			else
			{
				_rightSelectMark.gameObject.SetActive(true);
				for (var i = 0; i < bagJewels.Count; i++)
				{
					var itemIcon = ItemIcon.CreateIcon(bagJewels[i], _jewelContent);
					itemIcon.GetComponent<LongPress>().onClick.RemoveAllListeners();
					itemIcon.GetComponent<LongPress>().onClick.AddListener(OnClickJewel);
					// The first icon is auto-selected, which moves the mark onto it and fills the
					// detail panel.
					if (i == 0)
					{
						OnClickJewel(itemIcon.gameObject);
					}
				}
			}
		}

		public void RefreshUpInfo()
		{
			// With fewer than two selectable types the text is left unchanged.
			if (_selectableTypes.Count >= 2)
			{
				_upInfoText.text = string.Format(TxtConst.Instance.SuperWeaponJewelUpInfo, EnumConverter.JewelType2Name(_selectableTypes[0]), EnumConverter.JewelType2Name(_selectableTypes[1]));
			}
		}
		public void RefreshDownPanel()
		{
			if (_currentGemItemModel != null)
			{
				_selectedItemIcon.Init(_currentGemItemModel, true);
				_downInfoNameText.text = _currentGemItemModel.Name;
				_downJewelInfoText.text = _currentGemItemModel.GemInfo;
				_downPanelContentNode.gameObject.SetActive(true);
			}
			else
			{
				_downPanelContentNode.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// Assumes index is valid for both _slotTransforms and GemSlots. Both type lists are reset
		/// to the slot's allowed types, discarding any earlier filter.
		/// </summary>
		public void OnClickSlot(int index)
		{
			_currentSlotIndex = index;
			_leftSelectMark.transform.localPosition = _slotTransforms[index].localPosition;
			//左侧红字内容
			_selectedTypes.Clear();
			_selectableTypes.Clear();
			foreach (var type in SuperWeaponModel.GemSlots[index].AllowGemTyps)
			{
				_selectedTypes.Add(type);
				_selectableTypes.Add(type);
			}
			_demountBtn.interactable = SuperWeaponModel.GemSlots[index].Gem != null;
			//右侧
			RefreshBagJewels();
			RefreshUpInfo();
		}

		public void OnClickJewel(GameObject jewelGo)
		{
			// Parenting with a zeroed local position makes the mark sit on, and follow, the
			// clicked icon.
			_rightSelectMark.SetParent(jewelGo.transform, false);
			_rightSelectMark.localPosition = Vector3.zero;
			_currentGemItemModel = jewelGo.GetComponent<ItemIcon>().GetItemModel() as GemItemModel;
			RefreshDownPanel();
		}

		public void OnClickFiltBtn()
		{
			// The dialog is created once beside this node and reused afterwards.
			if (_jewelFiltDialog == null)
			{
				var go = UnityEngine.Object.Instantiate(_oriJewelFiltGo);
				go.transform.SetParent(transform.parent, false);
				go.transform.localPosition = Vector3.zero;
				go.transform.localScale = Vector3.one;
				_jewelFiltDialog = go.GetComponent<JewelFiltDialog>();
			}
			_jewelFiltDialog.Init(_selectedTypes,_selectableTypes,OnClickFiltSaveBtn);
		}

		public void OnClickFiltSaveBtn(List<JewelType> selectTypes)
		{
			// The list reference is stored as given; _selectableTypes stays as the slot defined
			// it.
			_selectedTypes = selectTypes;
			RefreshBagJewels();
		}

		public void OnClickCompoundBtn()
		{
			Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.GemSynthesis, new GemsViewOpenParam(JewelFuntionType.FIX_GEM));
		}

		public void OnClickMountBtn()
		{
			// On success, InitSlotJewel runs before RefreshBagJewels so slot icons and totals
			// update first. The popup appears only when the rating changed and the weapon is
			// equipped.
			SuperWeaponModel.GemSetUp(_currentSlotIndex,_currentGemItemModel,(res,combatChanged) =>
			{
				if (res.IsSuccess)
				{
					InitSlotJewel();
					RefreshBagJewels();
					if (combatChanged != 0 && SuperWeaponModel.Equipment != null)
					{
						var combatView = PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>();
						var totalCombat = SuperWeaponModel.Equipment.HeroData.CombatRating;
						combatView.Init(totalCombat, combatChanged);
					}

				}
				else
				{
					GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
				}
			} );
		}

		public void OnClickDemountBtn()
		{
			// Same success and failure handling as mounting, for the gem in the current slot.
			SuperWeaponModel.GemGetDown(_currentSlotIndex, (res,combatChanged) =>
			{
				if (res.IsSuccess)
				{
					InitSlotJewel();
					RefreshBagJewels();
					if (combatChanged != 0 && SuperWeaponModel.Equipment != null)
					{
						var combatView = PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>();
						var totalCombat = SuperWeaponModel.Equipment.HeroData.CombatRating;
						combatView.Init(totalCombat, combatChanged);
					}
				}
				else
				{
					GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
				}
			});
		}

		public void OnClickOnekeyMountBtn()
		{
			// Same handling as single mounting; the slots to fill are chosen by the model.
			SuperWeaponModel.QuickGemSetUp( (res,combatChanged) =>
			{
				if (res.IsSuccess)
				{
					InitSlotJewel();
					RefreshBagJewels();
					if (combatChanged != 0 && SuperWeaponModel.Equipment != null)
					{
						var combatView = PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>();
						var totalCombat = SuperWeaponModel.Equipment.HeroData.CombatRating;
						combatView.Init(totalCombat, combatChanged);
					}

				}
				else
				{
					GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
				}
			} );
		}

		public override void ResetNode()
		{
			base.ResetNode();
		}
	}
}

/*
 * Drives the star-upgrade panel of a super weapon. Init stores the model and calls RefreshPanel,
 * which builds current and result attribute views once, sets the star rows and fills the
 * attributes. At max level the result column repeats the current stars and hides the conditions.
 * Otherwise it shows one extra star and evaluates the upgrade conditions, which enable the button.
 * A successful Upgrade call shows the result window and refreshes the panel.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using Random = UnityEngine.Random;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ SuperWeaponQualityNode ")]
	public class SuperWeaponQualityNode : SuperWeaponNode
	{
		[SerializeField] private Transform _leftStars;
		[SerializeField] private Transform _currentStars;
		[SerializeField] private Transform _resultStars;
		[SerializeField] private Transform _currentPanelContent;
		[SerializeField] private Transform _resultPanelContent;
		[SerializeField] private Transform _conditionNode;
		[SerializeField] private Transform _qualityupLimit;
		[SerializeField] private GameObject _oriAttributeItemGo;
		[SerializeField] private Text _attributeReachText;
		[SerializeField] private Text _shadName;
		[SerializeField] private Text _shadReachText;
		[SerializeField] private Text _goldNeedText;
		[SerializeField] private ItemIcon _shadItemIcon;
		[SerializeField] private Button QualityUpBtn;
		/// <summary>
		/// Shown with the updated attributes after a successful upgrade.
		/// </summary>
		public SuperWeaponQualityUpResultWindow ResultWindow;
		
		public SuperWeaponModel SuperWeaponModel;

		/// <summary>
		/// Filled once on the first refresh, one per attribute. Later refreshes index Attributes by
		/// these counts, so the model must keep at least that many.
		/// </summary>
		private List<GameObject> _currentPanelAttributeItems = new List<GameObject>();
		private List<GameObject> _resultPanelAttributeItems = new List<GameObject>();

		void Awake()
		{
			// Slide positions for the base class animations, with OutPos 1000 units below InPos.
			InPos = new Vector3(372f, 0f, 0f);
			OutPos = new Vector3(372f, 0f, 0f) + new Vector3(0, -1000f, 0);
		}
		
		public override void Init(SuperWeaponModel superWeaponModel)
		{
			SuperWeaponModel = superWeaponModel;
			RefreshPanel();
			base.Init(superWeaponModel);
		}

		private void RefreshPanel()
		{
			// 实例化node
			if (_currentPanelAttributeItems.Count == 0)
			{
				foreach (var saeta in SuperWeaponModel.Attributes)
				{
					var go = UnityEngine.Object.Instantiate(_oriAttributeItemGo);
					go.transform.SetParent(_currentPanelContent, false);
					go.GetComponent<AttributeItemView>().Type = AttributeItemView.AttributeItemType.QualityOriginal;
					_currentPanelAttributeItems.Add(go);
				}
			}
			if (_resultPanelAttributeItems.Count == 0)
			{
				foreach (var saeta in SuperWeaponModel.Attributes)
				{
					var go = UnityEngine.Object.Instantiate(_oriAttributeItemGo);
					go.transform.SetParent(_resultPanelContent, false);
					go.GetComponent<AttributeItemView>().Type = AttributeItemView.AttributeItemType.QualityResult;
					_resultPanelAttributeItems.Add(go);
				}
			}
			// 星级
			for (int i = 0; i < _leftStars.childCount; i++)
			{
				_leftStars.GetChild(i).gameObject.SetActive(i < SuperWeaponModel.Star);
			}
			for (int i = 0; i < _leftStars.childCount; i++)
			{
				_currentStars.GetChild(i).gameObject.SetActive(i < SuperWeaponModel.Star);
			}
			// 属性赋值
			for (int i = 0; i < _currentPanelAttributeItems.Count; i++)
			{
				_currentPanelAttributeItems[i].GetComponent<AttributeItemView>().Init(SuperWeaponModel.Attributes[i]);
			}
			// When not at max, the result row shows Star + 1, so Star 3 lights four stars.
			if (SuperWeaponModel.IsUpgradeMax)
			{
				for (int i = 0; i < _leftStars.childCount; i++)
				{
					_resultStars.GetChild(i).gameObject.SetActive(i < SuperWeaponModel.Star);
				}
				foreach (var go in _resultPanelAttributeItems)
				{
					// Type is set on every refresh because IsUpgradeMax can change between
					// refreshes.
					go.GetComponent<AttributeItemView>().Type = AttributeItemView.AttributeItemType.QualityOriginal;
				}
				_conditionNode.gameObject.SetActive(false);
				_qualityupLimit.gameObject.SetActive(true);
			}
			else
			{
				for (int i = 0; i < _leftStars.childCount; i++)
				{
					_resultStars.GetChild(i).gameObject.SetActive(i < SuperWeaponModel.Star + 1);
				}
				foreach (var go in _resultPanelAttributeItems)
				{
					go.GetComponent<AttributeItemView>().Type = AttributeItemView.AttributeItemType.QualityResult;
				}
				_conditionNode.gameObject.SetActive(true);
				_qualityupLimit.gameObject.SetActive(false);
				RefreshCondition();
			}
			for (int i = 0; i < _resultPanelAttributeItems.Count; i++)
			{
				_resultPanelAttributeItems[i].GetComponent<AttributeItemView>().Init(SuperWeaponModel.Attributes[i]);
			}

            // The red dot reflects CanUpgrade, set separately from the button's own condition
            // check.
            _redDot.SetActive(SuperWeaponModel.CanUpgrade);
		}


		/// <summary>
		/// Counts attributes with IsReachTarget. The button is enabled only when all of them are
		/// reached and ShardNum is at least UpgradeNeedShardNum; with 2 of 3 reached it stays
		/// disabled whatever the shards. The gold cost is only displayed here.
		/// </summary>
		private void RefreshCondition()
		{
			var reachNum = 0;
			foreach (var attribute in SuperWeaponModel.Attributes)
			{
				if (attribute.IsReachTarget)
				{
					reachNum++;
				}
			}
			_attributeReachText.text = TxtConst.Instance.SuperWeaponConditionReach + reachNum + "/" + SuperWeaponModel.Attributes.Count;
			_shadName.text = SuperWeaponModel.NeedShard.Name;
			_shadReachText.text = TxtConst.Instance.SuperWeaponConditionReach + SuperWeaponModel.ShardNum + "/" +
			                      SuperWeaponModel.UpgradeNeedShardNum;
			// Adding string.Empty turns the number into text.
			_goldNeedText.text = SuperWeaponModel.UpgradeGoldCost + string.Empty;
			_shadItemIcon.Init(SuperWeaponModel.NeedShard);
			if (reachNum == SuperWeaponModel.Attributes.Count && SuperWeaponModel.ShardNum >= SuperWeaponModel.UpgradeNeedShardNum)
			{
				QualityUpBtn.interactable = true;
			}
			else
			{
				QualityUpBtn.interactable = false;
			}
		}
		
		public void OnClickQualityBtn()
		{
			// On success the result window opens before RefreshPanel redraws the panel. The combat
			// popup appears only when the rating changed and the weapon is equipped.
			SuperWeaponModel.Upgrade((res,combatChanged) =>
			{
				if (res.IsSuccess)
				{
					ResultWindow.Show(SuperWeaponModel.Attributes);
					RefreshPanel();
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
	}
}

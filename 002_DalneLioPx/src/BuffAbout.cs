/*
 * Drives the status indicators attached to one combat unit. Awake hides every indicator object and
 * the HP slider, and it sizes a per-buff counter list to the number of Buffs enum names, so it
 * must run before AddBuff or RemoveBuff. AddBuff and RemoveBuff keep a stack count per buff type
 * and show the matching BuffObjects entry while that count is above zero; they ignore GAIN and
 * WEAK. PropertyChangeFx flashes an up or down arrow for one stat for two seconds, chosen by the
 * sign of the change.
 */
namespace DalneLio.Px {
	using com.zenvovex.px.protocol.protobuf;
	using System;
	using System.Collections.Generic;
	using DG.Tweening;
	using UnityEngine;
	using UnityEngine.UI;

	[AddComponentMenu ("DalneLio/Px/ BuffAbout ")]
	public class BuffAbout : MonoBehaviour {
		public GameObject _bloodNode;
		public Slider _HpSlider;
		/// <summary>
		/// AddBuff and RemoveBuff index this array by the int value of Buffs, so the elements must
		/// be assigned in the enum order listed in these headers.
		/// </summary>
		[Header (">燃烧/流血/中毒/眩晕/麻痹/沉默/增强/消弱/连累/护罩")]
		[Header (">BURN/BLEED/POISON/FAINT/NUMB/SILENT/GAIN/WEAK/DRAG/SHIELD")]
		[SerializeField]
		private GameObject[] BuffObjects;
		[SerializeField]
		private GameObject rageDown;
		[SerializeField]
		private GameObject rageUp;
		[SerializeField]
		private GameObject defUp;
		[SerializeField]
		private GameObject defDown;
		[SerializeField]
		private GameObject atkDown;
		[SerializeField]
		private GameObject atkUp;
		[SerializeField]
		private GameObject cri_rateDown;
		[SerializeField]
		private GameObject cri_rateUp;
		[SerializeField]
		private GameObject cri_rate_reduceDown;
		[SerializeField]
		private GameObject cri_rate_reduceUp;
		[SerializeField]
		private GameObject hurt_addDown;
		[SerializeField]
		private GameObject hurt_addUp;
		[SerializeField]
		private GameObject hurt_reduceDown;
		[SerializeField]
		private GameObject hurt_reduceUp;
		[SerializeField]
		private GameObject cri_hurtDown;
		[SerializeField]
		private GameObject cri_hurtUp;
		/// <summary>
		/// Holds the stack count for each buff type and is indexed like BuffObjects. It stays empty
		/// until Awake fills it with one zero per Buffs name.
		/// </summary>
		List<int> nums =new List<int> { };
		public void Init(bool offensive) {
		}

		public  void Awake() {
			rageDown.SetActive(false);
			rageUp.SetActive(false);
			defUp.SetActive(false);
			defDown.SetActive(false);
			atkDown.SetActive(false);
			atkUp.SetActive(false);
			cri_rateDown.SetActive(false);
			cri_rateUp.SetActive(false);
			cri_rate_reduceDown.SetActive(false);
			cri_rate_reduceUp.SetActive(false);
			hurt_addDown.SetActive(false);
			hurt_addUp.SetActive(false);
			hurt_reduceDown.SetActive(false);
			hurt_reduceUp.SetActive(false);
			cri_hurtDown.SetActive(false);
			cri_hurtUp.SetActive(false);
			// The slider is placed at Const.CombatHpPositionY in its parent's space and starts
			// hidden.
			_HpSlider.transform.localPosition=new  Vector3(0,Const.CombatHpPositionY,0);
			_HpSlider.gameObject.SetActive(false);
			for (int i = 0; i < BuffObjects.Length; i++) {
				BuffObjects[i].SetActive(false);
			}
			nums.Clear();
			// The Buffs values are used directly as list indices, so sizing by the count of enum
			// names only works if those values run from 0 to count-1 with no gaps.
			int  buffCount =System.Enum.GetNames(typeof(Buffs)).Length;
			for (int i = 0; i < buffCount; i++) {
				nums.Add(0);
			}
		}

		public void AddBuff(Buffs debuffType) {
			int type =(int)debuffType;
			if (type ==(int)Buffs.GAIN || type == (int)Buffs.WEAK) {
				return;
			}
			// Deactivating before activating restarts an effect object that is already visible, so
			// a repeated buff replays its effect.
			BuffObjects[type].SetActive(false);
			BuffObjects[type].SetActive(true);
			nums[type]=nums[type]+1 ;
			Debug.Log ("添加了BUff"+debuffType+"剩余数量："+nums[type]);
		}

		public void RemoveBuff(Buffs debuffType) {
			int type =(int)debuffType;
			if (type ==(int)Buffs.GAIN || type == (int)Buffs.WEAK) {
				return;
			}
			// Counts are clamped at zero, and the object is hidden only when the last stack goes.
			// For example, two adds give 2; one remove leaves 1 and keeps the object shown; the
			// next remove gives 0 and hides it; an extra remove goes to -1 and is reset to 0.
			nums[type]=nums[type]-1 ;
			if (nums[type] <=0) {
				BuffObjects[type].SetActive(false);
				nums[type] = 0;
			}
			Debug.Log ("移除了BUff"+debuffType+"剩余数量："+nums[type]);
		}

		public void RemoveAllBuff() {
			// This only hides the objects and leaves nums unchanged, so a later AddBuff continues
			// from the previous count.
			for (int i = 0; i < BuffObjects.Length; i++) {
				BuffObjects[i].SetActive(false);
			}
		}

		
		//属性改变
		public void PropertyChangeFx(double value, PropertyChanges  propertyType) {
			// Every case follows the same steps. Both arrows are turned off first so that a repeat
			// call restarts them. Then a positive value shows Up, a negative value shows Down and
			// zero shows neither. The delayed call runs on unscaled time, so the arrows hide after
			// two real seconds even if the game is slowed. A timer from an earlier call can also
			// hide arrows that a later call set for the same stat.
			switch (propertyType) {
			case PropertyChanges.RAGE_CHANGED:
				rageUp.SetActive(false);
				rageDown.SetActive(false);
				rageUp.SetActive(value > 0);
				rageDown.SetActive(value < 0);
				DOVirtual.DelayedCall(2, () => {
					rageUp.SetActive(false);
					rageDown.SetActive(false);
				}, true);
				break;
			case PropertyChanges.ATK_CHANGED:
				atkUp.SetActive(false);
				atkDown.SetActive(false);
				atkUp.SetActive(value > 0);
				atkDown.SetActive(value < 0);
				DOVirtual.DelayedCall(2, () => {
					atkUp.SetActive(false);
					atkDown.SetActive(false);
				}, true);
				break;
			case PropertyChanges.DEF_CHANGED:
				defUp.SetActive(false);
				defDown.SetActive(false);
				defUp.SetActive(value > 0);
				defDown.SetActive(value < 0);
				DOVirtual.DelayedCall(2, () => {
					defUp.SetActive(false);
					defDown.SetActive(false);
				}, true);
				break;
			case PropertyChanges.CRI_RATE_CHANGED:
				cri_rateUp.SetActive(false);
				cri_rateDown.SetActive(false);
				cri_rateUp.SetActive(value > 0);
				cri_rateDown.SetActive(value < 0);
				DOVirtual.DelayedCall(2, () => {
					cri_rateUp.SetActive(false);
					cri_rateDown.SetActive(false);
				}, true);
				break;
			case PropertyChanges.CRI_RATE_REDUCE_CHANGED:
				cri_rate_reduceUp.SetActive(false);
				cri_rate_reduceDown.SetActive(false);
				cri_rate_reduceUp.SetActive(value > 0);
				cri_rate_reduceDown.SetActive(value < 0);
				DOVirtual.DelayedCall(2, () => {
					cri_rate_reduceUp.SetActive(false);
					cri_rate_reduceDown.SetActive(false);
				}, true);
				break;
			case PropertyChanges.HURT_ADD_CHANGED:
				hurt_addUp.SetActive(false);
				hurt_addDown.SetActive(false);
				hurt_addUp.SetActive(value > 0);
				hurt_addDown.SetActive(value < 0);
				DOVirtual.DelayedCall(2, () => {
					hurt_addUp.SetActive(false);
					hurt_addDown.SetActive(false);
				}, true);
				break;
			case PropertyChanges.HURT_REDUCE_CHANGED:
				hurt_reduceUp.SetActive(false);
				hurt_reduceDown.SetActive(false);
				hurt_reduceUp.SetActive(value > 0);
				hurt_reduceDown.SetActive(value < 0);
				DOVirtual.DelayedCall(2, () => {
					hurt_reduceUp.SetActive(false);
					hurt_reduceDown.SetActive(false);
				}, true);
				break;
			case PropertyChanges.CRI_HURT_CHANGED:
				cri_hurtUp.SetActive(false);
				cri_hurtDown.SetActive(false);
				cri_hurtUp.SetActive(value > 0);
				cri_hurtDown.SetActive(value < 0);
				DOVirtual.DelayedCall(2, () => {
					cri_hurtUp.SetActive(false);
					cri_hurtDown.SetActive(false);
				}, true);
				break;
			default:
				Debug.LogError("未处理的类型");
				break;
			}
		}

	}
}

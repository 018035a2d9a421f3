/*
 * Runs the dialog for opening chests from the bag. Craete instantiates the prefab under a parent
 * and calls InitView, which decides whether the chest needs keys and sets the slider range and
 * labels. Moving the slider updates the count text, and in key mode the key-cost text too. The use
 * button sends the open request through the chest model with the slider count; on success a reward
 * window appears, and closing it runs the cancel path, which invokes the close action and destroys
 * the dialog.
 */
using UnityEngine.UI;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
	public class BagRandomChessItemUseDialogView : MonoBehaviour {

		[SerializeField]
		private Text _useNumText;
		[SerializeField]
		private Text _numMaxText;
		[SerializeField]
		private Text _needKeyCostNumText;
		[SerializeField]
		private Slider _useNumSlider;
		[SerializeField]
		private Button _useBtn;
		[SerializeField]
		private Button _cancelBtn;
	    [SerializeField] private GameObject _keyNodeObj;
        [SerializeField]
		private ItemIcon _needKsyItemIcon;

		/// <summary>
		/// These fields are set by InitView. _needKeyItemModel stays null unless key mode is on,
		/// and its Amount is the number of keys each open costs.
		/// </summary>
		private ItemModel _itemModelData;
		private bool _isNeedKey;
		private ItemModel _needKeyItemModel;
		private UnityAction _closeAction;

		public Image _foreBg;

		private void Awake ()
		{
			// Loads the background sprite from Resources by name on every Awake, replacing
			// whatever sprite the prefab assigned.
			_foreBg.sprite = (Sprite)Resources.Load ("characer_bommon", typeof(Sprite));

			_useBtn.onClick.AddListener (UseButton_Click);
			_cancelBtn.onClick.AddListener (CancelButton_Click);
			_useNumSlider.onValueChanged.AddListener (UseNumSlider_OnValueChanged);
		}

		/// <summary>
		/// The float is truncated, so 2.7 shows as 2. The key text is refreshed only in key mode,
		/// because _needKeyItemModel is null otherwise.
		/// </summary>
		private void UseNumSlider_OnValueChanged (float newValue)
		{
			_useNumText.text = string.Concat(string.Empty, (int) newValue);
			if (_isNeedKey)
			{
				UpdateNeedKeyCostNumText ();
			}
		}

		private void UpdateNeedKeyCostNumText ()
		{
			// Fills the template with the count to open, the keys now held and the key's name.
			_needKeyCostNumText.text = string.Format (TxtConst.Instance.NeedUseKeyLimitNumLabel, (int)_useNumSlider.value, GetKeyItemModelInBagNum(), _needKeyItemModel.Name);
		}

		private void UseButton_Click ()
		{
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // Random chests open without any key check. Every other item is checked for keys first
            // and then opened as a skill-equip chest.
            if (_itemModelData is RandomChestModel)
			{
				(_itemModelData as RandomChestModel).OpenRandomChest ((int)_useNumSlider.value, NetCompleteHandle);
			}
			else 
			{
				if (IsDisableUseButton ())
				{
					TipsUtility.WarningTips (string.Format (TxtConst.Instance.NeedUseKeyTipLabel, _needKeyItemModel.Name, _needKeyItemModel.Name));
					return;
				}
				(_itemModelData as SkillEquipChestModel).OpenTechEquipChest ((int)_useNumSlider.value, NetCompleteHandle);
			}
		}

		private void NetCompleteHandle (ResponseInfo respons, List<ItemModel> rewards)
		{
			// On success, the reward window's close callback reuses CancelButton_Click, so the
			// dialog closes only after the rewards are dismissed.
			if (respons.Status == RequestStatus.SUCCESS)
			{
				GeneralView.OpenRewardWindow
					(TxtConst.Instance.PVPGetAwardWindowTitle,
						rewards.ToArray(),
						() => {
							CancelButton_Click ();
						});
			}
			else
			{
				TipsUtility.WarningTips (respons.Msg);
			}
		}

		/// <summary>
		/// Awake runs during Instantiate and wires the listeners. InitView must follow, because the
		/// fields it sets are read by every handler.
		/// </summary>
		public static void Craete (Transform parent, ItemModel itemModelData, UnityAction closeAction)
		{
			GameObject perfabFile = (GameObject)Resources.Load ("Bag/BagRandomChessItemUseDialog");
			GameObject gameObjectFile = GameObject.Instantiate (perfabFile);
			gameObjectFile.transform.SetParent (parent, false);
			gameObjectFile.GetComponent<BagRandomChessItemUseDialogView> ().InitView (itemModelData, closeAction);
		}

		private int GetKeyItemModelInBagNum ()
		{
			// Reads the key count from the bag by id and type on each call, so the labels follow
			// the current bag contents.
			return BagModel.Instance.GetItem(_needKeyItemModel.Id, _needKeyItemModel.Type).Amount;
		}

		/// <summary>
		/// Number of opens the keys allow: with 7 keys, 5 chests and 2 keys per open, 7 / 2 = 3
		/// and min(3, 5) = 3. Returns 0 when no key is set or fewer than one open's worth is held.
		/// </summary>
		private int GetCanUseShowLimit()
		{
			if (_needKeyItemModel == null)
			{
				return 0;
			}

    	    var realCanUseNum = GetKeyItemModelInBagNum();
            if (realCanUseNum < _needKeyItemModel.Amount)
            {
                return 0;
            }
            return Mathf.Min(realCanUseNum / _needKeyItemModel.Amount, _itemModelData.Amount);
        }

		public void InitView (ItemModel itemModelData, UnityAction closeAction)
		{
			_itemModelData = itemModelData;
			_closeAction = closeAction;
			_useNumText.text = 1.ToString();
			// Key mode applies only to skill-equip chests whose Key is non-null.
			_isNeedKey = _itemModelData is SkillEquipChestModel && (_itemModelData as SkillEquipChestModel).Key != null;
		    int canUseShowLimit = 0;
            if (_isNeedKey)
			{
				_needKeyItemModel = (_itemModelData as SkillEquipChestModel).Key;
                // Runs after _needKeyItemModel is assigned, because GetCanUseShowLimit returns 0
                // while it is null.
                canUseShowLimit = GetCanUseShowLimit();
                UpdateNeedKeyCostNumText ();
                _needKsyItemIcon.Init(_needKeyItemModel);
				_keyNodeObj.SetActive(true);
				_numMaxText.text = string.Format (TxtConst.Instance.CanUseShowLimitNumLabel, canUseShowLimit, _itemModelData.Amount);
			}
			else
			{
				_keyNodeObj.SetActive(false);
				_numMaxText.text = string.Format ("/{0}", _itemModelData.Amount);
			}

            // Too few keys gives a limit of 0, so the slider max and value are both 0 and the
            // button is grayed.
            if (IsDisableUseButton())
            {
                _useNumSlider.wholeNumbers = true;
                _useNumSlider.maxValue = canUseShowLimit;
                _useNumSlider.value = canUseShowLimit;
            }
            else if (_isNeedKey)
            {
                // With exactly one open allowed, the slider sits at 1.1; the (int) casts read that
                // as 1, so one chest is opened.
                if (canUseShowLimit == 1)
                {
                    _useNumSlider.wholeNumbers = false;
                    _useNumSlider.maxValue = 1.1f;
                    _useNumSlider.value = 1.1f;
                }
                else
                {
                    _useNumSlider.wholeNumbers = true;
                    _useNumSlider.maxValue = canUseShowLimit;
                    _useNumSlider.value = canUseShowLimit;
                }
            }
            else if (_itemModelData.Amount == 1)
            {
                _useNumSlider.wholeNumbers = false;
                _useNumSlider.maxValue = 1.1f;
                _useNumSlider.value = 1.1f;
            }
            else
            {
                // Without keys the slider starts at the full amount, e.g. 4 chests gives max 4 and
                // value 4.
                _useNumSlider.wholeNumbers = true;
                _useNumSlider.maxValue = _itemModelData.Amount;
                _useNumSlider.value = _itemModelData.Amount;
            }
			// Graying is only visual. UseButton_Click repeats the check and shows a warning
			// instead of sending a request.
			if (IsDisableUseButton ())
			{
			    _useBtn.gameObject.SetChildUIToGrayColor();
            }
            else
            {
                _useBtn.gameObject.SetChildUIToNormalColor();
            }
        }

		private bool IsDisableUseButton ()
		{
			// Always false outside key mode, so keyless chests are never blocked here.
			return _isNeedKey && GetCanUseShowLimit () <= 0;
		}

		private void CancelButton_Click ()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            // The close action runs before the dialog object is destroyed.
            _closeAction.SafeInvoke ();
			Destroy (gameObject);
		}
	}
}

/*
 * A dialog for opening chests. It shows how many chests to use and up to _rewards.Length reward
 * choices. Craete loads the prefab, parents it, and calls InitView, which reads the chest's amount
 * and reward list. Reward slots report clicks to ChangeRewardSelect, which stores the chosen
 * index. The use button sends that index and the slider count to OpenChest. The cancel path, also
 * run after the reward window closes on success, calls the close action and destroys the dialog.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine.UI;
using UnityEngine;

namespace DalneLio.Px
{
    public class BagChessItemUseDialogView : MonoBehaviour
    {
        [SerializeField]
        private Text _useNumText;

        [SerializeField]
        private Text _numMaxText;

        [SerializeField]
        private Slider _useNumSlider;

        [SerializeField]
        private Button _useBtn;

        [SerializeField]
        private Button _cancelBtn;

        [SerializeField]
        private BagChessItemUseDialogRewardItemView[] _rewards;

        private ChestModel _itemModelData;
        private UnityEngine.Events.UnityAction _closeAction;
        public UnityEngine.UI.Image _foreBg;

        private ItemModel _selectReward;
        private int _selectIndex;

        #region Unity Meg
        void Awake()
        {
            _foreBg.sprite=UnityEngine.Resources.Load<Sprite>("characer_bommon");
            this._useBtn.onClick.AddListener(this.UseButton_Click);
            this._cancelBtn.onClick.AddListener(this.CancelButton_Click);
            this._useNumSlider.onValueChanged.AddListener(this.UseNumSlider_OnValueChanged);
        }
        #endregion

        #region UI Event Handler
        /// <summary>
        /// The slider's float is truncated for display, so 3.0 shows as 3.
        /// </summary>
        private void UseNumSlider_OnValueChanged(float newValue)
        {
            this._useNumText.text = string.Empty + (int)newValue;
        }

        private void UseButton_Click()
        {
            // The slider value is truncated to an int count, so the 1.1 set for a single chest is
            // sent as 1.
            _itemModelData.OpenChest(_selectIndex,(int)_useNumSlider.value,(ResponseInfo respons, ItemModel rewards) =>
            {
                if(respons.Status == RequestStatus.SUCCESS)
                {
                    // The dialog is closed only after the reward window is dismissed. On failure
                    // the warning is shown and the dialog stays open.
                    GeneralView.OpenRewardWindow(TxtConst.Instance.PVPGetAwardWindowTitle,new ItemModel[]{rewards},delegate()
                    {
                        this.CancelButton_Click();
                    });
                }
                else
                {
                    TipsUtility.WarningTips(respons.Msg);
                }
            });
        }
        #endregion

        public static void Craete(Transform parent, ItemModel itemModelData, UnityEngine.Events.UnityAction closeAction)
        {
            GameObject res = Resources.Load<GameObject>("Bag/BagChessItemUseDialog");
            GameObject go = Instantiate<GameObject>(res);
            go.transform.SetParent(parent, false);
            go.GetComponent<BagChessItemUseDialogView>().InitView(itemModelData, closeAction);
        }

        /// <summary>
        /// The item must be a ChestModel: the as-cast gives null for other types, and the next
        /// lines read from it.
        /// </summary>
        public void InitView(ItemModel itemModelData, UnityEngine.Events.UnityAction closeAction)
        {
            _itemModelData = itemModelData as ChestModel;
            _closeAction = closeAction;
            _useNumText.text = 1.ToString();
            _numMaxText.text = string.Format("/{0}", _itemModelData.Amount);
            // With exactly one chest the slider is set to non-whole values with a maximum of 1.1.
            // With more, it uses whole numbers and starts at the full amount, so for 7 chests the
            // slider starts at 7.
            if (_itemModelData.Amount == 1)
            {
                _useNumSlider.wholeNumbers = false;
                _useNumSlider.maxValue = 1.1f;
                _useNumSlider.value = 1.1f;
            }
            else
            {
                _useNumSlider.wholeNumbers = true;
                _useNumSlider.maxValue = _itemModelData.Amount;
                _useNumSlider.value = _itemModelData.Amount;
            }

			List<ItemModel> rewardItems = _itemModelData.RewardItems;
            // The first reward is chosen by default, so RewardItems needs at least one entry.
            // Slots beyond the reward count are hidden.
            _selectIndex = 0;
            _selectReward = rewardItems[0];
            for (int i = 0; i < _rewards.Length; i++)
            {
                if (i < rewardItems.Count)
                {
                    _rewards[i].gameObject.SetActive(true);
                    _rewards[i].InitView(i, rewardItems[i], ChangeRewardSelect);
                    _rewards[i].ChangeSelect(_selectReward);
                }
                else
                {
                    _rewards[i].gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Callback from the reward slots. It stores the choice for UseButton_Click and moves the
        /// highlight to the matching slot.
        /// </summary>
        private void ChangeRewardSelect(int index, ItemModel select)
        {
			List<ItemModel> rewardItems = _itemModelData.RewardItems;
            _selectIndex = index;
            _selectReward = select;
            for (int i = 0; i < _rewards.Length; i++) 
            {
                if (i < rewardItems.Count)
                {
                    _rewards[i].gameObject.SetActive(true);
                    _rewards[i].ChangeSelect(_selectReward);
                }
                else
                {
                    _rewards[i].gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// The close action runs before the dialog destroys itself.
        /// </summary>
        private void CancelButton_Click()
        {
            _closeAction.SafeInvoke();
            GameObject.Destroy(this.gameObject);
        }
    }
}

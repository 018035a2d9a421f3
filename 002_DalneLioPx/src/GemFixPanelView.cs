/*
 * Drives a gem fusion panel that shows the selected gem, the gem it fuses into, and the gold cost
 * of one fusion and of fusing all. InitView stores the selected model and its FuseResult.
 * UpdateView first resets every widget to the empty state, then fills them only when a gem is
 * selected. Both buttons check that a gem is selected and that at least fixHaveNum are owned, then
 * call GemFuse with a one-or-all flag. FixCallBack reports the gain and refreshes the top bar, the
 * root view and this panel. While the panel is enabled, player gold changes recolour the cost
 * texts.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class GemFixPanelView : MonoBehaviour
    {

        [SerializeField]
        [Header("拥有的宝石相关")]
        private Text _haveGemName;
        [Header("拥有的宝石相关")]
        [SerializeField]
        private Text _haveGemInfo;
        [SerializeField]
        [Header("拥有的宝石相关")]
        private Text _haveGemNum;
        [SerializeField]
        private GameObject _haveGemIcon;
        [SerializeField]
        private GameObject _haveBackIcon;
        [Header("要合成的宝石相关")]
        [SerializeField]
        private Text _toGemName;
        [SerializeField]
        [Header("要合成的宝石相关")]
        private Text _toGemInfo;
        [SerializeField]
        [Header("要合成的宝石相关")]
        private Text _toGemNum;
        [SerializeField]
        private GameObject _toGemIcon;
        [SerializeField]
        private GameObject _toBackIcon;
        [SerializeField]
        [Header("花费相关")]
        private Text _costInfoText;
        [SerializeField]
        [Header("花费相关")]
        private Text _costAllInfoText;
        [SerializeField]
        private Button _fixBtn;
        [SerializeField]
        private Button _fixAllBtn;

        private GameObject equipStoreObj;
        private GemItemModel _haveitemModel;
        private GemItemModel _toitemModel;
        private GemManagerModel _gemModel;
        /// <summary>
        /// Count shown in the success tip: 1 for a single fusion, Amount / 3 for fuse-all. It is
        /// cleared to 0 after a successful response.
        /// </summary>
        private int getItemNum;

        private List<ItemIcon> rewardItemIcons = new List<ItemIcon>();

        /// <summary>
        /// Gems consumed per fusion, used in validation and in the owned-count display.
        /// FixAllBtnOnClick and UpdateConstGoldText divide Amount by a literal 3 instead of reading
        /// this field.
        /// </summary>
        private int fixHaveNum = 3;

        /// <summary>
        /// Listeners and the gold event are added here and removed in OnDisable, so toggling the
        /// panel does not stack duplicate handlers.
        /// </summary>
        void OnEnable()
        {
            _fixAllBtn.onClick.AddListener(FixAllBtnOnClick);
            _fixBtn.onClick.AddListener(FixBtnOnClick);

            SingletonBase<PlayerModel>.Instance.GoldRefreshEvent += UpdateConstGoldText;
        }


        void OnDisable()
        {
            _fixAllBtn.onClick.RemoveListener(FixAllBtnOnClick);
            _fixBtn.onClick.RemoveListener(FixBtnOnClick);
            SingletonBase<PlayerModel>.Instance.GoldRefreshEvent -= UpdateConstGoldText;
        }

        void FixBtnOnClick()
        {

            bool IsVali = ValidateIfFix();
            if (IsVali)
            {
                getItemNum = 1;
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                // false asks the model for a single fusion of the selected gem.
                _gemModel.GemFuse(_haveitemModel,false, FixCallBack);
            }
        }

        void FixAllBtnOnClick()
        {
            bool IsVali = ValidateIfFix();
            if (IsVali)
            {
                // Checks the gold for every possible fusion before asking the model. Example:
                // Amount 10 and FuseCostGold 100 give 3 fusions costing 300; with 250 gold it
                // warns and sends no request.
                int getNum = _haveitemModel.Amount / 3;
                if ((getNum * _haveitemModel.FuseCostGold) > SingletonBase<PlayerModel>.Instance.GoldNum)
                {
                    TipsUtility.WarningTips(TxtConst.Instance.JewelFixNotGoldToAllText);
                    return;
                }
                getItemNum = getNum;
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                _gemModel.GemFuse(_haveitemModel,true, FixCallBack);
            }
        }

        /// <summary>
        /// Rejects when no gem is selected or fewer than fixHaveNum are owned, showing a specific
        /// warning for each case.
        /// </summary>
        bool ValidateIfFix()
        {
            if (_haveitemModel == null)
            {
                TipsUtility.WarningTips(TxtConst.Instance.JewelFixNotJewelText);
                return false;
            }
            if (_haveitemModel.Amount < fixHaveNum)
            {
                TipsUtility.WarningTips(TxtConst.Instance.JewelFixJewelNotEnoughText);
                return false;
            }
            return true;
        }

        private void FixCallBack(ResponseInfo rs, ItemModel itemModel)
        {
            if (rs.IsSuccess)
            {
                TipsUtility.WarningTips(TxtConst.Instance.getLable + " " + itemModel.Name + "x" + getItemNum);
                // Keeps this gem as the root view's current model only while some remain. Once the
                // gem is used up, the root selection is left as it was.
                if (_haveitemModel.Amount > 0)
                {
                    GemSynthesisRootView.Instance._currentModel = _haveitemModel;
                }

                Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold();
                GemSynthesisRootView.Instance.UpdateView();
                UpdateView();
                // Plays the upgrade effect on the target gem icon after the views have been
                // refreshed.
                GemSynthesisRootView.Instance.ShowUpFx(_toGemIcon);
                getItemNum = 0;
            }
            else
            {
                TipsUtility.WarningTips(rs.Msg);
            }
        }

        /// <summary>
        /// A null argument clears both models, so UpdateView shows the empty placeholders.
        /// </summary>
        public void InitView(GemItemModel gemItemModel)
        {
            _gemModel = SingletonBase<GemManagerModel>.Instance;
            if (gemItemModel != null)
            {
                _haveitemModel = gemItemModel;
                _toitemModel = gemItemModel.FuseResult;
            }
            else
            {
                _haveitemModel = null;
                _toitemModel = null;
            }
            UpdateView();
        }

        /// <summary>
        /// Resets the panel to the empty state: backgrounds are shown only when nothing is
        /// selected, costs read " 0" and both buttons are grayed. ShowItemModelInfo re-enables the
        /// buttons when a gem exists.
        /// </summary>
        void UpdateView()
        {
            _haveBackIcon.SetActive(_haveitemModel == null);
            _toBackIcon.SetActive(_haveitemModel == null);
            _haveGemIcon.SetActive(_haveitemModel == null ? false : true);
            _haveGemName.gameObject.SetActive(_haveitemModel == null ? false : true);
            _haveGemInfo.gameObject.SetActive(_haveitemModel == null ? false : true);
            _haveGemNum.gameObject.SetActive(_haveitemModel == null ? false : true);
            _toGemIcon.SetActive(_haveitemModel == null ? false : true);
            _toGemName.gameObject.SetActive(_haveitemModel == null ? false : true);
            _toGemInfo.gameObject.SetActive(_haveitemModel == null ? false : true);
            _toGemNum.gameObject.SetActive(_haveitemModel == null ? false : true);
            _costInfoText.text = " 0";
            _costAllInfoText.text = " 0";
            _fixBtn.gameObject.SetChildUIToGrayColor();
            _fixAllBtn.gameObject.SetChildUIToGrayColor();
            if (_haveitemModel != null)
            {
                ShowItemModelInfo();
            }
        }

        private void ShowItemModelInfo()
        {
            GemSynthesisRootView.Instance.SetBtnState(_fixBtn, true);
            GemSynthesisRootView.Instance.SetBtnState(_fixAllBtn, true);
            _haveGemName.text = _haveitemModel.Name;
            // Owned count is shown as Amount/3 and recoloured below: red under 3 (e.g. "2/3"),
            // green otherwise.
            ShowNumText(_haveGemNum, _haveitemModel.Amount.ToString() + "/" + fixHaveNum);
            _haveGemInfo.text = _haveitemModel.GemInfo;
            _haveGemIcon.GetComponent<ItemIcon>().Init(_haveitemModel, false, null);
            _toGemName.text = _toitemModel.Name;
            // The target always shows 1, the yield of one fusion.
            ShowNumText(_toGemNum, "1");
            _toGemInfo.text = _toitemModel.GemInfo;
            _toGemIcon.GetComponent<ItemIcon>().Init(_toitemModel, false, null);

            if (_haveitemModel.Amount < fixHaveNum)
            {
                ShowNumText(_toGemNum, "1");
                ShowNumText(_haveGemNum, (_haveitemModel.Amount.ToString() + "/" + fixHaveNum).SetRedColor());
            }
            else
            {
                ShowNumText(_haveGemNum, (_haveitemModel.Amount.ToString() + "/" + fixHaveNum).SetGreenColor());
            }
            // Colours the costs against the current gold immediately, without waiting for a
            // GoldRefreshEvent.
            UpdateConstGoldText(SingletonBase<PlayerModel>.Instance.GoldNum);
        }

        void ShowNumText(Text obj, string mess)
        {
            obj.text = string.Format(TxtConst.Instance.PhoneBoothGoldCardShowNum, mess);
        }

        /// <summary>
        /// Runs both as the GoldRefreshEvent handler and directly. It returns early when no gem is
        /// selected, leaving the " 0" placeholders.
        /// </summary>
        private void UpdateConstGoldText(long value)
        {
            if (_haveitemModel == null)
            {
                return;
            }
            _costInfoText.text = _haveitemModel.FuseCostGold.ToString();
            int getNum = _haveitemModel.Amount / 3;
            // With fewer than 3 gems, the fuse-all text shows one fusion's cost, but the colour
            // check below still uses getNum * cost, which is 0.
            if (getNum <= 0)
            {
                _costAllInfoText.text = _haveitemModel.FuseCostGold.ToString();
            }
            else
            {
                _costAllInfoText.text = (getNum * _haveitemModel.FuseCostGold).ToString();
            }
            string str = _costAllInfoText.text;
            // Example: Amount 7, cost 100 and gold 150 give getNum 2. The total of 200 exceeds
            // 150, so the fuse-all cost turns red while the single cost stays white.
            if ((getNum * _haveitemModel.FuseCostGold) > (int)value)
            {
                _costAllInfoText.text = str.SetRedColor();
            }
            else
            {
                _costAllInfoText.text = str.SetWhiteColor();
            }

            // When even one fusion is unaffordable, both costs turn red, whatever the fuse-all
            // check above decided.
            if (_haveitemModel.FuseCostGold > (int)value)
            {
                _costInfoText.text = _costInfoText.text.SetRedColor();
                _costAllInfoText.text = str.SetRedColor();
            }
            else
            {
                _costInfoText.text = _costInfoText.text.SetWhiteColor();
            }
        }
    }
}

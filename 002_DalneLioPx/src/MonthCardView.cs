/*
 * Shows the month-card activity page. `Awake` hides both panels and makes the buy button open the
 * Charge view. While enabled, the view listens to the global pay event. A successful purchase
 * whose pay template `Type` is 0 triggers a networked dot refresh that then calls `InitView`.
 * `InitView` picks the remaining-days panel or the buy panel from `VipModel`.
 */
using System.Collections;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;
//月卡界面
namespace DalneLio.Px
{
    public class MonthCardView : BaseActivityView
    {
        [SerializeField]
        private Button _luxuryBuyButton;

        [SerializeField]
        private Text _remainDaysText;
        [SerializeField]
        private GameObject _nodeObj;

        [SerializeField]
        private GameObject _buttonObj;
        [SerializeField]
        private Image _pic;

        private VipModel _model;

        private IEnumerator countdownTime;

        void Awake()
        {
            _nodeObj.SetActive(false);
            _buttonObj.SetActive(false);
            _pic.enabled = true;
            _luxuryBuyButton.onClick.AddListener(BuyButton_Click);
        }

        void BuyButton_Click()
        {
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Charge);
        }


        void OnEnable()
        {
            SingletonBase<GlobalMessage>.Instance.PayEvent.AddListener(OnBuyLuxuryAward);
            // `_model` is only set by `InitView`, so enabling the view before its first
            // initialization does not build it.
            if (_model != null)
            {
                InitView();
            }
        }

        void OnDisable()
        {
            SingletonBase<GlobalMessage>.Instance.PayEvent.RemoveListener(OnBuyLuxuryAward);
        }

        /// <summary>
        /// Panels are switched on here, and the buy-button panel off when a card is held; which one
        /// shows depends on whether a month card is held.
        /// </summary>
        public void InitView()
        {
            _model = SingletonBase<VipModel>.Instance;

            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }

            if (_model.HaveMonthCard)
            {
                _nodeObj.SetActive(true);
                _buttonObj.SetActive(false);
                // The text shows `MonthCardLastDate` through the `MonthCardRemainDays` format
                // string.
                _remainDaysText.text = string.Format(TxtConst.Instance.MonthCardRemainDays, _model.MonthCardLastDate);
            }
            else
            {
                _buttonObj.SetActive(true);
            }
        }

        void OnBuyLuxuryAward(bool isSuccess, string sku)
        {
            if (isSuccess
                && SingletonBase<PayModel>.Instance.GetPayTemplateBySku(sku).Type == 0)
            {
                ActivityView.NetRefreshDots(InitView);
            }
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            // Records the type on the base class before rebuilding the panels.
            TypeId = typeId;
            InitView();
        }

    }
}

/*
 * Shows the gem picked for reform with its reform rate and diamond cost, and sends the reform
 * request. GemSynthesisRootView calls InitView with the selected gem or null, which stores the
 * GemManagerModel singleton and redraws. The button handler passes the gem to
 * GemManagerModel.GemReform. ReformCallBack then refreshes the top currency bar and this panel,
 * and when a gem comes back it also updates the root view's current model and plays its effect.
 * The click handler and UpdateView only touch _gemModel when a gem is set, which happens only
 * through InitView.
 */
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class GemReformPanelView : MonoBehaviour
    {
        [SerializeField]
        private Text _haveGemName;
        [SerializeField]
        private Text _haveGemInfo;
        [SerializeField]
        private GameObject _haveGemIcon;
        [SerializeField]
        private GameObject _backGemIcon;
        [SerializeField]
        private Text _successTip;
        [SerializeField]
        private Text _costNum;
        [SerializeField]
        private Button _reformBtn;
        // 宝石改造的目标宝石
        private GemItemModel _gemItemModel;
        /// <summary>
        /// GemManagerModel singleton, assigned in InitView.
        /// </summary>
        private GemManagerModel _gemModel;

        private void Start()
        {
            // Grays the button's child UI. SetBtnState later switches it between the normal and
            // gray looks according to the shown gem's reform rate.
            _reformBtn.gameObject.SetChildUIToGrayColor();
            _reformBtn.onClick.AddListener(RefromBtnOnClick);
        }

        private void RefromBtnOnClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Without a selected gem the click only plays the sound and shows a warning, and no
            // request is sent.
            if (_gemItemModel == null)
            {
                TipsUtility.WarningTips(TxtConst.Instance.JewelReformNotJewelText, null);
                return;
            }
            // GemReform reports back through ReformCallBack with the response and the resulting
            // gem.
            _gemModel.GemReform(_gemItemModel, ReformCallBack);
        }

        /// <summary>
        /// Both outcomes refresh the top bar's diamond and gold display. On success a null result
        /// shows the reform-fail tip. Otherwise the root's current model becomes the new gem, the
        /// root redraws, the upgrade effect plays at this panel's gem icon, and a tip of the form
        /// "&lt;label&gt; &lt;name&gt;x1" appears.
        /// </summary>
        private void ReformCallBack(ResponseInfo rs, GemItemModel result)
        {
            if (rs.IsSuccess)
            {
                Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold();
                // Redraws with the gem that was sent. When a result arrives, the root's UpdateView
                // below re-initialises this panel with that result through AddViewItem, as long as
                // the reform tab is current.
                UpdateView();
                if(result == null)
                {
                    TipsUtility.WarningTips(TxtConst.Instance.JewelReformFailText, null);
                }else
                {
                    GemSynthesisRootView.Instance._currentModel = result;
                    GemSynthesisRootView.Instance.UpdateView();
                    GemSynthesisRootView.Instance.ShowUpFx(_haveGemIcon);
                    TipsUtility.WarningTips(TxtConst.Instance.getLable + " " + result.Name + "x" + 1, null);
                }
            }
            else
            {
                Singleton<GeneralView>.Instance.topUiView.UpdateDiamondGold();
                TipsUtility.WarningTips(rs.Msg, null);
            }
        }

        /// <summary>
        /// Called by GemSynthesisRootView from AddViewItem and ChangeItemEvent. A null gem is
        /// allowed and shows the empty placeholder state.
        /// </summary>
        public void InitView(GemItemModel itemModel)
        {
            _gemModel = SingletonBase<GemManagerModel>.Instance;
            _gemItemModel = itemModel;
            UpdateView();
        }

        private void UpdateView()
        {
            // Exactly one of the placeholder icon and the gem icon is visible, and the name and
            // info texts follow the gem icon.
            _backGemIcon.SetActive((_gemItemModel == null));
            _haveGemIcon.SetActive((_gemItemModel != null));
            _haveGemName.gameObject.SetActive((_gemItemModel != null));
            _haveGemInfo.gameObject.SetActive((_gemItemModel != null));
            // Defaults for no gem are the rate "--%" and the cost " 0 ". For a gem with ReformRate
            // 35, the tip format receives "35%".
            string strShowPer = "--";
            _costNum.text = " 0 ";
            if (_gemItemModel != null)
            {
                strShowPer = _gemItemModel.ReformRate.ToString();
                _costNum.text = _gemModel.ReformDiamondPrice.ToString();
                ShowItemModelInfo();
            }
            _successTip.text = string.Format(TxtConst.Instance.ReformInfoText, strShowPer + "%");
        }

        private void ShowItemModelInfo()
        {
            // A rate of zero or below disables and grays the reform button, and any positive rate
            // enables it.
            if (_gemItemModel.ReformRate > 0)
                GemSynthesisRootView.Instance.SetBtnState(_reformBtn, true);
            else
                GemSynthesisRootView.Instance.SetBtnState(_reformBtn, false);
            _haveGemName.text = _gemItemModel.Name;
            _haveGemInfo.text = _gemItemModel.GemInfo;
            // The gem icon GameObject must carry an ItemIcon component.
            _haveGemIcon.GetComponent<ItemIcon>().Init(_gemItemModel);
        }
    }
}

/*
 * Runs the item conversion activity page, which has two tabs. The Change tab uses
 * ActivityConvertModel's ConvertFormulas, and the Resolve tab uses its DecomposeFormulas.
 * CurChangeMode is set by the selected tab and decides which list and which MagicChangeContent
 * every later step uses. The player opens the switch dialog, which lists held key items and calls
 * back into OnClickSwitchItem to load the matching formula into the current content.
 * OnClickChangeBtn then sends a Convert or Decompose request with that content's formula index and
 * count, and OnChangeCallback shows the result and refreshes the shown content.
 */
using System.Collections.Generic;
using System.Linq;

using DalneLio.Px.Item;
using DalneLio.Px.Net;

using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ MagicChangeActivityView ")]
    public class MagicChangeActivityView : ActivityBase
    {
        public enum Changemode
        {
            Change,
            Resolve
        }

        /// <summary>
        /// Set by the tab chosen in OnClickTabBtn. The default case in OnClickSwitchBtn treats an
        /// unknown value as Change.
        /// </summary>
        public Changemode CurChangeMode = Changemode.Change;

        public List<MagicChangeTabBtn> TabBtns = new List<MagicChangeTabBtn>();

        public GameObject MagicChangeRewardDialogGo;
        public GameObject MagicChangeSwitchDialogGo;

        public MagicChangeContent MagicChangeContent;
        public MagicChangeContent MagicResolveContent;

        [SerializeField]
        private Image _hotImage;

        /// <summary>
        /// Each dialog is made from its prefab on first use and kept as a child of this view. Later
        /// openings reuse it by setting it active again.
        /// </summary>
        private GameObject _rewardDialog;
        private GameObject _switchDialog;

        private ItemModel _lastItemModel;
        private RewardWindowView _rewardShowWindow;
        private void Start()
        {
            // The background sprite arrives through the callback, from a bundle that must already
            // be loaded under OtherUIBundleName.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName], "activity_bg_magicchange", s=>
            {
                _hotImage.sprite = s;
            });
            
        }

        public override void InitView()
        {
            base.InitView();

            // Selects the first tab on every InitView, so TabBtns needs at least one entry, and
            // CurChangeMode goes back to that tab's mode.
            OnClickTabBtn(TabBtns[0]);

            InitViewData(SingletonBase<ActivityConvertModel>.Instance.TimeData, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.Convert));

        }

        protected override void InitViewData(ActivityTimeData timeData, string helpInfo)
        {
            base.InitViewData(timeData, helpInfo);
        }

        public void OnClickTabBtn(MagicChangeTabBtn tabBtn)
        {
            // All tabs are cleared first and the chosen one is selected afterwards. The chosen tab
            // is also in TabBtns, so the reverse order would hide its content again.
            foreach (var btn in TabBtns)
            {
                btn.SetUnSelected();
                btn.Content.gameObject.SetActive(false);
            }
            tabBtn.SetSelected();
            CurChangeMode = tabBtn.ChangeMode;
            tabBtn.Content.gameObject.SetActive(true);
        }

        public void OnClickRewardDialogBtn()
        {
            if (_rewardDialog == null)
            {
                _rewardDialog = Instantiate(MagicChangeRewardDialogGo);
                // SetParent with false keeps the prefab's local layout under this view instead of
                // keeping its world position.
                _rewardDialog.transform.SetParent(transform, false);
            }
            _rewardDialog.SetActive(true);
            // The same dialog object is refilled with the current mode's formula list each time it
            // is opened.
            switch (CurChangeMode)
            {
                case Changemode.Change:
                    _rewardDialog.GetComponent<MagicChangeRewardDialog>().InitMagicChangeDialog(SingletonBase<ActivityConvertModel>.Instance.ConvertFormulas);
                    break;
                case Changemode.Resolve:
                    _rewardDialog.GetComponent<MagicChangeRewardDialog>().IniteMagicResolveeDialog(SingletonBase<ActivityConvertModel>.Instance.DecomposeFormulas);
                    break;
            }
        }

        public void OnClickSwitchBtn()
        {
            List<ItemModel> keyItemCanbeChange = new List<ItemModel>();
            List<FormulaData> datas = null;
            switch (CurChangeMode)
            {
                case Changemode.Change:
                    datas = SingletonBase<ActivityConvertModel>.Instance.ConvertFormulas;
                    break;
                case Changemode.Resolve:
                    datas = SingletonBase<ActivityConvertModel>.Instance.DecomposeFormulas;
                    break;
                default:
                    datas = SingletonBase<ActivityConvertModel>.Instance.ConvertFormulas;
                    break;
            }

            // Only key items the player holds are offered. Each one is cloned and its Amount is
            // set to the held count: holding 5 of a key item lists it with 5, while the formula's
            // own item keeps its Amount.
            for (int i = 0; i < datas.Count; i++)
            {
                ItemModel keyItem = datas[i].KeyItem;
                if (keyItem.PlayerHaveHowManyThisItem() > 0)
                {
                    ItemModel item = (ItemModel)keyItem.Clone();
                    item.Amount = keyItem.PlayerHaveHowManyThisItem();
                    keyItemCanbeChange.Add(item);
                }
            }

            if (keyItemCanbeChange.Count > 0)
            {
                if (_switchDialog == null)
                {
                    _switchDialog = Instantiate(MagicChangeSwitchDialogGo);
                    _switchDialog.transform.SetParent(transform, false);
                }
                _switchDialog.SetActive(true);
                _switchDialog.GetComponent<MagicChangeSwitchDialog>().InitDialog(keyItemCanbeChange, this);
            }
            else
            {
                // If the player holds none of the key items, the dialog stays closed and a warning
                // is shown instead.
                TipsUtility.WarningTips(TxtConst.Instance.MagicChangeNoEnoughTip);
            }
        }

        public void OnClickSwitchItem(ItemModel itemModel)
        {
            _lastItemModel = itemModel;
            FormulaData fdata = null;
            switch (CurChangeMode)
            {
                case Changemode.Change:
                    // Formulas are matched by item without regard to amount, because the clicked
                    // item's Amount is the held count and not the formula's need. The first match
                    // is used.
                    for (int i = 0; i < SingletonBase<ActivityConvertModel>.Instance.ConvertFormulas.Count; i++)
                    {
                        if (SingletonBase<ActivityConvertModel>.Instance.ConvertFormulas[i].KeyItem.EqualsWithoutAmount(itemModel))
                        {
                            fdata = SingletonBase<ActivityConvertModel>.Instance.ConvertFormulas[i];
                            break;
                        }
                    }
                    if (fdata == null)
                    {
                        Debug.LogError("--没有找到该item的配方 不应该出现这个错误 -->");
                    }
                    MagicChangeContent.InitChangeContent(fdata);
                    break;
                case Changemode.Resolve:
                    for (int i = 0; i < SingletonBase<ActivityConvertModel>.Instance.DecomposeFormulas.Count; i++)
                    {
                        if (SingletonBase<ActivityConvertModel>.Instance.DecomposeFormulas[i].KeyItem.EqualsWithoutAmount(itemModel))
                        {
                            fdata = SingletonBase<ActivityConvertModel>.Instance.DecomposeFormulas[i];
                            break;
                        }
                    }
                    if (fdata == null)
                    {
                        Debug.LogError("--没有找到该item的配方 不应该出现这个错误 -->");
                    }
                    MagicResolveContent.InitChangeContent(fdata);
                    break;
            }
        }

        public void OnClickChangeBtn()
        {
            int max = 0;
            int value = 0;
            FormulaData templateData = null;
            switch (CurChangeMode)
            {
                case Changemode.Change:
                    // The count limits are read from the content of the current tab. Until a
                    // formula has been loaded into that content, its _countMax is still its
                    // initial 0.
                    max = MagicChangeContent._countMax;
                    value = MagicChangeContent._countValue;
                    templateData = MagicChangeContent.TemplateFormulaData;
                    break;
                case Changemode.Resolve:
                    max = MagicResolveContent._countMax;
                    value = MagicResolveContent._countValue;
                    templateData = MagicResolveContent.TemplateFormulaData;
                    break;
            }
            // A max of 0 means some ingredient is short for even one batch, so no request is sent.
            if (max <= 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.StarcraftStoreItemNotEnough);
            }
            else
            {
                switch (CurChangeMode)
                {
                    case Changemode.Change:
                        // The request carries the formula's Index and the chosen count. For
                        // example, a count of 3 asks for three batches of that formula.
                        SingletonBase<ActivityConvertModel>.Instance.Convert(templateData.Index, value, OnChangeCallback);
                        break;
                    case Changemode.Resolve:
                        SingletonBase<ActivityConvertModel>.Instance.Decompose(templateData.Index, value, OnChangeCallback);
                        break;
                }
            }
        }

        private void OnChangeCallback(ResponseInfo info, ItemModel itemModel)
        {
            if (info.IsSuccess)
            {
                // The reward window shows the single returned item, and its close button gets new
                // text and a green color.
                _rewardShowWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.AddSuccessTips, new[] { itemModel }).GetComponent<RewardWindowView>();

                _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.CommonButtonState;
                _rewardShowWindow.CloseButton.image.color = Color.green;
                _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                {
                });
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }

            // On an EXPIRED status the page is rebuilt through InitView. InitView also switches
            // back to the first tab before the content below is refreshed.
            if (info.Status == RequestStatus.EXPIRED)
            {
                InitView();
            }
            // The shown tab's own formula is refreshed: the item picked last may belong to the other tab.
            var content = CurChangeMode == Changemode.Change ? MagicChangeContent : MagicResolveContent;
            // Running InitChangeContent again recomputes the limits and icons from the player's
            // new holdings.
            if (content.TemplateFormulaData != null)
            {
                content.InitChangeContent(content.TemplateFormulaData);
            }
        }

    }
}

/*
 * Conversion store panel. Init clears every slot and the count label, forgets the picked item and
 * shows the panel. OnClickSwitchBtn gathers the formula key items the player holds into a picker.
 * Picking one calls OnClickSwitchItem, which finds the matching formula and draws key, material
 * and product icons, recording any shortfall in _isEnoughItem. OnClickExchangeBtn re-finds that
 * formula, checks materials and use count, requests the conversion and redraws on reply. The
 * picker and reward dialogs are created once on demand and reused.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StarcraftSwitchStore ")]
    public class StarcraftSwitchStore : MonoBehaviour
    {
        [SerializeField]
        private Text _infoText;

        [SerializeField] private Text _switchCountText;

        [SerializeField] private Image _bg;

        public Transform KeyItemPosTran;

        public List<Transform> OtherItemPosTrans = new List<Transform>();

        public Transform ResultItemPosTran;

        public GameObject RewardDialogGo;

        public GameObject SwitchDialogGo;

        /// <summary>
        /// Lazily created dialog instances, parented under this panel and reused on later clicks.
        /// </summary>
        private GameObject _switchDialog;
        /// <summary>
        /// Item last picked; Init resets it to null, and exchange then refuses with a warning.
        /// </summary>
        private ItemModel _lastItemModel;

        /// <summary>
        /// RefreshItemView sets it to true, and CreatIcon clears it for any short slot, so it
        /// describes the formula drawn last.
        /// </summary>
        private bool _isEnoughItem;

        private GameObject _rewardDialog;

        public void Init()
        {
            _switchCountText.gameObject.SetActive(false);
            _lastItemModel = null;

            DataConvertUtility.RemoveAllChild(KeyItemPosTran);
            DataConvertUtility.RemoveAllChild(ResultItemPosTran);

            // Needs the other-UI bundle already in BundleDic; the background is applied in the
            // callback.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName], "activity_bg_magicchange", s => {_bg.sprite = s;});

            foreach (Transform otherItemPosTran in OtherItemPosTrans)
            {
                DataConvertUtility.RemoveAllChild(otherItemPosTran);
            }

            gameObject.SetActive(true);
        }

        public void OnClickSwitchBtn()
        {
            List<ItemModel> switchItems = new List<ItemModel>();
            List<StarCraftFormulaData> fdatas = SingletonBase<StarCraftModel>.Instance.ConvertFormulas;
            // Only key items with a positive held count are offered, each as a clone whose Amount
            // is the held count, so the picker shows 7 if the player holds 7.
            for (int i = 0; i < fdatas.Count; i++)
            {
                ItemModel srcItem = fdatas[i].KeyItem;
                if (srcItem.PlayerHaveHowManyThisItem() > 0)
                {
                    ItemModel converItem = (ItemModel) srcItem.Clone();
                    converItem.Amount = srcItem.PlayerHaveHowManyThisItem();
                    switchItems.Add(converItem);
                }
            }

            // With no held key item, only a warning appears and no dialog opens.
            if (switchItems.Count > 0)
            {
                if (_switchDialog == null)
                {
                    _switchDialog = Instantiate(SwitchDialogGo);
                    _switchDialog.transform.SetParent(transform, false);
                }

                _switchDialog.SetActive(true);

                _switchDialog.GetComponent<StarcraftStoreSwtichDialog>().InitDialog(switchItems, this);
            }
            else
            {
                GlobalWarningTipPanel.Instance.WarningTips(TxtConst.Instance.MagicChangeNoEnoughTip);
            }
        }

        /// <summary>
        /// Matching uses EqualsWithoutAmount because the picked item carries the held count, not
        /// the formula's required amount; the first match wins.
        /// </summary>
        public void OnClickSwitchItem(ItemModel itemModel)
        {
            _lastItemModel = itemModel;
            StarCraftFormulaData converItemFormulaData = null;
            for (int i = 0; i < SingletonBase<StarCraftModel>.Instance.ConvertFormulas.Count; i++)
            {
                if (SingletonBase<StarCraftModel>.Instance.ConvertFormulas[i].KeyItem.EqualsWithoutAmount(itemModel))
                {
                    converItemFormulaData = SingletonBase<StarCraftModel>.Instance.ConvertFormulas[i];
                    break;
                }
            }

            if (converItemFormulaData == null)
            {
                Debug.LogError("--没有找到该item的配方 不应该出现这个错误 -->");
            }

            RefreshItemView(converItemFormulaData);
        }

        /// <summary>
        /// The count label shows used over maximum, for example 2/5. Key and material slots compare
        /// held copies against the formula's requirements, and the loop is bounded by the slot
        /// count, so AllSourceMat needs that many entries. The product is drawn straight from the
        /// formula.
        /// </summary>
        private void RefreshItemView(StarCraftFormulaData fdata)
        {
            _isEnoughItem = true;
            _switchCountText.text = string.Format(TxtConst.Instance.StarcraftSwitchCountInfo, fdata.CurrentTimes + "/" + fdata.MaxTimes);
            _switchCountText.gameObject.SetActive(true);
            

            ItemModel KeyItemInBag = FindItemInBag(fdata.KeyItem);
            CreatIcon(KeyItemInBag, fdata.KeyItem, KeyItemPosTran);
            for (int i = 0; i < OtherItemPosTrans.Count; i++)
            {
                ItemModel itemModel = FindItemInBag(fdata.AllSourceMat[i]);
                CreatIcon(itemModel, fdata.AllSourceMat[i], OtherItemPosTrans[i]);
            }

            CreatProductIcon(fdata.Product, ResultItemPosTran);
        }

        /// <summary>
        /// Returns a clone of model whose Amount is the held count, or 0 when none is held.
        /// </summary>
        ItemModel FindItemInBag(ItemModel model)
        {
            if (model.PlayerHaveHowManyThisItem() > 0)
            {
                ItemModel itemModel = (ItemModel) model.Clone();
                itemModel.Amount = model.PlayerHaveHowManyThisItem();
                return itemModel;
            }
            else
            {
                ItemModel itemModel = (ItemModel)model.Clone();
                itemModel.Amount = 0;
                return itemModel;
            }
        }

        /// <summary>
        /// If the player holds 3 and needs 5, the held-amount icon is drawn with red amount text
        /// and _isEnoughItem becomes false. If the held amount meets or exceeds the need, the
        /// template icon shows the required amount.
        /// </summary>
        private void CreatIcon(ItemModel model, ItemModel templateModel, Transform parent)
        {
            DataConvertUtility.RemoveAllChild(parent);
            ItemIcon itemIcon = null;
            if (model.Amount < templateModel.Amount)
            {
                itemIcon = ItemIcon.CreateIcon(model, parent, true);
                itemIcon.SetAmountTextColor(Color.red);
                _isEnoughItem = false;
            }
            else
            {
                itemIcon = ItemIcon.CreateIcon(templateModel, parent);
            }

            // Centred anchors and a zero local position put the icon in the middle of its slot,
            // whatever the prefab's anchors are.
            itemIcon.GetComponent<RectTransform>().anchorMax = new Vector2(0.5f, 0.5f);
            itemIcon.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0.5f);
            itemIcon.GetComponent<RectTransform>().localPosition = Vector3.zero;
        }

        private void CreatProductIcon(ItemModel templateModel, Transform parent)
        {
            DataConvertUtility.RemoveAllChild(parent);
            ItemIcon icon = ItemIcon.CreateIcon(templateModel, parent);
            icon.GetComponent<RectTransform>().anchorMax = new Vector2(0.5f, 0.5f);
            icon.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0.5f);
            icon.GetComponent<RectTransform>().localPosition = Vector3.zero;
        }

        public void OnClickRewardBtn()
        {
            if (_rewardDialog == null)
            {
                _rewardDialog = Instantiate(RewardDialogGo);
                _rewardDialog.transform.SetParent(transform, false);
            }

            _rewardDialog.SetActive(true);
            // The dialog is re-initialised on every open, so it always lists the model's current
            // formulas.
            _rewardDialog.GetComponent<StarcraftStoreRewardDialog>().InitRewardDialog(SingletonBase<StarCraftModel>.Instance.ConvertFormulas);
        }

        /// <summary>
        /// Guards run in order: nothing picked, no formula found, materials short, and use limit
        /// reached; only after all of them is the request sent.
        /// </summary>
        public void OnClickExchangeBtn()
        {
            StarCraftFormulaData fdata = null;

            if (_lastItemModel == null)
            {
                GlobalWarningTipPanel.Instance.WarningTips(TxtConst.Instance.StarcraftStoreItemNotEnough);
                return;
            }

            for (int i = 0; i < SingletonBase<StarCraftModel>.Instance.ConvertFormulas.Count; i++)
            {
                if (SingletonBase<StarCraftModel>.Instance.ConvertFormulas[i].KeyItem.EqualsWithoutAmount(
                    _lastItemModel))
                {
                    fdata = SingletonBase<StarCraftModel>.Instance.ConvertFormulas[i];
                    break;
                }
            }

            if (fdata == null)
            {
                GlobalWarningTipPanel.Instance.WarningTips(TxtConst.Instance.StarcraftStoreItemNotEnough);
                return;
            }

            if (!_isEnoughItem)
            {
                GlobalWarningTipPanel.Instance.WarningTips(TxtConst.Instance.StarcraftStoreItemNotEnough);
            }
            else
            {
                // CurrentTimes 5 with MaxTimes 5 is refused; 4 of 5 goes ahead.
                if (fdata.CurrentTimes >= fdata.MaxTimes)
                {
                    GlobalWarningTipPanel.Instance.WarningTips(TxtConst.Instance.StarcraftStoreCountNotEnough);
                }
                else
                {
                    SingletonBase<StarCraftSceneModel>.Instance.Shop(fdata, res =>
                    {
                        if (res.IsSuccess)
                        {
                            GlobalWarningTipPanel.Instance.WarningTips(TxtConst.Instance.ActivityChangeSuccess);
                        }
                        else
                        {
                            GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
                        }

                        // Redrawing after either result re-reads held amounts, so the icons and
                        // _isEnoughItem match the bag after the reply.
                        RefreshItemView(fdata);
                    });
                }
            }
        }

        public void OnClickCloseBtn()
        {
            // Only hides the panel; Init resets it when it is next opened.
            gameObject.SetActive(false);
        }
    }
}

/*
 * Shows one formula with a count picker: the key item, source material and product icons, and
 * buttons that move the count between _countMin and _countMax. InitChangeContent stores the
 * template formula, works out how many whole batches the player can afford, redraws the icons and
 * resets the buttons. Each count button changes _countValue, updates the label and button states,
 * then redraws the icons with the formula scaled to that count. The activity view reads _countMax,
 * _countValue and TemplateFormulaData when it sends its request.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ MagicChangeContent ")]
    public class MagicChangeContent : MonoBehaviour
    {

        public int _countMax = 0;
        public int _countValue = 1;
        public int _countMin = 1;

        public Text ValueText;
        public Button SubBtn;
        public Button AddBtn;
        public Button MinBtn;
        public Button MaxBtn;

        public Button ChangeBtn;

        public FormulaData TemplateFormulaData;
        public FormulaData CurrentFormulaData;

        public Transform KeyItemPosTran;
        public Transform ResultItemPosTran;

        public List<Transform> OtherItemPosTrans = new List<Transform>();

        public void InitChangeContent(FormulaData fdata)
        {
            TemplateFormulaData = fdata;
            // CalcMax must run before RefreshItems, because RefreshItems picks its branch from
            // _countMax.
            CalcMax();
            RefreshItems();
            ActivateBtns();
        }

        private void CalcMax()
        {
            // The limit is the smallest batch count over the key item and every source material.
            // For example, a key item with need 1 and 4 held gives 4, and a material with need 3
            // and 7 held gives 2, so the max is 2.
            int max = GetItemHowManyPart(TemplateFormulaData.KeyItem);
            int maxTemp = max;
            for (int i = 0; i < TemplateFormulaData.AllSourceMat.Count; i++)
            {
                int temp = GetItemHowManyPart(TemplateFormulaData.AllSourceMat[i]);
                if (temp < maxTemp)
                {
                    maxTemp = temp;
                }
            }
            _countMax = maxTemp;
        }

        private int GetItemHowManyPart(ItemModel item)
        {
            int result = 0;
            int needAcount = item.Amount;
            int haveAmount = item.PlayerHaveHowManyThisItem();

            // Integer division rounds down, so a partial batch counts as none. Amount is the need
            // per batch and must not be 0.
            result = haveAmount / needAcount;
            return result;
        }

        private void RefreshItems()
        {
            if (_countMax >= 1)
            {
                // When at least one batch is affordable, the template is multiplied by the chosen
                // count.
                CurrentFormulaData = TemplateFormulaData * _countValue;
            }
            else
            {
                // Otherwise a clone is shown with each amount capped at what the player holds. For
                // example, need 3 with 1 held shows 1. The template keeps its own amounts so the
                // icons can be compared against it.
                CurrentFormulaData = TemplateFormulaData.Clone();
                SetItemAmountLessOne(ref CurrentFormulaData.KeyItem);

                foreach (ItemModel item in CurrentFormulaData.AllSourceMat)
                {
                    int temp = item.PlayerHaveHowManyThisItem();
                    if (temp < item.Amount)
                    {
                        item.Amount = temp;
                    }
                }
            }
            RefreshItemView(CurrentFormulaData);
        }

        private void RefreshItemView(FormulaData fdata)
        {
            CreatIcon(fdata.KeyItem, TemplateFormulaData.KeyItem, KeyItemPosTran);
            // Material slots are filled by index, so AllSourceMat needs at least as many entries
            // as OtherItemPosTrans.
            for (int i = 0; i < OtherItemPosTrans.Count; i++)
            {
                CreatIcon(fdata.AllSourceMat[i], TemplateFormulaData.AllSourceMat[i], OtherItemPosTrans[i]);
            }

            CreatIcon(fdata.Product, TemplateFormulaData.Product, ResultItemPosTran);
        }

        private void CreatIcon(ItemModel model, ItemModel templateModel, Transform parent)
        {
            parent.RemoveAllChild();
            ItemIcon icon = ItemIcon.CreateIcon(model, parent);
            icon.GetComponent<RectTransform>().anchorMax = new Vector2(0.5f, 0.5f);
            icon.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 0.5f);
            icon.GetComponent<RectTransform>().localPosition = Vector3.zero;

            // An amount below the template's amount, as in the capped case, is drawn in red.
            if (model.Amount < templateModel.Amount)
            {
                icon.SetAmountTextColor(Color.red);
            }
        }

        private void SetItemAmountLessOne(ref ItemModel itemModel)
        {
            int temp = itemModel.PlayerHaveHowManyThisItem();
            if (temp < itemModel.Amount)
            {
                itemModel.Amount = temp;
            }
        }
        public void OnClickSubBtn()
        {
            if (_countValue > _countMin)
            {
                _countValue--;
            }

            SetValueText(_countValue);
            CheckBtnState();
            RefreshItems();
        }

        public void OnClickAddBtn()
        {
            if (_countValue < _countMax)
            {
                _countValue++;
            }

            SetValueText(_countValue);
            CheckBtnState();
            RefreshItems();
        }

        public void OnClickMinBtn()
        {
            _countValue = _countMin;

            SetValueText(_countValue);
            CheckBtnState();
            RefreshItems();
        }

        public void OnClickMaxBtn()
        {
            // When _countMax is 0 this sets the count to 0. RefreshItems still shows the capped
            // holdings, because it checks _countMax and not the count.
            _countValue = _countMax;

            SetValueText(_countValue);
            CheckBtnState();
            RefreshItems();
        }

        private void SetValueText(int value)
        {
            ValueText.text = value + string.Empty;
        }

        private void CheckBtnState()
        {
            // For example, with min 1, max 3 and count 3, Sub and Min stay usable while Add and
            // Max are turned off.
            SubBtn.interactable = _countValue > _countMin;
            AddBtn.interactable = _countValue < _countMax;
            MaxBtn.interactable = _countValue < _countMax;
            MinBtn.interactable = _countValue > _countMin;
        }
        private void ActivateBtns()
        {
            // CheckBtnState below overwrites these settings and decides the final button states
            // after the count is reset to 1.
            SubBtn.interactable = true;
            AddBtn.interactable = true;
            MaxBtn.interactable = true;
            MinBtn.interactable = true;
            _countValue = 1;
            SetValueText(_countValue);
            CheckBtnState();
        }
    }

}

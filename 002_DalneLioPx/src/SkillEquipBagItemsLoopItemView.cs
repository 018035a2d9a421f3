/*
 * Fills one row of the equipment bag. ScrollCellIndex takes a row index, fetches that row's models
 * from SkillEquipBagView.GetItemDataByIndex and renames the row. It fills one icon per model and
 * hides the icons left over.
 */
using DalneLio.Px;
using DalneLio.Px.Item;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class SkillEquipBagItemsLoopItemView : MonoBehaviour
    {
        public SkillEquipBagItemsLoopItemIconView[] _loopItemIconViews;

        private void ScrollCellIndex(int idx)
        {
            string name = string.Format("Item_{0}", idx);
            InitItemView(idx);
            gameObject.name = name;
        }

        private void InitItemView(int idx)
        {
            List<SkillEquipModel> skillEquipModels = SkillEquipBagView.GetItemDataByIndex(idx);

            for (int i = 0; i < _loopItemIconViews.Length; i++)
            {
                // E.g. four icons and two models: icons 0 and 1 are shown and filled, icons 2 and
                // 3 are hidden.
                if (i < skillEquipModels.Count)
                {
                    _loopItemIconViews[i].InitView(skillEquipModels[i]);
                    _loopItemIconViews[i].gameObject.SetActive(true);
                }
                else
                {
                    _loopItemIconViews[i].gameObject.SetActive(false);
                }
            }
        }
    }
}

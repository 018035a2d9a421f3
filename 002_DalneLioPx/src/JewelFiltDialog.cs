/*
 * A filter dialog whose toggles stand for jewel types by position: toggle i maps to JewelType i,
 * both when loading and when saving. Init sets which toggles can be changed, ticks the given
 * selection and shows the dialog. Save collects the ticked toggles back into types, hides the
 * dialog and passes the list to the callback stored by Init. Cancel only hides it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ JewelFiltDialog ")]
    public class JewelFiltDialog : MonoBehaviour
    {
        /// <summary>
        /// Must be ordered by JewelType value, because indices and enum values are converted
        /// directly both ways.
        /// </summary>
        public List<Toggle> ToggleList;

        private Action<List<JewelType>> _onClickSaveAction;

        /// <summary>
        /// selectedTypes must not be null. A null selectableTypes makes every toggle interactable.
        /// </summary>
        public void Init(List<JewelType> selectedTypes,List<JewelType> selectableTypes, Action<List<JewelType>> onClickSaveAction)
        {
            _onClickSaveAction = onClickSaveAction;
            //根据各项能否被选择来设置toggle的interactable
            if (selectableTypes != null)
            {
                //先全部置为不可选
                foreach (var toggle in ToggleList)
                {
                    toggle.interactable = false;
                }
                //将其中可选的项目重置为可选
                foreach (var jewelType in selectableTypes)
                {
                    // A type whose value is not below ToggleList.Count would index past the list.
                    ToggleList[(int)jewelType].interactable = true;
                }
            }
            else
            {
                foreach (var toggle in ToggleList)
                {
                    toggle.interactable = true;
                }
            }
      

            //始终将可选项全部置为Off
            foreach (var toggle in ToggleList)
            {
                // Clearing every toggle first keeps ticks from an earlier Init from leaking into
                // this one.
                toggle.isOn = false;
            }
            //根据已选，打开UI并选中已选项目
            for (int i = 0; i < ToggleList.Count; i++)
            {
                for (int j = 0; j < selectedTypes.Count; j++)
                {
                    if (i == (int)selectedTypes[j])
                    {
                        ToggleList[i].isOn = true;
                    }
                }
            }
            this.gameObject.SetActive(true);

        }

        public void OnClickSaveBtn()
        {
            var list = new List<JewelType>();
            for (int i = 0; i < ToggleList.Count; i++)
            {
                if (ToggleList[i].isOn)
                {
                    // A ticked toggle is returned even if it is not interactable, so preselected
                    // but unselectable types survive a save.
                    list.Add((JewelType)i);
                }
            }
            this.gameObject.SetActive(false);

            _onClickSaveAction.SafeInvoke(list);
        }

        public void OnClickCancelBtn()
        {
            // The callback is not invoked, so the caller keeps its previous selection.
            this.gameObject.SetActive(false);
        }
    }
}

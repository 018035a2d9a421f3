/*
 * Lists every formula of one mode as a row. Convert formulas use the change row prefab and
 * decompose formulas use the resolve row prefab. Both prefabs need a
 * MagicChangeRewardDialogContentItem, which draws the row from its formula.
 */
using System.Collections.Generic;

using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ MagicChangeRewardDialog ")]
    public class MagicChangeRewardDialog : MonoBehaviour
    {
        public Transform Content;
        public GameObject MagicChangeItemGo;
        public GameObject MagicResolveItemGo;

        public List<FormulaData> ConvertFormulas;
        public List<FormulaData> DecomposeFormulas;

        public void OnClickClose()
        {
            // Closing only hides the dialog; the activity view keeps the object and reuses it.
            gameObject.SetActive(false);
        }

        public void InitMagicChangeDialog(List<FormulaData> convertFormulas)
        {
            ConvertFormulas = convertFormulas;
            GenerateMagicChangeItem();
        }

        public void IniteMagicResolveeDialog(List<FormulaData> decomposeFormulas)
        {
            DecomposeFormulas = decomposeFormulas;
            GenerateMagicResolveItem();
        }

        private void GenerateMagicChangeItem()
        {
            // Content is emptied before rebuilding, so opening the reused dialog again does not
            // stack extra rows.
            Content.RemoveAllChild();
            for (int i = 0; i < ConvertFormulas.Count; i++)
            {
                GameObject go = Instantiate(MagicChangeItemGo);
                go.transform.SetParent(Content, false);
                go.GetComponent<MagicChangeRewardDialogContentItem>().InitItem(ConvertFormulas[i]);
            }
        }

        private void GenerateMagicResolveItem()
        {
            Content.RemoveAllChild();
            for (int i = 0; i < DecomposeFormulas.Count; i++)
            {
                GameObject go = Instantiate(MagicResolveItemGo);
                go.transform.SetParent(Content, false);
                go.GetComponent<MagicChangeRewardDialogContentItem>().InitItem(DecomposeFormulas[i]);
            }
        }
    }
}

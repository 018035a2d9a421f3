/*
 * Draws one formula row showing its key item, source materials and product, with each icon sized
 * to 125 by 125.
 */
using System.Collections.Generic;

using DalneLio.Px.Item;

using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ MagicChangeRewardDialogContentItem ")]
    public class MagicChangeRewardDialogContentItem : MonoBehaviour
    {
        public Transform KeyItemPosTran;   
        public Transform ResultItemPosTran;
        public List<Transform> OtherItemPosTrans = new List<Transform>(); 

        public void InitItem(FormulaData fdata)
        {
            // The slots are not cleared first, because the dialog rebuilds whole rows instead of
            // refilling them.
            ItemIcon keyItemIcon = ItemIcon.CreateIcon(fdata.KeyItem, KeyItemPosTran);
            keyItemIcon.GetComponent<RectTransform>().sizeDelta = new Vector2(125, 125);

            // Material icons are placed by index, so AllSourceMat needs at least as many entries
            // as OtherItemPosTrans. Materials beyond that count are not shown.
            for (int i = 0; i < OtherItemPosTrans.Count; i++)
            {
                ItemIcon otherItemIcon=ItemIcon.CreateIcon(fdata.AllSourceMat[i], OtherItemPosTrans[i]);
                otherItemIcon.GetComponent<RectTransform>().sizeDelta = new Vector2(125, 125);
            }

            ItemIcon resultItemIcon = ItemIcon.CreateIcon(fdata.Product, ResultItemPosTran);
            resultItemIcon.GetComponent<RectTransform>().sizeDelta = new Vector2(125, 125);

        }

    }
}

/*
 * Draws one formula row: a key item icon, one icon per slot in OtherItemPosTrans, and a product
 * icon, each placed in its slot transform and resized to 125 by 125.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StarcraftStoreRewardDialogContentItem ")]
    public class StarcraftStoreRewardDialogContentItem : MonoBehaviour
    {
        public Transform KeyItemPosTran;
        public List<Transform> OtherItemPosTrans = new List<Transform>();
        public Transform ResultItemPosTran;

        public void InitItem(StarCraftFormulaData fdata)
        {
            ItemIcon keyItem = ItemIcon.CreateIcon(fdata.KeyItem, KeyItemPosTran);
            keyItem.GetComponent<RectTransform>().sizeDelta = new Vector2(125,125);
            // The slot count bounds the loop, so AllSourceMat must have at least that many
            // entries; with three slots, indexes 0 to 2 are read.
            for (int i = 0; i < OtherItemPosTrans.Count; i++)
            {
                ItemIcon otherItem = ItemIcon.CreateIcon(fdata.AllSourceMat[i], OtherItemPosTrans[i]);
                otherItem.GetComponent<RectTransform>().sizeDelta = new Vector2(125,125);
            }

            ItemIcon resultItem = ItemIcon.CreateIcon(fdata.Product, ResultItemPosTran);
            resultItem.GetComponent<RectTransform>().sizeDelta = new Vector2(125,125);
        }
    }
}

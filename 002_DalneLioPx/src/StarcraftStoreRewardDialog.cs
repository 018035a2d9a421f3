/*
 * Lists every conversion formula in a reward dialog. InitRewardDialog stores the list, clears
 * Content, then instantiates one StarcraftStoreItemGo per formula and fills it through its
 * StarcraftStoreRewardDialogContentItem. Closing only deactivates the object, so the owner can
 * reuse it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StarcraftStoreRewardDialog ")]
    public class StarcraftStoreRewardDialog : MonoBehaviour
    {
        public Transform Content;
        public GameObject StarcraftStoreItemGo;
        public List<StarCraftFormulaData> ConvertFormulas;

        public void OnClickClose()
        {
            gameObject.SetActive(false);
        }

        public void InitRewardDialog(List<StarCraftFormulaData> convertFormulas)
        {
            ConvertFormulas = convertFormulas;
            GenerateMagicChangeItem();
        }

        private void GenerateMagicChangeItem()
        {
            DataConvertUtility.RemoveAllChild(Content);
            for (int i = 0; i < ConvertFormulas.Count; i++)
            {
                GameObject go = Instantiate(StarcraftStoreItemGo);
                // Passing false keeps the prefab's local layout under Content instead of its world
                // position.
                go.transform.SetParent(Content, false);
                go.GetComponent<StarcraftStoreRewardDialogContentItem>().InitItem(ConvertFormulas[i]);
            }
        }
    }
}

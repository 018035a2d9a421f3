/*
 * Lays out the battle's reward items under this transform. Each reward gets its own empty
 * RectTransform container, and ItemIcon builds the icon inside it.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ WinTreasureBoxsView ")]
    public class WinTreasureBoxsView : MonoBehaviour
    {
        public void InitTreasureBoxs(List<CharacterModel> heroModels, List<ItemModel> chessArticles)
        {
            // One container is made per reward, and an empty list creates nothing. Existing
            // children are not removed, so each call adds to what is already there.
            for (var i = 0; i < chessArticles.Count; i++)
            {
                GameObject gm = new GameObject();
                gm.AddComponent<RectTransform>();
                gm.transform.SetParent(transform, false);
                ItemIcon.CreateIcon(chessArticles[i], gm.transform, true);
            }
        }
    }
}

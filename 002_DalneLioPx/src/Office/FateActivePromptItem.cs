/*
 * Fills one fate entry from a KarmaTemplate. It writes the template name and spawns one
 * FateActiveItemNode under the parent per hero in Heros, passing activeHeroId so the matching node
 * highlights. It then writes the bonus attribute name and its value as a whole percent, truncated
 * by the int cast, e.g. 0.155 gives "+15%".
 */
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;
namespace DalneLio.Px.Office
{
    [AddComponentMenu("DalneLio/Px/Office/ FateActivePromptItem ")]
    public class FateActivePromptItem : MonoBehaviour
    {
        [SerializeField]
        private Text titleText;         //命格星盘名称
        [SerializeField]
        private GameObject FateItemNodePrefab;
        [SerializeField]
        private Transform FateActiveItemParent;
        [SerializeField]
        private Text fateEffectText;     //命格星盘到达须知

        public void InitItem(int activeHeroId, KarmaTemplate karmaTemplate)
        {
            titleText.text = karmaTemplate.Name;

            var nums = karmaTemplate.Heros.Length;
            for (int i = 0; i < nums; i++)
            {
                var go = (GameObject)Instantiate(FateItemNodePrefab);
                // Passing false keeps the prefab's local layout relative to the new parent instead
                // of its world position.
                go.transform.SetParent(FateActiveItemParent, false);
                // Nodes are only added here, never removed, so a second InitItem on the same
                // object appends a second set of nodes.
                go.GetComponent<FateActiveItemNode>().InitItem(activeHeroId, karmaTemplate.Heros[i]);
            }

            //描述字符串
            fateEffectText.text = HeroManagerModel.Instance.heroAttributeTypeTemplateList[karmaTemplate.AttributeType].Name
                + "\n" + "+" + (int)(karmaTemplate.AttributeValue * 100d) + "%";
        }
    }
}

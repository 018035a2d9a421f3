/*
 * Loads a hero's portrait sprite from the already loaded character asset bundle. It assigns the
 * sprite to the head image when the load callback delivers it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class CombatHeroHeadItemView : MonoBehaviour
    {
        public Image _HeadImage;

        public void InitView(HeroModel heroModel)
        {
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>
                (Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], heroModel.HeroTemplate.Portrait, (sprite) =>
            {
                _HeadImage.sprite = sprite;
            });
        }
    }
}

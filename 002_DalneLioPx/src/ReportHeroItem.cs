/*
 * Shows one hero in a battle report with its head sprite, combat rating, HP as a slider and a
 * percentage, and a dead marker. HP values arrive on a 0 to 100 scale and are divided by 100.
 * ShowDropingHp animates both HP displays from one value to another.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ReportHeroItem ")]
    public class ReportHeroItem : MonoBehaviour
    {
        [SerializeField]
        private Image _heroHeadIcon;

        [SerializeField]
        private Text _heroCombatRatingText;

        [SerializeField]
        private Text _hpPercentText;

        [SerializeField]
        private Slider _hpValueSlider;

        [SerializeField]
        private GameObject _deadIcon;

        public void Init(StarCraftBattleHeroData heroData)
        {
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + heroData.Hero.Id,
               (Sprite s) =>
               {
                   _heroHeadIcon.sprite = s;
               });

            _heroCombatRatingText.text = heroData.CommbatRating + string.Empty;

            // P1 multiplies by 100 and keeps one decimal, so HpBeforeBattle 75 becomes 0.75 and
            // shows as 75.0 with a percent sign.
            _hpPercentText.text = string.Format("{0:P1}", (heroData.HpBeforeBattle / 100f));
            _hpValueSlider.value = heroData.HpBeforeBattle / 100f;
            _deadIcon.SetActive(false);
        }

        public void ShowDropingHp(int beforHp, int afterHp)
        {
            float floatHp = beforHp / 100f;
            _hpValueSlider.value = floatHp;
            _hpPercentText.text = string.Format("{0:P1}", floatHp);

            // Both tweens last 0.3 seconds. The second drives the captured local floatHp, so the
            // text moves in step with the slider; for example, 80 to 30 runs from 0.8 to 0.3.
            DOTween.To(() => _hpValueSlider.value, x => _hpValueSlider.value = x, (afterHp / 100f), 0.3f);
            DOTween.To(() => floatHp, x =>
            {
                floatHp = x;
                _hpPercentText.text = string.Format("{0:P1}", floatHp);
            }, (afterHp / 100f), 0.3f);

            // The dead marker appears at once, not when the tweens end.
            if (afterHp <= 0)
            {
                _deadIcon.SetActive(true);
            }
        }

    }
}

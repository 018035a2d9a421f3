/*
 * Shows one hero on the reward screen, made of a head image, a level number and an experience
 * slider. Init hands the hero's GrowthExpData to the slider and starts a one-second level count in
 * Update.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ RewardHeroIcon ")]
    public class RewardHeroIcon : MonoBehaviour
    {
        public Image HeadIamge;
        public Text LevelText;
        public RewardExpSlider ExpSlider;

        private HeroGrowthExpData _data;
        private bool isPaly;
        private float _timer;

        public void Update()
        {
            if (!isPaly)
            {
                return;
            }
            _timer += Time.deltaTime;
            // The cast truncates, so the number steps up as each whole level is crossed, e.g. 3.25
            // to 5.5 shows 3, 4, then 5.
            var levelValue = (int)Mathf.Lerp(_data.GrowthExp.OldLevel, _data.GrowthExp.NewLevel, _timer);
            LevelText.text = "<size=28>LV</size>" + levelValue;
            if (_timer > 1)
            {
                isPaly = false;
            }
        }

        public Transform Init(HeroGrowthExpData data)
        {
            // A null slot hides the head image and the slider's text but leaves the level text as
            // it was.
            if (data == null)
            {
                HeadIamge.gameObject.SetActive(false);
                ExpSlider.Init(null);
                isPaly = false;
            }
            else
            {
                HeadIamge.gameObject.SetActive(true);
                _data = data;
                ExpSlider.Init(data.GrowthExp);
                isPaly = true;
                _timer = 0;
            }
            // The transform is returned so the caller can place or parent the icon.
            return transform;
        }
    }
}

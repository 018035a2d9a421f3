/*
 * Popup shown after a hero's star or quality upgrade. InitView sets a localized title, shows the
 * newly gained skill for star upgrades below star 6, and fills two item windows: index 0 for the
 * earlier state and index 1 for the current one. The close button stays disabled for one second.
 * Clicking it runs the optional callback, plays two sounds, kills tweens targeting the object and
 * destroys the window.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;
namespace DalneLio.Px
{
	public class CommonResultWindow : MonoBehaviour
    {
        [SerializeField]
        private Image bgObj;
        [SerializeField]
        private Transform foreGroundObj;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Text titleText;
        [SerializeField]
        private Text skillNameText;
        [SerializeField]
        private Image skillIconImage;
        [SerializeField]
        private GameObject skillNode;

        private Action _onCloseAction;

        [SerializeField]
        private CommonResultItemWindow[] commonResultItems;

        HeroModel myHeroModel;

        void Awake()
        {
            // The listener is added once in Awake, so calling InitView again does not stack
            // handlers.
            closeButton.onClick.AddListener(OnCloseButtonClick);
        }

        private void OnEnable()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen, 0f);
        }

        public void InitView(HeroModel heroModel, AttributeData attributeChangeData, bool isStar, Action onClose = null)
        {
            myHeroModel = heroModel;
            _onCloseAction = onClose;

            // The skill node is hidden for quality upgrades and when the hero is at star 6.
            skillNode.gameObject.SetActive(isStar && (heroModel.HeroData.StarCount != 6));
            if(isStar)
            {
                titleText.text = I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/ResultWindowRiseSuccessTitle");
                if (heroModel.HeroData.StarCount != 6 )
                {
                    var heroSkills = myHeroModel.HeroData.SkillList;
                    // The skill is indexed by StarCount minus one; StarCount 3 reads SkillList[2],
                    // so the list must be longer than that index.
                    var skillIndex = heroModel.HeroData.StarCount - 1;
                    skillNameText.text = heroSkills[skillIndex].Name;
                    // The icon sprite is assigned in the callback, once the asset is returned from
                    // the loaded character bundle.
                    Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], heroSkills[skillIndex].Icon, (s) =>
                    {
                        skillIconImage.sprite = s;
                    });
                }
            }
            else
            {
                titleText.text = I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/ResultWindowRiseQualityTitle");
            }
            commonResultItems[0].InitItem(heroModel, attributeChangeData, true, isStar);
            commonResultItems[1].InitItem(heroModel, attributeChangeData, false, isStar);
            // Disabling the Button component blocks clicks until the one-second delayed call
            // enables it again.
            closeButton.enabled = false;
            DOVirtual.DelayedCall(1f, () =>
            {
                closeButton.enabled = true;
            });
        }

        private void OnCloseButtonClick()
        {
            // The callback runs before the object is destroyed, so it can still read this window's
            // state.
            if (_onCloseAction != null) _onCloseAction.SafeInvoke();
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut, 0f);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose, 0f);
            DOTween.Kill(this.gameObject);
            Destroy(this.gameObject);
        }
    }
}

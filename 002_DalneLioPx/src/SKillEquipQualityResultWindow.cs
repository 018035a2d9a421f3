/*
 * Shows the result of a skill equipment quality upgrade. The left side is a copy of the equipment
 * at one quality lower, the right side the given model; each shows a quality-colored name, an icon
 * and its max level. The close button ignores clicks for the first second. Closing plays sounds,
 * kills tweens targeting the window and destroys it.
 */
using DalneLio.Px.Item;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class SKillEquipQualityResultWindow : MonoBehaviour
    {
        #region UGUI

        [SerializeField]
        private Image bgObj;

        [SerializeField]
        private Transform foreGroundObj;

        [SerializeField]
        private Button closeButton;

        [SerializeField]
        private Text leftLevelLimitText;

        [SerializeField]
        private Text rightLevelLimiText;

        [SerializeField]
        private Text leftEquipNameAndStar;

        [SerializeField]
        private Text rightEquipNameAndStar;

        [SerializeField]
        private ItemIcon leftEquipItemIcon;

        [SerializeField]
        private ItemIcon rightEquipItemIcon;

        #endregion

        

        private void Awake()
        {
            closeButton.onClick.AddListener(OnCloseButtonClick);
        }

       
        private void OnEnable ()
        {
            // Plays the open sound every time the window is enabled.
            Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.WindowOpen);
        }

        public void InitView(SkillEquipModel equipModel)
        {
            // Builds the before-upgrade state; e.g. Quality 3 gives a left model at quality 2.
            var equipModelLeft = SkillEquipModel.CreateSkillEquipModelChangeQuality(equipModel, equipModel.Quality - 1);

            ItemView(leftEquipNameAndStar, leftEquipItemIcon, equipModelLeft);
            ItemView(rightEquipNameAndStar, rightEquipItemIcon, equipModel);

            leftLevelLimitText.text = equipModelLeft.CurrentMaxLevel.ToString();
            rightLevelLimiText.text = equipModel.CurrentMaxLevel.ToString();

            // 延迟可点击关闭
            closeButton.enabled = false;
            // A disabled Button component stays visible but does not respond to clicks until the
            // one-second delayed call turns it back on.
            DOVirtual.DelayedCall(1f, () =>
            {
                closeButton.enabled = true;
            });
        }

        private void ItemView(Text nameText, ItemIcon itemIcon, SkillEquipModel skillEquipModel)
        {
            // The quality maps to a color through Quality - 1 cast to QualityType, e.g. Quality 3
            // uses enum value 2, wrapped in a rich-text color tag.
            nameText.text = string.Format("<color={0}>{1}</color>",
                DataConvertUtility.QualityToColor((QualityType)(skillEquipModel.Quality - 1)),
                skillEquipModel.Name);

            itemIcon.Init(skillEquipModel);
        }

        // 点击关闭按钮
        private void OnCloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
           	
            // Stops tweens whose target is this GameObject before it is destroyed.
            DOTween.Kill(gameObject);
            Destroy(gameObject);
        }
    }
}

/*
 * Shows one skill slot: icon, name, and either a level label or a lock overlay with unlock tips.
 * InitItem first turns every element on and then hides what does not apply, so a reused item shows
 * nothing left over from its previous skill. Clicks play a sound and pass the skill's Index to the
 * callback given in InitItem.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class CharacterDetailsWindowRoleSkilItem : MonoBehaviour
    {
        #region Private Variables

        [SerializeField] private Image skillIcon;
        [SerializeField] private Text skillNameText;
        [SerializeField] private Text skillLevelText;
        [SerializeField] private Button itemButton;
        [SerializeField] private Text lockTipsText;
        [SerializeField] private GameObject lockObj;

        private UnityAction<SkillIndexEuum> _OnClickItemAction;
        private BaseSkillData mySkillData;

        #endregion

        #region Unity Lifecycle

        private void Reset()
        {
        }


        private void Awake()
        {
            // Registered once; the handler reads mySkillData and _OnClickItemAction, so InitItem
            // must run before the first click.
            itemButton.onClick.AddListener(OnClickItemButton);
        }

        #endregion

        #region Private Methods

        private void EnebleAllElement()
        {
            skillIcon.gameObject.SetActive(true);
            skillNameText.gameObject.SetActive(true);
            skillLevelText.gameObject.SetActive(true);

            itemButton.gameObject.SetActive(true);
            lockTipsText.gameObject.SetActive(true);
            lockObj.SetActive(true);
        }

        #endregion

        #region Public Methods

        public void InitItem(BaseSkillData skillData, int indexType,
            UnityAction<SkillIndexEuum> onClickItemAction)
        {
            mySkillData = skillData;
            _OnClickItemAction = onClickItemAction;

            EnebleAllElement();

            // The sprite is assigned in a callback, so the icon can appear after the rest of the
            // item is filled.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                skillData.Icon,
                s =>
                {
                    skillIcon.sprite = s;
                });

            skillNameText.text = skillData.Name;

            // Level 0 counts as locked. The lock overlay and tips stay visible, and the tip number
            // is indexType + 1, so slot 0 shows 1.
            if (skillData.Level == 0)
            {
                skillLevelText.gameObject.SetActive(false);
                int index = indexType + 1;
                lockTipsText.text =
                    DataConvertUtility.SetRedColor(string.Format(TxtConst.Instance.OfficeSkillLockTips, index));
            }
            else
            {
                lockObj.SetActive(false);
                lockTipsText.gameObject.SetActive(false);
                // Below LevelMax a green level label is shown; at or above LevelMax the localized
                // full-level text is shown in red.
                if (skillData.Level < skillData.LevelMax)
                {
                    skillLevelText.text =
                        DataConvertUtility.SetGreenColor(
                            string.Format(TxtConst.Instance.OfficeSkillLevel, skillData.Level));
                }
                else
                {
                    skillLevelText.text =
                        DataConvertUtility.SetRedColor(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/SkillFullLevelState"));
                }
            }
        }

        #endregion

        #region Event Handle

        private void OnClickItemButton()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            _OnClickItemAction(mySkillData.Index);
        }

        #endregion
    }
}

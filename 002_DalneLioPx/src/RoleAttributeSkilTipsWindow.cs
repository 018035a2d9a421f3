/*
 * Fills a skill detail popup from a BaseSkillData and hides the popup when it is clicked. InitItem
 * sets the icon, the name and the level line and picks the type label by whether the skill is
 * Knockout. HandleInfoText then casts the data to the concrete class matching its Index and writes
 * the description and, for some skills, a damage block. The damage text is re-enabled at the start
 * of every InitItem. It is hidden again for locked skills and for non-Knockout skills, and Skill3
 * turns it back on in HandleInfoText.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RoleAttributeSkilTipsWindow : MonoBehaviour
    {
        [SerializeField] private Image skillIcon;
        [SerializeField] private Text skillNamText;
        [SerializeField] private Text skillLevelText;
        [SerializeField] private Text skillTypeText;
        [SerializeField] private Text skillDamageText;
        [SerializeField] private Text skillOtherText;
        /// <summary>
        /// Read from this same GameObject in Awake, so clicking anywhere on the window closes it.
        /// </summary>
        private Button closeButton;


        // Use this for initialization
        void Awake()
        {
            closeButton = GetComponent<Button>();
            closeButton.onClick.AddListener(OnClickCloseButton);
        }

        void EnableAllElement()
        {
            // Undoes the hiding done by a previous InitItem before the new skill's state decides
            // again.
            skillDamageText.gameObject.SetActive(true);
        }

        public void InitItem(BaseSkillData skillData)
        {
            EnableAllElement();
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                skillData.Icon,
                (s) => { skillIcon.sprite = s; });
            skillNamText.text = skillData.Name;

            // A locked skill hides its type and damage and shows the lock text in red instead of a
            // level.
            if (skillData.Level == 0)
            {
                skillTypeText.gameObject.SetActive(false);
                skillDamageText.gameObject.SetActive(false);

                skillLevelText.text = DataConvertUtility.SetRedColor(TxtConst.Instance.OfficeSkillLockStateTips);
            }
            else
            {
                skillTypeText.gameObject.SetActive(true);
                skillLevelText.text =
                    DataConvertUtility.SetWhiteColor(string.Format(TxtConst.Instance.OfficeSkillDetailLevel,
                        skillData.Level));
                // Knockout gets the first type label. Every other index gets the second label and
                // loses the damage block here, though Skill3 shows it again in HandleInfoText.
                if (skillData.Index == SkillIndexEuum.Knockout)
                {
                    skillTypeText.text =
                        DataConvertUtility.SetStringColor(TxtConst.Instance.OfficeSkillSkillType1, "#FF00F6FF");
                }
                else
                {
                    skillTypeText.text =
                        DataConvertUtility.SetStringColor(TxtConst.Instance.OfficeSkillSkillType2, "#00BCF8FF");
                    skillDamageText.gameObject.SetActive(false);
                }
            }

            // Runs for locked skills too, so the description is filled whatever the level.
            HandleInfoText(skillData, skillData.Info);
        }

        void OnClickCloseButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            gameObject.SetActive(false);
        }

        void HandleInfoText(BaseSkillData skillData, string infoText)
        {
            string needScentText = string.Empty;
            // The cast for each case relies on Index matching the runtime subclass of skillData.
            switch (skillData.Index)
            {
                case SkillIndexEuum.Knockout:
                    SkillKnockout skillKnockoutData = skillData as SkillKnockout;
                    // Knockout keeps the passed-in info as its description and builds the damage
                    // block from its additional infos.
                    skillOtherText.text = infoText;
                    var skillKnocoutExistAdditionalInfo = skillKnockoutData.GetAddtionalInfos();
                    var skillKnocoutExistAdditionalInfoText =
                        skillKnocoutExistAdditionalInfo[0];
                    for (int i = 1; i < skillKnocoutExistAdditionalInfo.Count; i++)
                    {
                        skillKnocoutExistAdditionalInfoText =
                            skillKnocoutExistAdditionalInfoText.AppendWithNewLine(
                                skillKnocoutExistAdditionalInfo[i]);
                    }

                    skillDamageText.text = skillKnocoutExistAdditionalInfoText;
                    break;
                case SkillIndexEuum.Skill2:
                    Skill2Data skill2Data = skillData as Skill2Data;
                    // Fills "{percent}" with TotalValue scaled by 100 and formatted by isIntValue;
                    // for example, 0.125 becomes "12.5".
                    skillOtherText.text = skill2Data.Info.Replace("{percent}",
                        isIntValue(skill2Data.TotalValue * 100f));
                    break;
                case SkillIndexEuum.Skill3:
                    Skill3Data skill3Data = skillData as Skill3Data;
                    skillOtherText.text = skill3Data.Info;
                    // Skill3 uses two separate texts and is the only non-Knockout case that shows
                    // the damage block.
                    skillDamageText.text = skill3Data.Info2;
                    skillDamageText.gameObject.SetActive(true);
                    break;
                case SkillIndexEuum.Skill4:
                    Skill4Data skill4Data = skillData as Skill4Data;
                    skillOtherText.text = skill4Data.Info.Replace("{hurtAdd}",
                        isIntValue(skill4Data.TotalValue * 100f));
                    break;
                case SkillIndexEuum.Skill5:
                    Skill5Data skill5Data = skillData as Skill5Data;
                    skillOtherText.text = skill5Data.Info.Replace("{hurtreduce}",
                        isIntValue(skill5Data.TotalValue * 100f));
                    break;
                default:
                    // Unhandled indexes only log an error, so skillOtherText keeps whatever the
                    // previous skill left in it.
                    Debug.LogError("存在未经处理的类型！");
                    break;
            }
        }


        /// <summary>
        /// Shows one decimal only when the first decimal digit is nonzero. For 12.5, (0.5*10) gives
        /// 5, so the result is "12.5". For 12.04 or 12.06, the truncated tenths digit is 0, so f0
        /// gives "12".
        /// </summary>
        string isIntValue(double value)
        {
            int MyInt32 = (int) value;
            string resultValue;
            int resultVlaue1 = (int) ((value - MyInt32) * 10);
            if (resultVlaue1 > 0)
            {
                resultValue = string.Format("{0:f1}", value);
            }
            else
            {
                resultValue = string.Format("{0:f0}", value);
            }

            return resultValue;
        }
    }
}

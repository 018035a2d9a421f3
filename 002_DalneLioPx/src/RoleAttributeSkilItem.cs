/*
 * Displays one skill row in a character attribute panel and passes its three button clicks to
 * callbacks supplied by the caller. Awake wires the buttons to local handlers once. InitItem
 * stores the skill data and the callbacks those handlers read, so it must run before any click.
 * Each InitItem call first makes every element visible, then hides what does not fit the skill's
 * state: locked (level 0), upgradable, or at its level cap. Both upgrade handlers check the cap
 * locally before the callback receives the skill's index.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RoleAttributeSkilItem : MonoBehaviour
    {
        #region 组件、变量

        [SerializeField] private Image skillIcon;
        [SerializeField] private Text skillNameText;
        [SerializeField] private Text costNumText;
        [SerializeField] private Text skillLevelText;
        [SerializeField] private Button upgradeButton;
        [SerializeField] private Button oneKeyUpgradeButton;
        [SerializeField] private Button itemButton;
        [SerializeField] private Text lockTipsText;
        [SerializeField] private GameObject lockObj;
        
        /// <summary>
        /// Assigned only by InitItem and invoked by the click handlers with the current skill's
        /// Index.
        /// </summary>
        UnityEngine.Events.UnityAction<SkillIndexEuum> OnClickItemGradeAction;
        UnityEngine.Events.UnityAction<SkillIndexEuum> OnClickItemOneKeyGradeAction;
        UnityEngine.Events.UnityAction<SkillIndexEuum> OnClickItemAction;
        private BaseSkillData mySkillData;

#endregion

        void Reset()
        {
            // Fills the two lock fields by child path in the editor, so children named "lockTips"
            // and "circle/lock" must exist under this transform.
            lockTipsText = transform.Find("lockTips").GetComponent<Text>();
            lockObj = transform.Find("circle/lock").gameObject;
        }


        public void OnValidate()
        {
        }

        // Use this for initialization
        void Awake()
        {
            upgradeButton.onClick.AddListener(OnClickUpgradeButton);
            oneKeyUpgradeButton.onClick.AddListener(OnClickOneKeyUpgradeButton);
            itemButton.onClick.AddListener(OnClickItemButton);
        }


        /// <summary>
        /// Restores every element to visible so that a reused item does not keep elements hidden by
        /// an earlier InitItem call; InitItem then turns off whatever the new skill does not need.
        /// </summary>
        void EnebleAllElement()
        {
            skillIcon.gameObject.SetActive(true);
            skillNameText.gameObject.SetActive(true);
            // The cost text's parent is toggled, so the cost label and its container show or hide
            // together.
            costNumText.transform.parent.gameObject.SetActive(true);
            skillLevelText.gameObject.SetActive(true);
            upgradeButton.gameObject.SetActive(true);
            oneKeyUpgradeButton.gameObject.SetActive(true);
            itemButton.gameObject.SetActive(true);
            lockTipsText.gameObject.SetActive(true);
            lockObj.SetActive(true);
        }

        public void InitItem(BaseSkillData skillData, int indexType, UnityAction<SkillIndexEuum> onClickItemAction,
            UnityAction<SkillIndexEuum> onClickUpGradeAction, UnityAction<SkillIndexEuum> onclickOnekeyUpGradeAction)
        {
            mySkillData = skillData;
            EnebleAllElement();
            // The icon is assigned inside the callback that the loader calls with the sprite named
            // by skillData.Icon from the character bundle.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                skillData.Icon,
                (s) => { skillIcon.sprite = s; });

            skillNameText.text = skillData.Name;

            // Level 0 counts as locked: the cost, the level and both upgrade buttons are hidden,
            // the lock tip and lock icon stay visible, and the icon is drawn with the gray
            // material.
            if (skillData.Level == 0)
            {
                costNumText.transform.parent.gameObject.SetActive(false);
                skillLevelText.gameObject.SetActive(false);
                upgradeButton.gameObject.SetActive(false);
                oneKeyUpgradeButton.gameObject.SetActive(false);
                // indexType is shown one-based in the lock tip, so indexType 2 is formatted as 3.
                int index = indexType +1;
                lockTipsText.text =
                    DataConvertUtility.SetRedColor(string.Format(TxtConst.Instance.OfficeSkillLockTips, index));
                skillIcon.material = Const.GetUIGrayMaterial();
            }
            else
            {
                // The gray material is cleared because this item may have been used for a locked
                // skill earlier.
                skillIcon.material = null;
                lockObj.SetActive(false);
                lockTipsText.gameObject.SetActive(false);

                
                // The cost is yellow when the player's gold covers NextLevelCost and red
                // otherwise; for example, 500 gold against a cost of 600 gives red.
                if (SingletonBase<PlayerModel>.Instance.GoldNum >= skillData.NextLevelCost)
                {
                    costNumText.text = DataConvertUtility.SetYellowColor(skillData.NextLevelCost.ToString());
                }
                else
                {
                    costNumText.text = DataConvertUtility.SetRedColor(skillData.NextLevelCost.ToString());
                }


                // Below the cap, the level is shown in green. At or above it, the cost and both
                // buttons are hidden and the localized full-level text replaces the level in red.
                if (skillData.Level < skillData.LevelMax)
                {
                    skillLevelText.text = DataConvertUtility.SetGreenColor(string.Format("{0}", skillData.Level));
                    if (mySkillData.Level >= mySkillData.LevelMax)
                    {
                        upgradeButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
                        oneKeyUpgradeButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
                    }
                    else
                    {
                        upgradeButton.GetComponent<Image>().material = null;
                        oneKeyUpgradeButton.GetComponent<Image>().material = null;
                    }
                }
                else
                {
                    costNumText.transform.parent.gameObject.SetActive(false);
                    upgradeButton.gameObject.SetActive(false);
                    oneKeyUpgradeButton.gameObject.SetActive(false);
                    skillLevelText.text = DataConvertUtility.SetRedColor(I2.Loc.ScriptLocalization
                        .Get("View-OfficeAttribute/SkillFullLevelState"));
                }
            }

            // Callbacks are replaced on every call, so a reused item reports to the latest caller.
            OnClickItemAction = onClickItemAction;
            OnClickItemGradeAction = onClickUpGradeAction;
            OnClickItemOneKeyGradeAction = onclickOnekeyUpGradeAction;
        }


        public void ShowUpFx()
        {
            // Plays the "Equip_up" effect over the item button for 0.4 seconds.
            GenerialFX(itemButton.transform, "Equip_up", 0.4f);
        }

        /// <summary>
        /// Loads the prefab from Resources by name on every call and makes it a sibling of the
        /// target at the same local position. Because SetParent keeps local values, it lines up
        /// with the target, and it is destroyed after time seconds.
        /// </summary>
        void GenerialFX(Transform position, string fxName, float time)
        {
            GameObject fxPrefab = Resources.Load<GameObject>(fxName);
            GameObject fxObj = Instantiate(fxPrefab);
            fxObj.transform.SetParent(position.parent, false);
            fxObj.transform.localPosition = position.localPosition;
            Destroy(fxObj, time);
        }


        void OnClickUpgradeButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // At or above the cap, the click only shows a warning and the callback is not called.
            if (mySkillData.Level >= mySkillData.LevelMax)
            {
                TipsUtility.WarningTips(TxtConst.Instance.SkillFullLevelUpTips);
                return;
            }

            OnClickItemGradeAction(mySkillData.Index);
        }

        void OnClickOneKeyUpgradeButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Same cap check as the single upgrade, so the one-key callback also never fires for a
            // maxed skill.
            if (mySkillData.Level >= mySkillData.LevelMax)
            {
                TipsUtility.WarningTips(TxtConst.Instance.SkillFullLevelUpTips);
                return;
            }

            OnClickItemOneKeyGradeAction(mySkillData.Index);
        }

        void OnClickItemButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Item clicks are forwarded whatever the lock or level state is.
            OnClickItemAction(mySkillData.Index);
        }
    }
}

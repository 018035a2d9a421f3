/*
 * Shows the heroes of a won battle, one CharacterItem slot each, with experience, level and a
 * spawned character model. InitCharacterItems fills the slots and stores the per-hero level
 * increments, but leaves every slot hidden. EnterAnimation must come after it: it fades the
 * background in, reveals the slots and plays a level-up effect for heroes whose increment is at
 * least one level. It then calls back.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ WinCharacterItemView ")]

    public class WinCharacterItemView : MonoBehaviour
    {
        [SerializeField]
        private Transform charPostion;

        public Image background;


        public CharacterItem[] characterItems;
        /// <summary>
        /// Kept from InitCharacterItems so that CheckUpgradeLevel can read it when EnterAnimation
        /// runs.
        /// </summary>
        private List<ExpLevelIncrement> myExpLevelIncrements;

        public void InitCharacterItems(List<HeroModel> heroModels, List<ExpLevelIncrement> expLevelIncrements, int orderInLayer)
        {
            this.myExpLevelIncrements = expLevelIncrements;
            //显示阵上英雄
            for (int i = 0; i < this.characterItems.Length; i++)
            {
                if (i < heroModels.Count)
                {
                    // A hero without a matching increment entry is skipped, and that slot keeps
                    // whatever it showed before.
                    if (i >= expLevelIncrements.Count)
                    {
                        continue;
                    }
                    this.InitRoleItem(this.characterItems[i], heroModels[i], expLevelIncrements[i], orderInLayer);
                }
                else
                {
                    this.InitRoleItem(this.characterItems[i], null, null, orderInLayer);
                }
            }
        }

        private void InitRoleItem(CharacterItem roleItem, HeroModel heroModel, ExpLevelIncrement expLevelIncrement, int orderInLayer)
        {
            if (heroModel != null)
            {
                roleItem.Level.SetActive(true);
                roleItem.null_Image.SetActive(false);
                // Fraction of the level bar, divided by MaxExp − 1. For example, 49 of MaxExp 100
                // gives 49/99 ≈ 0.49.
                roleItem.ExpSlider.value = heroModel.HeroData.CurrentExp * 1f / (heroModel.HeroData.MaxExp - 1);
                roleItem.expText.text = string.Format("+{0}", expLevelIncrement.TotalExpIncrement);
                roleItem.levelText.text = string.Format(TxtConst.Instance.CharLevel, expLevelIncrement.NewLevel);
                if (roleItem.roleObj != null)
                {
                    // Tweens targeting the old model are killed before it is destroyed, so they do
                    // not keep animating a destroyed object when a slot is reused.
                    DOTween.Kill(roleItem.roleObj);
                    UnityEngine.Object.Destroy(roleItem.roleObj);
                }
                roleItem.roleObj =
                    UnityEngine.Object.Instantiate(
                            Resources.Load<GameObject>(Const.CharacterPrefab + heroModel.HeroTemplate.Prefab));
                // Passing false keeps the prefab's local transform, which the next lines then
                // overwrite with the slot's anchor position and scale.
                roleItem.roleObj.transform.SetParent(roleItem.thisObj.transform, false);
                roleItem.roleObj.transform.localPosition = roleItem.RolePosition.localPosition;
                roleItem.roleObj.transform.localScale = roleItem.RolePosition.localScale * heroModel.HeroTemplate.Scale;
                // Uses the sorting order passed in by the caller, so the model draws in the same
                // layer as the summary's win animation.
                roleItem.roleObj.GetComponent<Renderer>().sortingOrder = orderInLayer;
            }
            else
            {
                if (roleItem.roleObj != null)
                {
                    DOTween.Kill(roleItem.roleObj);
                    UnityEngine.Object.Destroy(roleItem.roleObj);
                }
                roleItem.null_Image.SetActive(true);
                roleItem.Level.SetActive(false);
            }
            // Every slot, filled or empty, stays hidden until EnterAnimation reveals it.
            roleItem.thisObj.gameObject.SetActive(false);
        }

        //进场动画
        public void EnterAnimation(UnityEngine.Events.UnityAction callAction)
        {
            // With From, the background fades from transparent up to its current alpha over 0.5 s.
            // The slots appear only when that fade completes.
            background.DOFade(0f, 0.5f).From().OnComplete(
                () =>
                {
                    for (int i = 0; i < this.characterItems.Length; i++)
                    {
                        this.characterItems[i].thisObj.gameObject.SetActive(true);
                        this.CheckUpgradeLevel(this.characterItems[i], i);
                    }
                    callAction();
                });
        }

        private void CheckUpgradeLevel(CharacterItem item, int index)
        {
            // Only slots with an increment entry that gained at least one level get the effect.
            // Every other slot hides its upgrade object.
            if (index < myExpLevelIncrements.Count && myExpLevelIncrements[index].LevelIncrement >= 1)
            {
                GameObject fx = Resources.Load<GameObject>("Role_up");
                GameObject go = UnityEngine.Object.Instantiate(fx);
                go.transform.SetParent(item.upGradeObj.transform, false);
                // The spawned effect is destroyed after 2 seconds. The upgrade object stays active
                // but its own Image is disabled, so only its children stay visible.
                UnityEngine.Object.Destroy(go, 2);
                item.upGradeObj.SetActive(true);
                item.upGradeObj.GetComponent<Image>().enabled = false;
            }
            else
            {
                item.upGradeObj.SetActive(false);
            }
        }
    }

    [System.Serializable]
    public class CharacterItem
    {
        /// <summary>
        /// The slot's root. Its active state hides or reveals the whole slot.
        /// </summary>
        public Transform thisObj;

        /// <summary>
        /// Holds the model instance created at runtime. It is excluded from serialization so that
        /// it is never saved with the component.
        /// </summary>
        [System.NonSerialized]
        public GameObject roleObj;

        public Transform RolePosition;
        public GameObject Level;
        public GameObject upGradeObj;
        public GameObject null_Image;
        public Slider ExpSlider;
        public Text expText;
        public Text levelText;
    }
}

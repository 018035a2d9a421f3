/*
 * Applies one buff-driven property change to a single combat character's view, then hands off to
 * the next event after a short delay. Run takes the target RoleController from our team when
 * IsOffensive is true and from the other team otherwise, indexed by TargetIndex, then branches on
 * the change Type. HP changes refresh HP and show a floating number with a buff icon. Rage changes
 * update the view model and the head UI, plain stat changes only play an effect, and DEBUFF_CLEAR
 * strips all buffs; other types change nothing.
 */
namespace DalneLio.Px
{
    using System;
    using com.zenvovex.px.protocol.protobuf;
    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>
    /// 属性变化的 事件.
    ///  战斗开始之前   died
    ///  战斗的过程中   action(BUFF 处理)
    /// </summary>
    public class ViewEventPropertyChanged : DalneLio.ViewEventSystem.ViewEvent
    {
        /// <summary>
        /// BUFF 效果参数.
        /// </summary>
        private BuffEffectParam _bep;

        /// <summary>
        /// The controller of combat view.
        /// </summary>
        private readonly CombatView _combatView;

        /// <summary>
        /// BUFF 的中心.
        /// </summary>
        private RoleController currentRoleController;

        // Buff ICON.
        private Sprite tempSprite;

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="bep">Buff effect parameter.</param>
        /// <param name="combatView">Combat view.</param>
        public ViewEventPropertyChanged(BuffEffectParam bep, CombatView combatView)
        {
            _bep = bep;
            this._combatView = combatView;
        }

        /// <summary>
        /// Run as only one copy
        /// </summary>
        public override void Run()
        {
            // 找到 BUFF 的中心.
            if (_bep.IsOffensive)
            {
                // TargetIndex must be a valid index into the chosen side's character array.
                this.currentRoleController = this._combatView.ourTeamCharactors[_bep.TargetIndex].GetComponent<RoleController>();
            }
            else
            {
                this.currentRoleController = this._combatView.otherTeamCharactors[_bep.TargetIndex].GetComponent<RoleController>();
            }

            Debug.LogError(_bep.Type);

            switch (_bep.Type)
            {
                case PropertyChanges.HP_CHANGED:
                    this.PropertyChangesHP();
                    break;
                case PropertyChanges.RAGE_CHANGED:
                    this.PropertyChangesRAGE();
                    break;

                case PropertyChanges.SPD_CHANGED:
                case PropertyChanges.VIGOR_CHANGED:
                case PropertyChanges.HURT_REDUCE_CHANGED:
                case PropertyChanges.DEF_CHANGED:
                case PropertyChanges.RAGE_GROW_CHANGED:
                case PropertyChanges.VIGOR_GROW_CHANGED:
                case PropertyChanges.ATK_CHANGED:
                case PropertyChanges.CRI_RATE_CHANGED:
                    // These stat types only play the change effect; no model value is updated
                    // here.
                    this.currentRoleController.childCanvasBuff.PropertyChangeFx(_bep.Value, _bep.Type);
                    break;

                case PropertyChanges.DEBUFF_CLEAR:
                    this.currentRoleController.childCanvasBuff.RemoveAllBuff();

                    if (CombatView.IsNeedUpdatePlayerHead(_bep.IsOffensive))
                    {
                        // Head items are ordered differently from the characters, so the target
                        // index is mapped through _HeroIndexToHeadIndex.
                        var headIndex = this._combatView.uiViewComponent._HeroIndexToHeadIndex[_bep.TargetIndex];
                        this._combatView.uiViewComponent._HeadItemViews[headIndex].RemoveAllBuff();
                    }
                   
                    break;
            }

            // Next and Clear wait 0.15 s through DOTween; the final true makes the delay ignore
            // time scale.
            DG.Tweening.DOVirtual.DelayedCall(0.15f, () =>
            {
                Next();
                Clear();
            }, true);
        }


        /// <summary>
        /// 属性变化 => 怒气.
        /// </summary>
        private void PropertyChangesRAGE()
        {
            int index = _bep.TargetIndex;
            if (_bep.IsOffensive)
            {
                // Value is cast to int and added, so a Value of 5 raises Rage from 20 to 25.
                // IsOffensive chooses between the hero and enemy lists.
                SingletonBase<CombatModel>.Instance.HeroModelsForView[index].Status.Rage += (int) _bep.Value;
            }
            else
            {
                SingletonBase<CombatModel>.Instance.EnemyModelsForView[index].Status.Rage += (int) _bep.Value;
            }

            if (CombatView.IsNeedUpdatePlayerHead(_bep.IsOffensive))
            {   
                _combatView.uiViewComponent.RefreshRageView(index);
            }

            currentRoleController.childCanvasBuff.PropertyChangeFx(_bep.Value, _bep.Type);
        }


        /// <summary>
        /// 属性变化 => 生命值.
        /// </summary>
        private void PropertyChangesHP()
        {
            // HP is refreshed before the source check, so an unhandled source still changes HP;
            // only the floating number is skipped by the early return.
            ViewEventDamage.KnockDamageRefreshHPHandle(_bep.IsOffensive, _bep.TargetIndex, (int) _bep.Value, this._combatView);

            switch (_bep.Source) {
                case PropertyChangedSource.SOURCE_BUFF_BLEED:
                    tempSprite = Resources.Load<Sprite>("BuffIcons/Bleed");
                    break;
                case PropertyChangedSource.SOURCE_BUFF_BURN:
                    tempSprite = Resources.Load<Sprite>("BuffIcons/Burn");
                    break;
                case PropertyChangedSource.SOURCE_BUFF_POISON:
                    tempSprite = Resources.Load<Sprite>("BuffIcons/Poison");
                    break;
                case PropertyChangedSource.SOURCE_BUFF_POISON_LIGHT:
                    // Light poison sets no sprite, so tempSprite is left as it was, which is null
                    // unless it was set earlier on this instance.
                    break;
                default:
                    Debug.LogError("未经处理的类型");
                    return;
            }

            this.BuffDamage(this.currentRoleController.transform);
        }

        private void BuffDamage(Transform parent)
        {
            // Positive values go to DisplayToBlood. Zero and negative values are shown with the
            // buff icon under the role's blood node.
            if (this._bep.Value > 0)
            {
                this.currentRoleController.DisplayToBlood((int) _bep.Value, _bep.IsOffensive);
            }
            else
            {
                BuffAccountDamegeHP.Create(_bep.IsOffensive, parent,
                    this.currentRoleController.childCanvasBuff._bloodNode.transform, this.tempSprite, (int) _bep.Value);
            }
        }
    }
}

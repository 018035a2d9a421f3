/*
 * Skill tab of the character attribute screen, with one RoleAttributeSkilItem per SkillIndexEuum
 * value, each bound to the hero's skill at the same index. InitView stores the hero and the owning
 * CharacterAttributeView and fills every item; while enabled, the panel also refills on
 * CharacterAttributeView.UpdateUiEvent. Level-up and one-key level-up go through HeroModel. On
 * success they show the item effect and a combat-rating popup, update the attribute view, then
 * raise the red-dot and UI events, which in turn refresh this panel.
 */
namespace DalneLio.Px
{
    using System.Collections;
    using UnityEngine;
    using UnityEngine.Events;
    using DalneLio.Px.Office;

    public class SkillLayerPanel : LayerPanelBase
    {
        [SerializeField] RoleAttributeSkilItem[] roleAttributeSkilItems;
        [SerializeField] RoleAttributeSkilTipsWindow skilTipsWindow;
        HeroModel myHeroModel;
        CharacterAttributeView myCharacterAttributeView;
        IEnumerator countdownTime;
        /// <summary>
        /// The last popup spawned by a single level-up, kept so it can be hidden when the next one
        /// appears.
        /// </summary>
        private Transform _tempCombatRatingPromotion;
        /// <summary>
        /// Editor-time setup: collects the skill items among the children, plus the first tips
        /// window, searching inactive children as well for the window.
        /// </summary>
        void Reset()
        {
            roleAttributeSkilItems = GetComponentsInChildren<RoleAttributeSkilItem>();
            skilTipsWindow = GetComponentsInChildren<RoleAttributeSkilTipsWindow>(true)[0];
        }
        public void OnValidate()
        {
        }
        void OnEnable()
        {
            CharacterAttributeView.UpdateUiEvent.AddListener(UpdateUiAction);
        }

        void OnDisable()
        {
            CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
        }
        /// <summary>
        /// Reuses OnDisable so the static-event listener is also removed on destruction.
        /// </summary>
        void OnDestroy()
        {
        OnDisable();
        }

        void UpdateRedDotAction(HeroModel heroModel)
        {
        }
        void UpdateUiAction(HeroModel heroModel)
        {

            myHeroModel = heroModel;
            UpdateView();
        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        public override void InitView(HeroModel heroModel, CharacterAttributeView characterAttributeView, object extrasData = null)
        {
            myHeroModel = heroModel;
            myCharacterAttributeView = characterAttributeView;
            UpdateView();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        void UpdateView()
        {
            // Enum values are cast straight to indices, so they must run 0..n-1, and
            // roleAttributeSkilItems and SkillList need at least that many entries. A count
            // mismatch is only logged; the loop still indexes by every enum value.
            System.Array arrayName = System.Enum.GetValues(typeof(SkillIndexEuum));
            if (arrayName.Length != roleAttributeSkilItems.Length)
            {
                Debug.LogError(" 数目不对！");
            }
            foreach (SkillIndexEuum one in arrayName)
            {
                InitSkillItem((int)one);
            }
        }

        /// <summary>
        /// 初始化技能item
        /// </summary>
        public void InitSkillItem(int indexType)
        {
            roleAttributeSkilItems[indexType].InitItem(myHeroModel.HeroData.SkillList[indexType], indexType,
            OnClickSkilItem, OnClickGradeItemButton, OnClickOnekeyGradeItemButton);
        }

        /// <summary>
        /// 升级
        /// </summary>
        public void OnClickGradeItemButton(SkillIndexEuum skillIndex)
        {
            // On success the popup receives the hero's current CombatRating and the new rating
            // from attibuteData. The attribute view is updated, and its completion callback raises
            // the red-dot and UI events. On failure the message is shown and the items are
            // refilled from the hero model.
            myHeroModel.SkillLeveUp((int)skillIndex, (info, attibuteData) =>
            {
                if (info.IsSuccess)
                {
                    roleAttributeSkilItems[(int)skillIndex].ShowUpFx();
                    if (_tempCombatRatingPromotion != null)
                    {
                        _tempCombatRatingPromotion.gameObject.SetActive(false);
                    }
                    _tempCombatRatingPromotion = PoolController.Spawn("CombatRatingPromotionCanvas");
                    _tempCombatRatingPromotion.GetComponent<CombatRatingPromotionView>().Init(myHeroModel.HeroData.CombatRating, attibuteData.CombatRating);

                    myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, attibuteData, () =>
                    {
                        CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
                        CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);
                    });
                }
                else
                {
                    TipsUtility.WarningTips(info.Msg);
                    UpdateView();
                }
            });
        }

        /// <summary>
        /// 一键升级
        /// </summary>
        public void OnClickOnekeyGradeItemButton(SkillIndexEuum skillIndex)
        {
            // Same flow as single level-up, except that each success spawns a new popup without
            // hiding an earlier one, and the popup is spawned after the attribute view update is
            // requested.
            myHeroModel.SkillLevelUpQuick((int)skillIndex, (info, attibuteData) =>
            {
                if (info.IsSuccess)
                {
                    roleAttributeSkilItems[(int)skillIndex].ShowUpFx();

                    myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, attibuteData, () =>
                    {
                        CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
                        CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);

                    });

                    var promotionCanvas = PoolController.Spawn("CombatRatingPromotionCanvas");
                    promotionCanvas.GetComponent<CombatRatingPromotionView>().Init(myHeroModel.HeroData.CombatRating, attibuteData.CombatRating);
                }
                else
                {
                    TipsUtility.WarningTips(info.Msg);
                    UpdateView();
                }
            });
        }

        /// <summary>
        /// 技能提示
        /// </summary>
        public void OnClickSkilItem(SkillIndexEuum skillIndex)
        {
            // Activates the tips window before filling it with the skill at the clicked index.
            skilTipsWindow.gameObject.SetActive(true);
            skilTipsWindow.InitItem(myHeroModel.HeroData.SkillList[(int)skillIndex]);
        }

        public override void ViewReset()
        {

        }
    }
}

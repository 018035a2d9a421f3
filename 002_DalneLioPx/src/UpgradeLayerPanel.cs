/*
 * Hero level-up panel that spends exp potions. Each use is applied locally through
 * HeroModel.UseExpItem, counted in itemUseNums and animated at once. The counts are sent to the
 * server as one batch by HeroExpUp when the panel is disabled or switches to another hero.
 * UpLevelHandle steps through each level gained, one level per call, waiting on
 * UpdatePropertyAndRoleLevel before the next step. It ends with a tween to the final exp that
 * fires the UI and red-dot events and clears CharacterAttributeView.viewLock. While enabled, the
 * panel redraws on every UpdateUiEvent.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.px.client;
using I2.Loc;
using System.Linq;
using DG.Tweening;
using UnityEngine.Events;
using DalneLio.Px.Office;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class UpgradeLayerPanel : LayerPanelBase
    {
        [SerializeField] Slider expSlider;
        [SerializeField] Text expText;
        [SerializeField] Text levelText;
        [SerializeField] GameObject levelMaxText;
        /// <summary>
        /// Slot i belongs to item id Items.EXP_I + i, and UseExpMis maps ids back to slots by
        /// subtracting EXP_I.
        /// </summary>
        [SerializeField] UpgradeExpPotionItem[] upgradeExpPotionItems;
        [SerializeField] LongPress[] ItemButtons;

        private CharacterAttributeView myCharacterAttributeView;
        public HeroModel myHeroModel;
        /// <summary>
        /// Maps each item id to the number of uses applied locally but not yet sent.
        /// </summary>
        Dictionary<int, int> itemUseNums = new Dictionary<int, int>();
        
        /// <summary>
        /// The level currently shown during the animation; it moves one step per UpLevelHandle call
        /// until it reaches the model's level.
        /// </summary>
        int roleOldLevel;
        /// <summary>
        /// Levels animated so far for the current use; UpGradeAnimation uses it to pick which
        /// attribute entries to sum.
        /// </summary>
        int upLevelNum;
        /// <summary>
        /// The last combat-rating popup spawned; it is hidden before the next one spawns, so only
        /// one shows.
        /// </summary>
        Transform _tempCombatRatingPromotion;

        
        /// <summary>
        /// Fills serialized references from the child hierarchy. levelText and levelMaxText are not
        /// set here.
        /// </summary>
        private void Reset()
        {
            // get reference
            expSlider = transform.Find("RoleExp/Slider").GetComponent<Slider>();
            expText = transform.Find("RoleExp/Slider/valueText").GetComponent<Text>();
            upgradeExpPotionItems = GetComponentsInChildren<UpgradeExpPotionItem>();
            ItemButtons = GetComponentsInChildren<LongPress>();
        }

        public void OnValidate()
        {

        }
        private void OnDisable()
        {
            // Pending potion uses are sent before the panel stops listening, so uses made in this
            // session are not held back.
            HeroExpUpHandle();

            CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
        }

        private void HeroExpUpHandle()
        {
            if (itemUseNums.Count>0)
            {
                // Keys and Values of an unchanged Dictionary enumerate in matching order, so
                // itemIds[i] pairs with itemNums[i].
                var itemIds = itemUseNums.Keys.ToList();
                var itemNums = itemUseNums.Values.ToList();
                // The batch is cleared when it is sent, so uses made before the reply start a new batch.
                itemUseNums.Clear();
                myHeroModel.HeroExpUp(itemIds, itemNums, (bool isSuccess, string tips) =>
                {
                    // The head item's shown level is reset to the model level whether or not the
                    // request succeeded.
                    myCharacterAttributeView.roleHeadItemListView.SetSelectRoleHeadItemFakeLevel(myHeroModel.HeroData.Level);
                    if (isSuccess)
                    {
                    }
                    else
                        TipsUtility.WarningTips(tips);
                });
            }
        }

        private void OnEnable()
        {
            CharacterAttributeView.UpdateUiEvent.AddListener(UpdateUiAction);
        }

        private void OnDestroy()
        {
            CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
        }

        private void UpdateRedDotAction(HeroModel heroModel)
        {
        }

        private void UpdateUiAction(HeroModel heroModel)
        {
            UpdateView(heroModel);
        }

        public override void InitView(HeroModel heroModel, CharacterAttributeView characterAttributeView, object extrasData = null)
        {
            myCharacterAttributeView = characterAttributeView;
            // Switching hero sends the previous hero's pending uses before UpdateView replaces
            // myHeroModel. On the first call myHeroModel is null and nothing is sent.
            if (myHeroModel!=null && myHeroModel.Id != heroModel.Id)
            {
                HeroExpUpHandle();
            }
            UpdateView(heroModel);
        }

        private void UpdateView(HeroModel heroModel)
        {
            myHeroModel = heroModel;
            levelText.text = string.Format(TxtConst.Instance.CharLevel, myHeroModel.HeroData.Level);
            // The bar treats MaxExp - 1 as full. For example, CurrentExp 49 with MaxExp 50 gives
            // 49/49 = 1.
            expSlider.value = (float)myHeroModel.HeroData.CurrentExp / (float)(myHeroModel.HeroData.MaxExp - 1);
            expText.text = string.Format("{0}/{1}", myHeroModel.HeroData.CurrentExp, myHeroModel.HeroData.MaxExp);

            //经验丹
            for (int i = 0; i < upgradeExpPotionItems.Length; i++)
            {
                // Each slot is rebuilt with the current bag amount for its item id.
                int itemId = (int)Items.EXP_I + i;
                var miscModel = MiscModel.Create((Items)itemId,
                    SingletonBase<BagModel>.Instance.GetItem(itemId, ItemType.Misc).Amount);
                upgradeExpPotionItems[i].InitItem(this, miscModel);
            }

            if(myHeroModel.HeroData.IsMaxLevel)
            {
                levelMaxText.SetActive(true);
                expText.gameObject.SetActive(false);
            }
            else
            {
                // Below max level, exp at MaxExp - 1 shows the level-max marker instead of the
                // numbers.
                levelMaxText.SetActive(myHeroModel.HeroData.CurrentExp >= myHeroModel.HeroData.MaxExp - 1);
                expText.gameObject.SetActive(myHeroModel.HeroData.CurrentExp < myHeroModel.HeroData.MaxExp - 1);
            }
        }

        public void UseExpMis(int itemID)
        {
            // The lock is set before any check. Each early return clears it; otherwise it is
            // cleared only when UpLevelHandle's final tween completes.
            CharacterAttributeView.viewLock = true;

            if (myHeroModel.HeroData.IsMaxLevel)
            {
                TipsUtility.WarningTips(TxtConst.Instance.OfficeCharExpMax);
                CharacterAttributeView.viewLock = false;
                return;
            }

            //当前英雄等级经验达到上限，
            //而且没有到英雄等级上限
            //点击经验，什么都不做（取消发送请求）
            if (myHeroModel.HeroData.CurrentExp >= myHeroModel.HeroData.MaxExp - 1 && myHeroModel.HeroData.Level >= SingletonBase<PlayerModel>.Instance.Level)
            {
                TipsUtility.WarningTips(I2.Loc.ScriptLocalization.Get("View-OfficeAttribute/RoleExpAllLimit"));
                CharacterAttributeView.viewLock = false;
                return;
            }

            // The level before this use, so the animation can step up from it.
            roleOldLevel = myHeroModel.HeroData.Level;

            List<AttributeData> changeAttributeData = new List<AttributeData>();
            myHeroModel.UseExpItem(itemID, out changeAttributeData);

            var miscModel = MiscModel.Create((Items)itemID,
                    SingletonBase<BagModel>.Instance.GetItem(itemID, ItemType.Misc).Amount);
            // The slot count is refreshed from the bag right after the local use.
            upgradeExpPotionItems[itemID - (int)Items.EXP_I].UpdateRemainingNum(miscModel);

            if (itemUseNums.ContainsKey(itemID))
                itemUseNums[itemID]++;
            else
                itemUseNums.Add(itemID, 1);

            // Reset before each chain, because the recursion below counts up from zero.
            upLevelNum = 0;
            UpLevelHandle(changeAttributeData);
        }

        void Print(AttributeData changeAttributeData)
        {
            Debug.Log("===========================");
            Debug.Log(string.Format("CombatRating= {0} , Atk= {1} ,Hp= {2} ,Def= {3} ", changeAttributeData.CombatRating, changeAttributeData.Atk, changeAttributeData.Hp, changeAttributeData.Def));
        }

        void UpLevelHandle(List<AttributeData> changeAttributeData)
        {
            int combatRatingPromotion = 0;
            // The combat-rating gains of all entries are summed; a popup spawns only when the
            // total is not zero.
            for (int i = 0; i < changeAttributeData.Count; i++)
            {
                combatRatingPromotion += changeAttributeData[i].CombatRating;
            }
            if (combatRatingPromotion != 0)
            {
                if (_tempCombatRatingPromotion != null)
                {
                    _tempCombatRatingPromotion.gameObject.SetActive(false);
                }
                _tempCombatRatingPromotion = PoolController.Spawn("CombatRatingPromotionCanvas");
                _tempCombatRatingPromotion.GetComponent<CombatRatingPromotionView>().Init(myHeroModel.HeroData.CombatRating, combatRatingPromotion);
            }

            // The label and head item show roleOldLevel rather than the model level, so they trail
            // the real level during the steps.
            levelText.text = string.Format(TxtConst.Instance.CharLevel, roleOldLevel);
            myCharacterAttributeView.roleHeadItemListView.SetSelectRoleHeadItemFakeLevel(roleOldLevel);
            //升级
            if (myHeroModel.HeroData.Level > roleOldLevel)
            {
                roleOldLevel++;
                upLevelNum++;

                UpGradeAnimation(changeAttributeData, upLevelNum);

                myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, null, () => {
                    UpLevelHandle(changeAttributeData);
                });
            }
            else//没升级
            {
                // A bar left full by a level-up restarts from 0; otherwise the tween continues
                // from the current value.
                float startValue = 0f;
                if (expSlider.value != 1)
                {
                    startValue = expSlider.value;
                }
                levelText.text = string.Format(TxtConst.Instance.CharLevel, roleOldLevel);
                // A 0.05 s tween to CurrentExp/MaxExp. The text shows x times the max exp for
                // roleOldLevel, over that max.
                DOTween.To((float x) =>
                    {
                        expSlider.value = x;
                        expText.text = string.Format("{0}/{1}", (int)(SingletonBase<HeroManagerModel>.Instance.GetHeroMaxExp(myHeroModel.Id, roleOldLevel) * x), SingletonBase<HeroManagerModel>.Instance.GetHeroMaxExp(myHeroModel.Id, roleOldLevel));
                    }, startValue, myHeroModel.HeroData.CurrentExp * 1f / myHeroModel.HeroData.MaxExp, 0.05f).
                    OnComplete(() => {
                        Debug.Log("roleOldLevel" + roleOldLevel);
                        // Only here, at the end of the whole chain, are the red-dot and UI events
                        // raised and the lock released.
                        CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
                        CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);
                        CharacterAttributeView.viewLock = false;
                    });
            }
        }

        void UpGradeAnimation(List<AttributeData> changeAttributeData, int upLevelNum)
        {
            // An already full bar tweens 0 to 1; otherwise it tweens from its current value to 1.
            if (expSlider.value == 1)
            {
                DOTween.To((float x) =>
                    {
                        expSlider.value = x;
                        expText.text = string.Format("{0}/{1}", (int)(SingletonBase<HeroManagerModel>.Instance.GetHeroMaxExp(myHeroModel.Id, roleOldLevel) * x), SingletonBase<HeroManagerModel>.Instance.GetHeroMaxExp(myHeroModel.Id, roleOldLevel));
                    }, 0f, 1f, 0.05f).
                OnComplete(() => {

                    Debug.Log("roleOldLevel" + roleOldLevel);
                    AttributeData changeAttributeDatas = new AttributeData();
                    // The first Count - upLevelNum entries are summed with AttributeData's +
                    // operator. For example, with Count 3, upLevelNum 1 sums entries 0 and 1, and
                    // upLevelNum 2 sums entry 0 only.
                    for (int i = 0; i < changeAttributeData.Count - upLevelNum; i++)
                    {
                        changeAttributeDatas += changeAttributeData[i];
                    }
                    Print(changeAttributeData[0]);
                    Print(changeAttributeDatas);
                    // Passes true and no callback. The next step is started by the false-flag call
                    // in UpLevelHandle, not here.
                    myCharacterAttributeView.UpdatePropertyAndRoleLevel(true, changeAttributeData[0], null, changeAttributeDatas);
                });
            }
            else
            {
                DOTween.To((float x) =>
                    {
                        expSlider.value = x;
                        expText.text = string.Format("{0}/{1}", (int)(SingletonBase<HeroManagerModel>.Instance.GetHeroMaxExp(myHeroModel.Id, roleOldLevel) * x), SingletonBase<HeroManagerModel>.Instance.GetHeroMaxExp(myHeroModel.Id, roleOldLevel));
                    }, expSlider.value, 1f, 0.05f).
                OnComplete(() => {
                    Debug.Log("roleOldLevel" + roleOldLevel);
                    AttributeData changeAttributeDatas = new AttributeData();
                    for (int i = 0; i < changeAttributeData.Count - upLevelNum; i++)
                    {
                        changeAttributeDatas += changeAttributeData[i];
                    }
                    Print(changeAttributeData[0]);
                    Print(changeAttributeDatas);
                    myCharacterAttributeView.UpdatePropertyAndRoleLevel(true, changeAttributeData[0], null, changeAttributeDatas);
                });
            }
        }


        public void OnExpPotionItemClick(int itemID)
        {
            UseExpMis(itemID);
        }

        public void OnAddButtonClick(int itemID)
        {
            // Looks up the goods template for this item id and blocks purchase below its required
            // player level.
            var data = GoodsData.Create(SingletonBase<TemplateCenter>.Instance.GoodsTemplateDic[Articles.ITEM][itemID]);
            if (SingletonBase<PlayerModel>.Instance.Level < data.ReqLevel)
            {
                TipsUtility.WarningTips(string.Format(ErrorConst.PlayerLevelNeedHint, data.ReqLevel));
                return;
            }
            // The purchase dialog is instantiated from Resources and parented under the attribute
            // view at its origin.
            GameObject obj = Resources.Load<GameObject>("Office/PurchaseMiscDialog");
            GameObject purchaseMiscWindow = GameObject.Instantiate(obj);
            purchaseMiscWindow.transform.SetParent(myCharacterAttributeView.transform, false);
            purchaseMiscWindow.transform.localPosition = Vector3.zero;
            purchaseMiscWindow.GetComponent<StorePurchaseMiscWindow>().InitWindowByStoreItemData(data, () =>
            {
                // Removing before adding keeps exactly one subscription. The view then refreshes
                // itself and the red dots after a purchase.
                CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
                CharacterAttributeView.UpdateUiEvent.AddListener(UpdateUiAction);
                CharacterAttributeView.UpdateUiEvent.Invoke(myHeroModel);
                CharacterAttributeView.UpdateRedDotEvent.Invoke(myHeroModel);
            });
        }
        

        public override void ViewReset()
        {
        }
    }
}

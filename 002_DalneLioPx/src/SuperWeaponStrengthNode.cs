/*
 * Drives the strengthen tab for one super weapon. Init shows its stars, prices and attribute
 * panels. Four buttons send strengthen or confirm requests to the model and refresh the panels on
 * success. A strengthen leaves pending values on the attributes; while they exist, the result
 * panel and the save and cancel buttons replace the hint and the strengthen buttons. Saving or
 * cancelling resolves them. Awake sets the slide positions used by the base node.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px
{
    /// <summary>
    /// 封神界面——强化节点
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ SuperWeaponStrengthNode ") ]
    public class SuperWeaponStrengthNode : SuperWeaponNode
    {

        [SerializeField] private Transform _starsContent;
        [SerializeField] private Transform _currentPanelContent;
        [SerializeField] private Transform _resultPanelContent;
        [SerializeField] private Transform _notStrengthTipTran;
        [SerializeField] private Transform _strengthBtns;
        [SerializeField] private Transform _saveCancelBtns;
        [SerializeField] private Transform _superWeaponHead;
        [SerializeField] private GameObject _oriAttributeItemGo;
        [SerializeField] private Text _strenghOnceDiamondText;
        [SerializeField] private Text _strenghTenthDiamondText;

        /// <summary>
        /// The model set by Init and used by every button handler.
        /// </summary>
        public SuperWeaponModel SuperWeaponModel;

        /// <summary>
        /// Row objects for the current and result panels; each list is built once from the
        /// attribute count and then reused.
        /// </summary>
        private List<GameObject> _currentPanelAttributeItems = new List<GameObject>();
        private List<GameObject> _resultPanelAttributeItems = new List<GameObject>();

        void Awake()
        {
            // InPos and OutPos belong to the base node; the hidden position sits 1000 units below
            // the shown one.
            InPos = new Vector3(372F, 0.0F, 0.0F);
            OutPos = new Vector3(372F, 0.0F, 0.0F) + new Vector3(0.0F, -1000.0F, 0.0F);
        }

        public override void Init(SuperWeaponModel superWeaponModel)
        {
            SuperWeaponModel = superWeaponModel;

            for (int i = 0; i < _starsContent.childCount; i++)
            {
                _starsContent.GetChild(i).gameObject.SetActive(i < SuperWeaponModel.Star);
            }

            RefreshPanel();

            // Appending string.Empty turns the price numbers into text.
            _strenghOnceDiamondText.text = SingletonBase<SuperWeaponManagerModel>.Instance.SingleStrengthenPrice + string.Empty;
            _strenghTenthDiamondText.text = SingletonBase<SuperWeaponManagerModel>.Instance.MultiStrengthenPrice + string.Empty;

            // The base Init runs only after this node's own widgets are filled.
            base.Init(superWeaponModel);
        }

        void RefreshPanel()
        {
            // Both panels get one row per attribute, tagged with the original or the result item
            // type.
            if (_currentPanelAttributeItems.Count == 0)
            {
                foreach (var i in SuperWeaponModel.Attributes)
                {
                    var item = Instantiate(_oriAttributeItemGo);
                    item.transform.SetParent(_currentPanelContent, false);
                    item.GetComponent<AttributeItemView>().Type = AttributeItemView.AttributeItemType.StrengthOriginal;
                    _currentPanelAttributeItems.Add(item);
                }
            }
            if (_resultPanelAttributeItems.Count == 0)
            {
                foreach (var i in SuperWeaponModel.Attributes)
                {
                    var item = Instantiate(_oriAttributeItemGo);
                    item.transform.SetParent(_resultPanelContent, false);
                    item.GetComponent<AttributeItemView>().Type = AttributeItemView.AttributeItemType.StrengthResult;
                    _resultPanelAttributeItems.Add(item);
                }
            } 

            for (int i = 0; i < _currentPanelAttributeItems.Count; i++)
            {
                _currentPanelAttributeItems[i].GetComponent<AttributeItemView>().Init(SuperWeaponModel.Attributes[i]);
            }

            // Only the first attribute's pending flag decides whether a strengthen result is
            // waiting, and it switches the whole panel between the result view and the strengthen
            // view.
            if (SuperWeaponModel.Attributes[0].HasWaitValue)
            {
                for (int i = 0; i < _currentPanelAttributeItems.Count; i++)
                {
                    // Result rows are indexed by the current rows' count; the counts match because
                    // both lists are built from the same attributes.
                    _resultPanelAttributeItems[i].GetComponent<AttributeItemView>().Init(SuperWeaponModel.Attributes[i]);
                }

                _resultPanelContent.gameObject.SetActive(true);
                _notStrengthTipTran.gameObject.SetActive(false);
                _strengthBtns.gameObject.SetActive(false);
                _saveCancelBtns.gameObject.SetActive(true);

            }
            else
            {
                _resultPanelContent.gameObject.SetActive(false);
                _notStrengthTipTran.gameObject.SetActive(true);
                _strengthBtns.gameObject.SetActive(true);
                _saveCancelBtns.gameObject.SetActive(false);
            }
        }
        /// <summary>
        /// 强化
        /// </summary>
        public void OnClickStrengthOnceBtn()
        {
            // The argument false requests a single strengthen; the ten-times button below passes
            // true.
            SuperWeaponModel.Strengthen(false,res =>
            {
                if (res.IsSuccess)
                {
                    // On success an effect plays at the head for 8 seconds, and the refresh
                    // switches the panel to show the pending result.
                    GenerialFX(_superWeaponHead.transform, "Equip_up", 8);
                    RefreshPanel();
                }
                else
                {
                    GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
                }
            });
        }
        /// <summary>
        /// 强化十次
        /// </summary>
        public void OnClickStrengthTenthBtn()
        {
            SuperWeaponModel.Strengthen(true, res =>
            {
                if (res.IsSuccess)
                {
                    GenerialFX(_superWeaponHead.transform, "Equip_up", 8);
                    RefreshPanel();
                }
                else
                {
                    GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
                }
            });
        }
        /// <summary>
        /// 保存强化结果
        /// </summary>
        public void OnClickSaveBtn()
        {
            // Passing true keeps the pending values; the rating popup shows only for a nonzero
            // change on an equipped weapon.
            SuperWeaponModel.StrengthenConfirm(true,(res,combatChanged) =>
            {
                if (res.IsSuccess)
                {
                    RefreshPanel();
                    if (combatChanged != 0&&SuperWeaponModel.Equipment!=null)
                    {
                        PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>()
                            .Init(SuperWeaponModel.Equipment.HeroData.CombatRating, combatChanged);
                    }
                }
                else
                {
                    GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
                }
            });
        }
        /// <summary>
        /// 取消强化结果
        /// </summary>
        public void OnClickCancelbtn()
        {
            // Passing false discards the pending values, so the change value is ignored and no
            // popup is shown.
            SuperWeaponModel.StrengthenConfirm(false, (res, combatChanged) =>
            {
                if (res.IsSuccess)
                {
                    RefreshPanel();
                }
                else
                {
                    GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
                }
            });
        }

        /// <summary>
        /// Instantiates the named Resources prefab as a sibling of the target, places it at the
        /// target's local position and destroys it after time seconds.
        /// </summary>
        private void GenerialFX(Transform position,string fxName,float time)
        {
            GameObject gameObject                      = Resources.Load<GameObject>(fxName);
            GameObject fxObject                      = Instantiate(gameObject);
            // Parenting to the target's parent keeps the copied local position in the same space
            // as the target's.
            fxObject.transform.SetParent(position.parent, false);
            fxObject.transform.localPosition = position.localPosition;
            Destroy(fxObject , time);
        }
    }
}

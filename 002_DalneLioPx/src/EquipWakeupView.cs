/*
 * Shows and runs the star-up tab for one equipment piece of a hero. InitView stores the equipment,
 * hero and attribute view and redraws: below StarMax it lists the star-up materials and a
 * before/after pair of cards, and at StarMax it shows only the current card with the max markers.
 * The wake-up button requests a star up, and the lock button opens the star-down view. Both
 * success paths raise CharacterAttributeView.UpdateUiEvent, which makes EquipLayerPanel call
 * InitView here again while it is on this tab, so results appear through that redraw.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using DalneLio.Px.Office;

namespace DalneLio.Px {
    public class EquipWakeupView : MonoBehaviour
    {
        public GameObject _activityObj;
        public GameObject _unActivityObj;
        public GameObject _requireNode;
        public GameObject _wakeupMax;

        public GameObject _wakeupMaxTop;

        public GameObject _redImageObj;

        public Button _wakeupBtn;
        public Button _lockBtn;

        public Text _infoTitle;
        public Text _infoText;

        public EquipWakeupItemView _leftItemView;
        public EquipWakeupItemView _rightItemView;

        public RoleAttributeNeedsMaterailButton[] _needMiscItemViews;

        EquipModel _equipModel;
        HeroModel _heroModel;

        /// <summary>
        /// Shared with each material button; UpdateView clears it and rebinds it to
        /// ShowGettingResourcePanel.
        /// </summary>
        MessageEvent<MaterialModel> materialItemClickEvent = new MessageEvent<MaterialModel>();
        CharacterAttributeView myCharacterAttributeView;

        void Start()
        {
            // Wired in Start, which runs once, so repeated InitView calls do not add handlers.
            _wakeupBtn.onClick.AddListener(OnWakeupBtn_Click);
            _lockBtn.onClick.AddListener(OnLockBtn_Click);

           
        }

        void OnWakeupBtn_Click()
        {
            // On success the attribute view animates the gain before the result window opens; on
            // failure the response message is shown.
            _equipModel.EquipStarUp((ResponseInfo respon, AttributeData attributeData) =>
            {
                if (respon.Status == RequestStatus.SUCCESS)
                {
                    myCharacterAttributeView.UpdatePropertyAndRoleLevel(false, attributeData, delegate
                    {


                        GameObject goTemp = Resources.Load<GameObject>(Const.RoleEquipWakeupResultWindow);
                        GameObject go = Instantiate(goTemp) as GameObject;
                        go.transform.SetParent(myCharacterAttributeView.transform, false);
                        // The combat rating popup appears from the result window's callback, and
                        // only for a non-zero rating.
                        go.GetComponent<RoleEquipWakeupResultWindow>().InitView(_heroModel, _equipModel, attributeData,()=>
                        {
                            if(attributeData.CombatRating != 0)
                            {
                                PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>().Init(_heroModel.HeroData.CombatRating, attributeData.CombatRating);
                            }
                        });

                        CharacterAttributeView.UpdateRedDotEvent.Invoke(_heroModel);
                        CharacterAttributeView.UpdateUiEvent.Invoke(_heroModel);
                    });
                }
                else
                {
                    TipsUtility.WarningTips(respon.Msg);
                }
            });
        }

        void OnLockBtn_Click()
        {
            //00星的装备，锁星界面不弹出
            if (_equipModel.Star == 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.EquipStarDown0StarNumTips);
                return;
            }
            // Only pieces with at least one star reach this point. The star-down view is parented
            // to the first Canvas under this object's root, and its callback refreshes the UI and
            // red dots.
            EquipDegradeWakeupView.Craete(_heroModel, transform.root.GetComponentInChildren<Canvas>().transform,()=> 
            {
                CharacterAttributeView.UpdateUiEvent.Invoke(_heroModel);
                CharacterAttributeView.UpdateRedDotEvent.Invoke(_heroModel);
            }, _equipModel);

        }

        public void InitView(EquipModel equipModel, HeroModel heroModel, CharacterAttributeView characterView)
        {
            _equipModel = equipModel;
            _heroModel = heroModel;
            myCharacterAttributeView = characterView;
            UpdateView();
        }

        public void ShowGettingResourcePanel(MaterialModel materialModel)
        {
            // Passes the clicked material's own Amount as the required amount.
            GettingMaterialResourceView.CreatePanel(_heroModel, materialModel, myCharacterAttributeView.transform, materialModel.Amount,true);
        }

        void UpdateView()
        {
            _redImageObj.SetActive(RedDotManager.GetEquipRedDot(_equipModel, EquipFuncEnum.UpStar));
            // Any star count other than StarMax counts as upgradable.
            if (_equipModel.Star != _equipModel.StarMax)
            {
                _requireNode.SetActive(true);
                _wakeupMax.SetActive(false);
                _wakeupMaxTop.SetActive(false);

                materialItemClickEvent.RemoveAllListeners();
                List<ItemModel> materialList = _equipModel.StarUpCost;
                int i = 0;
                // Buttons beyond the number of cost entries are hidden, so the array may be longer
                // than the list; cost entries beyond the array length are not shown.
                for (; i < this._needMiscItemViews.Length; i++)
                {
                    if (i < materialList.Count)
                    {
                        this._needMiscItemViews[i].gameObject.SetActive(true);
                        _needMiscItemViews[i].InitView(materialList[i].Id, materialList[i].Amount, materialItemClickEvent);
                    }
                    else
                    {
                        _needMiscItemViews[i].gameObject.SetActive(false);

                    }
                }
                materialItemClickEvent.AddListener(ShowGettingResourcePanel);

                _leftItemView.InitItem(_equipModel);
                // The preview card is a new model with one more star and the same id, quality and
                // level; for example, star 2 is previewed as star 3.
                EquipModel rightEquip = new EquipModel(_heroModel.Id, _equipModel.Id, _equipModel.Quality, _equipModel.Level, (_equipModel.Star + 1));
                _rightItemView.InitItem(rightEquip);
                _rightItemView.gameObject.SetActive(true);
            }
            else
            {
                _requireNode.SetActive(false);
                _wakeupMax.SetActive(true);
                _wakeupMaxTop.SetActive(true);
                _leftItemView.InitItem(_equipModel);
                _rightItemView.gameObject.SetActive(false);
            }

            if (_equipModel.EquipType == Equips.WEAPON)
            {
                bool isAwaken = _equipModel.IsAwaken;    //是否已经激活
                _infoTitle.text = TxtConst.Instance.EquipWakeupWeaponInfoTitle;
                string name = _equipModel.Name;
                // The template value is multiplied by 100 for display, so 0.15 shows as 15; the
                // name and value are green once the weapon is awakened and gray before.
                double value = SingletonBase<TemplateCenter>.Instance.GetWeaponKarma(_heroModel.Id, 1) * 100;
                _infoText.text = string.Format(TxtConst.Instance.EquipWakeupWeaponInfoLabel, (isAwaken) ? DataConvertUtility.SetGreenColor(name) : DataConvertUtility.SetGrayColor(name), _heroModel.HeroTemplate.Name, (isAwaken) ? DataConvertUtility.SetGreenColor(value.ToString()) : DataConvertUtility.SetGrayColor(value.ToString()));
                _activityObj.SetActive(isAwaken);
                _unActivityObj.SetActive(!isAwaken);
            }
            else
            {
                // Non-weapon pieces hide both activation markers and show fixed texts.
                _activityObj.SetActive(false);
                _unActivityObj.SetActive(false);
                _infoTitle.text = TxtConst.Instance.EquipWakeupOtherInfoTitle;
                _infoText.text = TxtConst.Instance.EquipWakeupOtherInfoLabel;
            }
            if(_equipModel.Star == 0)
            {
                // At zero stars the lock button is grayed out, matching the refusal in
                // OnLockBtn_Click.
                _lockBtn.gameObject.SetChildUIToGrayColor();
            }
            else
            {
                _lockBtn.gameObject.SetChildUIToNormalColor();
            }
        }
    }
}

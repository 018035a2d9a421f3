/*
 * Shows a popup for one technology node. Craete loads the prefab from Resources, parents it under
 * the root view's secondary parent and calls Init, which stores the data and root view and fills
 * the name and icons. UpdateView then rebuilds the tip texts and picks one of three panels (lock
 * conditions, upgrade cost or max level) from the node's open state and level. The upgrade button
 * asks HeroTechModel to level the node; on success it redraws this popup and the root view and
 * plays an effect. Closing destroys the popup and redraws the root view again if any upgrade
 * succeeded.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px
{
    //科技槽子窗口
    public class TechnologySlotWindowView : MonoBehaviour
    {
        HeroTechData _data;
        public Button _CloseButton;
        public Button _UpgradeBtn;
        public Text _NameText;
        public Text LevelText;
        public Text Tip1Text;
        public Text Tip2Text;
        public Text Tip3Text;
        public Text _DiamondNumText;
        public Text _CoinNumText;
        public Text _Condition1Text;
        public Text _Condition2Text;
        public Image _SlotBGTypeIcon;
        public Image _SkillIcon;
        public GameObject _NormalNode;
        public GameObject _LockNode;
        public GameObject _MaxLevelNode;

        /// <summary>
        /// Set after a successful upgrade; read on close to decide whether the root view needs
        /// another redraw.
        /// </summary>
        private bool isChanged = false;

        private TechnologyRootView _rootView;

        private int _index;

        void Start()
        {
            _CloseButton.onClick.AddListener(CloseBtn_OnClick);
            _UpgradeBtn.onClick.AddListener(UpgradeBtn_OnClick);
        }

        /// <summary>
        /// The prefab must carry this component; Init runs right after instantiation, before Start
        /// wires the buttons.
        /// </summary>
        public static void Craete(int index, HeroTechData data, Sprite slotBGTypeIcon, TechnologyRootView rootView)
        {
            GameObject _technologySlotWindowPrefab = Resources.Load<GameObject>("Technology/TechnologySlotWindow");
            GameObject _technologySlotWindow = GameObject.Instantiate(_technologySlotWindowPrefab);
            // Passing false keeps the prefab's local layout instead of preserving its world
            // position under the new parent.
            _technologySlotWindow.transform.SetParent(rootView._SecondaryParent, false);
            _technologySlotWindow.GetComponent<TechnologySlotWindowView>().Init(index, data, slotBGTypeIcon, rootView);
        }

        public void Init(int index, HeroTechData data, Sprite slotBGTypeIcon, TechnologyRootView rootView)
        {
            _rootView = rootView;
            _data = data;
            _index = index;
            _NameText.text = _data.Name;
            _SlotBGTypeIcon.sprite = slotBGTypeIcon;
            _SkillIcon.sprite = Resources.Load<Sprite>("Technology/SkillIcon/" + _data.Template.Icon);
            UpdateView();
        }

        private void UpdateView()
        {
            // Tip2 shows the current total bonus and is hidden at level 0, where nothing has been
            // gained yet.
            Tip1Text.text = _data.LevelUpSummary;
            if (_data.Level == 0)
            {
                Tip2Text.gameObject.SetActive(false);
            }
            else
            {
                Tip2Text.gameObject.SetActive(true);
                string levelUpInfo = (this._data.LevelUpInfo);
                // LevelUpInfo is a format string: a single increment fills {0}, otherwise the
                // first two increments fill {0} and {1}, each formatted by property type and the
                // template's percent flag.
                if (this._data.TotalIncrement.Length == 1)
                {   
                    Tip2Text.text = string.Format(levelUpInfo, DataConvertUtility.HeroTechValueToString(_data.PropertyTypes[0], _data.Template.IsPercent, _data.TotalIncrement[0]));
                }
                else
                {
                    Tip2Text.text = string.Format(levelUpInfo, DataConvertUtility.HeroTechValueToString(_data.PropertyTypes[0], _data.Template.IsPercent, _data.TotalIncrement[0]), DataConvertUtility.HeroTechValueToString(_data.PropertyTypes[1], _data.Template.IsPercent, _data.TotalIncrement[1]));
                }
            }

            
            // Tip3 previews the totals at the next level by prefixing a fixed label to the same
            // format string; it is hidden at max level.
            if (_data.Level < _data.MaxLevel)
            {
                Tip3Text.gameObject.SetActive(true);
                if (this._data.NextTotalIncrement.Length == 1)
                {
                    Tip3Text.text = string.Format(TxtConst.Instance.TechnologeNextUpProptertyTip + _data.LevelUpInfo, DataConvertUtility.HeroTechValueToString(_data.PropertyTypes[0], _data.Template.IsPercent, _data.NextTotalIncrement[0]));
                }
                else
                {
                    Tip3Text.text = string.Format(TxtConst.Instance.TechnologeNextUpProptertyTip + _data.LevelUpInfo, DataConvertUtility.HeroTechValueToString(_data.PropertyTypes[0], _data.Template.IsPercent, _data.NextTotalIncrement[0]), DataConvertUtility.HeroTechValueToString(_data.PropertyTypes[1], _data.Template.IsPercent, _data.NextTotalIncrement[1]));
                }
            }
            else
            {
                Tip3Text.gameObject.SetActive(false);
            }

            // A locked node shows two conditions, each green when met and red otherwise: player
            // level against OpenLevel, then either a prerequisite tech level or the points spent
            // in a prerequisite tree.
            if (!_data.IsOpen)
            {
                LevelText.text = TxtConst.Instance.TechLockLevelshowLebel;
                _NormalNode.SetActive(false);
                _LockNode.SetActive(true);
                _MaxLevelNode.SetActive(false);

                if (SingletonBase<PlayerModel>.Instance.Level >= _data.OpenLevel)
                {
                    _Condition1Text.text = DataConvertUtility.SetGreenColor(string.Format(TxtConst.Instance.TechUpCondition1Reach, _data.OpenLevel));
                }
                else
                {
                    // The unmet text receives the required level, the current level and the
                    // required level again, in that placeholder order.
                    _Condition1Text.text = DataConvertUtility.SetRedColor(string.Format(TxtConst.Instance.TechUpCondition1UnReach, _data.OpenLevel, SingletonBase<PlayerModel>.Instance.Level, _data.OpenLevel));
                }
                _Condition2Text.gameObject.SetActive(true);
                // Without a prerequisite tree, the second condition compares the prerequisite
                // tech's level with PreTechLevel.
                if (_data.PreTree == null)
                {
                    if (this._data.PreTech.Level < this._data.PreTechLevel)
                    {
                        _Condition2Text.text = DataConvertUtility.SetRedColor(string.Format(TxtConst.Instance.TechUpCondition2PreUnReach, this._data.PreTechLevel, this._data.PreTech.Level, this._data.PreTechLevel));
                    }
                    else
                    {
                        _Condition2Text.text = DataConvertUtility.SetGreenColor(string.Format(TxtConst.Instance.TechUpCondition2PreReach, this._data.PreTechLevel));
                    }

                    // Checked after the text is set, so a zero requirement hides the row whatever
                    // the comparison produced.
                    if (this._data.PreTechLevel == 0)
                    {
                        this._Condition2Text.gameObject.SetActive(false);
                    }
                }
                else
                {
                    // The tree's display name comes from the root view, not from the node data.
                    string name = this._rootView.PreStreeName();
                    // Example: TotalPoint 4 against PreTreePoints 10 shows red text filled with
                    // the name, 10, 4, 10; at 10 or more the text turns green.
                    if (this._data.PreTree.TotalPoint < this._data.PreTreePoints)
                    {
                        _Condition2Text.text = DataConvertUtility.SetRedColor(string.Format(TxtConst.Instance.TechUpCondition2CostUnReach, name, this._data.PreTreePoints, this._data.PreTree.TotalPoint, this._data.PreTreePoints));
                    }
                    else
                    {
                        _Condition2Text.text = DataConvertUtility.SetGreenColor(string.Format(TxtConst.Instance.TechUpCondition2CostReach, name, this._data.PreTreePoints));
                    }
                }
            }
            else
            {
                LevelText.text = string.Format(TxtConst.Instance.CharLevel, _data.Level);
                // An open node below max level shows its costs, each red when the player holds
                // less than needed: tech points against CostPoint and gold against CostGold.
                // Example: 3 points against a cost of 5 shows a red 5.
                if (_data.Level < _data.MaxLevel)
                {
                    _NormalNode.SetActive(true);
                    _LockNode.SetActive(false);
                    _MaxLevelNode.SetActive(false);

                    int haveTechPoints = SingletonBase<HeroTechModel>.Instance.TechPointNums;
                    _DiamondNumText.text = haveTechPoints < _data.CostPoint ? DataConvertUtility.SetRedColor(_data.CostPoint.ToString()) : DataConvertUtility.SetWhiteColor(_data.CostPoint.ToString());
                    _CoinNumText.text = SingletonBase<PlayerModel>.Instance.GoldNum < _data.CostGold ? DataConvertUtility.SetRedColor(_data.CostGold.ToString()) : DataConvertUtility.SetWhiteColor(_data.CostGold.ToString());
                   
                }
                else
                {
                    _NormalNode.SetActive(false);
                    _LockNode.SetActive(false);
                    _MaxLevelNode.SetActive(true);
                }
            }
        }

        /// <summary>
        /// Only a SUCCESS status changes state here; any other status just shows the message from
        /// the response.
        /// </summary>
        void UpgradeBtn_OnClick()
        {
            SingletonBase<HeroTechModel>.Instance.TechUp(_data.Id,
                responseInfo =>
                {
                    if (responseInfo.Status == RequestStatus.SUCCESS)
                    {
                        isChanged = true;
                        TipsUtility.WarningTips(TxtConst.Instance.TechUpgradeSuccessTip, null);
                        // This popup and the root view both redraw at once; isChanged makes
                        // closing redraw the root view once more.
                        UpdateView();
                        ShowUpFx();
                        _rootView.UpdateView();
        
                    }
                    else
                    {
                        TipsUtility.WarningTips(responseInfo.Msg, null);
                    }
                });
        }

        public void ShowUpFx()
        {
            //升级科技特效
            GenerialFX(_SkillIcon.transform, "Equip_up", 0.8f);

        }

        /// <summary>
        /// Loads the named prefab from Resources, places it as a sibling of the given transform at
        /// the same local position, and destroys it after time seconds; ShowUpFx uses the skill
        /// icon and 0.8 seconds.
        /// </summary>
        private void GenerialFX(Transform position, string fxName, float time)
        {
            GameObject fxPrefab = Resources.Load<GameObject>(fxName);
            GameObject fxObj = (GameObject)Instantiate(fxPrefab);
            fxObj.transform.SetParent(position.parent, false);
        
            fxObj.transform.localPosition = position.localPosition;
            Destroy(fxObj, time);
        }

        public void CloseBtn_OnClick()
        {
            // Unity defers Destroy to the end of the frame, so the root-view redraw below still
            // runs.
            GameObject.Destroy(gameObject);
            if (isChanged)
            {
                _rootView.UpdateView();
            }
        }
               
    }
}

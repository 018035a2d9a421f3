/*
 * Drives one entry in the super weapon selection list. Init copies a model's unlock state, shard
 * progress, stars, socketed gems, spine preview, equipped hero head and red dot into the prefab's
 * widgets. The owning SuperWeaponSelectView creates the entries and calls Init. The button
 * handlers then act on the model. On success they re-run Init on this entry or InitItems on the
 * view, and on failure they show the result message. The hero button opens team selection with
 * OnChangeFinish as its callback, and that callback equips the chosen hero.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;
using System;

namespace DalneLio.Px
{
    /// <summary>
    /// 封神界面——选择封神界面的项
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ SuperWeaponSelectItem ")]
    public class SuperWeaponSelectItem : MonoBehaviour {

        [SerializeField] private Image _heroHeadIcon;
        [SerializeField] private Image _processValue;
        [SerializeField] private Image _superWeaponImage;
        [SerializeField] private Text _superWeaponNameText;
        [SerializeField] private Text _processText;
        [SerializeField] private Transform _lockNode;
        [SerializeField] private Transform _normalNode;
        [SerializeField] private Transform _starsContent;
        [SerializeField] private Transform _slotContent;
        [SerializeField] private Button _compoundBtn;
        [SerializeField] private ItemIcon _fragItemIcon;
        [SerializeField] private GameObject _oriJewelIconGo;
        [SerializeField] private GameObject _redDot;
        [SerializeField] private Sprite _addSprite;

        /// <summary>
        /// The model currently shown; every Init call reassigns it, and all click handlers read it.
        /// </summary>
        public SuperWeaponModel SuperWeaponModel;

        /// <summary>
        /// Unity does not serialize this field; Init sets it, and it is used to refresh the whole
        /// list and to parent the shard panel.
        /// </summary>
        [NonSerialized]
        public SuperWeaponSelectView SuperWeaponSelectView;

        #region Spine展示调整数据

        /// <summary>
        /// Local positions and scales for the cloned spine, one pair per id; SetSpinePos picks from
        /// them for ids 0 to 3.
        /// </summary>
        private Vector3 _zeroSpineTrans = new Vector3(1f, -25f, 0);
        private Vector3 _oneSpineTrans = new Vector3(1f, -96f, 0);
        private Vector3 _twoSpineTrans = new Vector3(1f, -30f, 0);
        private Vector3 _threeSpineTrans = new Vector3(1f, -104f, 0);

        private Vector3 _zeroSpineScale = new Vector3(1f, 1f, 0);
        private Vector3 _oneSpineScale = new Vector3(0.8f, 0.8f, 0);
        private Vector3 _twoSpineScale = new Vector3(0.9f, 0.9f, 0);
        private Vector3 _threeSpineScale = new Vector3(1f, 1.2f, 0);

        #endregion

        public void Init(SuperWeaponModel superWeaponModel,SuperWeaponSelectView view)
        {
            SuperWeaponModel = superWeaponModel;
            SuperWeaponSelectView = view;
            switch (SuperWeaponModel.NodeViewUnlockStatusType)
            {
                // CanUnlock and Locked both show the lock node and differ only in whether the
                // compound button is visible; the Unlocked case does not touch that button.
                case GeneralUnlockStatus.CanUnlock:
                    _lockNode.gameObject.SetActive(true);
                    _normalNode.gameObject.SetActive(false);
                    _compoundBtn.gameObject.SetActive(true);
                    break;
                case GeneralUnlockStatus.Locked:
                    _lockNode.gameObject.SetActive(true);
                    _normalNode.gameObject.SetActive(false);
                    _compoundBtn.gameObject.SetActive(false);
                    break;
                case GeneralUnlockStatus.Unlocked:
                    _lockNode.gameObject.SetActive(false);
                    _normalNode.gameObject.SetActive(true);
                    break;
            }

            _fragItemIcon.Init(SuperWeaponModel.NeedShard, false);
            _superWeaponNameText.text = SuperWeaponModel.Name;
            // The fill is the ratio of collected to required shards, e.g. 3 of 10 gives 0.3 and
            // the text "3/10".
            _processValue.fillAmount = (float) SuperWeaponModel.ShardNum/ (float) SuperWeaponModel.UnlockNeedShardNum;
            _processText.text = SuperWeaponModel.ShardNum + "/" + SuperWeaponModel.UnlockNeedShardNum;

            // A Star of 2 activates children 0 and 1 and hides the rest.
            for (int i = 0; i < _starsContent.childCount; i++)
            {
                _starsContent.GetChild(i).gameObject.SetActive(i < SuperWeaponModel.Star);
            }

            // Init runs again after unlocking and after a hero change, so gem icons placed last
            // time are removed before new ones are added.
            for (int i = 0; i < _slotContent.childCount; i++)
            {
                _slotContent.GetChild(i).RemoveAllChild();
            }
            //初始化镶嵌宝石
            for (int i = 0; i < SuperWeaponModel.GemSlots.Count; i++)
            {
                // Gem slot i maps to the i-th child of the slot container; a slot without a gem
                // stays empty.
                var j = SuperWeaponModel.GemSlots[i];
                if (j.Gem == null) continue;
                var gem = Instantiate(_oriJewelIconGo);
                gem.transform.SetParent(_slotContent.GetChild(i));
                // The sprite is loaded from Resources by the gem's icon file under the jewel path
                // and instantiated as a copy.
                gem.GetComponent<Image>().sprite = Instantiate(Resources.Load<Sprite>(Const.IconJewelPath + j.Gem.IconFile));
                gem.transform.localPosition = Vector3.zero;
                gem.transform.localScale = Vector3.one;
                gem.SetActive(true);
            }
            //克隆spine
            CloneSpine(SuperWeaponModel);

            // The head icon arrives through a callback from the loaded character bundle, so it may
            // be set after Init returns; an unequipped weapon shows the add sprite instead.
            if (SuperWeaponModel.Equipment != null)
            {
                AssetBundleLoader.Instance.GetAssetFromLoadedBundle<Sprite>(AssetBundleLoader.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + SuperWeaponModel.Equipment.HeroData.Id, (s) => { _heroHeadIcon.sprite = s; });
            }
            else
            {
                _heroHeadIcon.sprite = _addSprite;
            }

            // The red dot shows when either an upgrade is possible or a gem can be set.
            _redDot.SetActive(SuperWeaponModel.CanUpgrade || SuperWeaponModel.CanSetGem);
        }

        /// <summary>
        /// 克隆spine
        /// </summary>
        private void CloneSpine(SuperWeaponModel superWeaponModel)
        {
            //是否有Spine
            if (_superWeaponImage.transform.childCount>0) return;
            //取对应的spine
            GameObject spine = Instantiate(Resources.Load<GameObject>("SuperWeapon/superWeapon_" + superWeaponModel.Id));
            // Reached only when the image has no child yet, so repeated Init calls keep the spine
            // created first.
            spine.transform.SetParent(_superWeaponImage.transform);
            SetSpinePos(spine.transform,superWeaponModel);
        }
        /// <summary>
        /// 设置spine的位置
        /// </summary>
        /// <param name="trans"></param>
        private void SetSpinePos(Transform trans,SuperWeaponModel superWeaponModel)
        {
            Debug.Log(superWeaponModel.Id);
            // Ids 0 to 3 use the fixed placements above; any other id logs an error and leaves the
            // spine's transform as SetParent left it.
            switch (superWeaponModel.Id)
            {
                case 0:
                    trans.localPosition = _zeroSpineTrans;
                    trans.localScale = _zeroSpineScale;
                    break;
                case 1:
                    trans.localPosition = _oneSpineTrans;
                    trans.localScale = _oneSpineScale;
                    break;
                case 2:
                    trans.localPosition = _twoSpineTrans;
                    trans.localScale = _twoSpineScale;
                    break;
                case 3:
                    trans.localPosition = _threeSpineTrans;
                    trans.localScale = _threeSpineScale;
                    break;
                default:
                    Debug.LogError("没用当前Spine");
                    break;
            }
        }

        /// <summary>
        /// Collects each distinct hero id equipped on any super weapon and returns them as an array
        /// for team selection.
        /// </summary>
        private int[] GetSelectedHeroIds()
        {
            List<int> ids = new List<int>();
            foreach (var i in SingletonBase<SuperWeaponManagerModel>.Instance.SuperWeapons)
            {
                if (i.Equipment != null && !ids.Contains(i.Equipment.HeroData.Id))
                {
                    ids.Add(i.Equipment.HeroData.Id);
                }
            }

            return ids.ToArray();
        }


        /// <summary>
        /// On success only this entry is re-initialized, which moves it from the lock node to the
        /// normal node once the model reports Unlocked.
        /// </summary>
        public void OnClickCompoundBtn()
        {
            SuperWeaponModel.Unlock(
                res =>
                {
                    if (res.IsSuccess)
                    {
                        Init(SuperWeaponModel,SuperWeaponSelectView);
                    }
                    else
                    {
                        GlobalWarningTipPanel.Instance.WarningTips(res.Msg);
                    }
                });
        }

        public void OnClickChangeHeroBtn()
        {
            // Passes OnChangeFinish as the selection callback, along with the hero ids already
            // equipped according to GetSelectedHeroIds.
            GeneralView.Instance.OpenNodeView(NodeViewEnum.SelectTeam, SelectTeamRootView.CreateParam(new HeroGlobalStatus[]{ HeroGlobalStatus.Team}, new HeroGlobalStatus[] { }, new HeroSortRule[] { HeroSortRule.Rating, HeroSortRule.Id }, OnChangeFinish, GetSelectedHeroIds(), 1, false, true));
        }

        public void OnChangeFinish(int heroId)
        {
            // A hero id of -1 returns without equipping anything.
            if (heroId == -1) return;

            {
                SuperWeaponModel.Equip(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroId), (res,combatChanged) =>
                {
                    if (res.IsSuccess)
                    {
                        // Every entry is re-initialized through the view, not just this one.
                        SuperWeaponSelectView.InitItems();
                        // The combat rating popup appears only when the rating changed and a hero
                        // is equipped, because it reads that hero's rating.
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
        }
        public void OnClickAddFragBtn()
        {
            // Opens the material source panel for the shard item this weapon needs, with the
            // unlock shard count, under the selection view's transform.
            GettingMaterialResourceView.CreatePanel(
                SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(0),
                SuperWeaponModel.NeedShard,
                SuperWeaponSelectView.transform,SuperWeaponModel.UnlockNeedShardNum);
        }

        public void OnClickStrengthBtn()
        {
            // Opens the super weapon node view with a parameter that wraps this entry's model.
            GeneralView.Instance.OpenNodeView(NodeViewEnum.SuperWeapon, new SuperWeaponOpenParam(SuperWeaponModel));
        }
    }
}

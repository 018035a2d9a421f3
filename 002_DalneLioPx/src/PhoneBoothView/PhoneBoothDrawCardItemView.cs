/*
 * Drives one face-down card in a phone booth draw result: InitItem fills the card from a draw
 * result while keeping it hidden, and RotateAnima later shows it, plays an effect and flips it to
 * reveal the front. Heroes get star marks, a type icon, an optional shard-conversion note and a
 * character model under the role node. Every other item type gets an item icon and an amount line
 * in the shard node. RotateAnima reads the draw result that InitItem stores and passes it to its
 * end callback, so InitItem has to run first.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px.PhoneBoothView
{
    public class PhoneBoothDrawCardItemView : MonoBehaviour
    {
        public Text _nameText;
        public GameObject _bgObj;
        public GameObject _fgObj;
        public GameObject _rotationObj;
        [SerializeField]
        private GameObject drawCardSpFX;
        [SerializeField]
        private GameObject drawCardNormalFX;
        public ItemIcon _itemIcon;
        public GameObject _iconFx;
        public Text _shardNumText;
        public Text _qingbaoActivityText;
        public Image _typeImage;
        public Image nameTitleImage;
        public Image _qingbaoActivityImg;
        public GameObject[] _stars;
        public GameObject _convertedShaderTipObj;
        public GameObject ShardNode;
        public GameObject RoleNode;
        public Text _convertedShaderNumObj;
        public Transform _rolePosTrans;
        public int _roleOrderSortings;

        private DrawResult _drawResult;
        private GameObject _characterObj;

        public SkeletonAnimation _drawCardAnim;

        public void InitItem(DrawResult drawResult, Sprite nameTitleSprite)
        {
            // The card stays inactive until RotateAnima activates it.
            this.gameObject.SetActive(false);
  
            var item = drawResult.Item;
            _drawResult = drawResult;

            nameTitleImage.sprite = nameTitleSprite;

            ShardNode.SetActive(item.Type != ItemType.Hero);
            RoleNode.SetActive(item.Type == ItemType.Hero);
            // When the result carries a spy-on type, its integer value both completes the sprite
            // path under Resources and indexes the activity text table.
            _qingbaoActivityImg.gameObject.SetActive(_drawResult.IsShowSpyOnType);

            if (_drawResult.IsShowSpyOnType)
            {
                _qingbaoActivityImg.sprite =
                    Resources.Load<Sprite>(Const.PhoneBoothQingbaoBarPath + ((int) _drawResult.SpyOnType));
                _qingbaoActivityText.text =
                    TxtConst.Instance.SpyOnActivityInfo[(int) _drawResult.SpyOnType];
            }

            // Background on and foreground off is the face-down state that RotateAnima swaps at
            // the midpoint of the flip.
            _bgObj.SetActive(true);
            _fgObj.SetActive(false);
            _nameText.text = item.Name;

            // Gold, diamond, misc, HollyWood, unknown and any unlisted type all share the gold
            // amount format; only shards use the shard format, and heroes get no amount text.
            if (item.Type == ItemType.Gold || item.Type == ItemType.Diamond)
            {
                _itemIcon.Init(item, false, null);
                _shardNumText.text = string.Format(TxtConst.Instance.PhoneBoothGoldCardShowNum, item.Amount);
            }
            else if (item.Type == ItemType.Misc || item.Type == ItemType.HollyWood || item.Type == ItemType.Unknow)
            {
                _itemIcon.Init(item, false, null);
                _shardNumText.text = string.Format(TxtConst.Instance.PhoneBoothGoldCardShowNum, item.Amount);
            }
            else if (item.Type == ItemType.Shard)
            {
                _itemIcon.Init(item, false, null);
                _shardNumText.text = string.Format(TxtConst.Instance.PhoneBoothItemShardNum, drawResult.Item.Amount);
            }
            else if (item.Type == ItemType.Hero)
            {
                ShowRole();
            }
            else
            {
                _itemIcon.Init(item, false, null);
                _shardNumText.text = string.Format(TxtConst.Instance.PhoneBoothGoldCardShowNum, item.Amount);
            }
            _iconFx.SetActive(ShowIconFx(item)); 
        }

        /// <summary>
        /// Only three cases light the icon effect: diamonds with an amount above 280 (300 lights
        /// it, 280 does not), a misc item with id 17 and a material with id 600.
        /// </summary>
        private bool ShowIconFx(ItemModel item)
        {
            switch (item.Type)
            {
                case ItemType.Diamond:
                    if (item.Amount > 280)
                    {
                        return true;
                    }
                    break;
                case ItemType.Misc:
                    MiscModel misc = item as MiscModel;
                    if (misc.Id == 17)
                    {
                        return true;
                    }
                    break;
                case ItemType.Material:
                    if (item.Id == 600)
                    {
                        return true;
                    }
                    break;
                default:
                    break;
            }
            return false;
        }

        private void ShowRole()
        {
            HeroModel model = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_drawResult.Item.Id);

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                model.HeroTemplate.TypeTemplate.Icon, (s) => { _typeImage.sprite = s; });
            int headLevel;

            // A result converted to shards takes its star count from the hero's default data;
            // otherwise the star comes from the drawn hero item.
            if (_drawResult.IsConvertShard)
            {
                HeroData data = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_drawResult.Item.Id).GetDefaultHeroData();
                headLevel = data.StarCount;
            }
            else
            {
                HeroItemModel itemModel = _drawResult.Item as HeroItemModel;
                headLevel = itemModel.Star;
            }

            for (var i = 0; i < _stars.Length; i++)
            {
                _stars[i].SetActive(i < headLevel);
            }
            _convertedShaderTipObj.SetActive(_drawResult.IsConvertShard);
            if (_drawResult.IsConvertShard)
            {
                HeroModel convertModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_drawResult.Item.Id);
                // The conversion note shows the template's ShardBreak amount.
                _convertedShaderNumObj.text = string.Format(TxtConst.Instance.PhoneBoothItemConvertShard,
               convertModel.HeroTemplate.ShardBreak);    
            }
            InitRole();
        }

        private void InitRole()
        {
            HeroModel heroModel =  SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_drawResult.Item.Id);

            var charPrefab =
                Resources.Load<GameObject>(Const.CharacterPrefab + heroModel.HeroTemplate.Prefab);
            // Without a prefab no model is shown; a model from an earlier call is destroyed only
            // when a new one replaces it.
            if (charPrefab)
            {
                if (_characterObj)
                {
                    Destroy(_characterObj);
                }
                _characterObj = GameObject.Instantiate(charPrefab);
                // The model takes the marker's local position and the marker's local scale times
                // the template scale, under the marker's parent, e.g. marker scale 100 and
                // template scale 0.8 give 80.
                _characterObj.transform.SetParent(_rolePosTrans.parent, false);
                _characterObj.transform.localPosition = _rolePosTrans.localPosition;
                _characterObj.transform.localScale = _rolePosTrans.localScale * heroModel.HeroTemplate.Scale;
                _characterObj.GetComponent<Renderer>().sortingOrder = _roleOrderSortings;
            }
        }

        void PlaydrawCardFun(System.Action callback)
        {
            _drawCardAnim.gameObject.SetActive(true);
            _drawCardAnim.state.SetAnimation(0, "animation", false);
            _drawCardAnim.state.Complete += (State, i, loopCount) =>
            {
                _drawCardAnim.gameObject.SetActive(false);
                callback();
            };
        }

        public void RotateAnima(float time, UnityEngine.Events.UnityAction<DrawResult> animaEndCallBack)
        {
            this.gameObject.SetActive(true);
            //抽卡特效播放
            GameObject fxObj = Utils.AddChild(this.gameObject, _drawResult.Item.Type == ItemType.Hero ? drawCardNormalFX : drawCardSpFX);
            fxObj.transform.SetParent(this.transform, false);
            fxObj.transform.localPosition = new Vector3(45.6f,6f,0);
            fxObj.transform.localScale = Vector3.one;
            DOVirtual.DelayedCall(1, () => { Destroy(fxObj); });

            // The first rotation turns the card to y = 0 over time seconds, copying x and z from
            // this object's angles. When it completes, the front replaces the back and a second
            // rotation to the same y runs with elastic easing. Only after that is the end callback
            // given the draw result.
            _rotationObj.transform.DORotate(new Vector3(transform.eulerAngles.x, 0, transform.eulerAngles.z), time).OnComplete(() =>
            {
                _bgObj.SetActive(false);
                _fgObj.SetActive(true);
                var nextEndAngle = 0f;
                _rotationObj.transform.DORotate(new Vector3(transform.eulerAngles.x, nextEndAngle, transform.eulerAngles.z), time).SetEase(Ease.OutElastic).OnComplete(()=> 
                {
                    animaEndCallBack.SafeInvoke(_drawResult);
                });
            });
        }
    }
}

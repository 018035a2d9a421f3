/*
 * Shows a popup for a hero or shard item: its icon, name, shard progress, rarity, feature text and
 * five skill icons, all taken from the hero that HeroManagerModel returns for the item's Id.
 * Craete loads the prefab from Resources, parents it and calls InitView. InitView stores the close
 * callback and item, fills the view and raises the Canvas sorting. Only then does it show foreObj,
 * which has been hidden since Awake. Closing calls the stored callback and then destroys the
 * window.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
namespace DalneLio.Px
{
    public class RewardShowHeroOrShardInfoWindow : MonoBehaviour
    {
        [SerializeField]
        private RewardIcon _rewatdIcon;     //头像
        [SerializeField]
        private Text _nameText;            //名字
        [SerializeField]
        private Text _numText;               //当前数量/进化所需数量
        [SerializeField]
        private Text _rateText;                //品级
        [SerializeField]
        private Text _gpsText;             //描述
        [SerializeField]
        private Image[] _skillIcons;    //技能图标
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private GameObject foreObj;

        /// <summary>
        /// Skill detail panel, activated and filled by OnClickSkilItem.
        /// </summary>
        public RoleAttributeSkilTipsWindow skillTipsWindow;

        //点击关闭按钮之后调用
        private UnityEngine.Events.UnityAction closeCallBack; //关闭窗口的回调
        private DalneLio.Px.Item.ItemModel _itemModel;  //物品实例

        void Awake()
        {
            closeButton.onClick.AddListener(delegate { CloseButtonClick(); });
            // The content stays hidden until InitView has filled it.
            foreObj.SetActive(false);
        }

        //创建英雄信息窗口
        public static void Craete(Px.Item.ItemModel itemModel, Transform parent, UnityAction closeAction = null)
        {
            var resSelect = Resources.Load<GameObject>(Const.RewardShowHeroOrShardInfoWindowPath);
            var go = (GameObject)Instantiate(resSelect);
            go.transform.SetParent(parent, false);
            go.GetComponent<RewardShowHeroOrShardInfoWindow>().InitView(itemModel, closeAction);
        }

        //初始化界面
        public void InitView(Px.Item.ItemModel itemModel, UnityAction closeAction)
        {
            closeCallBack = closeAction;
            _itemModel = itemModel;
            UpdateView();
            SetCanvas();
            foreObj.SetActive(true);
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public void UpdateView()
        {
            // Hero and shard items alike are resolved by using the item's Id as a hero ID; the
            // lookups below expect that hero to exist.
            var hero = HeroManagerModel.Instance.GetHeroModelById(_itemModel.Id);


            // Fills the skill images in a fixed order: the knockout skill goes to slot 0 and
            // skills 2 to 5 go to slots 1 to 4, so _skillIcons needs at least five entries.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                hero.KnockoutTemplate.Icon,
                (s) => { _skillIcons[0].sprite = s; });

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                hero.Skill2Template.Icon,
                (s) => { _skillIcons[1].sprite = s; });

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                hero.Skill3Template.Icon,
                (s) => { _skillIcons[2].sprite = s; });

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                hero.Skill4Template.Icon,
                (s) => { _skillIcons[3].sprite = s; });

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                hero.Skill5Template.Icon,
                (s) => { _skillIcons[4].sprite = s; });

            _rewatdIcon.Init(new Px.Item.RewardPreviewData(_itemModel));
            // Long press is turned off on the icon inside this popup.
            _rewatdIcon.GetComponent<LongPress>().enabled = false;

            if (_itemModel.Type == ItemType.Shard)
            {
                _nameText.text = _itemModel.Name;
            }
            else
            {
                _nameText.text = _itemModel.Name;
            }

            // Unlocked heroes show only the shard count; locked heroes show the count against the
            // shards needed to fuse, e.g. "12/30".
            if (hero.UnlockStatus == GeneralUnlockStatus.Unlocked)
            {
                _numText.text = string.Format(TxtConst.Instance.RewardShowHeroNum + " {0}", hero.ShardNum);
            }
            else
            {
                _numText.text = string.Format(TxtConst.Instance.RewardShowHeroNum + " {0}/{1}", hero.ShardNum, hero.HeroTemplate.ShardFuse);
            }

            _rateText.text = ChangeAplite(hero.HeroTemplate.GetRareName());
            _gpsText.text = hero.HeroTemplate.FeatureInfo;
        }

        //修改资质对应名词
        private string ChangeAplite(string aplite)
        {
            // Maps grades one step up in name, e.g. "S" becomes "SR". An unknown grade logs a
            // message and returns an empty string, which leaves the rarity text blank.
            var result = string.Empty;
            switch (aplite)
            {
                case "SS":
                    result = "SSR";
                    break;
                case "S":
                    result = "SR";
                    break;
                case "A":
                    result = "R";
                    break;
                case "B":
                    result = "N";
                    break;
                default: Debug.Log("没有此资质");
                    break;
            }
            return result;
        }

        /// <summary>
        /// 设置Canvas
        /// </summary>
        private void SetCanvas()
        {
            var canvas = GetComponent<Canvas>();
            // With overrideSorting on, the canvas sorts by its own layer and order 100 instead of
            // its parent's.
            canvas.overrideSorting = true;
            canvas.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.GlobalErrorName;
            canvas.sortingOrder = 100;
        }

        /// <summary>
        /// 点击关闭按钮执行 PhoneBoothRewardShowBrowse 中的方法 返回前面界面
        /// </summary>
        private void CloseButtonClick()
        {
            // The callback runs before the window is destroyed.
            closeCallBack.SafeInvoke();
            Destroy(gameObject);
        }

        //点击技能展示详细内容
        public void OnClickSkilItem(int skillIndex)
        {
            // skillIndex indexes the hero detail's SkillList, so it must be within that list; the
            // panel is activated before InitItem fills it.
            skillTipsWindow.gameObject.SetActive(true);
            var hero = HeroManagerModel.Instance.GetHeroModelById(_itemModel.Id);
            skillTipsWindow.InitItem(hero.GetHeroDetail().SkillList[skillIndex]);
        }
    }
}

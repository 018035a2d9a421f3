/*
 * Panel that lists where an item can be obtained and how many are held against a requested amount.
 * CreatePanel either takes a panel from the pool (common) or instantiates the tech-point prefab,
 * then parents it and calls InitItem. CloseView returns it the way it came: pooled panels go back
 * to the pool and others are destroyed. InitItem reads the held amount and the source list from
 * the bag entry for the item's type, then reuses, destroys or creates child rows so one row
 * remains per source. A pooled panel re-runs InitItem with its stored arguments when it is enabled
 * again.
 */
using DalneLio.Px.Item;
using System.Collections.Generic;
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class GettingMaterialResourceView : MonoBehaviour
    {
        [SerializeField] private Button closeButton;
        [SerializeField] private ItemIcon itemIcon;
        [SerializeField] private Text nameText;
        [SerializeField] private Text numText;
        [SerializeField] private Transform itemParent;
        [SerializeField] private GameObject GettingResourceItemPrefab;
        [SerializeField] private GameObject NullTipsObj;

        private HeroModel myHeroModel;
        private ItemModel myItemModel;
        private int _requestNum;

        /// <summary>
        /// Points at whichever panel was enabled most recently; it is set in OnEnable and not
        /// cleared on close.
        /// </summary>
        public static GettingMaterialResourceView _Instance;

        private GameObject _TechPointItemPrefab;
        private bool _isCommon;

        private List<BaseLootSourceData> resourceList = new List<BaseLootSourceData>();

        private void Reset()
        {
            closeButton = GetComponent<Button>();
        }
        public void OnValidate()
        {

        }
        void Awake()
        {
            closeButton.onClick.AddListener(CloseView);
        }

        public void CloseView()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);

            if (_isCommon)
            {
                // _isCommon records how the panel was created, so pooled panels return to the pool
                // and instantiated ones are destroyed.
                Despawn(this.transform);
            }
            else
            {
                Destroy(gameObject);
            }
        }

        void OnEnable()
        {
            if (myItemModel != null)
            {
                // A panel taken from the pool again redraws with the arguments of its last
                // InitItem; a fresh panel has no item yet and skips this.
                InitItem(myHeroModel, myItemModel, _requestNum, _isCommon);
            }
            _Instance = this;
        }

        /// <summary>
        /// 在父类下面创建一个板子
        /// </summary>
        /// <param name="heroModel">当前的英雄数据</param>
        /// <param name="itemModel">需要的物品的数据</param>
        /// <param name="parent">父类</param>
        /// <param name="requestNum">需求的数量，如果是-1 的话，说明是科技点</param>
        /// <param name="isCommon">是否是默认获取途径</param>
        public static GettingMaterialResourceView CreatePanel(HeroModel heroModel, ItemModel itemModel, Transform parent, int requestNum, bool isCommon = true)
        {
            GameObject obj;
            if (isCommon)
            {
                obj = PoolController.Spawn("GettingResourcePanel").gameObject;
            }

            else
            {
                var panelPrefab = Resources.Load<GameObject>("Technology/GettingResourceTechPoint");
                obj = GameObject.Instantiate(panelPrefab);
            }

            obj.transform.SetParent(parent, false);
            var view = obj.GetComponent<GettingMaterialResourceView>();
            view.InitItem(heroModel, itemModel, requestNum, isCommon);

            return view;
        }

        /// <summary>
        /// 返还一个板子到对象池里面
        /// </summary>
        /// <param name="tfItemIcon"></param>
        public static void Despawn(Transform tfItemIcon)
        {
            GettingMaterialResourceView itemIcon = tfItemIcon.GetComponent<GettingMaterialResourceView>();
            if (itemIcon == null)
            {
                return;
            }
            // Only transforms carrying this component go back to the pool; others are ignored.
            PoolController.Despawn(tfItemIcon);
        }

        /// <summary>
        /// 初始化获取资源来源的面板：
        /// </summary>
        public void InitItem(HeroModel heroModel, ItemModel itemModel, int requestNum, bool isCommon)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);

            this.myHeroModel = heroModel;
            this.myItemModel = itemModel;
            this._requestNum = requestNum;
            this._isCommon = isCommon;

            /////初始化最上端的图片
            itemIcon.Init(itemModel, false, null);
            // The item's quality is shifted down by one before the cast to QualityType that picks
            // the name colour.
            nameText.text = DataConvertUtility.SetStringColor(itemModel.Name, DataConvertUtility.QualityToColor((QualityType)(itemModel.Quality - 1)));

            // Starts from the passed item's amount; each handled type replaces it with the count
            // held in the bag.
            int amount = itemModel.Amount;

            switch (itemModel.Type)
            {
                case ItemType.Material:
                    MaterialModel materialModel = SingletonBase<BagModel>.Instance.GetItem(itemModel.Id, ItemType.Material) as MaterialModel;
                    resourceList = materialModel.FindMaterialSource();
                    amount = materialModel.Amount;
                    break;
                case ItemType.Shard:
                    ShardModel shardModel = SingletonBase<BagModel>.Instance.GetItem(itemModel.Id, ItemType.Shard) as ShardModel;
                    resourceList = shardModel.FindShardLootSource();
                    amount = shardModel.Amount;
                    break;
                case ItemType.Misc:
                    MiscModel miscModel = SingletonBase<BagModel>.Instance.GetItem(itemModel.Id, ItemType.Misc) as MiscModel;
                    resourceList = miscModel.FindMiscSource();
                    amount = miscModel.Amount;
                    break;
                default:
                    // Unhandled item types log an error and return, leaving the count text and
                    // source rows from the previous use.
                    Debug.LogError(" 这个类型没有被处理 ");
                    return;
            }

            // A negative request shows only the held count in green. Otherwise it shows
            // held/requested, red when short: 3 held of 10 requested gives a red 3/10, 12 of 10 a
            // green 12/10.
            if (requestNum < 0)
            {
                numText.text = DataConvertUtility.SetGreenColor(amount.ToString());
            }
            else if (amount < requestNum)
            {
                numText.text = string.Format("{0}/{1}", DataConvertUtility.SetRedColor(amount.ToString()), requestNum);
            }
            else
            {
                numText.text = string.Format("{0}/{1}", DataConvertUtility.SetGreenColor(amount.ToString()), requestNum);
            }

            // Existing rows are reused for the first sources and the surplus is destroyed. Destroy
            // is deferred to the end of the frame, so child indexes stay stable inside this loop.
            for (int i = 0; i < itemParent.childCount; i++)
            {
                if (i < resourceList.Count)
                {
                    itemParent.GetChild(i).GetComponent<GettingMaterialResourceItem>().InitItemView(resourceList[i], i);
                }
                else
                {
                    Destroy(itemParent.GetChild(i).gameObject);
                }
            }
            if (_TechPointItemPrefab == null)
            {
                _TechPointItemPrefab = Resources.Load<GameObject>("Technology/GettingResourceTechPointItem");
            }

            // Rows are created only for sources beyond the existing children: 2 children and 5
            // sources reuse rows 0 and 1 and create rows for sources 2 to 4. _isCommon chooses the
            // prefab.
            for (int i = itemParent.childCount; i < resourceList.Count; i++)
            {
                GameObject itemObj;
                if (_isCommon)
                {
                    itemObj = Instantiate(GettingResourceItemPrefab);
                }
                else
                {
                    itemObj = Instantiate(_TechPointItemPrefab);
                }
                itemObj.transform.SetParent(itemParent, false);
                itemObj.GetComponent<GettingMaterialResourceItem>().InitItemView(resourceList[i], i);
            }
             
            // The empty-state object shows only when there are no sources.
            NullTipsObj.SetActive(resourceList.Count == 0);
        }
    }
}

/*
 * Fills one entry of the draw rewards list: a hero gets star marks, a type icon, a rarity label
 * and a live character model, while any other item gets its item icon. InitView runs again
 * whenever the entry is reused, so each branch hides the widgets of the other kind and removes a
 * model left from an earlier hero. ShaderReset puts the model's materials back to the Spine
 * skeleton shader and is called before a model is destroyed, after a hero's details are opened,
 * and by the owning list on destroy.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class PhoneBoothDrawRewardsBrowseItemView : MonoBehaviour
    {
        public Text _nameTxt;
        public Text _rareText;
        public Image _typeImage;
        public GameObject[] _starObjs;
        public ItemIcon _itemIcon;
        public Transform _roleTrs;
        public Button _selfBtn;
        public int _roleOrderSortings;
    
        private DalneLio.Px.Item.ItemModel _itemModel;
        private GameObject _characterObj;

        private void Start()
        {
            // Only hero entries react to clicks, opening character details for the hero with the
            // item's id.
            _selfBtn.onClick.AddListener(() => 
            {
                if (_itemModel.Type == ItemType.Hero)
                {
                    HeroModel model = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_itemModel.Id);
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails, new CharacterDetailsWindowOpenParam(model, false));
                    ShaderReset();
                } 
            });
        }

        public void InitView(DalneLio.Px.Item.ItemModel itemModel)
        {
 
            _itemModel = itemModel;
            _nameTxt.text = itemModel.Name;
            if (itemModel.Type == ItemType.Hero)
            {
                _typeImage.gameObject.SetActive(true);
                _rareText.gameObject.SetActive(true);
                _itemIcon.gameObject.SetActive(false);
                HeroItemModel heroItem = itemModel as HeroItemModel;
                for (var i = 0; i < _starObjs.Length; i++)
                {
                    _starObjs[i].SetActive(i < heroItem.Star);
                }
                HeroModel model = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(itemModel.Id);

                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
               Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
               model.HeroTemplate.TypeTemplate.Icon, (s) => { _typeImage.sprite = s; });
                // The rarity label is the rate prefix plus the mapped rank, e.g. template rank S
                // shows as SR.
                _rareText.text = TxtConst.Instance.RateLabel + ChangeAplite(model.HeroTemplate.GetRareName());

                InitRole(model);
            }
            else
            {
                _typeImage.gameObject.SetActive(false);
                _rareText.gameObject.SetActive(false);
                _itemIcon.gameObject.SetActive(true);
                _itemIcon. Init(itemModel , false);
                for (var i = 0; i < _starObjs.Length; i++)
                {
                    // i < 0 is false for every index, so all stars are hidden for non-hero items.
                    _starObjs[i].SetActive(i < 0);
                }
                if (_characterObj)
                {
                    ShaderReset();
                    Destroy(_characterObj);
                }
              
            }
        }

        /// <summary>
        /// Maps template rank names to display ranks: SS to SSR, S to SR, A to R and B to N; any
        /// other value is logged and yields an empty string.
        /// </summary>
        private string ChangeAplite(string aplite)
        {
            string s = string.Empty;
            switch (aplite)
            {
                case "SS":
                    s = "SSR";
                    break;
                case "S":
                    s = "SR";
                    break;
                case "A":
                    s = "R";
                    break;
                case "B":
                    s = "N";
                    break;
                default :
                    Debug.Log("没有此资质");
                    break;
            }
            return s;
        }

        private void InitRole(HeroModel model)
        {
            var charPrefab =
      Resources.Load(Const.CharacterPrefab + model.HeroTemplate.Prefab);
            // If the prefab is missing, the previous model stays in place.
            if (charPrefab)
            {
                if (_characterObj)
                {
                    ShaderReset();
                    Destroy(_characterObj);
                }
                _characterObj = GameObject.Instantiate(charPrefab) as GameObject;
                _characterObj.transform.SetParent(_roleTrs);
                _characterObj.transform.localPosition = Vector3.zero;
                // The template scale is multiplied by 100, e.g. scale 0.5 gives a local scale of
                // 50 on each axis.
                _characterObj.transform.localScale = Vector3.one*model.HeroTemplate.Scale* 100;
                _characterObj.GetComponent<Renderer>().sortingOrder = _roleOrderSortings;
            }
        }

        internal void ShaderReset()
        {
            if (_characterObj)
            {
                // sharedMaterials are the material assets themselves, so the shader and queue
                // change reaches every renderer using them; a render queue of -1 makes each
                // material use its shader's queue.
                Material[] materials = _characterObj.GetComponent<MeshRenderer>().sharedMaterials;

                for (var mNum = 0; mNum < materials.Length; mNum++)
                {
                    materials[mNum].shader = Shader.Find("Spine/Skeleton");
                    materials[mNum].renderQueue = -1;
                }
            }
        }
    }
}
